/*
 * A user control that edits one RowData. Assigning Row points the binding sources at the row's
 * resource list, obligation list, totals and the row itself. It then fills in any missing resource
 * and obligation types so each grid always shows the same fixed lines, and sets the two checkbox
 * pairs from the row's enums. Those checkboxes have no data bindings, so their handlers write the
 * enums back and re-sync the pair, with two flags stopping the programmatic Checked changes from
 * looping. The owner calls EndEdit before reading the data, and handles DeleteRow after the user
 * confirms a delete.
 */
#region

using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using static Quataza.Classes.Ddpo.V006.Att03a;
using Quataza.UI.Common.Helpers;

#endregion

namespace Quataza.UI.Ddpo.V006
{
    public partial class Att03aRow : UserControl
    {
        /// <summary>
        /// Null until Row is assigned; BindControls and every checkbox handler read the data
        /// through it.
        /// </summary>
        private RowData _row;
        /// <summary>
        /// True only while ConfigureFormRelatingToControls is writing the property checkboxes, so
        /// the CheckedValueChanged events it causes return at once instead of rewriting
        /// FormRelatingToType.
        /// </summary>
        private bool _changingFormRelatingTo;
        /// <summary>
        /// Same guard as _changingFormRelatingTo, for the join and segmentation checkboxes and
        /// TransformationType.
        /// </summary>
        private bool _changingFormTransformation;

        public Att03aRow()
        {
            InitializeComponent();

            silGrid1.DisplayLayout.Bands[0].SummaryFooterCaption = "8 - Skupaj (1 do 7)";
            silGrid2.DisplayLayout.Bands[0].SummaryFooterCaption = "11 - Skupaj (9 + 10)";
        }

        #region UI Properties

        /// <summary>
        /// Each assignment runs BindControls again. Re-assigning the same row adds no duplicate
        /// lines, because the AddType methods skip types that are already present.
        /// </summary>
        public RowData Row
        {
            get { return _row; }
            set 
            { 
                _row = value;
                BindControls();
            }
        }

        #endregion

        #region BindControls

        /// <summary>
        /// The binding sources are pointed at the lists first, so the missing lines inserted
        /// afterwards go into the same lists the grids display.
        /// </summary>
        private void BindControls()
        {
            tableResourceBS.DataSource = _row.Resource;
            tableObligationResourceBS.DataSource = _row.ObligationToResource;
            totalSumBS.DataSource = _row.TotalSum;

            rowBS.DataSource = _row;

            AddTypeToResource(ResourceTypeEnum.Type1);
            AddTypeToResource(ResourceTypeEnum.Type2);
            AddTypeToResource(ResourceTypeEnum.Type3);
            AddTypeToResource(ResourceTypeEnum.Type4);
            AddTypeToResource(ResourceTypeEnum.Type5);
            AddTypeToResource(ResourceTypeEnum.Type6);
            AddTypeToResource(ResourceTypeEnum.Type7);

            AddTypeToObligationToResource(ObligationToResourceTypeEnum.Type9);
            AddTypeToObligationToResource(ObligationToResourceTypeEnum.Type10);

            // Runs after rowBS is set, so the checkboxes show the enum values loaded with the row
            // rather than their designer defaults.
            ConfigureFormRelatingToControls();
            ConfigureFormTransformation();
        }

        /// <summary>
        /// Scans the whole list for the type and returns if it finds it, otherwise inserts a blank
        /// line of that type. Example: a loaded list [Type1, Type3] gets Type2 at index 1, giving
        /// [Type1, Type2, Type3]. Type3 is then skipped, and Type4 is inserted at index 3, which
        /// equals Count, so it is appended.
        /// </summary>
        private void AddTypeToResource(ResourceTypeEnum type)
        {
            foreach (RowResourceData row in _row.Resource)
            {
                if (row.Type == type) return;
            }
            RowResourceData rowResource = new RowResourceData();
            rowResource.Type = type;
            // Position = enum value minus one, so Type1 lands at index 0 and the list ends up in
            // enum order. This holds only while the types are added in ascending order and the
            // enum starts at 1; an enum value past Count + 1 would throw
            // ArgumentOutOfRangeException.
            _row.Resource.Insert((int)type - 1, rowResource);
        }

        /// <summary>
        /// Same duplicate check as AddTypeToResource: a type that is already in the list is left as
        /// it is and no second line is added.
        /// </summary>
        private void AddTypeToObligationToResource(ObligationToResourceTypeEnum type)
        {
            foreach (RowObligationToResourceData row in _row.ObligationToResource)
            {
                if (row.Type == type) return;
            }
            RowObligationToResourceData rowResource = new RowObligationToResourceData();
            rowResource.Type = type;
            // Same rule as the resource table: Type9 goes to index 0 and Type10 to index 1, so
            // the grid rows follow the enum order.
            _row.ObligationToResource.Insert((int)type -1, rowResource);
        }

        #endregion

        #region EndEdit

        /// <summary>
        /// The owner calls this before saving. The grids commit first so pending cell edits reach
        /// the lists, and only then does each binding source commit its current item.
        /// </summary>
        public void EndEdit()
        {
            // Forcing Infragistics to end edit, because databinding doesn't work proprly
            silGrid1.UpdateData();
            silGrid2.UpdateData();
            
            att3aBS.EndEdit();
            tableResourceBS.EndEdit();
            tableObligationResourceBS.EndEdit();
            rowBS.EndEdit();
            totalSumBS.EndEdit();
        }

        #endregion

        #region Deleting
       
        /// <summary>
        /// Yes is the default button. Choosing No does nothing. The control never clears data
        /// itself; removing it is left to whoever handles DeleteRow.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Ste prepričani, da želite izbrisati podatke za razkrite rezerve?",
                    "Quataza",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes)
            { OnDeleteRow(); }
        }

        /// <summary>
        /// Only shows or hides the button; its Click handler stays attached.
        /// </summary>
        public bool ShowDeleteButton
        {
            get { return btnDelete.Visible; }
            set { btnDelete.Visible = value; }
        }

        #endregion

        #region Events

        public event EventHandler DeleteRow;

        /// <summary>
        /// Passes this control as the sender, so an owner holding several row controls can tell
        /// which one to remove. With no subscribers, nothing happens.
        /// </summary>
        protected virtual void OnDeleteRow()
        {
            if (DeleteRow != null) DeleteRow(this, EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// Checking sets RemainingProperty and unchecking sets None. The resync then clears the
        /// other box, which keeps the pair mutually exclusive. Example: if Transferred is checked
        /// and the user checks Remaining, Transferred is unchecked and its own handler returns
        /// because of the flag. Exceptions go to ErrorHandlerUI and are not rethrown.
        /// </summary>
        private void cbRemainingProperty_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingFormRelatingTo) return;

            try
            {
                if (cbRemainingProperty.Checked) { Row.FormRelatingToType = FormRelatingToTypeEnum.RemainingProperty; }
                else { Row.FormRelatingToType = FormRelatingToTypeEnum.None; }

                ConfigureFormRelatingToControls();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri na kaj se nanaša obrazec.", ex);
            }
        }

        /// <summary>
        /// Mirror of the remaining-property handler for TransferredProperty.
        /// </summary>
        private void cbTransferredProperty_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingFormRelatingTo) return;

            try
            {
                if (cbTransferredProperty.Checked) { Row.FormRelatingToType = FormRelatingToTypeEnum.TransferredProperty; }
                else { Row.FormRelatingToType = FormRelatingToTypeEnum.None; }

                ConfigureFormRelatingToControls();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri na kaj se nanaša obrazec.", ex);
            }
        }

        /// <summary>
        /// Returns without doing anything if a sync is already running. The finally block clears
        /// the flag even if setting Checked throws. There is no default case, so a value outside
        /// the three listed leaves both boxes as they were.
        /// </summary>
        private void ConfigureFormRelatingToControls()
        {
            if (_changingFormRelatingTo == false)
            {
                _changingFormRelatingTo = true;

                try
                {
                    // Values
                    switch (Row.FormRelatingToType)
                    {
                        case FormRelatingToTypeEnum.None:
                            {
                                cbRemainingProperty.Checked = false;
                                cbTransferredProperty.Checked = false;
                                break;
                            }
                        case FormRelatingToTypeEnum.RemainingProperty:
                            {
                                cbRemainingProperty.Checked = true;
                                cbTransferredProperty.Checked = false;
                                break;
                            }
                        case FormRelatingToTypeEnum.TransferredProperty:
                            {
                                cbRemainingProperty.Checked = false;
                                cbTransferredProperty.Checked = true;
                                break;
                            }
                    }
                }
                finally
                {
                    _changingFormRelatingTo = false;
                }
            }
        }

        /// <summary>
        /// Both grids use this handler. Column 3 (ReserveOrLoss) is ActivateOnly, so column index 2
        /// (TaxValue) is the last editable cell. Pressing Tab there on the last row ends editing of
        /// that cell before focus leaves the grid.
        /// </summary>
        private void silGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                UltraGrid g = (UltraGrid)sender;

                if (g.ActiveCell != null)
                {
                    if (g.ActiveCell.Row.Index == g.Rows.Count - 1 && g.ActiveCell.Column.Index == 2)
                    {
                        g.ActiveCell.EditorResolved.ExitEditMode(false, true);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the property checkboxes: checking sets Join, unchecking sets None, and
        /// the resync clears Segmentation.
        /// </summary>
        private void cbTransformationJoin_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingFormTransformation) return;

            try
            {
                if (cbTransformationJoin.Checked) { Row.TransformationType = TransformationTypeEnum.Join; }
                else { Row.TransformationType = TransformationTypeEnum.None; }

                ConfigureFormTransformation();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri združitve ali delitve.", ex);
            }
        }

        /// <summary>
        /// Checking sets Segmentation, unchecking sets None, and the resync clears Join.
        /// </summary>
        private void cbTransformationSegmentation_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingFormTransformation) return;

            try
            {
                if (cbTransformationSegmentation.Checked) { Row.TransformationType = TransformationTypeEnum.Segmentation; }
                else { Row.TransformationType = TransformationTypeEnum.None; }

                ConfigureFormTransformation();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri na kaj se nanaša obrazec.", ex);
            }
        }

        /// <summary>
        /// Unlike the property sync, this has a default case, so any unexpected TransformationType
        /// value clears both boxes.
        /// </summary>
        private void ConfigureFormTransformation()
        {
            if (_changingFormTransformation == false)
            {
                _changingFormTransformation = true;

                try
                {
                    // Values
                    switch (Row.TransformationType)
                    {
                        case TransformationTypeEnum.None:
                            {
                                cbTransformationJoin.Checked = false;
                                cbTransformationSegmentation.Checked = false;

                                break;
                            }
                        case TransformationTypeEnum.Join:
                            {
                                cbTransformationJoin.Checked = true;
                                cbTransformationSegmentation.Checked = false;

                                break;
                            }
                        case TransformationTypeEnum.Segmentation:
                            {
                                cbTransformationJoin.Checked = false;
                                cbTransformationSegmentation.Checked = true;

                                break;
                            }
                        default:
                            {
                                cbTransformationJoin.Checked = false;
                                cbTransformationSegmentation.Checked = false;

                                break;
                            }
                    }
                }
                finally
                {
                    _changingFormTransformation = false;
                }
            }
        }

    }
}
