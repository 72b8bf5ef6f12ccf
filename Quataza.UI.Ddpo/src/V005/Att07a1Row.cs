/*
 * Edits one RowData in a user control. Eight grids each show one of the row's table lists. Their
 * read-only sum boxes and "not itemized" checkboxes bind to the row itself through rowBS.
 * Assigning Row points every binding source at the new data and replaces the eight TableSumHelper
 * instances, disposing the old ones; the designer Dispose also disposes them. EndEdit must run
 * before the row's data is read so pending cell edits reach the lists. The delete button only
 * raises DeleteRow after the user confirms.
 */
using System;
using System.Windows.Forms;
using Quataza.Classes.Common.Enumerators;
using RowData = Quataza.Classes.Ddpo.V005.Att07a1.RowData;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Helpers;
using Quataza.Validation.Common;

// ReSharper disable once CheckNamespace

namespace Quataza.UI.Ddpo.V005
{
    public partial class Att07a1Row : UserControl
    {
        private RowData _row;
        /// <summary>
        /// Set to true only while BindControls runs; the finally resets it even when a binding step
        /// throws.
        /// </summary>
        private bool _binding;

        /// <summary>
        /// There is one helper per grid. Each is rebuilt on every BindControls call and disposed
        /// there or in the designer Dispose.
        /// </summary>
        private TableSumHelper tableSumHelperTable10;
        private TableSumHelper tableSumHelperTable20;
        private TableSumHelper tableSumHelperTable30;
        private TableSumHelper tableSumHelperTable40;
        private TableSumHelper tableSumHelperTable50;
        private TableSumHelper tableSumHelperTable60;
        private TableSumHelper tableSumHelperTable70;
        private TableSumHelper tableSumHelperTable80;

        public Att07a1Row()
        {
            InitializeComponent();

            // On the front-end app type the statement checkboxes are only hidden; their bindings
            // to the StatementTabeleNN properties stay in place.
            if (Config.AppType == AppTypeEnum.FrontEnd)
            {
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

        public RowData Row
        {
            get { return _row; }
            // The value must not be null, because BindControls reads its tables at once.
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
                // The grid sources get the new lists first and rowBS follows. The helpers are
                // created last, so each one sees its grid and sum box already bound to the new
                // row.
                Att07a1Table10BS.DataSource = _row.Table10;
                Att07a1Table20BS.DataSource = _row.Table20;
                Att07a1Table30BS.DataSource = _row.Table30;
                Att07a1Table40BS.DataSource = _row.Table40;
                Att07a1Table50BS.DataSource = _row.Table50;
                Att07a1Table60BS.DataSource = _row.Table60;
                Att07a1Table70BS.DataSource = _row.Table70;
                Att07a1Table80BS.DataSource = _row.Table80;
                rowBS.DataSource = _row;

                // The previous helper is disposed before it is replaced, so none is kept for an
                // old row. Each helper gets the statement property name, the table property name,
                // the checkbox, the sum box and the grid.
                if (tableSumHelperTable10 != null) tableSumHelperTable10.Dispose();
                tableSumHelperTable10 = new TableSumHelper(_row, "StatementTabele10", "Table10", null, cbTable10b, tbTable10, silGridTable10);

                if (tableSumHelperTable20 != null) tableSumHelperTable20.Dispose();
                tableSumHelperTable20 = new TableSumHelper(_row, "StatementTabele20", "Table20", null, cbTable20b, tbTable20, silGridTable20);

                if (tableSumHelperTable30 != null) tableSumHelperTable30.Dispose();
                tableSumHelperTable30 = new TableSumHelper(_row, "StatementTabele30", "Table30", null, cbTable30b, tbTable30, silGridTable30);

                if (tableSumHelperTable40 != null) tableSumHelperTable40.Dispose();
                tableSumHelperTable40 = new TableSumHelper(_row, "StatementTabele40", "Table40", null, cbTable40b, tbTable40, silGridTable40);

                if (tableSumHelperTable50 != null) tableSumHelperTable50.Dispose();
                tableSumHelperTable50 = new TableSumHelper(_row, "StatementTabele50", "Table50", null, cbTable50b, tbTable50, silGridTable50);

                if (tableSumHelperTable60 != null) tableSumHelperTable60.Dispose();
                tableSumHelperTable60 = new TableSumHelper(_row, "StatementTabele60", "Table60", null, cbTable60b, tbTable60, silGridTable60);

                if (tableSumHelperTable70 != null) tableSumHelperTable70.Dispose();
                tableSumHelperTable70 = new TableSumHelper(_row, "StatementTabele70", "Table70", null, cbTable70b, tbTable70, silGridTable70);

                if (tableSumHelperTable80 != null) tableSumHelperTable80.Dispose();
                tableSumHelperTable80 = new TableSumHelper(_row, "StatementTabele80", "Table80", null, cbTable80b, tbTable80, silGridTable80);
            }
            finally
            {
                _binding = false;
            }
        }

        public void EndEdit()
        {
            // UpdateData commits any cell still being edited in each grid to its list. The binding
            // sources are ended after that, with rowBS last, so a half-typed amount is not lost.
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

        public bool ShowDeleteButton
        {
            get { return btnDelete.Visible; }
            set { btnDelete.Visible = value; }
        }

        public event EventHandler DeleteRow;
        protected virtual void OnDeleteRow()
        {
            // Copying to a local keeps the null check and the call on the same delegate, even if
            // the last handler unsubscribes in between.
            var handler = DeleteRow;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The default button is Yes. Any other answer leaves the form untouched and raises no
            // event.
            DialogResult button = MessageBox.Show("Ste prepričani, da želite izbrisati obrazec?", "Quataza",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (button == DialogResult.Yes)
            {
                OnDeleteRow();
            }
        }
    }
}
