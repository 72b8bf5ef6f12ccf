/*
 * Shows a period-by-period table for one attachment of the DDPO document. One binding source feeds
 * the attachment's own fields and totals, and seven more feed one period row each. BindControls
 * points these sources at the loaded document before any editing. EndEdit pushes pending edits
 * from every source back into that document.
 */
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Classes.Ddpo.V003;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V003
{
    public partial class Att06 : BaseFormControl, IDocumentContainerControl
    {          
        public Att06()
        {
            InitializeComponent();

            // The designer paints these empty cells LightGray; here they take the shared
            // inactive-field colour, marking cells with no input.
            silPanel6.BackColor = SilColors.InactiveFieldR;
            silPanel7.BackColor = SilColors.InactiveFieldR;
            silPanel8.BackColor = SilColors.InactiveFieldR;
            silPanel11.BackColor = SilColors.InactiveFieldR;
            silPanel12.BackColor = SilColors.InactiveFieldR;
        }

        public override IPrintHandler GetPrintHandler()
        {
            return new PrintHandler(true);
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Each binding source holds its own pending edit, so all eight must be ended; one left
            // out would keep a just-typed value out of the document.
            att006BS.EndEdit();
            n6BS.EndEdit();
            n5BS.EndEdit();
            n4BS.EndEdit();
            n3BS.EndEdit();
            n2BS.EndEdit();
            n1BS.EndEdit();
            nBS.EndEdit();
        }

        public override void BindControls()
        {
            // Root must be a Root instance here, or the cast throws InvalidCastException.
            Root DDPO = (Root)Root;
            
            att006BS.DataSource = DDPO.Envelope.Body.DOD_DDPO.Att06;
            n6BS.DataSource = DDPO.Envelope.Body.DOD_DDPO.Att06.N6;
            n5BS.DataSource = DDPO.Envelope.Body.DOD_DDPO.Att06.N5;
            n4BS.DataSource = DDPO.Envelope.Body.DOD_DDPO.Att06.N4;
            n3BS.DataSource = DDPO.Envelope.Body.DOD_DDPO.Att06.N3;
            n2BS.DataSource = DDPO.Envelope.Body.DOD_DDPO.Att06.N2;
            n1BS.DataSource = DDPO.Envelope.Body.DOD_DDPO.Att06.N1;
            nBS.DataSource = DDPO.Envelope.Body.DOD_DDPO.Att06.N;
        }

        public DocumentBaseClass Document
        {
            get
            {
                // Returns null before a Root is set, instead of throwing.
                return Root == null ? null : ((Root)Root).Envelope.Body.DOD_DDPO.Att06;
            }
        }
    }
}
