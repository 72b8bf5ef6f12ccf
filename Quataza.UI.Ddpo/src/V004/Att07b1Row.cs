/*
 * A WinForms user control for editing one Att07b1 row. The row has eight table collections. Each
 * table is shown in its own grid with two check boxes and a text box, and the row's own fields are
 * bound through a separate binding source. Assigning Row stores the row and rebinds everything.
 * Each rebind gives every table binding source its collection and replaces that table's
 * TableSumHelper. EndEdit pushes grid data and then commits every binding source, and the delete
 * button raises DeleteRow only after the user confirms.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.Classes.Ddpo.V004;
using Quataza.UI.Common.Helpers;

namespace Quataza.UI.Ddpo.V004
{
    public partial class Att07b1Row : UserControl
    {
        /// <summary>
        /// The row currently shown. BindControls reads its eight tables with no null check, so Row
        /// must be set to a usable instance before any bind.
        /// </summary>
        private Quataza.Classes.Ddpo.V004.Att07b1.RowData _row;
        /// <summary>
        /// Set to true only while BindControls runs. The finally block resets it even if a binding
        /// step throws.
        /// </summary>
        private bool _binding = false;
        /// <summary>
        /// There is one helper per table, numbered like the table it serves. Each is rebuilt on
        /// every bind and disposed both on rebind and in Dispose.
        /// </summary>
        private TableSumHelper tableSumHelperTable10;
        private TableSumHelper tableSumHelperTable20;
        private TableSumHelper tableSumHelperTable30;
        private TableSumHelper tableSumHelperTable40;
        private TableSumHelper tableSumHelperTable50;
        private TableSumHelper tableSumHelperTable60;
        private TableSumHelper tableSumHelperTable70;
        private TableSumHelper tableSumHelperTable80;

        /// <summary>
        /// This is the designer's component container. Dispose releases it only when it is not
        /// null.
        /// </summary>
        private IContainer components;
        private SilBindingSource Att07b1BS;
        private SilBindingSource Att07b1Table10BS;
        private SilBindingSource Att07b1Table20BS;
        private SilBindingSource Att07b1Table30BS;
        private SilBindingSource Att07b1Table40BS;
        private SilBindingSource Att07b1Table50BS;
        private SilBindingSource Att07b1Table60BS;
        private SilBindingSource Att07b1Table70BS;
        private SilBindingSource Att07b1Table80BS;
        /// <summary>
        /// This source is bound to the row object itself rather than to one of its tables.
        /// </summary>
        private SilBindingSource rowBS;
        private SoltatroButton btnDelete;
        private SilLabel silLabel18;
        private SilLabel silLabel17;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilLabel silLabel1;
        private SilTextBox tbProjectName;
        private SilLabel silLabel2;
        private SilEmptyLine silEmptyLine3;
        private SilLabel silLabel3;
        private SilTextBox tbTable10;
        private SilDeleteGridLine silDeleteGridLine1;
        private SilGrid silGridTable10;
        private SilCheckBox cbTable10b;
        private SilEmptyLine silEmptyLine1;
        private SilLabel silLabel5;
        private SilTextBox tbTable20;
        private SilDeleteGridLine silDeleteGridLine2;
        private SilGrid silGridTable20;
        private SilCheckBox cbTable20b;
        private SilEmptyLine silEmptyLine2;
        private SilLabel silLabel6;
        private SilTextBox tbTable30;
        private SilDeleteGridLine silDeleteGridLine3;
        private SilGrid silGridTable30;
        private SilCheckBox cbTable30b;
        private SilEmptyLine silEmptyLine4;
        private SilLabel silLabel7;
        private SilTextBox tbTable40;
        private SilDeleteGridLine silDeleteGridLine4;
        private SilGrid silGridTable40;
        private SilCheckBox cbTable40b;
        private SilEmptyLine silEmptyLine5;
        private SilLabel silLabel8;
        private SilTextBox tbTable50;
        private SilDeleteGridLine silDeleteGridLine5;
        private SilGrid silGridTable50;
        private SilCheckBox cbTable50b;
        private SilEmptyLine silEmptyLine6;
        private SilLabel silLabel9;
        private SilTextBox tbTable10To50;
        private SilLabel silLabel10;
        private SilEmptyLine silEmptyLine8;
        private SilLabel silLabel11;
        private SilTextBox tbTable60;
        private SilDeleteGridLine silDeleteGridLine6;
        private SilGrid silGridTable60;
        private SilCheckBox cbTable60b;
        private SilEmptyLine silEmptyLine9;
        private SilLabel silLabel12;
        private SilTextBox tbTable70;
        private SilDeleteGridLine silDeleteGridLine7;
        private SilGrid silGridTable70;
        private SilCheckBox cbTable70b;
        private SilEmptyLine silEmptyLine10;
        private SilLabel silLabel13;
        private SilTextBox tbTable80;
        private SilDeleteGridLine silDeleteGridLine8;
        private SilGrid silGridTable80;
        private SilCheckBox cbTable80b;
        private SilEmptyLine silEmptyLine11;
        private SilLabel silLabel14;
        private SilTextBox TbTable60To80;
        private SilLabel silLabel15;
        private SilTextBox TbTable10To80;
        private SilLabel silLabel16;
        private SilCheckBox cbTable10a;
        private SilCheckBox cbTable20a;
        private SilCheckBox cbTable30a;
        private SilCheckBox cbTable40a;
        private SilCheckBox cbTable50a;
        private SilCheckBox cbTable60a;
        private SilCheckBox cbTable70a;
        private SilCheckBox cbTable80a;
        private SilLabel silLabel4;
        private SilTableLayoutPanel silTableLayoutPanel1;
        private SilTableLayoutPanel silTableLayoutPanel2;
        private SilTableLayoutPanel silTableLayoutPanel3;
        private SilTableLayoutPanel silTableLayoutPanel4;
        private SilTableLayoutPanel silTableLayoutPanel5;
        private SilTableLayoutPanel silTableLayoutPanel6;
        private SilTableLayoutPanel silTableLayoutPanel7;
        private SilTableLayoutPanel silTableLayoutPanel8;
        private SilTableLayoutPanel silTableLayoutPanel9;
        private SilTableLayoutPanel silTableLayoutPanel10;
        private SilTableLayoutPanel silTableLayoutPanel11;
        private SilEmptyLine silEmptyLine7;
        public SilEmptyLine endList;
        
        public Att07b1Row()
        {
            // This must run before Row is assigned, because BindControls uses the binding sources
            // and controls it creates.
            InitializeComponent();
        }

        public Quataza.Classes.Ddpo.V004.Att07b1.RowData Row
        {
            get { return _row; }
            // Every assignment triggers a full rebind, even when the same row instance is assigned
            // again.
            set
            {
                _row = value;
                BindControls();
            }
        }

        public void BindControls()
        {
            _binding = true;
            try
            {
                // Each table binding source receives the collection with the matching number, and
                // rowBS then receives the row for its top-level fields.
                Att07b1Table10BS.DataSource = _row.Table10;
                Att07b1Table20BS.DataSource = _row.Table20;
                Att07b1Table30BS.DataSource = _row.Table30;
                Att07b1Table40BS.DataSource = _row.Table40;
                Att07b1Table50BS.DataSource = _row.Table50;
                Att07b1Table60BS.DataSource = _row.Table60;
                Att07b1Table70BS.DataSource = _row.Table70;
                Att07b1Table80BS.DataSource = _row.Table80;
                rowBS.DataSource = _row;
                
                // The previous helper is disposed before its replacement is built, so at most one
                // helper per table stays alive. On the first bind the field is still null, and the
                // ?. operator skips the call. Each helper receives the row, two name strings, and
                // the a and b check boxes, text box and grid that share its table number.
                tableSumHelperTable10?.Dispose();
                tableSumHelperTable10 = new TableSumHelper(_row, "StatementTabele10", "Table10", cbTable10a, cbTable10b, tbTable10, silGridTable10);
                tableSumHelperTable20?.Dispose();
                tableSumHelperTable20 = new TableSumHelper(_row, "StatementTabele20", "Table20", cbTable20a, cbTable20b, tbTable20, silGridTable20);
                tableSumHelperTable30?.Dispose();
                tableSumHelperTable30 = new TableSumHelper(_row, "StatementTabele30", "Table30", cbTable30a, cbTable30b, tbTable30, silGridTable30);
                tableSumHelperTable40?.Dispose();
                tableSumHelperTable40 = new TableSumHelper(_row, "StatementTabele40", "Table40", cbTable40a, cbTable40b, tbTable40, silGridTable40);
                tableSumHelperTable50?.Dispose();
                tableSumHelperTable50 = new TableSumHelper(_row, "StatementTabele50", "Table50", cbTable50a, cbTable50b, tbTable50, silGridTable50);
                tableSumHelperTable60?.Dispose();
                tableSumHelperTable60 = new TableSumHelper(_row, "StatementTabele60", "Table60", cbTable60a, cbTable60b, tbTable60, silGridTable60);
                tableSumHelperTable70?.Dispose();
                tableSumHelperTable70 = new TableSumHelper(_row, "StatementTabele70", "Table70", cbTable70a, cbTable70b, tbTable70, silGridTable70);
                tableSumHelperTable80?.Dispose();
                tableSumHelperTable80 = new TableSumHelper(_row, "StatementTabele80", "Table80", cbTable80a, cbTable80b, tbTable80, silGridTable80);
            }
            finally
            {
                // Clearing the flag in finally ensures a failed bind does not leave the control
                // marked as binding.
                _binding = false;
            }
        }

        /// <summary>
        /// This should be called before the row's data is read or saved. All eight grids run
        /// UpdateData first, then the eight table sources end their edits, and rowBS ends its edit
        /// last.
        /// </summary>
        public void EndEdit()
        {
            this.silGridTable10.UpdateData();
            this.silGridTable20.UpdateData();
            this.silGridTable30.UpdateData();
            this.silGridTable40.UpdateData();
            this.silGridTable50.UpdateData();
            this.silGridTable60.UpdateData();
            this.silGridTable70.UpdateData();
            this.silGridTable80.UpdateData();
            this.Att07b1Table10BS.EndEdit();
            this.Att07b1Table20BS.EndEdit();
            this.Att07b1Table30BS.EndEdit();
            this.Att07b1Table40BS.EndEdit();
            this.Att07b1Table50BS.EndEdit();
            this.Att07b1Table60BS.EndEdit();
            this.Att07b1Table70BS.EndEdit();
            this.Att07b1Table80BS.EndEdit();
            this.rowBS.EndEdit();
        }

        public bool ShowDeleteButton
        {
            // This simply forwards to the delete button's Visible property. The control holds no
            // separate flag for it.
            get { return btnDelete.Visible; }
            set { btnDelete.Visible = value; }
        }

        /// <summary>
        /// Raised only from btnDelete_Click after a Yes answer, with this control as the sender.
        /// The control itself removes nothing, so any deletion is left to the subscriber.
        /// </summary>
        public event EventHandler DeleteRow;
        protected virtual void OnDeleteRow()
        {
            // With no subscribers the call does nothing and the confirmed delete has no effect.
            if (DeleteRow != null)
            {
                DeleteRow(this, EventArgs.Empty);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // This asks a Yes/No question with Yes as the default button. Any result other than
            // Yes returns without raising the event.
            DialogResult d = MessageBox.Show("Ste prepričani, da želite izbrisati obrazec?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (d == DialogResult.Yes)
                OnDeleteRow();
        }

        protected override void Dispose(bool disposing)
        {
            // The eight sum helpers and the designer's component container are released here. When
            // disposing is false, managed objects are left untouched.
            if (disposing)
            {
                tableSumHelperTable10?.Dispose();
                tableSumHelperTable20?.Dispose();
                tableSumHelperTable30?.Dispose();
                tableSumHelperTable40?.Dispose();
                tableSumHelperTable50?.Dispose();
                tableSumHelperTable60?.Dispose();
                tableSumHelperTable70?.Dispose();
                tableSumHelperTable80?.Dispose();
            }
            // The components container is disposed only on the managed path, and only when the
            // designer created one.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class dispose runs on both the managed and the finalizer path, after this
            // class's own resources are released.
            base.Dispose(disposing);
        }
    }
}
