/*
 * Att05 shows one attachment as a grid of nine period rows (n-8 to n) plus a read-only sum row.
 * The constructor greys the cells of row n that take no input. BindControls attaches one binding
 * source to the attachment object and one to each period's data. EndEdit commits pending edits in
 * all ten sources, and Document returns the same attachment object.
 */
using System.Windows.Forms;
using Quataza.UI.Common;
using Infragistics.Win;
using Quataza.UI.Common.Interfaces;
using Quataza.Classes.Ddpo.V002;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V002
{
    public partial class Att05 : BaseFormControl, IDocumentContainerControl
    {

        public Att05()
        {
            InitializeComponent();
            // These panels fill row n's cells under columns 3, 5 and 7, which have no input box
            // there; the designer's LightGray is replaced by the shared inactive color.
            silPanel1.BackColor = SilColors.InactiveFieldR;
            silPanel3.BackColor = SilColors.InactiveFieldR;
            silPanel2.BackColor = SilColors.InactiveFieldR;
        }

        public override IPrintHandler GetPrintHandler()
        {
            return new PrintHandler(true);
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Each source keeps its own current item, so any source skipped here would leave that
            // period's typed value uncommitted.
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
            Root _root = (Root)this.Root;
            // The designer gave these sources only a type; the data arrives here, and Root must
            // already be set because it is cast and dereferenced without a check.
            att005BS.DataSource = _root.Envelope.Body.DOD_DDPO.Att05;
            n8BS.DataSource = _root.Envelope.Body.DOD_DDPO.Att05.N8;
            n7BS.DataSource = _root.Envelope.Body.DOD_DDPO.Att05.N7; ;
            n6BS.DataSource = _root.Envelope.Body.DOD_DDPO.Att05.N6;
            n5BS.DataSource = _root.Envelope.Body.DOD_DDPO.Att05.N5;
            n4BS.DataSource = _root.Envelope.Body.DOD_DDPO.Att05.N4;
            n3BS.DataSource = _root.Envelope.Body.DOD_DDPO.Att05.N3;
            n2BS.DataSource = _root.Envelope.Body.DOD_DDPO.Att05.N2;
            n1BS.DataSource = _root.Envelope.Body.DOD_DDPO.Att05.N1;
            nBS.DataSource = _root.Envelope.Body.DOD_DDPO.Att05.N;
        }

        private void silTableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        #region IDocumentContainerControl Members
        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                // Returns null until Root is assigned.
                if (this.Root != null)
                    return ((Root)this.Root).Envelope.Body.DOD_DDPO.Att05;
                else
                    return null;
            }
        }
        #endregion
    }
}
