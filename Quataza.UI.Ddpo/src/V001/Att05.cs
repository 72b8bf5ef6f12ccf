/*
 * Binds a form grid to attachment 5 of a Root document, with one binding source for the attachment
 * and one for each of ten period rows. BindControls points these sources at the live objects once
 * Root is set. EndEdit flushes typed values back, and Document exposes the same attachment.
 */
using System.Windows.Forms;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V001;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V001
{
    public partial class Att05 : BaseFormControl, IDocumentContainerControl
    {
        public Att05()
        {
            InitializeComponent();

            // Overrides the designer's LightGray on the two filler cells that hold no input.
            silPanel1.BackColor = SilColors.InactiveFieldR;
            silPanel3.BackColor = SilColors.InactiveFieldR;

        }

        public override IPrintHandler GetPrintHandler()
        {
            return new PrintHandler(true);
        }

        public override void EndEdit()
        {
            base.EndEdit();

            // Each source is flushed so that typed values reach the bound objects before anyone
            // reads them.
            att005BS.EndEdit();
            n9BS.EndEdit();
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
            // Fails if Root is null or of another type.
            Root r = (Root)Root;
            att005BS.DataSource = r.Envelope.Body.DOD_DDPO.Att05;
                        
            // Until these run, the grid sources hold only a type and show no rows.
            n9BS.DataSource = r.Envelope.Body.DOD_DDPO.Att05.N9;
            n8BS.DataSource = r.Envelope.Body.DOD_DDPO.Att05.N8;
            n7BS.DataSource = r.Envelope.Body.DOD_DDPO.Att05.N7;
            n6BS.DataSource = r.Envelope.Body.DOD_DDPO.Att05.N6;
            n5BS.DataSource = r.Envelope.Body.DOD_DDPO.Att05.N5;
            n4BS.DataSource = r.Envelope.Body.DOD_DDPO.Att05.N4;
            n3BS.DataSource = r.Envelope.Body.DOD_DDPO.Att05.N3;
            n2BS.DataSource = r.Envelope.Body.DOD_DDPO.Att05.N2;
            n1BS.DataSource = r.Envelope.Body.DOD_DDPO.Att05.N1;
            nBS.DataSource = r.Envelope.Body.DOD_DDPO.Att05.N;
        }

        private void silTableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                // Before Root is set, this yields null rather than throwing.
                if (Root != null)
                {
                    return ((Root)Root).Envelope.Body.DOD_DDPO.Att05;
                }
                return null;
            }
        }        
    }
}
