/*
 * A flow layout panel that hands its layout to the shared SilOptimizedLayout.Instance engine at
 * run time while RuntimeOptimization is true. In the designer, or with the flag off, the standard
 * flow layout engine is used. A scrolled panel is laid out from its top.
 */
using System.ComponentModel;
using System.Drawing;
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

        protected override void OnLayout(LayoutEventArgs levent)
        {
            // Mono's flow layout of a scrolled panel stacks the controls above its view at its top:
            // the panel is laid out from its top and scrolled back.
            Point scrolled = AutoScrollPosition;
            if (scrolled.IsEmpty)
            {
                base.OnLayout(levent);
                return;
            }
            AutoScrollPosition = Point.Empty;
            base.OnLayout(levent);
            AutoScrollPosition = new Point(-scrolled.X, -scrolled.Y);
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
