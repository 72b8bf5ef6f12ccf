/*
 * Shows one attachment of the document held in Root, with labels bound through att18BS and a grid
 * bound through tableBS. BindControls points att18BS at the Att18 object and tableBS at its Table.
 * Root must be set before BindControls or the interface Document is read, since both cast and
 * dereference it directly. The public Document returns null instead.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Common;

namespace Quataza.UI.Ddpo.V007
{
    public partial class Att18 : BaseFormControl, IDocumentContainerControl
    {
        public Att18()
        {
            InitializeComponent();
        }

        public DocumentBaseClass Document
        {
            get
            {
                if (this.Root != null)
                    return ((Quataza.Classes.Ddpo.V007.Root)this.Root).Envelope.Body.DOD_DDPO.Att18;
                return null;
            }
        }

        public override void BindControls()
        {
            Classes.Ddpo.V007.Root root = (Classes.Ddpo.V007.Root)this.Root;
            att18BS.DataSource = ((Quataza.Classes.Ddpo.V007.Root)this.Root).Envelope.Body.DOD_DDPO.Att18;
            tableBS.DataSource = ((Quataza.Classes.Ddpo.V007.Root)this.Root).Envelope.Body.DOD_DDPO.Att18.Table;
        }
        public override void EndEdit()
        {
            base.EndEdit();
            // Commits the grid's pending cell edit to tableBS before the binding sources end their
            // edits, so the last typed value is kept.
            silGrid1.UpdateData();
            att18BS.EndEdit();
            tableBS.EndEdit();
        }

        #region IDocumentContainerControl Members

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get { return ((Classes.Ddpo.V007.Root)this.Root).Envelope.Body.DOD_DDPO.Att18; }
        }
        #endregion

        private void silGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

    }
}
