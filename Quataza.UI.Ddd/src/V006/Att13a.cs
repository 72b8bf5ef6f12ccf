/*
 * Binds the attachment object in the document root, and its TableA and TableB members, to three
 * binding sources that the designer wires to the labels, the grid and the result fields. EndEdit
 * commits pending edits, the grid first and then each binding source.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Appearance = Infragistics.Win.Appearance;
using Label = System.Windows.Forms.Label;


namespace Quataza.UI.Ddd.V006 {
    public partial class Att13a : BaseFormControl, IDocumentContainerControl
    {
        public Att13a() {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the same attachment object that BindControls binds, read afresh from the root on
        /// each call.
        /// </summary>
        DocumentBaseClass IDocumentContainerControl.Document {
            get { return ((Root)Root).Envelope.Body.DDD_DDD.Att13a; }
        }

        public override void BindControls() {
            Root _data = ((Root)Root);

            Att13aBS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att13a;
            Att13aTableABS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att13a.TableA;
            Att13aTableBBS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att13a.TableB;
        }

        public override void EndEdit() {
            base.EndEdit();
            // Pushes the grid's pending cell edits into its data source before the binding sources
            // end their edits, so a cell still being edited is saved too.
            silGrid1.UpdateData();

            Att13aBS.EndEdit();
            Att13aTableABS.EndEdit();
            Att13aTableBBS.EndEdit();
        }

        private void silTableLayoutPanel1_Paint(object sender, PaintEventArgs e) {

        }

        private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e) {

        }

        private void silLabel16_Click(object sender, EventArgs e) {

        }
    }
}
