/*
 * Edits one attachment of a document tree through a grid of bound cells. The designer binds each
 * period row to its own binding source (n6BS through nBS) and binds the captions and totals to
 * att006BS. BindControls must run once Root is set, so that each source points at the matching
 * N6…N object. EndEdit then commits pending edits on every source.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

using Quataza.Classes.Ddpo.V002;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Quataza.Validation.Common;

namespace Quataza.UI.Ddpo.V002
{
    public partial class Att06 : Quataza.UI.Common.BaseFormControl, IDocumentContainerControl
    {
        public Att06()
        {
            InitializeComponent();
            // Replaces the LightGray set by the designer with the shared inactive colour on the
            // filler panels that stand in grid cells with no input.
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
            // Each source commits its own pending edit, so a source left out here would keep its
            // last typed value out of the bound object.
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
            // The cast and the chained property reads have no null checks, unlike Document.
            Root r = (Root)Root;
            att006BS.DataSource = r.Envelope.Body.DOD_DDPO.Att06;
            n6BS.DataSource = r.Envelope.Body.DOD_DDPO.Att06.N6;
            n5BS.DataSource = r.Envelope.Body.DOD_DDPO.Att06.N5;
            n4BS.DataSource = r.Envelope.Body.DOD_DDPO.Att06.N4;
            n3BS.DataSource = r.Envelope.Body.DOD_DDPO.Att06.N3;
            n2BS.DataSource = r.Envelope.Body.DOD_DDPO.Att06.N2;
            n1BS.DataSource = r.Envelope.Body.DOD_DDPO.Att06.N1;
            nBS.DataSource = r.Envelope.Body.DOD_DDPO.Att06.N;
        }

        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                // Before Root is assigned, callers get null instead of an exception.
                if (Root != null)
                {
                    return ((Root)Root).Envelope.Body.DOD_DDPO.Att06;
                }
                return null;
            }
        }
    }
}
