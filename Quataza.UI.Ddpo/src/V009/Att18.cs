/*
 * Shows the Att18 section of the loaded Root document, with its table of rows in an editable grid.
 * BindControls connects att18BS to the section and tableBS to its Table, and must run after Root
 * is set. EndEdit pushes pending grid edits into both binding sources.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using System.Windows.Forms;

namespace Quataza.UI.Ddpo.V009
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
                // Returns null until Root is assigned, so callers can ask before binding.
                if (Root != null)
                {
                    return ((Root)this.Root).Envelope.Body.DOD_DDPO.Att18;
                }
                return null;
            }
        }

        public override void BindControls()
        {
            Root root = (Root)this.Root;
            this.att18BS.DataSource = root.Envelope.Body.DOD_DDPO.Att18;
            Quataza.Classes.Ddpo.V009.Att18.TableData value = root.Envelope.Body.DOD_DDPO.Att18.Table;
            this.tableBS.DataSource = value;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits the grid's in-progress cell edit first, so the EndEdit calls below see it.
            this.silGrid1.UpdateData();
            this.att18BS.EndEdit();
            this.tableBS.EndEdit();
        }

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get
            {
                // Unlike the public property, this casts without a null check, so Root must
                // already be set.
                return ((Root)this.Root).Envelope.Body.DOD_DDPO.Att18;
            }
        }

        private void silGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }
    }
}
