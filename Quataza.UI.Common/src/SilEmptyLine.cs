/*
 * A label with no text, used as a blank spacer line. AutoSize always reads false and Text always
 * reads empty (Mono cannot create a window whose caption is null), and both setters ignore any
 * value, so the control keeps its default 300 by 13 pixel size and 3-pixel margins.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Quataza.UI.Common
{
    public class SilEmptyLine : Label
    {
        private Padding _defaultMargin = new Padding(3, 3, 3, 3);
        private Size _defaultSize = new Size(300, 13);

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DefaultValue(false)]
        public override bool AutoSize
        {
            get { return false; }
            set { }
        }

        [Browsable(false)]
        public override string Text
        {
            get { return ""; }
            set { }
        }

        protected override Padding DefaultMargin
        {
            get
            {
                return _defaultMargin;
            }
        }

        protected override Size DefaultSize
        {
            get
            {
                return _defaultSize;
            }
        }
    }

}
