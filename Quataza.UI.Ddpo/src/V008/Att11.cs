/*
 * Displays one attachment of the document tree. The control reads Att11 from
 * Root.Envelope.Body.DOD_DDPO, binds that object to att11BS for the header labels and its Table to
 * tableBS for the grid, and on EndEdit commits the grid's pending edit before ending edits on both
 * sources.
 */
using Quataza.Common;

namespace Quataza.UI.Ddpo.V008
{
    public partial class Att11 : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        public Att11()
        {
            InitializeComponent();
        }

        #region IDocumentContainerControl members

        public DocumentBaseClass Document
        {
            get
            {
                // Returns null until a Root is assigned.
                if (this.Root == null) return null;
                return ((Classes.Ddpo.V008.Root)this.Root).Envelope.Body.DOD_DDPO.Att11;
            }
        }

        DocumentBaseClass Quataza.UI.Common.Interfaces.IDocumentContainerControl.Document
        {
            get
            {
                return ((Classes.Ddpo.V008.Root)this.Root).Envelope.Body.DOD_DDPO.Att11;
            }
        }

        #endregion

        #region Customized methods

        public override void BindControls()
        {
            base.BindControls();
            this.att11BS.DataSource = ((Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.Att11 ;
            this.tableBS.DataSource = ((Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.Att11.Table;
        }
        public override void EndEdit()
        {
            base.EndEdit();
            // Pushes the grid's active cell edit into its row first, so the EndEdit calls below
            // commit the value just typed.
            this.silGrid1.UpdateData();
            this.att11BS.EndEdit();
            this.tableBS.EndEdit();
        }
        #endregion
    }
}
