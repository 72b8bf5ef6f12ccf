/*
 * Edits one RowData in a form laid out by the designer part. Assigning Row points the two grids at
 * its Resource and ObligationToResource lists, the total text boxes at TotalSum and the labels and
 * date editor at the row itself. It then adds any missing fixed line types and sets the checkboxes
 * from the row. Each of the two checkbox pairs stands for a single enum property, so checking one
 * clears the other. Each pair has a flag that stops the handlers from reacting to changes made by
 * that resync. Call EndEdit before the row's values are read.
 */
using System;
using System.Windows.Forms;
using static Quataza.Classes.Ddpo.V005.Att03a;
using Quataza.UI.Common.Helpers;

namespace Quataza.UI.Ddpo.V005
{
    public partial class Att03aRow : UserControl
    {
        /// <summary>
        /// Null until Row is assigned; BindControls and the checkbox handlers read it through Row.
        /// </summary>
        RowData _row;
        
        public Att03aRow()
        {
            InitializeComponent();

            silGrid1.DisplayLayout.Bands[0].SummaryFooterCaption = "8 - Skupaj (1 do 7)";
            silGrid2.DisplayLayout.Bands[0].SummaryFooterCaption = "11 - Skupaj (9 + 10)";
        }

        public RowData Row
        {
            get { return _row; }
            // Every assignment rebinds, even when the same row is assigned again. The type padding
            // does not add duplicates on a rebind because each AddType call returns early when its
            // type is already present.
            set
            {
                _row = value;
                BindControls();
            }
        }

        private void BindControls()
        {
            this.tableResourceBS.DataSource = _row.Resource;
            this.tableObligationResourceBS.DataSource = _row.ObligationToResource;
            this.totalSumBS.DataSource = _row.TotalSum;

            this.rowBS.DataSource = _row;

            // Called in ascending order, so each missing type lands in sequence. Example: Resource
            // holds Type1 and Type3, so Type2 is inserted at index 1, giving 1,2,3. Type4 then
            // goes to index 3, and so on up to Type7.
            AddTypeToResource(ResourceTypeEnum.Type1);
            AddTypeToResource(ResourceTypeEnum.Type2);
            AddTypeToResource(ResourceTypeEnum.Type3);
            AddTypeToResource(ResourceTypeEnum.Type4);
            AddTypeToResource(ResourceTypeEnum.Type5);
            AddTypeToResource(ResourceTypeEnum.Type6);
            AddTypeToResource(ResourceTypeEnum.Type7);

            AddTypeToObligationToResource(ObligationToResourceTypeEnum.Type9);
            AddTypeToObligationToResource(ObligationToResourceTypeEnum.Type10);

            // Set the checkboxes only after rowBS points at the row, so they show the stored
            // FormRelatingToType and TransformationType values.
            ConfigureFormRelatingToControls();
            ConfigureFormTransformation();
        }

        /// <summary>
        /// Scans the whole list and returns as soon as the type is found, so existing entries keep
        /// their values. A missing type is inserted at its numeric enum value minus one, so Type3
        /// goes to index 2. The list must already hold at least that many entries.
        /// </summary>
        private void AddTypeToResource(ResourceTypeEnum type)
        {
            foreach (RowResourceData item in _row.Resource)
            {
                if (item.Type == type)
                    return;
            }

            RowResourceData newItem = new RowResourceData();
            newItem.Type = type;
            _row.Resource.Insert((int)type - 1, newItem);
        }

        /// <summary>
        /// Same scheme as AddTypeToResource, applied to the obligation list.
        /// </summary>
        private void AddTypeToObligationToResource(ObligationToResourceTypeEnum type)
        {
            foreach (RowObligationToResourceData item in _row.ObligationToResource)
            {
                if (item.Type == type)
                    return;
            }

            RowObligationToResourceData newItem = new RowObligationToResourceData();
            newItem.Type = type;
            _row.ObligationToResource.Insert((int)type- 1, newItem);
        }

        public void EndEdit()
        {
            // UpdateData commits a cell that is still being edited into the bound list. Without
            // it, a value typed into the active cell would be missing when the binding sources end
            // their edits.
            silGrid1.UpdateData();
            silGrid2.UpdateData();

            this.att3aBS.EndEdit();
            this.tableResourceBS.EndEdit();
            this.tableObligationResourceBS.EndEdit();
            this.rowBS.EndEdit();
            this.totalSumBS.EndEdit();
        }

        public bool ShowDeleteButton
        {
            get { return this.btnDelete.Visible; }
            set { this.btnDelete.Visible = value; }
        }

        /// <summary>
        /// The control deletes nothing itself; a subscriber must remove the row after this event is
        /// raised.
        /// </summary>
        public event EventHandler DeleteRow;
        protected virtual void OnDeleteRow()
        {
            if (DeleteRow != null)
                DeleteRow(this, EventArgs.Empty);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Yes is the default button, and the event is raised only when the user answers Yes.
            DialogResult dr = MessageBox.Show("Ste prepričani, da želite izbrisati podatke za razkrite rezerve?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (dr == DialogResult.Yes)
                OnDeleteRow();
        }

        /// <summary>
        /// Checking this box sets RemainingProperty, and unchecking it sets None. The resync then
        /// unchecks the other box. Example: Remaining is checked and the user checks Transferred.
        /// FormRelatingToType becomes TransferredProperty, and the resync unchecks Remaining. That
        /// raises this handler, which returns at once because the flag is set.
        /// </summary>
        private void cbRemainingProperty_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingFormRelatingTo)
                return;

            try
            {
                if (cbRemainingProperty.Checked)
                    Row.FormRelatingToType = FormRelatingToTypeEnum.RemainingProperty;
                else
                    Row.FormRelatingToType = FormRelatingToTypeEnum.None;

                ConfigureFormRelatingToControls();
            }
            catch (Exception ex)
            {
                Quataza.UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri na kaj se nanaša obrazec.", ex);
            }
        }

        private void cbTransferredProperty_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingFormRelatingTo)
                return;

            try
            {
                if (cbTransferredProperty.Checked)
                    Row.FormRelatingToType = FormRelatingToTypeEnum.TransferredProperty;
                else
                    Row.FormRelatingToType = FormRelatingToTypeEnum.None;

                ConfigureFormRelatingToControls();
            }
            catch (Exception ex)
            {
                Quataza.UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri na kaj se nanaša obrazec.", ex);
            }
        }

        /// <summary>
        /// True only while ConfigureFormRelatingToControls is setting the checkboxes. The finally
        /// block resets it even if setting a checkbox throws.
        /// </summary>
        private bool _changingFormRelatingTo;
        private void ConfigureFormRelatingToControls()
        {
            if (!_changingFormRelatingTo)
            {
                _changingFormRelatingTo = true;

                try
                {
                    // Only the three listed values change the checkboxes; any other value leaves
                    // them as they are, unlike ConfigureFormTransformation.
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
                    }
                }
                finally
                {
                    _changingFormRelatingTo = false;
                }
            }
        }

        /// <summary>
        /// A Tab in the last row's column at index 2 (TaxValue, the last column that is not
        /// ActivateOnly) ends the edit with forceExit set to true and the edit kept. This commits
        /// the value before focus leaves the grid.
        /// </summary>
        private void silGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

                if (grid.ActiveCell != null && grid.ActiveCell.Row.Index == grid.Rows.Count - 1 && grid.ActiveCell.Column.Index == 2)
                {
                    grid.ActiveCell.EditorResolved.ExitEditMode(false, true);
                }
            }
        }

        /// <summary>
        /// Same pattern as cbRemainingProperty: checking sets Join, unchecking sets None, and the
        /// resync unchecks Segmentation.
        /// </summary>
        private void cbTransformationJoin_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingFormTransformation)
                return;

            try
            {
                if (cbTransformationJoin.Checked)
                    Row.TransformationType = TransformationTypeEnum.Join;
                else
                    Row.TransformationType = TransformationTypeEnum.None;

                ConfigureFormTransformation();
            }
            catch (Exception ex)
            {
                Quataza.UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri združitve ali delitve.", ex);
            }
        }

        private void cbTransformationSegmentation_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingFormTransformation)
                return;

            try
            {
                if (cbTransformationSegmentation.Checked)
                    Row.TransformationType = TransformationTypeEnum.Segmentation;
                else
                    Row.TransformationType = TransformationTypeEnum.None;

                ConfigureFormTransformation();
            }
            catch (Exception ex)
            {
                Quataza.UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri na kaj se nanaša obrazec.", ex);
            }
        }

        /// <summary>
        /// Guards the transformation pair in the same way as _changingFormRelatingTo guards the
        /// form-relating pair.
        /// </summary>
        private bool _changingFormTransformation;
        private void ConfigureFormTransformation()
        {
            if (!_changingFormTransformation)
            {
                _changingFormTransformation = true;

                try
                {
                    switch (Row.TransformationType)
                    {
                        case TransformationTypeEnum.None:
                            cbTransformationJoin.Checked = false;
                            cbTransformationSegmentation.Checked = false;
                            break;

                        case TransformationTypeEnum.Join:
                            cbTransformationJoin.Checked = true;
                            cbTransformationSegmentation.Checked = false;
                            break;

                        case TransformationTypeEnum.Segmentation:
                            cbTransformationJoin.Checked = false;
                            cbTransformationSegmentation.Checked = true;
                            break;

                        // Any value not listed above clears both boxes.
                        default:
                            cbTransformationJoin.Checked = false;
                            cbTransformationSegmentation.Checked = false;
                            break;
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
