/*
 * Hosts the designer-built grid and labels: BindControls points the grid's binding source at the
 * Att16 table of the loaded Root document, EndEdit commits pending edits, and Document returns
 * that same Att16 object.
 */
using System.Windows.Forms;

using Quataza.UI.Common;
using Quataza.Classes.Ddpo.V004;
using Quataza.Validation.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V004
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
            // Runs before tableBS.EndEdit so any edit the grid still holds reaches the binding
            // source before that commit.
            silGrid1.UpdateData();
            tableBS.EndEdit();
        }

        public override void BindControls()
        {
            // The cast throws InvalidCastException if Root is any other type.
            Quataza.Classes.Ddpo.V004.Root obrazecRoot = (Quataza.Classes.Ddpo.V004.Root) Root;
            tableBS.DataSource = obrazecRoot.Envelope.Body.DOD_DDPO.Att16.Table;
        }

        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                return ((Quataza.Classes.Ddpo.V004.Root)Root).Envelope.Body.DOD_DDPO.Att16;
            }
        }

    }
}
