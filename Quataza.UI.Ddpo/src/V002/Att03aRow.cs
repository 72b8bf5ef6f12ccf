/*
 * A user control that edits one RowData record. Assigning Row binds the two grids, the totals
 * boxes and the labels to that record, adds any missing fixed-type rows, and sets the two
 * checkboxes from FormRelatingToType. The checkbox handlers write the choice back to Row and then
 * re-sync both boxes, with a flag stopping the echo of those changes. EndEdit pushes pending grid
 * and binding edits into the record. The delete button only raises DeleteRow after the user
 * confirms, so the host does the actual removal.
 */
using System;
using System.Windows.Forms;
using static Quataza.Classes.Ddpo.V002.Att03a;
using Quataza.UI.Common;
using Infragistics.Win.UltraWinGrid;
using Quataza.UI.Common.Helpers;
using Quataza.Common;

namespace Quataza.UI.Ddpo.V002
{
    public partial class Att03aRow : UserControl
    {
        private RowData _row;
        
        public Att03aRow()
        {
            InitializeComponent();
            // These captions replace the plain "Skupaj" footer set by the designer, so they must
            // come after InitializeComponent.
            silGrid1.DisplayLayout.Bands[0].SummaryFooterCaption = "8 - Skupaj (1 do 7)";
            silGrid2.DisplayLayout.Bands[0].SummaryFooterCaption = "11 - Skupaj (9 + 10)";
        }

        public RowData Row
        {
            get
            {
                return _row;
            }
            set
            {
                // BindControls reads members of _row straight away, so the assigned value must not
                // be null.
                _row = value;
                BindControls();
            }
        }

        private void BindControls()
        {
            tableResourceBS.DataSource = _row.Resource;
            tableObligationResourceBS.DataSource = _row.ObligationToResource;
            totalSumBS.DataSource = _row.TotalSum;
            rowBS.DataSource = _row;
            
            // dodamo manjkajoce tipe
            AddTypeToResource(ResourceTypeEnum.Type1);
            // The types are added in ascending order so each insert position already has the lower
            // types before it. For example, Type3 goes to index 2 after Type1 and Type2 are
            // present.
            AddTypeToResource(ResourceTypeEnum.Type2);
            AddTypeToResource(ResourceTypeEnum.Type3);
            AddTypeToResource(ResourceTypeEnum.Type4);
            AddTypeToResource(ResourceTypeEnum.Type5);
            AddTypeToResource(ResourceTypeEnum.Type6);
            AddTypeToResource(ResourceTypeEnum.Type7);

            AddTypeToObligationToResource(ObligationToResourceTypeEnum.Type9);
            AddTypeToObligationToResource(ObligationToResourceTypeEnum.Type10);
            
            ConfigureFormRelatingToControls();
        }

        /// <summary>
        /// A linear scan returns early if a row of this type exists. Rows the record already holds
        /// keep their data and are never duplicated.
        /// </summary>
        private void AddTypeToResource(ResourceTypeEnum type)
        {
            foreach (RowResourceData resRow in _row.Resource)
            {
                if (resRow.Type == type)
                    return;
            }

            RowResourceData row = new RowResourceData();
            row.Type = type;
            // The list index is the enum's integer value minus one, so a type whose value is 4
            // lands at index 3.
            _row.Resource.Insert((int)type - 1, row);
        }

        private void AddTypeToObligationToResource(ObligationToResourceTypeEnum type)
        {
            foreach (RowObligationToResourceData resRow in _row.ObligationToResource)
            {
                if (resRow.Type == type)
                    return;
            }

            RowObligationToResourceData row = new RowObligationToResourceData();
            row.Type = type;
            _row.ObligationToResource.Insert((int)type - 1, row);
        }

        public void EndEdit()
        {
            // The grids commit the cell being edited into their bound objects first, so that the
            // binding sources' EndEdit sees the final values.
            silGrid1.UpdateData();
            silGrid2.UpdateData();
            att3aBS.EndEdit();
            tableResourceBS.EndEdit();
            tableObligationResourceBS.EndEdit();
            rowBS.EndEdit();
            totalSumBS.EndEdit();
        }

        public bool ShowDeleteButton
        {
            get
            {
                return btnDelete.Visible;
            }
            set
            {
                btnDelete.Visible = value;
            }
        }

        public event EventHandler DeleteRow;
        protected virtual void OnDeleteRow()
        {
            // Nothing happens when no handler is attached.
            if (DeleteRow != null)
                DeleteRow(this, EventArgs.Empty);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("Ste prepričani, da želite izbrisati podatke za razkrite rezerve?",
                "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (res == DialogResult.Yes)
                OnDeleteRow();
        }

        /// <summary>
        /// The flag is true while ConfigureFormRelatingToControls sets Checked. That assignment
        /// raises CheckedValueChanged again, and the handlers return early instead of writing back
        /// to Row.
        /// </summary>
        private bool _changingFormRelatingTo = false;
        private void cbRemainingProperty_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingFormRelatingTo) return;

            try
            {
                // Checking this box selects RemainingProperty even if the other box was checked.
                // The re-sync below then unchecks TransferredProperty, and that box's handler
                // exits on the flag. Unchecking this box resets the type to None.
                if (cbRemainingProperty.Checked)
                    Row.FormRelatingToType = FormRelatingToTypeEnum.RemainingProperty;
                else
                    Row.FormRelatingToType = FormRelatingToTypeEnum.None;
                ConfigureFormRelatingToControls();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri na kaj se nanaša obrazec.", ex);
            }
        }

        private void cbTransferredProperty_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingFormRelatingTo) return;

            try
            {
                // Mirrors the other handler: TransferredProperty when checked, None when cleared.
                // Then both boxes are re-synced from Row.
                if (cbTransferredProperty.Checked)
                    Row.FormRelatingToType = FormRelatingToTypeEnum.TransferredProperty;
                else
                    Row.FormRelatingToType = FormRelatingToTypeEnum.None;
                ConfigureFormRelatingToControls();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri na kaj se nanaša obrazec.", ex);
            }
        }

        private void ConfigureFormRelatingToControls()
        {
            if (!_changingFormRelatingTo)
            {
                _changingFormRelatingTo = true;
                try
                {
                    // Any other enum value reaches default and leaves both boxes as they are.
                    switch (Row.FormRelatingToType)
                    {
                        case FormRelatingToTypeEnum.None:
                            cbRemainingProperty.Checked = false;
                            cbTransferredProperty.Checked = false;
                            break;
                        case FormRelatingToTypeEnum.RemainingProperty:
                            cbRemainingProperty.Checked = true;
                            cbTransferredProperty.Checked = false;
                            break;
                        case FormRelatingToTypeEnum.TransferredProperty:
                            cbRemainingProperty.Checked = false;
                            cbTransferredProperty.Checked = true;
                            break;
                        default:
                            break;
                    }
                }
                finally
                {
                    // The finally block clears the flag even if setting Checked throws, so later
                    // user clicks are not ignored.
                    _changingFormRelatingTo = false;
                }
            }
        }

        private void silGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Both grids share this handler.
            if (e.KeyCode == Keys.Tab)
            {
                UltraGrid grid = (UltraGrid)sender;
                // Column index 2 is the third column added in the designer, which holds the tax
                // value. It is the last editable column, because the fourth column is
                // activate-only. On the last row, a Tab press there leaves edit mode on the active
                // cell.
                if (grid.ActiveCell != null &&
                        grid.ActiveCell.Row.Index == grid.Rows.Count - 1 &&
                        grid.ActiveCell.Column.Index == 2)
                {
                    grid.ActiveCell.EditorResolved.ExitEditMode(false, true);
                }
            }
        }
    }
}
