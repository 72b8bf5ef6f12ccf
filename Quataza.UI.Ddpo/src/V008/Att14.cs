/*
 * Connects this attachment-14 view to the Att14 section of the loaded document: labels read the
 * section through att14BS, and the grid lists its Table rows through tableBS. BindControls needs
 * Root set first, because it casts Root and walks down to Att14. EndEdit pushes pending edits back
 * into that data.
 */
using Infragistics.Win.UltraWinGrid;
using Quataza.Common;

namespace Quataza.UI.Ddpo.V008
{
    public partial class Att14 : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        public Att14()
        {
            InitializeComponent();
        }

        public DocumentBaseClass Document
        {
            get
            {
                // Returns null until Root is assigned.
                if(Root != null)
                    return ((Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.Att14;
                return null;
            }
        }

        #region IFormControl Members
        public override void BindControls()
        {
            Classes.Ddpo.V008.Root root = (Classes.Ddpo.V008.Root)Root;
            this.att14BS.DataSource = ((Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.Att14;
            this.tableBS.DataSource = ((Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.Att14.Table;
        }
        #endregion

        #region IDocumentContainerControl Members
        DocumentBaseClass Common.Interfaces.IDocumentContainerControl.Document
        {
            get
            {
                return ((Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.Att14;
            }
        }
        #endregion

        public override void EndEdit()
        {
            base.EndEdit();
            // Grid cell edits are written to tableBS first, so the binding sources then commit the
            // latest edited cell as well.
            this.silGrid1.UpdateData();
            this.att14BS.EndEdit();
            this.tableBS.EndEdit();
        }
    }
}
