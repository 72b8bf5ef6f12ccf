/*
 * A flow layout panel that hands its layout to the shared SilOptimizedLayout.Instance engine at
 * run time while RuntimeOptimization is true. In the designer, or with the flag off, the standard
 * flow layout engine is used.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace Quataza.UI.Common
{
    public class SilFlowLayoutPanel : FlowLayoutPanel
    {
        private bool _runtimeOptimization = true;

        [DefaultValue(true)]
        public bool RuntimeOptimization
        {
            get
            {
                return _runtimeOptimization;
            }
            set
            {
                _runtimeOptimization = value;
            }
        }

        public override LayoutEngine LayoutEngine
        {
            get
            {
                if (!this.DesignMode && this.RuntimeOptimization)
                    return SilOptimizedLayout.Instance;
                return base.LayoutEngine;
            }
        }
    }

}
