/*
 * Edits one RowData record through eight table sections plus row-level fields. Setting Row points
 * eight table binding sources and one row binding source at that record, then builds one
 * TableSumHelper per table from that table's two check boxes, its total text box and its grid.
 * EndEdit flushes the eight grids and then commits every binding source, so an owner should call
 * it before reading edited values back from Row. The delete button removes nothing itself: after a
 * Yes confirmation it raises DeleteRow for the owner to handle. Dispose releases the helpers built
 * by the latest bind.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static Quataza.Classes.Ddpo.V006.Att07b1;
using Quataza.UI.Common;
using Quataza.UI.Common.Helpers;
using Quataza.UI.Ddpo.V006;
using Quataza.Validation.Common.Helpers;

namespace Quataza.UI.Ddpo.V006
{
    public partial class Att07b1Row : UserControl
    {
        /// <summary>
        /// The record on display; it is null until Row is first set, and BindControls dereferences
        /// it without a check.
        /// </summary>
        private RowData _row;
        /// <summary>
        /// True for the whole of BindControls and reset in a finally block, so it is false again
        /// even if a helper constructor throws.
        /// </summary>
        private bool _binding;
        /// <summary>
        /// One helper per table, Table10 through Table80; each is disposed and replaced on every
        /// bind, and disposed once more in Dispose.
        /// </summary>
        private TableSumHelper tableSumHelperTable10;
        private TableSumHelper tableSumHelperTable20;
        private TableSumHelper tableSumHelperTable30;
        private TableSumHelper tableSumHelperTable40;
        private TableSumHelper tableSumHelperTable50;
        private TableSumHelper tableSumHelperTable60;
        private TableSumHelper tableSumHelperTable70;
        private TableSumHelper tableSumHelperTable80;

        private IContainer components;
        private SilBindingSource Att07b1BS;
        /// <summary>
        /// Each table source is given the list of the same number on the record in BindControls
        /// (Att07b1Table30BS gets _row.Table30), while rowBS is given the record itself.
        /// </summary>
        private SilBindingSource Att07b1Table10BS;
        private SilBindingSource Att07b1Table20BS;
        private SilBindingSource Att07b1Table30BS;
        private SilBindingSource Att07b1Table40BS;
        private SilBindingSource Att07b1Table50BS;
        private SilBindingSource Att07b1Table60BS;
        private SilBindingSource Att07b1Table70BS;
        private SilBindingSource Att07b1Table80BS;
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

        /// <summary>
        /// Only builds the designer controls; nothing is bound until Row is assigned.
        /// </summary>
        public Att07b1Row()
        {
            InitializeComponent();
        }

        public RowData Row
        {
            get { return _row; }
            // Every assignment rebinds, even when the same instance is assigned again; assigning
            // null makes BindControls throw NullReferenceException on _row.Table10.
            set
            {
                _row = value;
                BindControls();
            }
        }

        /// <summary>
        /// Rebinds everything to _row: the data sources are swapped first, then each table's helper
        /// is rebuilt. It is public, so an owner can call it again after changing the record's
        /// lists without reassigning Row.
        /// </summary>
        public void BindControls()
        {
            _binding = true;
            try
            {
                // The table sources are set before rowBS, and all nine sources are set before any
                // helper is created.
                Att07b1Table10BS.DataSource = _row.Table10;
                Att07b1Table20BS.DataSource = _row.Table20;
                Att07b1Table30BS.DataSource = _row.Table30;
                Att07b1Table40BS.DataSource = _row.Table40;
                Att07b1Table50BS.DataSource = _row.Table50;
                Att07b1Table60BS.DataSource = _row.Table60;
                Att07b1Table70BS.DataSource = _row.Table70;
                Att07b1Table80BS.DataSource = _row.Table80;
                rowBS.DataSource = _row;

                // The old helper is disposed before its replacement is made. Without this, a
                // rebind would leave an undisposed helper that was given the same check boxes,
                // text box and grid as the new one.
                if (tableSumHelperTable10 != null)
                    tableSumHelperTable10.Dispose();
                // Each call passes the record, two name strings as they stand, table A's check
                // box, table B's check box, the text box and the grid of one table. The number
                // must match across all six arguments, so a slip in one string or control pairs a
                // table with the wrong controls.
                tableSumHelperTable10 = new TableSumHelper(_row, "StatementTabele10", "Table10", cbTable10a, cbTable10b, tbTable10, silGridTable10);
                if (tableSumHelperTable20 != null)
                    tableSumHelperTable20.Dispose();
                tableSumHelperTable20 = new TableSumHelper(_row, "StatementTabele20", "Table20", cbTable20a, cbTable20b, tbTable20, silGridTable20);
                if (tableSumHelperTable30 != null)
                    tableSumHelperTable30.Dispose();
                tableSumHelperTable30 = new TableSumHelper(_row, "StatementTabele30", "Table30", cbTable30a, cbTable30b, tbTable30, silGridTable30);
                if (tableSumHelperTable40 != null)
                    tableSumHelperTable40.Dispose();
                tableSumHelperTable40 = new TableSumHelper(_row, "StatementTabele40", "Table40", cbTable40a, cbTable40b, tbTable40, silGridTable40);
                if (tableSumHelperTable50 != null)
                    tableSumHelperTable50.Dispose();
                tableSumHelperTable50 = new TableSumHelper(_row, "StatementTabele50", "Table50", cbTable50a, cbTable50b, tbTable50, silGridTable50);
                if (tableSumHelperTable60 != null)
                    tableSumHelperTable60.Dispose();
                tableSumHelperTable60 = new TableSumHelper(_row, "StatementTabele60", "Table60", cbTable60a, cbTable60b, tbTable60, silGridTable60);
                if (tableSumHelperTable70 != null)
                    tableSumHelperTable70.Dispose();
                tableSumHelperTable70 = new TableSumHelper(_row, "StatementTabele70", "Table70", cbTable70a, cbTable70b, tbTable70, silGridTable70);
                if (tableSumHelperTable80 != null)
                    tableSumHelperTable80.Dispose();
                tableSumHelperTable80 = new TableSumHelper(_row, "StatementTabele80", "Table80", cbTable80a, cbTable80b, tbTable80, silGridTable80);
            }
            finally
            {
                _binding = false;
            }
        }

        /// <summary>
        /// Commits pending edits from every grid and binding source into the bound record.
        /// </summary>
        public void EndEdit()
        {
            // All eight grids run UpdateData before any binding source runs EndEdit. rowBS commits
            // last, after the eight table sources.
            silGridTable10.UpdateData();
            silGridTable20.UpdateData();
            silGridTable30.UpdateData();
            silGridTable40.UpdateData();
            silGridTable50.UpdateData();
            silGridTable60.UpdateData();
            silGridTable70.UpdateData();
            silGridTable80.UpdateData();
            Att07b1Table10BS.EndEdit();
            Att07b1Table20BS.EndEdit();
            Att07b1Table30BS.EndEdit();
            Att07b1Table40BS.EndEdit();
            Att07b1Table50BS.EndEdit();
            Att07b1Table60BS.EndEdit();
            Att07b1Table70BS.EndEdit();
            Att07b1Table80BS.EndEdit();
            rowBS.EndEdit();
        }

        /// <summary>
        /// A direct pass-through to btnDelete.Visible, with no state of its own.
        /// </summary>
        public bool ShowDeleteButton
        {
            get { return btnDelete.Visible; }
            set { btnDelete.Visible = value; }
        }

        /// <summary>
        /// Raised only from btnDelete_Click after a Yes answer, with this control as sender and
        /// EventArgs.Empty as arguments.
        /// </summary>
        public event EventHandler DeleteRow;

        /// <summary>
        /// Derived controls can override how the event is raised. When no handler is subscribed,
        /// the call does nothing.
        /// </summary>
        protected virtual void OnDeleteRow()
        {
            if (DeleteRow != null) DeleteRow(this, EventArgs.Empty);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A Yes/No question asks whether to delete the form. Button1, the Yes button, is the
            // default, so pressing Enter confirms the deletion.
            var res = MessageBox.Show("Ste prepričani, da želite izbrisati obrazec?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // Any answer other than Yes leaves the record and the owner untouched.
            if (res == DialogResult.Yes)
                OnDeleteRow();
        }

        /// <summary>
        /// The null checks cover a control that is disposed before Row was ever set, when no helper
        /// exists yet. Helpers and components are released only when disposing is true.
        /// base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The eight sum helpers and the designer's components container are released here.
            if (disposing)
            {
                if (tableSumHelperTable10 != null) tableSumHelperTable10.Dispose();
                if (tableSumHelperTable20 != null) tableSumHelperTable20.Dispose();
                if (tableSumHelperTable30 != null) tableSumHelperTable30.Dispose();
                if (tableSumHelperTable40 != null) tableSumHelperTable40.Dispose();
                if (tableSumHelperTable50 != null) tableSumHelperTable50.Dispose();
                if (tableSumHelperTable60 != null) tableSumHelperTable60.Dispose();
                if (tableSumHelperTable70 != null) tableSumHelperTable70.Dispose();
                if (tableSumHelperTable80 != null) tableSumHelperTable80.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
