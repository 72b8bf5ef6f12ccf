/*
 * Connects this page's controls to the Att13 annex of the loaded return and commits user edits
 * back to it. BindControls points one binding source at the annex and another at its Table rows
 * shown in the grid, and EndEdit pushes pending edits into both. Document exposes the annex, or
 * null while Root is unset.
 */
using Quataza.Common;
using Quataza.Validation.Common;

using Quataza.Classes.Ddd.V003;

namespace Quataza.UI.Ddd.V003
{
    public partial class Att13 : Common.BaseFormControl, Common.Interfaces.IDocumentContainerControl
    {
        #region Constructor
        public Att13()
            : base()
        {            
            InitializeComponent();
        }
        #endregion Constructor

        public DocumentBaseClass Document
        {
            get
            {
                if (Root != null)
                {
                    return ((Root)Root).Envelope.Body.DDD_DDD.Att13;
                }
                return null;
            }
        }

        public override void BindControls()
		{
            Root root = (Root)this.Root;
            this.Att13BS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att13;

            this.tableBS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att13.Table;
		}

        public override void EndEdit()
        {
            base.EndEdit();
            // Copies the grid's active cell edit into tableBS first, so the EndEdit calls below
            // commit it instead of leaving it pending.
            this.silGrid1.UpdateData();
            this.Att13BS.EndEdit();
            this.tableBS.EndEdit();
        }

        #region IDocumentContainer Members

        DocumentBaseClass Common.Interfaces.IDocumentContainerControl.Document
        {
            get { return this.Document; }
        }

        #endregion
    }
}
