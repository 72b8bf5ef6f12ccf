/*
 * The document area of the document view: it shows the control of the active attachment,
 * scrolled to the top when the controller asks for it. An attachment that is not enclosed in the
 * return shows a note and a button that encloses it. SetEditable hands the document's edit state
 * to the shown control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Quataza.UI.Common.Controls
{
    public class DocumentContainerControl : UserControl
    {
        private Panel pnlNotEnclosed;
        private Label lblNotEnclosed;
        private Button bEnclose;
        private bool _editable;

        public DocumentContainerControl()
        {
            AutoScroll = true;

            lblNotEnclosed = new Label();
            lblNotEnclosed.Text = "Priloga ni vključena v obračun.";
            lblNotEnclosed.Location = new Point(20, 20);
            lblNotEnclosed.Size = new Size(400, 20);

            bEnclose = new Button();
            bEnclose.Text = "Vključi prilogo";
            bEnclose.Location = new Point(20, 48);
            bEnclose.Size = new Size(140, 25);
            bEnclose.Click += new EventHandler(bEnclose_Click);

            pnlNotEnclosed = new Panel();
            pnlNotEnclosed.Dock = DockStyle.Fill;
            pnlNotEnclosed.Controls.Add(lblNotEnclosed);
            pnlNotEnclosed.Controls.Add(bEnclose);
        }

        internal void Initialize()
        {
            UIControler.UIDocumentControler.ActiveAttachmentChange += new ActiveAttachmentChangeEventHandler(UIDocumentControler_ActiveAttachmentChange);
        }

        internal void SetEditable(bool editable)
        {
            _editable = editable;
            foreach (Control control in Controls)
            {
                if (control is BaseFormControl)
                {
                    ((BaseFormControl)control).Editable = editable;
                }
            }
        }

        private void UIDocumentControler_ActiveAttachmentChange(bool resetScroll)
        {
            UIAttachment uiAttachment = UIControler.UIDocumentControler.ActiveUIAttachment;
            Control shown = null;
            if (uiAttachment != null)
            {
                shown = uiAttachment.Enclosed ? (Control)uiAttachment.Control : pnlNotEnclosed;
            }

            if (Controls.Count != 1 || Controls[0] != shown)
            {
                SuspendLayout();
                try
                {
                    // A focus in the removed screen moves on to the screen shown, as .NET moves it
                    // off a removed control; Mono left it in the removed screen's field, which took
                    // the keys typed next (focused after the removal, which clears the active control).
                    bool focused = ContainsFocus;
                    Controls.Clear();
                    if (shown != null)
                    {
                        shown.Location = new Point(0, 0);
                        // A screen that scrolls its content in a panel of its own fills the area,
                        // so that the panel's scroll bars lie in view (under Mono's larger font
                        // the screen's set size overflows the area and hides them).
                        foreach (Control panel in shown.Controls)
                            if (panel.Dock == DockStyle.Fill && panel is ScrollableControl && ((ScrollableControl)panel).AutoScroll)
                                shown.Dock = DockStyle.Fill;
                        Controls.Add(shown);
                    }
                    if (focused)
                    {
                        Focus();
                    }
                }
                finally
                {
                    ResumeLayout();
                }
            }

            if (shown is BaseFormControl)
            {
                ((BaseFormControl)shown).Editable = _editable;
            }
            if (resetScroll)
            {
                AutoScrollPosition = new Point(0, 0);
            }
        }

        private void bEnclose_Click(object sender, EventArgs e)
        {
            // On a read-only document the user is first asked to switch to editing.
            if (UIControler.UIDocumentControler.UIControlReportEdit())
            {
                UIControler.UIDocumentControler.AddActiveAttachment();
            }
        }
    }
}
