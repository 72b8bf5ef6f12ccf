/*
 * Connects this attachment's grid to the loaded document: BindControls points the grid's binding
 * source at the Att16 table, EndEdit commits pending edits, and Document returns the same Att16
 * object.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo.V002;

namespace Quataza.UI.Ddpo.V002
{
    public partial class Att16 : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        public Att16()
        {
            InitializeComponent();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // The grid's in-progress cell edit is pushed to its data source before tableBS.EndEdit
            // commits the current row, so the last typed value is kept.
            this.silGrid1.UpdateData();
            tableBS.EndEdit();
        }


        public override void BindControls()
        {
            Root root = (Root) base.Root;
            tableBS.DataSource = root.Envelope.Body.DOD_DDPO.Att16.Table;
        }

        public DocumentBaseClass Document
        {
            get
            {
                return ((Root)base.Root).Envelope.Body.DOD_DDPO.Att16;
            }
        }
    }
}
