/*
 * Shows the Att11 part of a V006 DDPO document. BindControls points att11BS at the Att11 object,
 * which feeds the bound labels, and points tableBS at its Table rows, which feed the grid. EndEdit
 * writes edits back to that data.
 */
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Common;

namespace Quataza.UI.Ddpo.V006
{
    public partial class Att11 : BaseFormControl, IDocumentContainerControl
    {
        public Att11()
        {
            InitializeComponent();
        }

        #region IDocumentContainerControl Members
        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                if (this.Root != null)
                {
                    return ((Classes.Ddpo.V006.Root)this.Root).Envelope.Body.DOD_DDPO.Att11;
                }
                else return null;
            }
        }

        public override void BindControls()
        {
            base.BindControls();

            // Root must already be set and be a V006 Root, or the cast throws.
            this.att11BS.DataSource = ((Classes.Ddpo.V006.Root)this.Root).Envelope.Body.DOD_DDPO.Att11;
            this.tableBS.DataSource = ((Classes.Ddpo.V006.Root)this.Root).Envelope.Body.DOD_DDPO.Att11.Table;
        }

        public override void EndEdit()
        {
            base.EndEdit();

            // Runs first so that edits still pending in grid cells reach the Table rows before the
            // binding sources end their edits.
            this.silGrid1.UpdateData();
            this.att11BS.EndEdit();
            this.tableBS.EndEdit();
        }

        #region IDocumentContainerControl Members

        /// <summary>
        /// Explicit implementation, called only through an IDocumentContainerControl reference.
        /// </summary>
        Quataza.Common.DocumentBaseClass IDocumentContainerControl.Document
        {
            get { return ((Classes.Ddpo.V006.Root)this.Root).Envelope.Body.DOD_DDPO.Att11; }
        }

        #endregion

        #endregion
    }
}
