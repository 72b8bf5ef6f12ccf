/*
 * Shows the tax-loss attachment as a form whose grid rows are bound to nine period records and
 * whose totals row and checkbox are bound to the parent attachment object. BindControls points
 * att005BS at that attachment and n8BS through nBS at its N8 to N members, replacing the
 * design-time types. EndEdit then commits pending edits from all ten sources, and Document returns
 * the same attachment.
 */
using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.Classes.Ddpo.V003;
using Interfaces = Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V003
{
    public partial class Att05 : BaseFormControl, Interfaces.IDocumentContainerControl
    {
        public Att05()
        {
            InitializeComponent();
            // Runs after InitializeComponent so these colours replace the LightGray it sets on the
            // three filler cells.
            silPanel1.BackColor = SilColors.InactiveFieldR;
            silPanel3.BackColor = SilColors.InactiveFieldR;
            silPanel2.BackColor = SilColors.InactiveFieldR;
        }

        public override Interfaces.IPrintHandler GetPrintHandler()
        {

            return new Quataza.UI.Common.PrintHandlers.PrintHandler(true);
        }

        public override void EndEdit()
        {
            // Each binding source is ended separately so that edits typed into any period row or
            // the checkbox reach the bound objects.
            base.EndEdit();
            att005BS.EndEdit();
            n8BS.EndEdit();
            n7BS.EndEdit();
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
            // Unlike Document, this cast and the member chain below assume Root is set and has a
            // full Envelope.
            Root root = (Root)this.Root;

            this.att005BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05;

            this.n8BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N8;
            this.n7BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N7;
            this.n6BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N6;
            this.n5BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N5;
            this.n4BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N4;
            this.n3BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N3;
            this.n2BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N2;
            this.n1BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N1;
            this.nBS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N;

        }

        private void silTableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        #region IDocumentControl Members

        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                // With no Root attached yet, the control reports no document instead of throwing.
                if (Root != null)
                    return ((Root)Root).Envelope.Body.DOD_DDPO.Att05;

                return null;
            }
        }

        #endregion
    }
}
