/*
 * Deletes the active row of a SilGrid after the user confirms, and enables itself only while that
 * grid has an active row. Assigning SilGrid subscribes to the grid's row and cell activation
 * events, and each one re-evaluates Enabled. Handlers of SetEnabledTrue can veto enabling. A click
 * first passes the document-level edit check and then asks for confirmation. After deleting, it
 * moves activation to a neighbouring row and refreshes Enabled again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Quataza.UI.Common
{
    public class SilDeleteGridLine : LinkLabel
    {
        #region Overriden methods

        /// <summary>
        /// Runs after base creation so the link is kept out of keyboard tab navigation every time
        /// its handle is created.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            TabStop = false;
        }

        #endregion

        #region Editable

        private bool _editable = true;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool Editable
        {
            get { return _editable; }
            set { _editable = value; }
        }

        #endregion

        #region Enable

        /// <summary>
        /// With no active row the link is always disabled. With one, it is enabled unless a
        /// SetEnabledTrue handler sets Cancel. A cancelled request leaves Enabled at whatever value
        /// it already had.
        /// </summary>
        private void RefreshEnabled()
        {
            if (this.SilGrid.ActiveRow != null)
            {
                CancelEventArgs e = new CancelEventArgs();
                this.OnSetEnabledTrue(e);
                if (!e.Cancel)
                    this.Enabled = true;
            }
            else
            {
                this.Enabled = false;
            }
        }

        /// <summary>
        /// All subscribers share the one CancelEventArgs, so any single handler setting Cancel
        /// blocks enabling.
        /// </summary>
        private void OnSetEnabledTrue(CancelEventArgs cancelEventArgs)
        {
            if (SetEnabledTrue != null)
                SetEnabledTrue(this, cancelEventArgs);
        }

        public event CancelEventHandler SetEnabledTrue;

        #endregion

        #region Text

        /// <summary>
        /// The getter always returns the fixed caption and the setter discards assignments, so
        /// neither the designer nor code can change the link text.
        /// </summary>
        [DefaultValue("Briši vrstico")]
        public override string Text
        {
            get
            {
                return "Briši vrstico";
            }
            set
            {
            }
        }
        
        #endregion

        #region SilGrid

        private SilGrid _silGrid;

        /// <summary>
        /// Activation events only update Enabled once a grid has been assigned here.
        /// </summary>
        public SilGrid SilGrid
        {
            get { return _silGrid; }
            set
            {
                _silGrid = value;
                _silGrid.AfterRowActivate += new EventHandler(GridAfterRowActivate);
                _silGrid.AfterCellActivate += new EventHandler(this._silGrid_AfterCellActivate);
            }
        }

        #endregion

        #region Event handler Grid

        void _silGrid_AfterCellActivate(object sender, EventArgs e)
        {
            this.RefreshEnabled();
        }

        void GridAfterRowActivate(object sender, EventArgs e)
        {
            this.RefreshEnabled();
        }

        #endregion
        
        #region Overriden methods
        
        /// <summary>
        /// When the edit check fails, this returns before base.OnClick, so the Click event is not
        /// raised at all.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (!UIControler.UIDocumentControler.UIControlReportEdit())
                return;
            base.OnClick(e);
            if (this.SilGrid == null) return;
            if (this.SilGrid.ActiveRow != null)
            {
                this.SilGrid.ActiveRow.Selected = true;
                DialogResult dialogResult = MessageBox.Show("Ali ste prepričani, da želite izbrisati vrstico?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dialogResult == DialogResult.Yes)
                {
                    // The index is read before Delete because the active row no longer exists
                    // afterward. Example with 5 rows: deleting index 1 activates the row now at
                    // index 1. Deleting index 4 leaves 4 rows, so 4 < 4 fails and index 3 is
                    // activated.
                    int activeRowPosition = this.SilGrid.Rows.IndexOf(this.SilGrid.ActiveRow);
                    this.SilGrid.ActiveRow.Delete(false);
                    Infragistics.Win.UltraWinGrid.UltraGridRow newRow = null;
                    if (activeRowPosition < this.SilGrid.Rows.Count)
                        newRow = this.SilGrid.Rows[activeRowPosition];
                    else if ((activeRowPosition - 1) >= 0 && this.SilGrid.Rows.Count > 0)
                        newRow = this.SilGrid.Rows[activeRowPosition - 1];
                    if (newRow != null)
                    {
                        newRow.Activate();
                        newRow.Selected = true;
                    }
                    // Re-evaluated here because deleting the only row leaves no row to activate,
                    // which should disable the link.
                    this.RefreshEnabled();
                }
            }
        }
        
        #endregion
    }
}
