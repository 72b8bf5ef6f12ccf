/*
 * Shows an attachment as a grid with seven period rows, n-6 through n, plus a totals row. Each
 * row's cells are bound to their own binding source, and the header, heading and totals cells are
 * bound to att006aBS. BindControls must run once Root holds the loaded document. It points every
 * source at the document's Att06a object and its N6 to N period objects. EndEdit then pushes
 * pending cell edits back into those objects.
 */
using System;
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V004
{
    public partial class Att06a : BaseFormControl,IDocumentContainerControl
    {
        public Att06a()
        {
            InitializeComponent();

            // Runs after InitializeComponent so that it replaces the LightGray the designer gives
            // the two blank cells in row n.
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

            // Commits each source, so a value still being typed in a focused cell reaches its
            // period object.
            att006aBS.EndEdit();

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
            // Root must already hold a Root instance here, because the cast throws for any other
            // type.
            Root ddpo=(Root) Root;
            att006aBS.DataSource = ddpo.Envelope.Body.DOD_DDPO.Att06a;
            n6BS.DataSource = ddpo.Envelope.Body.DOD_DDPO.Att06a.N6;
            n5BS.DataSource = ddpo.Envelope.Body.DOD_DDPO.Att06a.N5;
            n4BS.DataSource = ddpo.Envelope.Body.DOD_DDPO.Att06a.N4;
            n3BS.DataSource = ddpo.Envelope.Body.DOD_DDPO.Att06a.N3;
            n2BS.DataSource = ddpo.Envelope.Body.DOD_DDPO.Att06a.N2;
            n1BS.DataSource = ddpo.Envelope.Body.DOD_DDPO.Att06a.N1;
            nBS.DataSource = ddpo.Envelope.Body.DOD_DDPO.Att06a.N;
        }


        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                if (Root != null)
                    return ((Root)Root).Envelope.Body.DOD_DDPO.Att06a;
                return null;
            }
        }
        private void silCheckBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void silDateTimeEditor14_ValueChanged(object sender, EventArgs e)
        {

        }

        private void silDateTimeEditor13_ValueChanged(object sender, EventArgs e)
        {

        }

        private void silPanel10_Paint(object sender, PaintEventArgs e)
        {

        }

    
    }
}
