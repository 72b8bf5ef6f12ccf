/*
 * A base form that sees keystrokes before the focused control. Enter is swallowed and replaced by
 * a Tab, which moves focus to the next field. The '¸' character is discarded, and F2 is marked
 * handled when UIControlReportEdit returns false.
 */
using System.Windows.Forms;

namespace Quataza.UI.Common.Forms
{
    public partial class FrmBase : Form
    {
        public FrmBase()
        {
            InitializeComponent();
            // Without KeyPreview these handlers wouldn't receive keys aimed at child controls.
            KeyPreview = true;

            this.KeyPress += new KeyPressEventHandler(FrmBase_KeyPress);
            this.KeyDown += new KeyEventHandler(FrmBase_KeyDown);
        }

        void FrmBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (!UIControler.UIDocumentControler.UIControlReportEdit())
                {
                    e.Handled = true;
                }
                
            }
        }

        void FrmBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '¸')
            {
                e.Handled = true;
            }

            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            
            }

        }
    }
}
