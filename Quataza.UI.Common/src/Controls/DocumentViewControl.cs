/*
 * Hosts a document area, attachment list and caller-supplied info bar. Initialize prepares the two
 * built-in children, SetInfoBarControl initialises a bar and places it in the top panel, and
 * SetEditable reaches only the document area.
 */
using System.Windows.Forms;

namespace Quataza.UI.Common.Controls
{
    public partial class DocumentViewControl : UserControl
    {
        public DocumentViewControl()
        {
            InitializeComponent();
        }

        #region Public methods

        internal void Initialize()
        {
            this.attachmentListControl1.Initialize();
            this.documentContainerControl1.Initialize();
        }

        public void SetInfoBarControl(InfoBarBaseControl infoBarControl)
        {
            infoBarControl.Initialize();
            // Fill makes the bar cover the whole top panel, which the designer docks to the top at
            // 86 pixels high.
            infoBarControl.Dock = DockStyle.Fill;
            this.panelForInfoBarControl.Controls.Add(infoBarControl);
        }

        internal void SetEditable(bool editable)
        {
            this.documentContainerControl1.SetEditable(editable);
        }

        #endregion

    }
}
