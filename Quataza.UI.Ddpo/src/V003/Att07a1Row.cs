/*
 * Edits one Att07a1 RowData: eight grids each show one of the row's table lists, and the text
 * boxes, labels and checkboxes are bound through rowBS to the row's sum and StatementTabele
 * properties. Setting Row points every binding source at the new row and rebuilds one
 * TableSumHelper per table. Callers must call EndEdit before reading the row, so that edits still
 * pending in the grids reach the lists. The delete button asks for confirmation and then raises
 * DeleteRow, and the disposing path of Dispose releases the eight helpers.
 */
using System;
using System.Windows.Forms;
using Quataza.Common;

namespace Quataza.UI.Ddpo.V003
{
    public partial class Att07a1Row : UserControl
    {
        private Quataza.Classes.Ddpo.V003.Att07a1.RowData _row;
        /// <summary>
        /// True only while BindControls runs, and reset in its finally block even when binding
        /// throws.
        /// </summary>
        private bool _binding;
        /// <summary>
        /// Each helper is created in BindControls for the current row and replaced on every rebind,
        /// so each table has at most one live helper at a time.
        /// </summary>
        private Common.Helpers.TableSumHelper tableSumHelperTable10;
        private Common.Helpers.TableSumHelper tableSumHelperTable20;
        private Common.Helpers.TableSumHelper tableSumHelperTable30;
        private Common.Helpers.TableSumHelper tableSumHelperTable40;
        private Common.Helpers.TableSumHelper tableSumHelperTable50;
        private Common.Helpers.TableSumHelper tableSumHelperTable60;
        private Common.Helpers.TableSumHelper tableSumHelperTable70;
        private Common.Helpers.TableSumHelper tableSumHelperTable80;

        public Att07a1Row()
        {
            InitializeComponent();
            // PR#16(v3.3)
            // pri aplikaciji program. se prislpeni poleja "b"
            // pri aplikaciji slov. in eng. se prikazejo
            if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
            {
                // Hiding changes only visibility: the checkboxes stay bound to their
                // StatementTabele properties and are still passed to the sum helpers below.
                cbTable10b.Visible = false;
                cbTable20b.Visible = false;
                cbTable30b.Visible = false;
                cbTable40b.Visible = false;
                cbTable50b.Visible = false;
                cbTable60b.Visible = false;
                cbTable70b.Visible = false;
                cbTable80b.Visible = false;
            }
        }

        /// <summary>
        /// The value must be non-null, because the setter calls BindControls at once and that reads
        /// its Table10 to Table80 lists.
        /// </summary>
        public Quataza.Classes.Ddpo.V003.Att07a1.RowData Row
        {
            get { return _row; }
            set
            {
                _row = value;
                BindControls();
            }
        }

        /// <summary>
        /// Builds against whatever _row holds now, so Row must be set first. It can be called again
        /// to refresh the bindings for the same row.
        /// </summary>
        public void BindControls()
        {
            _binding = true;
            try
            {
                Att07a1Table10BS.DataSource = _row.Table10;
                Att07a1Table20BS.DataSource = _row.Table20;
                Att07a1Table30BS.DataSource = _row.Table30;
                Att07a1Table40BS.DataSource = _row.Table40;
                Att07a1Table50BS.DataSource = _row.Table50;
                Att07a1Table60BS.DataSource = _row.Table60;
                Att07a1Table70BS.DataSource = _row.Table70;
                Att07a1Table80BS.DataSource = _row.Table80;
                // The row source is set after the eight table sources, so the sum and checkbox
                // bindings come up against a row whose lists are already shown in the grids.
                rowBS.DataSource = _row;
                // PR2012025
                // nastavi filter za validator zneska iz tabele glede na to, da li je zaslutijena
                if (tableSumHelperTable10 != null)
                    tableSumHelperTable10.Dispose();
                // The two property names are passed as strings and must match RowData members, the
                // same names the designer uses to bind cbTable10b and tbTable10, or the helper
                // will not match what the controls show.
                tableSumHelperTable10 =
                    new Common.Helpers.TableSumHelper(_row, "StatementTabele10", "Table10",
                                                      null, cbTable10b, tbTable10, silGridTable10);
                if (tableSumHelperTable20 != null)
                    tableSumHelperTable20.Dispose();
                tableSumHelperTable20 =
                    new Common.Helpers.TableSumHelper(_row, "StatementTabele20", "Table20",
                                                      null, cbTable20b, tbTable20, silGridTable20);
                if (tableSumHelperTable30 != null)
                    tableSumHelperTable30.Dispose();
                tableSumHelperTable30 =
                    new Common.Helpers.TableSumHelper(_row, "StatementTabele30", "Table30",
                                                      null, cbTable30b, tbTable30, silGridTable30);
                if (tableSumHelperTable40 != null)
                    tableSumHelperTable40.Dispose();
                tableSumHelperTable40 =
                    new Common.Helpers.TableSumHelper(_row, "StatementTabele40", "Table40",
                                                      null, cbTable40b, tbTable40, silGridTable40);
                if (tableSumHelperTable50 != null)
                    tableSumHelperTable50.Dispose();
                tableSumHelperTable50 =
                    new Common.Helpers.TableSumHelper(_row, "StatementTabele50", "Table50",
                                                      null, cbTable50b, tbTable50, silGridTable50);
                if (tableSumHelperTable60 != null)
                    tableSumHelperTable60.Dispose();
                tableSumHelperTable60 =
                    new Common.Helpers.TableSumHelper(_row, "StatementTabele60", "Table60",
                                                      null, cbTable60b, tbTable60, silGridTable60);
                if (tableSumHelperTable70 != null)
                    tableSumHelperTable70.Dispose();
                tableSumHelperTable70 =
                    new Common.Helpers.TableSumHelper(_row, "StatementTabele70", "Table70",
                                                      null, cbTable70b, tbTable70, silGridTable70);
                if (tableSumHelperTable80 != null)
                    tableSumHelperTable80.Dispose();
                tableSumHelperTable80 =
                    new Common.Helpers.TableSumHelper(_row, "StatementTabele80", "Table80",
                                                      null, cbTable80b, tbTable80, silGridTable80);
            }
            finally
            {
                _binding = false;
            }
        }

        /// <summary>
        /// The order is grids first, then the eight table sources, then rowBS, so each list is
        /// complete before the row-level edit is ended.
        /// </summary>
        public void EndEdit()
        {
            // PR2009047
            // treba je narediti UpdateData; samo EndEdit() ni dovolj.
            silGridTable10.UpdateData();
            silGridTable20.UpdateData();
            silGridTable30.UpdateData();
            silGridTable40.UpdateData();
            silGridTable50.UpdateData();
            silGridTable60.UpdateData();
            silGridTable70.UpdateData();
            silGridTable80.UpdateData();
            Att07a1Table10BS.EndEdit();
            Att07a1Table20BS.EndEdit();
            Att07a1Table30BS.EndEdit();
            Att07a1Table40BS.EndEdit();
            Att07a1Table50BS.EndEdit();
            Att07a1Table60BS.EndEdit();
            Att07a1Table70BS.EndEdit();
            Att07a1Table80BS.EndEdit();
            rowBS.EndEdit();
        }

        /// <summary>
        /// Passes straight through to btnDelete.Visible, so a host can hide deletion, for example
        /// for a single remaining form.
        /// </summary>
        public bool ShowDeleteButton
        {
            get { return btnDelete.Visible; }
            set { btnDelete.Visible = value; }
        }
        
        /// <summary>
        /// Raised only after the user confirms. The control removes nothing itself, so the
        /// subscriber must remove the row and this control.
        /// </summary>
        public event EventHandler DeleteRow;

        protected virtual void OnDeleteRow()
        {
            if (DeleteRow != null)
                DeleteRow(this, EventArgs.Empty);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Button1 makes Yes the default, so pressing Enter confirms the deletion. Any answer
            // other than Yes leaves the row untouched.
            DialogResult dr = MessageBox.Show("Ste prepričani, da želite izbrisati obrazec?", "Quataza",
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                              MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes)
                OnDeleteRow();
        }
    }
}
