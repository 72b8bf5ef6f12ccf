/*
 * Connects the designer-built grid to the loaded document: BindControls replaces the design-time
 * table source with the attachment's live table, EndEdit pushes grid edits into it, and Document
 * returns the same attachment object.
 */
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Validation.Common;

namespace Quataza.UI.Ddpo.V009
{
    public partial class Att16 : BaseFormControl, IDocumentContainerControl
    {
        public Att16()
        {
            InitializeComponent();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // The grid writes its pending cell edit first, so the following tableBS.EndEdit
            // commits that value too.
            this.silGrid1.UpdateData();
            this.tableBS.EndEdit();
        }

        public override void BindControls()
        {
            Root root = (Root)this.Root;
            this.tableBS.DataSource = root.Envelope.Body.DOD_DDPO.Att16.Table;
        }

        public DocumentBaseClass Document
        {
            get { return ((Root)this.Root).Envelope.Body.DOD_DDPO.Att16; }
        }
    }
}
