/*
 * Shows the attachment as a grid with one row per period, from n-6 at the top to n, and a totals
 * row. The designer binds each row's cells to one of seven period binding sources, and binds
 * headings and column totals to Att07aBS. BindControls points all eight sources at the loaded
 * document's attachment and its N6 to N period objects. EndEdit commits pending edits from every
 * source back into that model.
 */
using System;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Quataza.Common;
using Quataza.Classes.Ddd.V010;

namespace Quataza.UI.Ddd.V010
{
    public partial class Att07a : BaseFormControl, IDocumentContainerControl
    {
        public Att07a()
        {
            InitializeComponent();
            // This must run after InitializeComponent, which paints these filler cells LightGray;
            // otherwise the designer colour would overwrite it.
            silPanel6.BackColor = SilColors.InactiveFieldR;
            silPanel7.BackColor = SilColors.InactiveFieldR;
            silPanel8.BackColor = SilColors.InactiveFieldR;
            silPanel11.BackColor = SilColors.InactiveFieldR;
            silPanel12.BackColor = SilColors.InactiveFieldR;
        }

        /// <summary>
        /// Creates print handler for this container control.
        /// </summary>
        /// <returns></returns>
        public override IPrintHandler GetPrintHandler()
        {
            return new PrintHandler(true);
        }

        /// <summary>
        /// Ends editing for this container control - calls EndEdit methods on all binding sources of this container.
        /// </summary>

        public override void EndEdit()
        {
            base.EndEdit();

            // Every source is committed, so an edit still held by any row's control reaches the
            // document model. A source left out here would keep its last edit uncommitted.
            Att07aBS.EndEdit();
            n6BS.EndEdit();
            n5BS.EndEdit();
            n4BS.EndEdit();
            n3BS.EndEdit();
            n2BS.EndEdit();
            n1BS.EndEdit();
            nBS.EndEdit();
        }

        /// <summary>
        /// Binds all document's controls to the document.
        /// </summary>
        public override void BindControls()
        {
            // The cast throws InvalidCastException if Root holds another document type.
            Root doc = (Root)Root;
            Att07aBS.DataSource = doc.Envelope.Body.DDD_DDD.Att07a;

            // Each row source gets its own period object. N6 feeds the top grid row and N feeds
            // the bottom data row, matching the designer's rows 3 to 9.
            n6BS.DataSource = doc.Envelope.Body.DDD_DDD.Att07a.N6;
            n5BS.DataSource = doc.Envelope.Body.DDD_DDD.Att07a.N5;
            n4BS.DataSource = doc.Envelope.Body.DDD_DDD.Att07a.N4;
            n3BS.DataSource = doc.Envelope.Body.DDD_DDD.Att07a.N3;
            n2BS.DataSource = doc.Envelope.Body.DDD_DDD.Att07a.N2;
            n1BS.DataSource = doc.Envelope.Body.DDD_DDD.Att07a.N1;
            nBS.DataSource = doc.Envelope.Body.DDD_DDD.Att07a.N;
        }

        #region InterfaceImplementation

        /// <summary>
        /// Implementing IDocumentContainerControl interface
        /// Returns associated document.
        /// </summary>

        public DocumentBaseClass Document
        {
            // This reads straight from Root instead of Att07aBS, so it does not depend on
            // BindControls having run.
            get { return ((Root)Root).Envelope.Body.DDD_DDD.Att07a; }
        }

        #endregion

        /// <summary>
        /// InitializeComponent subscribes these handlers, so removing one also means removing its
        /// subscription there.
        /// </summary>
        private void silLabel29_Click(object sender, EventArgs e)
        {

        }

        private void silTextBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void silTextBox14_TextChanged(object sender, EventArgs e)
        {

        }

        private void silPanel8_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
