/*
 * The control shows one attachment of a V004 root as a designer-built grid. It uses one binding
 * source for the attachment and one for each period row, from n-7 to n. BindControls points each
 * source at the matching object under the root. EndEdit pushes pending edits back through all of
 * these sources. Document returns the same attachment object, or null when no root is set.
 */
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V004
{
    public partial class Att07b : BaseFormControl, IDocumentContainerControl
    {
        
        public override Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            return new PrintHandler(true);
        }

        public Att07b()
        {
            InitializeComponent();
            // These run after InitializeComponent, so they replace the LightGray the designer
            // gives the fourteen panels that fill grid cells holding no text box.
            silPanel1.BackColor = SilColors.InactiveFieldR;
            silPanel2.BackColor = SilColors.InactiveFieldR;
            silPanel3.BackColor = SilColors.InactiveFieldR;
            silPanel4.BackColor = SilColors.InactiveFieldR;
            silPanel5.BackColor = SilColors.InactiveFieldR;
            silPanel6.BackColor = SilColors.InactiveFieldR;
            silPanel7.BackColor = SilColors.InactiveFieldR;
            silPanel8.BackColor = SilColors.InactiveFieldR;
            silPanel9.BackColor = SilColors.InactiveFieldR;
            silPanel10.BackColor = SilColors.InactiveFieldR;
            silPanel11.BackColor = SilColors.InactiveFieldR;
            silPanel12.BackColor = SilColors.InactiveFieldR;
            silPanel13.BackColor = SilColors.InactiveFieldR;
            silPanel14.BackColor = SilColors.InactiveFieldR;
            BackColor = SilColors.AttBlueBackground;
        }
        
        public override void EndEdit() {
            base.EndEdit();
            // Every binding source must commit here; a source left out would keep its row's last
            // typed value out of the bound object.
            att07bBS.EndEdit();
            n7BS.EndEdit();
            n6BS.EndEdit();
            n5BS.EndEdit();
            n4BS.EndEdit();
            n3BS.EndEdit();
            n2BS.EndEdit();
            n1BS.EndEdit();
            nBS.EndEdit();
        }

        public override void BindControls() {
            // Root must be a V004 Root or the cast throws; each source's design-time type is
            // replaced by the live object below.
            var root=(Classes.Ddpo.V004.Root) Root;
            att07bBS.DataSource=root.Envelope.Body.DOD_DDPO.Att07b;
            n7BS.DataSource=root.Envelope.Body.DOD_DDPO.Att07b.N7;
            n6BS.DataSource=root.Envelope.Body.DOD_DDPO.Att07b.N6;
            n5BS.DataSource=root.Envelope.Body.DOD_DDPO.Att07b.N5;
            n4BS.DataSource=root.Envelope.Body.DOD_DDPO.Att07b.N4;
            n3BS.DataSource=root.Envelope.Body.DOD_DDPO.Att07b.N3;
            n2BS.DataSource=root.Envelope.Body.DOD_DDPO.Att07b.N2;
            n1BS.DataSource=root.Envelope.Body.DOD_DDPO.Att07b.N1;
            nBS.DataSource=root.Envelope.Body.DOD_DDPO.Att07b.N;
        }

        public DocumentBaseClass Document {
            get {
                // Until Root is set, callers get null instead of an attachment.
                if (Root != null) {
                    return ((Classes.Ddpo.V004.Root) Root).Envelope.Body.DOD_DDPO.Att07b;
                } else {
                    return null;
                }
            }
        }
    }
}
