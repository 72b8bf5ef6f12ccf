/*
 * Shows one RowData record in a user control with eight table sections, each handled through a
 * grid, two check boxes and a text box. Assigning Row stores the record and calls BindControls,
 * which gives one binding source per table list and one for the whole row their data, then builds
 * a fresh TableSumHelper per table from the row, two name strings and that section's controls.
 * EndEdit pushes grid contents and pending edits back through those sources. The delete button
 * raises DeleteRow only after the user confirms. The sum helpers are owned by this control and are
 * disposed when it rebinds and when it is disposed.
 */
using System;
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V003;
using static Quataza.Classes.Ddpo.V003.Att07b1;
using Quataza.UI.Common;
using Quataza.UI.Common.Helpers;

namespace Quataza.UI.Ddpo.V003
{
    public partial class Att07b1Row : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The record currently shown; null until Row is first assigned, and the binding sources
        /// and sum helpers all refer to it.
        /// </summary>
        private RowData _row;
        /// <summary>
        /// True only while BindControls is running; it is reset in a finally block so an exception
        /// during binding cannot leave it set.
        /// </summary>
        private bool _binding;

        /// <summary>
        /// One helper per table section, replaced on each BindControls call and disposed by this
        /// control; each stays null until the first binding.
        /// </summary>
        private TableSumHelper tableSumHelperTable10;
        private TableSumHelper tableSumHelperTable20;
        private TableSumHelper tableSumHelperTable30;
        private TableSumHelper tableSumHelperTable40;
        private TableSumHelper tableSumHelperTable50;
        private TableSumHelper tableSumHelperTable60;
        private TableSumHelper tableSumHelperTable70;
        private TableSumHelper tableSumHelperTable80;

        private System.ComponentModel.IContainer components;
        private SilBindingSource Att07b1BS;
        /// <summary>
        /// Each table source receives the matching TableNN list of the current row in BindControls,
        /// while rowBS receives the row itself.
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
        /// Only builds the designer controls; nothing is bound and the helpers stay null until Row
        /// is assigned.
        /// </summary>
        public Att07b1Row()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Setting Row always rebinds, even when the same instance is assigned again. A null value
        /// is stored first and then makes BindControls throw a NullReferenceException at its first
        /// dereference, leaving the sources and helpers of the previous row in place.
        /// </summary>
        public RowData Row
        {
            get
            {
                return _row;

            }
            set
            {
                _row = value;
                BindControls();
            }
        }

        /// <summary>
        /// Needs Row to be set. The table sources get their lists before rowBS, and every source is
        /// set before any helper is built, so each helper is constructed while the row is already
        /// bound.
        /// </summary>
        public void BindControls()
        {
            _binding = true;
            try
            {
                Att07b1Table10BS.DataSource = _row.Table10;
                Att07b1Table20BS.DataSource = _row.Table20;
                Att07b1Table30BS.DataSource = _row.Table30;
                Att07b1Table40BS.DataSource = _row.Table40;
                Att07b1Table50BS.DataSource = _row.Table50;
                Att07b1Table60BS.DataSource = _row.Table60;
                Att07b1Table70BS.DataSource = _row.Table70;
                Att07b1Table80BS.DataSource = _row.Table80;
                rowBS.DataSource = _row;
                // The previous helper is disposed before it is replaced, so rebinding never keeps
                // an undisposed helper for the old row next to the new one; on the first call the
                // field is null and nothing is disposed.
                if (tableSumHelperTable10 != null) tableSumHelperTable10.Dispose();
                // Every section uses the same argument order: the row, two name strings, the a and
                // b check boxes, the total text box and the grid. The first string spells Tabele,
                // unlike the second, and is passed exactly as written.
                tableSumHelperTable10 = new TableSumHelper(_row, "StatementTabele10", "Table10", cbTable10a, cbTable10b, tbTable10,
                    silGridTable10);

                if (tableSumHelperTable20 != null) tableSumHelperTable20.Dispose();
                tableSumHelperTable20 = new TableSumHelper(_row, "StatementTabele20", "Table20", cbTable20a, cbTable20b, tbTable20,
                    silGridTable20);

                if (tableSumHelperTable30 != null) tableSumHelperTable30.Dispose();
                tableSumHelperTable30 = new TableSumHelper(_row, "StatementTabele30", "Table30", cbTable30a, cbTable30b, tbTable30,
                    silGridTable30);

                if (tableSumHelperTable40 != null) tableSumHelperTable40.Dispose();
                tableSumHelperTable40 = new TableSumHelper(_row, "StatementTabele40", "Table40", cbTable40a, cbTable40b, tbTable40,
                    silGridTable40);

                if (tableSumHelperTable50 != null) tableSumHelperTable50.Dispose();
                tableSumHelperTable50 = new TableSumHelper(_row, "StatementTabele50", "Table50", cbTable50a, cbTable50b, tbTable50,
                    silGridTable50);

                if (tableSumHelperTable60 != null) tableSumHelperTable60.Dispose();
                tableSumHelperTable60 = new TableSumHelper(_row, "StatementTabele60", "Table60", cbTable60a, cbTable60b, tbTable60,
                    silGridTable60);

                if (tableSumHelperTable70 != null) tableSumHelperTable70.Dispose();
                tableSumHelperTable70 = new TableSumHelper(_row, "StatementTabele70", "Table70", cbTable70a, cbTable70b, tbTable70,
                    silGridTable70);

                if (tableSumHelperTable80 != null) tableSumHelperTable80.Dispose();
                tableSumHelperTable80 = new TableSumHelper(_row, "StatementTabele80", "Table80", cbTable80a, cbTable80b, tbTable80,
                    silGridTable80);

              
            }
            finally
            {
                _binding = false;
            }
        }

        /// <summary>
        /// Commits pending edits in a fixed order: UpdateData on every grid first, then EndEdit on
        /// each table source, and rowBS last after all eight tables. Call it before reading Row's
        /// data so that edits still open in the controls are applied.
        /// </summary>
        public void EndEdit()
        {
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
        /// Shows or hides the delete button directly; the getter reports Visible, which in WinForms
        /// is false while this control or a parent is hidden, even after true was set.
        /// </summary>
        public bool ShowDeleteButton
        {
            get { return btnDelete.Visible; }
            set{btnDelete.Visible = value;}
        }

        /// <summary>
        /// Raised only after the user confirms the deletion; this control does not remove itself or
        /// its row, so that is left to subscribers.
        /// </summary>
        public event EventHandler DeleteRow;
        protected virtual void OnDeleteRow()
        {
            // Copying the delegate to a local means an unsubscribe between the null check and the
            // call cannot cause a NullReferenceException; with no subscribers nothing happens.
            EventHandler handler = DeleteRow;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The Yes/No box makes Yes the default button, so pressing Enter confirms; choosing No
            // returns a result other than Yes, and the event is not raised.
            var result = MessageBox.Show("Ste prepričani, da želite izbrisati obrazec?", "Quataza", MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if(result == System.Windows.Forms.DialogResult.Yes)
            OnDeleteRow();
        }

        /// <summary>
        /// The designer container and the eight sum helpers are disposed here; BindControls also
        /// disposes a helper when a later row replaces it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Helpers are released only on the explicit dispose path and not from a finalizer,
            // because disposing other managed objects is not valid during finalization.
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
            // components is checked separately because it may be null if InitializeComponent never
            // created the container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs on both paths so the UserControl also releases its handle and
            // child controls.
            base.Dispose(disposing);
        }
       
    }
}
