/*
 * Edits one RowData: a date, two pairs of check boxes that each act as a single choice
 * (transformation type and what the form relates to), two grids of asset and liability rows with
 * summed footers, and a read-only totals strip. Setting Row points every binding source at the
 * row, adds any missing fixed type rows, and then syncs the check boxes from the row's enum
 * values. Each check box handler writes the enum to Row and then calls the matching Configure
 * method, which sets both boxes again under a guard flag so that the events this raises return
 * early. EndEdit commits pending grid edits before ending edit on each binding source; DeleteRow
 * is raised only after the user confirms.
 */
using System;
using System.Windows.Forms;
using RowData = Quataza.Classes.Ddpo.V009.Att03a.RowData;
using RowResourceData = Quataza.Classes.Ddpo.V009.Att03a.RowResourceData;
using RowObligationToResourceData = Quataza.Classes.Ddpo.V009.Att03a.RowObligationToResourceData;
using ResourceTypeEnum = Quataza.Classes.Ddpo.V009.Att03a.ResourceTypeEnum;
using ObligationToResourceTypeEnum = Quataza.Classes.Ddpo.V009.Att03a.ObligationToResourceTypeEnum;
using FormRelatingToTypeEnum = Quataza.Classes.Ddpo.V009.Att03a.FormRelatingToTypeEnum;
using TransformationTypeEnum = Quataza.Classes.Ddpo.V009.Att03a.TransformationTypeEnum;
using Quataza.Validation.Common;
using Quataza.UI.Common.Helpers;
using Infragistics.Win.UltraWinGrid;

namespace Quataza.UI.Ddpo.V009
{
    public partial class Att03aRow : UserControl
    {
        /// <summary>
        /// Stays null until Row is set; BindControls and the check box handlers read its members
        /// directly, so Row must be given a non-null value before the control is used.
        /// </summary>
        Classes.Ddpo.V009.Att03a.RowData _row;

        public Att03aRow()
        {
            InitializeComponent();

            // Must run after InitializeComponent, since the bands exist only once the designer
            // code has built them; these captions replace the designer's plain footer text.
            silGrid1.DisplayLayout.Bands[0].SummaryFooterCaption = "8 - Skupaj (1 do 7)";
            silGrid2.DisplayLayout.Bands[0].SummaryFooterCaption = "11 - Skupaj (9 + 10)";
        }

        public RowData Row
        {
            get { return _row; }
            set
            {
                _row = value;

                // Every assignment rebinds and re-syncs, even when the same row is assigned again.
                BindControls();
            }
        }

        void BindControls()
        {
            // The binding sources now point at the row's own collections, so the type rows
            // inserted below go into the same lists that the grids and total boxes are bound to.
            tableResourceBS.DataSource = _row.Resource;
            tableObligationResourceBS.DataSource = _row.ObligationToResource;
            totalSumBS.DataSource = _row.TotalSum;
            rowBS.DataSource = _row;

            // Seven asset types go into silGrid1's list and two liability types into silGrid2's;
            // rows already present are kept, so rebinding an existing row does not duplicate them.
            AddTypeToResource(ResourceTypeEnum.Type1);
            AddTypeToResource(ResourceTypeEnum.Type2);
            AddTypeToResource(ResourceTypeEnum.Type3);
            AddTypeToResource(ResourceTypeEnum.Type4);
            AddTypeToResource(ResourceTypeEnum.Type5);
            AddTypeToResource(ResourceTypeEnum.Type6);
            AddTypeToResource(ResourceTypeEnum.Type7);

            AddTypeToObligationToResource(ObligationToResourceTypeEnum.Type9);
            AddTypeToObligationToResource(ObligationToResourceTypeEnum.Type10);

            // The check boxes have no designer data bindings, so their state is copied from Row
            // here.
            ConfigureFormRelatingToControls();
            ConfigureFormTransformation();
        }

        /// <summary>
        /// Ensures exactly one row per type, and does nothing if the type is present. Inserting at
        /// (int)type - 1 assumes the enum starts at 1 and that lower types are already in place.
        /// That is why BindControls adds them in ascending order: with Type1 and Type2 present,
        /// Type3 goes to index 2.
        /// </summary>
        void AddTypeToResource(ResourceTypeEnum type)
        {
            foreach (RowResourceData resource in _row.Resource)
            {
                if (resource.Type == type)
                    return;
            }

            RowResourceData data = new RowResourceData();
            data.Type = type;

            _row.Resource.Insert((int)type - 1, data);
        }

        /// <summary>
        /// Same rule as AddTypeToResource for the two liability rows: Type9 at index 0, Type10 at
        /// index 1.
        /// </summary>
        void AddTypeToObligationToResource(ObligationToResourceTypeEnum type)
        {
            foreach (RowObligationToResourceData resource in _row.ObligationToResource)
            {
                if (resource.Type == type)
                    return;
            }

            RowObligationToResourceData data = new RowObligationToResourceData();
            data.Type = type;

            _row.ObligationToResource.Insert((int)type - 1, data);
        }

        public void EndEdit()
        {
            // UpdateData commits a cell still in edit mode into its bound object first; otherwise
            // the EndEdit calls below would miss the value the user is still typing.
            silGrid1.UpdateData();
            silGrid2.UpdateData();
            att3aBS.EndEdit();
            tableResourceBS.EndEdit();
            tableObligationResourceBS.EndEdit();
            rowBS.EndEdit();
            totalSumBS.EndEdit();
        }

        /// <summary>
        /// Only toggles visibility; whoever hosts the control decides whether this row may be
        /// deleted.
        /// </summary>
        public bool ShowDeleteButton
        {
            get { return this.btnDelete.Visible; }
            set { this.btnDelete.Visible = value; }
        }

        /// <summary>
        /// The control removes nothing itself; the subscriber must drop the row and this control.
        /// </summary>
        public event EventHandler DeleteRow;
        protected virtual void OnDeleteRow()
        {
            if (DeleteRow != null) DeleteRow(this, EventArgs.Empty);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Button1 is Yes, so pressing Enter at the prompt confirms the delete.
            DialogResult dr = MessageBox.Show(
                "Ste prepričani, da želite izbrisati podatke za razkrite rezerve?",
                "Quataza",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1
                );

            if (dr == DialogResult.Yes)
            {
                OnDeleteRow();
            }
        }

        /// <summary>
        /// True only while ConfigureFormRelatingToControls is setting Checked. For example, with
        /// Remaining checked, the user checks Transferred: the handler stores TransferredProperty,
        /// then Configure unchecks Remaining; that raises Remaining's handler, which returns here
        /// instead of overwriting the row with None.
        /// </summary>
        bool _changingFormRelatingTo = false;
        private void cbRemainingProperty_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingFormRelatingTo)
                return;

            try
            {
                if (cbRemainingProperty.Checked)
                {
                    this.Row.FormRelatingToType = FormRelatingToTypeEnum.RemainingProperty;
                }
                else
                {
                    // Unchecking either box always clears the choice, whatever the other box
                    // shows.
                    this.Row.FormRelatingToType = FormRelatingToTypeEnum.None;
                }
                ConfigureFormRelatingToControls();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri na kaj se nanaša obrazec.", ex);
            }
        }

        private void cbTransferredProperty_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingFormRelatingTo)
                return;

            try
            {
                if (cbTransferredProperty.Checked)
                {
                    this.Row.FormRelatingToType = FormRelatingToTypeEnum.TransferredProperty;
                }
                else
                {
                    this.Row.FormRelatingToType = FormRelatingToTypeEnum.None;
                }
                ConfigureFormRelatingToControls();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri na kaj se nanaša obrazec.", ex);
            }
        }

        void ConfigureFormRelatingToControls()
        {
            // A nested call made while the boxes are being set does nothing, which prevents a
            // recursive loop through the handlers.
            if (!_changingFormRelatingTo)
            {
                _changingFormRelatingTo = true;

                try
                {
                    // Values other than the three listed leave both check boxes as they were.
                    switch (this.Row.FormRelatingToType)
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
                    // The flag is reset even if setting Checked throws; otherwise every later user
                    // click would be ignored.
                    _changingFormRelatingTo = false;
                }
            }
        }

        /// <summary>
        /// Shared by both grids; only Tab is acted on, and every other key passes through
        /// unchanged.
        /// </summary>
        private void silGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // potrjevanje vnosa v table layout panel control
            // OnKeyDown posilja oba eventa
            // zatakne se na TAB
            if (e.KeyCode == Keys.Tab)
            {
                UltraGrid grid = (UltraGrid)sender;

                // takoj, ko se pojavi textbox se sproze zadnji KeyDown event, 
                // zato je tu uporabljen pogoj, da se aktivna celica nahaja v zadnji vrstici
                // in hkrati se nahaja na drugem stolpcu
                // to injecira v control textbox vrednost, ki je bila vnesena v gridu

                if (
                    grid.ActiveCell != null
                    && grid.ActiveCell.Row.Index == grid.Rows.Count - 1
                    && grid.ActiveCell.Column.Index == 2
                    )
                {
                    grid.ActiveCell.EditorResolved.ExitEditMode(false, true);
                }
            }
        }

        /// <summary>
        /// Same guard scheme as _changingFormRelatingTo, for the join and segmentation pair.
        /// </summary>
        bool _changingFormTransformation = false;
        private void cbTransformationJoin_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingFormTransformation)
                return;

            try
            {
                if (cbTransformationJoin.Checked)
                {
                    // Checking Join and then Segmentation stores Segmentation;
                    // ConfigureFormTransformation then unchecks Join without writing None back.
                    this.Row.TransformationType = TransformationTypeEnum.Join;
                }
                else
                {
                    this.Row.TransformationType = TransformationTypeEnum.None;
                }
                ConfigureFormTransformation();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri združitve ali delitve.", ex);
            }
        }

        private void cbTransformationSegmentation_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingFormTransformation)
                return;

            try
            {
                if (cbTransformationSegmentation.Checked)
                {
                    this.Row.TransformationType = TransformationTypeEnum.Segmentation;
                }
                else
                {
                    this.Row.TransformationType = TransformationTypeEnum.None;
                }
                ConfigureFormTransformation();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri na kaj se nanaša obrazec.", ex);
            }
        }

        void ConfigureFormTransformation()
        {
            if (!_changingFormTransformation)
            {
                _changingFormTransformation = true;

                try
                {
                    switch (this.Row.TransformationType)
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
                        // Any other stored value shows as no transformation, with both boxes
                        // unchecked.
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
