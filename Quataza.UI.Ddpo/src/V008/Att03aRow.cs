/*
 * Edits one disclosed-reserves entry made of a date, two pairs of option boxes, two totalled grids
 * and a read-only total line. Assigning Row drives everything: it points the four binding sources
 * at the row and its lists, inserts any missing type rows so both grids always show their full
 * fixed set, then sets the boxes from the row. The option boxes are not data-bound. Each change
 * handler writes the row's enum value and then rewrites both boxes of its pair, with a guard flag
 * per pair that turns the handler's own echo events into no-ops. EndEdit commits grid and
 * binding-source edits, and a confirmed delete raises DeleteRow for the owner to act on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Quataza.Classes.Ddpo.V008.Att03a;
using Quataza.UI.Common;
using Quataza.UI.Common.Helpers;
using Quataza.Classes.Common;

namespace Quataza.UI.Ddpo.V008
{
    /// <summary>
    /// Prikaz posameznega rowa za prikaz usklajevanja med SRS in davčnim zakonom.
    /// </summary>
    public class Att03aRow : UserControl
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public Att03aRow()
        {
            // The footer captions are set after InitializeComponent because the designer sets both
            // bands to "Skupaj", and these values must replace that.
            InitializeComponent();

            // nastavitev summary textov
            silGrid1.DisplayLayout.Bands[0].SummaryFooterCaption = "8 - Skupaj (1 do 7)";
            // The footer numbers follow the form's line numbering: grid1 totals the seven resource
            // types added in BindControls, and grid2 totals the two obligation types 9 and 10.
            silGrid2.DisplayLayout.Bands[0].SummaryFooterCaption = "11 - Skupaj (9 + 10)";
            
        }

        // tu so elementi tipa Att_03a_Row
        private RowData _row;

        /// <summary>
        /// Element, ki ga ureja to UserControl.
        /// </summary>
        public RowData Row
        {
            // This stays null until the first assignment. EndEdit and the box handlers do not read
            // it, but ConfigureFormRelatingToControls and ConfigureFormTransformation do.
            get { return _row; }
            // Any assignment rebinds every BindingSource and fills in missing types, so the setter
            // must not receive null: BindControls dereferences _row straight away.
            set
            {
                // The field is stored before BindControls runs, because every step there reads
                // _row rather than the setter's value.
                _row = value;
                BindControls();
            }
        }

        /// <summary>
        /// Zveži elemnte v UserControlu na objekt...
        /// </summary>
        private void BindControls()
        {
            // The data sources are set first, so the rows inserted below go into the lists the
            // grids are already bound to.
            tableResourceBS.DataSource = _row.Resource;
            // The designer gave these sources only types as DataSource, and these assignments swap
            // in the row's live objects that the grids, labels and date editor are bound to.
            tableObligationResourceBS.DataSource = _row.ObligationToResource;
            // The three read-only total text boxes show FairValue, TaxValue and ReserveOrLoss from
            // this object.
            totalSumBS.DataSource = _row.TotalSum;
            // Binding the row itself feeds the date editor and the labels bound to Date,
            // TransformationType, FormRelatingToType and TotalSum.
            rowBS.DataSource = _row;

            // precej glupih indexov...

            AddTypeToResource(ResourceTypeEnum.Type1);
            // The calls run in ascending type order, so each insert index is at most the list's
            // current count. For example, under the 1-based mapping a loaded list [Type1, Type3]
            // gets Type2 inserted at index 1 to give [Type1, Type2, Type3], and then Type4 goes in
            // at index 3.
            AddTypeToResource(ResourceTypeEnum.Type2);
            AddTypeToResource(ResourceTypeEnum.Type3);
            AddTypeToResource(ResourceTypeEnum.Type4);
            AddTypeToResource(ResourceTypeEnum.Type5);
            AddTypeToResource(ResourceTypeEnum.Type6);
            AddTypeToResource(ResourceTypeEnum.Type7);

            // The inserts index by (int)type - 1, so they need the list to already hold at least
            // that many entries, or earlier calls must have added them.
            AddTypeToObligationToResource(ObligationToResourceTypeEnum.Type9);
            AddTypeToObligationToResource(ObligationToResourceTypeEnum.Type10);

            // vsa okna za checkboxe
            ConfigureFormRelatingToControls();
            // The boxes are set only after _row is replaced, so they show the new row's values and
            // not the previous row's.
            ConfigureFormTransformation();
        }

        /// <summary>
        /// dodaj v razdelek virov sredstev na podlagi tipa, ce tega tipa se ni...
        /// </summary>
        /// <param name="type">tip sredstev.</param>
        private void AddTypeToResource(ResourceTypeEnum type)
        {
            // This is a linear scan, so an existing row of this type is never duplicated. A list
            // that already holds every type is left unchanged.
            foreach (RowResourceData resource in _row.Resource)
            {
                // Only Type is compared, so a loaded row of this type keeps all its amounts.
                if (resource.Type == type)
                    return;
            }

            // ni ga, dodaj novega
            RowResourceData newResource = new RowResourceData();
            // Only Type is set. The amount properties keep whatever defaults RowResourceData gives
            // them.
            newResource.Type = type;
            // The enum is treated as 1-based, so Type1 goes to index 0 and Type7 to index 6. This
            // keeps the grid rows in type order whatever was loaded.
            _row.Resource.Insert((int)type - 1, 
                newResource);
        }

        /// <summary>
        /// dodaj v razdelek obveznosti do virov sredstev na podlagi tipa, ce tega tipa se ni...
        /// </summary>
        /// <param name="type">tip obveznosti.</param>
        private void AddTypeToObligationToResource(ObligationToResourceTypeEnum type)
        {
            // This is the same rule as AddTypeToResource: it adds only when the type is absent.
            foreach (RowObligationToResourceData resource in _row.ObligationToResource)
            {
                if (resource.Type == type)
                    return;
            }

            // ni ga, dodaj novega
            RowObligationToResourceData newResource = new RowObligationToResourceData();
            // The new entry carries only its type, like the resource rows.
            newResource.Type = type;
            // Type1 goes to index 0 and Type2 to index 1. Type1 must already be present, or be
            // added first, before Type2 can be inserted at index 1.
            _row.ObligationToResource.Insert((int)type - 1, 
                newResource);
        }

        /// <summary>
        /// Naredi end edit na aktivnem enu. to metodo klice razred Ddpo...
        /// </summary>
        public void EndEdit()
        {
            // The grids push any cell still in edit mode into the bound objects first. Otherwise
            // the EndEdit calls below would commit the values from before the edit.
            silGrid1.UpdateData();
            // Both grids are flushed because either one may hold the cell being edited.
            silGrid2.UpdateData();
            
            att3aBS.EndEdit();
            tableResourceBS.EndEdit();
            tableObligationResourceBS.EndEdit();
            rowBS.EndEdit();
            totalSumBS.EndEdit();
        }

        /// <summary>
        /// Pokaži gumb za brisanje.
        /// </summary>
        public bool ShowDeleteButton
        {
        // The getter returns Control.Visible, which WinForms reports as false while this control
        // or any parent is hidden. It can therefore read false even after true was assigned.
        // Att03a assigns false for its fixed first entry.
        get {return btnDelete.Visible;} 
        set {btnDelete.Visible = value;}
        }

        /// <summary>
        /// Izvede izbris zapisa.
        /// </summary>
        public event EventHandler DeleteRow;

        /// <summary>
        /// klic eventa za izbris.
        /// </summary>
        protected virtual void OnDeleteRow()
        {
            // No handler is required. Without one, a confirmed delete does nothing.
            if (DeleteRow != null)
                DeleteRow(this, EventArgs.Empty);
        }

        /// <summary>
        /// pritisk na gumb za brisanje -> klic DeleteRow
        /// </summary>
        /// <param name="sender">Kdo poirno da gumb pritisnen.</param>
        /// <param name="e">Parametri.</param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Button1 of YesNo is Yes, so pressing Enter on the dialog confirms the delete.
            DialogResult dia = MessageBox.Show(
                    "Ste prepričani, da želite izbrisati podatke za razkrite rezerve?",
                    "Quataza",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1);

            // The row is deleted only on an explicit Yes. No, or closing the dialog, leaves the
            // data untouched.
            if (dia == DialogResult.Yes)
               OnDeleteRow();
        }

        /// <summary>
        /// This is set while ConfigureFormRelatingToControls writes the checkboxes. Those writes
        /// raise CheckedValueChanged, and without this guard the handlers would rewrite
        /// FormRelatingToType halfway through the update.
        /// </summary>
        private bool _changingFormRelatingTo = false;

        /// <summary>
        /// ce je obrazec nanasa na preostalo premozenje spremeni type na preostalo premozenje
        /// </summary>
        /// <param name="sender">Kdo poirno da gumb pritisnen.</param>
        /// <param name="e">Parametri.</param>
        private void cbRemainingProperty_CheckedValueChanged(object sender, EventArgs e)
        {
            // The event fired while the boxes are being set from the row is ignored, so the row
            // value stays the source.
            if (_changingFormRelatingTo) return;

            // A failure while writing the row or resetting the boxes is routed to ErrorHandlerUI
            // and does not escape the event handler.
            try
            {
                // The two boxes exclude each other. Checking this one selects Type2, and
                // unchecking it falls back to Type1 whatever the other box shows. The reconfigure
                // below then clears the other box.
                if (cbRemainingProperty.Checked)
                    this.Row.FormRelatingToType = FormRelatingToTypeEnum.RemainingProperty;
                else
                    this.Row.FormRelatingToType = FormRelatingToTypeEnum.None;

                // The reconfigure runs under _changingFormRelatingTo, so the other box's
                // CheckedValueChanged returns at its guard instead of writing the row a second
                // time.
                this.ConfigureFormRelatingToControls();
            }
            catch (Exception ex)
            {
               ErrorHandlerUI.HandleError(
                  "UIError",
                  "Napaka pri izbiri na kaj se nanaša obrazec.",
                  ex);
            }
        }

        /// <summary>
        /// ce je obrazec nanasa na preneseno premozenje spremeni type na preneseno premozenje
        /// </summary>
        /// <param name="sender">Kdo poirno da gumb pritisnen.</param>
        /// <param name="e">Parametri.</param>
        private void cbTransferredProperty_CheckedValueChanged(object sender, EventArgs e)
        {
            // This returns for the events raised when ConfigureFormRelatingToControls sets this
            // box.
            if (_changingFormRelatingTo) return;

            try
            {
                // Checking this box selects Type3, and unchecking it returns to Type1. The
                // reconfigure below clears the remaining-property box.
                if (cbTransferredProperty.Checked)
                    this.Row.FormRelatingToType = FormRelatingToTypeEnum.TransferredProperty;
                else
                    this.Row.FormRelatingToType = FormRelatingToTypeEnum.None;

                // This also clears cbRemainingProperty if it was checked, which keeps the pair
                // exclusive.
                this.ConfigureFormRelatingToControls();
            }
            catch (Exception ex)
            {
               ErrorHandlerUI.HandleError(
                  "UIError",
                  "Napaka pri izbiri na kaj se nanaša obrazec.",
                  ex);
            }
        }

        /// <summary>
        /// postavi vsa okenca glede na stanje row FormRelatingTo.
        /// </summary>
        private void ConfigureFormRelatingToControls()
        {
            // This also stops a nested call from running while the boxes are already being
            // updated.
            if (!_changingFormRelatingTo)
            {
                // The flag is raised before the first box write, because each write can raise
                // CheckedValueChanged synchronously.
                _changingFormRelatingTo = true;
                try
                {
                    // A FormRelatingToType outside Type1 to Type3 matches no case, and the boxes
                    // keep their current state.
                    switch (this.Row.FormRelatingToType)
                    {
                        // Each handled case writes both boxes, so after any of these three cases
                        // at most one box in the pair is checked.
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
                    // The flag is reset in finally so that an exception while setting a box cannot
                    // leave both handlers disabled for good.
                    _changingFormRelatingTo = false;
                }
            }
        }

      /// <summary>
      /// Zapri edit mode, ko se s tabulatorjem premaknem iz tretjega stolpca zadnje vrstice...
      /// </summary>
      /// <param name="sender">Grid, v katerem je bila pritisnjena tipka.</param>
      /// <param name="e">Parametri.</param>
      private void silGrid_KeyDown(object sender, KeyEventArgs e)
      {
         // Only Tab is inspected. Every other key passes through to the grid's default handling.
         if (e.KeyCode == Keys.Tab)
         {
            // silGrid1 and silGrid2 both subscribe to this handler, so sender tells which grid's
            // last row and column to check.
            Infragistics.Win.UltraWinGrid.UltraGrid grid1 = ((Infragistics.Win.UltraWinGrid.UltraGrid)sender);
            // Column index 2 is the tax value, the last editable column, because column 3 is
            // ActivateOnly. A Tab from there on the last row would otherwise leave the value
            // uncommitted.
            if (grid1.ActiveCell != null && grid1.ActiveCell.Row.Index == grid1.Rows.Count - 1 && grid1.ActiveCell.Column.Index == 2)
            {
               // Cancel is false, so the typed value is kept. Force is true, so the editor closes
               // even if it would refuse.
               grid1.ActiveCell.EditorResolved.ExitEditMode(false, true);
            }
         }
      }

      /// <summary>
      /// ob izbiri zdruzitve spremeni tip preoblikovanja na zdruzitev
      /// </summary>
      /// <param name="sender">Kdo je sprožil dogodek.</param>
      /// <param name="e">Parametri.</param>
      private void cbTransformationJoin_CheckedValueChanged(object sender, System.EventArgs e)
      {
         // This ignores the events raised when ConfigureFormTransformation sets the boxes.
         if (_changingFormTransformation) return;

         // Any exception from the row write or the reconfigure is reported through ErrorHandlerUI.
         try
         {
            // Join is Type1. Unchecking goes to None, not to the other option.
            if (cbTransformationJoin.Checked)
               this.Row.TransformationType = TransformationTypeEnum.Join;
            else
               this.Row.TransformationType = TransformationTypeEnum.None;
           
            // Setting the split box to false here raises its CheckedValueChanged, which returns at
            // the _changingFormTransformation guard.
            ConfigureFormTransformation();
         }
         catch (Exception ex)
         {
            ErrorHandlerUI.HandleError(
               "UIError",
               "Napaka pri izbiri združitve ali delitve.",
               ex);
         }
      }

      /// <summary>
      /// ob izbiri delitve spremeni tip preoblikovanja na delitev
      /// </summary>
      /// <param name="sender">Kdo je sprožil dogodek.</param>
      /// <param name="e">Parametri.</param>
      private void cbTransformationSegmentation_CheckedValueChanged(object sender, System.EventArgs e)
      {
         // This returns for the events raised when ConfigureFormTransformation sets this box.
         if (_changingFormTransformation) return;

         try
         {
            // Split is Type2. Unchecking goes to None, and the reconfigure clears the join box.
            if (cbTransformationSegmentation.Checked)
               this.Row.TransformationType = TransformationTypeEnum.Segmentation;
            else
               this.Row.TransformationType = TransformationTypeEnum.None;
         
            // After a split is chosen, this unchecks cbTransformationJoin, which keeps the pair
            // exclusive.
            ConfigureFormTransformation();
         }
         catch (Exception ex)
         {
            ErrorHandlerUI.HandleError(
               "UIError",
               "Napaka pri izbiri na kaj se nanaša obrazec.",
               ex);
         }
      }

      /// <summary>
      /// postavi okenca zdruzitve in delitve glede na stanje row TransformationType.
      /// </summary>
      private void ConfigureFormTransformation()
      {
         // This uses its own guard, separate from _changingFormRelatingTo, so each pair of boxes
         // can be set while the other is being updated.
         if (!_changingFormTransformation)
         {
            // The flag is raised before the first box write, because each write can raise
            // CheckedValueChanged synchronously.
            _changingFormTransformation = true;
            try
            {
               // This reads Row, so it must run only after Row has been assigned. BindControls is
               // the first caller and runs from the Row setter.
               switch (this.Row.TransformationType)
               {
                  // Each case writes both boxes, so after this switch at most one of join and
                  // split is checked.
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

                  // Any unexpected TransformationType value shows as neither join nor split. The
                  // value in the row is not changed.
                  default:
                     cbTransformationJoin.Checked = false;
                     cbTransformationSegmentation.Checked = false;
                     break;
               }
            }
            finally
            {
               // The flag is reset even when setting a box throws, so the handlers stay active.
               _changingFormTransformation = false;
            }
         }
      }

      /// <summary>
      /// The transformation handlers and ConfigureFormTransformation share this flag. It is false
      /// outside ConfigureFormTransformation, and the finally block there resets it.
      /// </summary>
      private bool _changingFormTransformation = false;

      #region Dispose
      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         // Designer components are disposed only on an explicit Dispose, not during finalization.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         // Control.Dispose also disposes the child controls in Controls, which includes the whole
         // designer-built panel tree.
         base.Dispose(disposing);
      }
      #endregion Dispose

      #region Windows Form Designer generated code
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
        {
         Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowResourceData", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FairValue");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxValue");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReserveOrLoss");
         Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "FairValue", 1, true, "RowResourceData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "FairValue", 1, true);
         Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "TaxValue", 2, true, "RowResourceData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "TaxValue", 2, true);
         Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.SummarySettings summarySettings3 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "ReserveOrLoss", 3, true, "RowResourceData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "ReserveOrLoss", 3, true);
         Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att03aRow));
         Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowObligationToResourceData", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FairValue");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxValue");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReserveOrLoss");
         Infragistics.Win.UltraWinGrid.SummarySettings summarySettings4 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "FairValue", 1, true, "RowObligationToResourceData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "FairValue", 1, true);
         Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.SummarySettings summarySettings5 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "TaxValue", 2, true, "RowObligationToResourceData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "TaxValue", 2, true);
         Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.SummarySettings summarySettings6 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "ReserveOrLoss", 3, true, "RowObligationToResourceData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "ReserveOrLoss", 3, true);
         Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
         this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
         this.panel2 = new System.Windows.Forms.Panel();
         this.label1 = new System.Windows.Forms.Label();
         this.silLabel6 = new Quataza.UI.Common.SilLabel();
         this.rowBS = new Quataza.UI.Common.SilBindingSource();
         this.panel1 = new System.Windows.Forms.Panel();
         this.cbTransformationJoin = new Quataza.UI.Common.SilCheckBox();
         this.cbTransformationSegmentation = new Quataza.UI.Common.SilCheckBox();
         this.silLabel5 = new Quataza.UI.Common.SilLabel();
         this.silDateTimeEditor1 = new Quataza.UI.Common.SilDateTimeEditor();
         this.silLabel1 = new Quataza.UI.Common.SilLabel();
         this.silLabel2 = new Quataza.UI.Common.SilLabel();
         this.cbRemainingProperty = new Quataza.UI.Common.SilCheckBox();
         this.silLabel3 = new Quataza.UI.Common.SilLabel();
         this.cbTransferredProperty = new Quataza.UI.Common.SilCheckBox();
         this.silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
         this.silGrid1 = new Quataza.UI.Common.SilGrid();
         this.tableResourceBS = new Quataza.UI.Common.SilBindingSource();
         this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
         this.silGrid2 = new Quataza.UI.Common.SilGrid();
         this.tableObligationResourceBS = new Quataza.UI.Common.SilBindingSource();
         this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
         this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
         this.silTextBox1 = new Quataza.UI.Common.SilTextBox();
         this.totalSumBS = new Quataza.UI.Common.SilBindingSource();
         this.silTextBox2 = new Quataza.UI.Common.SilTextBox();
         this.silTextBox3 = new Quataza.UI.Common.SilTextBox();
         this.silLabel4 = new Quataza.UI.Common.SilLabel();
         this.btnDelete = new Quataza.UI.Common.SoltatroButton();
         this.att3aBS = new Quataza.UI.Common.SilBindingSource();
         this.euLab = new System.Windows.Forms.Label();
         this.silFlowLayoutPanel1.SuspendLayout();
         this.panel2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.rowBS)).BeginInit();
         this.panel1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.cbTransformationJoin)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cbTransformationSegmentation)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cbRemainingProperty)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cbTransferredProperty)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.tableResourceBS)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.silGrid2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.tableObligationResourceBS)).BeginInit();
         this.silTableLayoutPanel1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.totalSumBS)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.att3aBS)).BeginInit();
         this.SuspendLayout();
         // 
         // silFlowLayoutPanel1
         // 
         this.silFlowLayoutPanel1.Controls.Add(this.panel2);
         this.silFlowLayoutPanel1.Controls.Add(this.panel1);
         this.silFlowLayoutPanel1.Controls.Add(this.silLabel5);
         this.silFlowLayoutPanel1.Controls.Add(this.silDateTimeEditor1);
         this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
         this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
         this.silFlowLayoutPanel1.Controls.Add(this.cbRemainingProperty);
         this.silFlowLayoutPanel1.Controls.Add(this.silLabel3);
         this.silFlowLayoutPanel1.Controls.Add(this.cbTransferredProperty);
         this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
         this.silFlowLayoutPanel1.Controls.Add(this.euLab);
         this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
         this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine4);
         this.silFlowLayoutPanel1.Controls.Add(this.silGrid2);
         this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
         this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel1);
         this.silFlowLayoutPanel1.Controls.Add(this.btnDelete);
         this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.silFlowLayoutPanel1.Location = new System.Drawing.Point(6, 6);
         this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
         this.silFlowLayoutPanel1.RuntimeOptimization = false;
         this.silFlowLayoutPanel1.Size = new System.Drawing.Size(580, 585);
         this.silFlowLayoutPanel1.TabIndex = 0;
         // 
         // panel2
         // 
         this.panel2.Controls.Add(this.label1);
         this.panel2.Controls.Add(this.silLabel6);
         this.panel2.Location = new System.Drawing.Point(3, 3);
         this.panel2.Name = "panel2";
         this.panel2.Size = new System.Drawing.Size(90, 31);
         this.panel2.TabIndex = 40;
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.Location = new System.Drawing.Point(3, 15);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(88, 13);
         this.label1.TabIndex = 38;
         this.label1.Text = "                           ";
         // 
         // silLabel6
         // 
         this.silLabel6.AutoSize = true;
         this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "TransformationType", true));
         this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
         this.silLabel6.Location = new System.Drawing.Point(3, 0);
         this.silLabel6.Name = "silLabel6";
         this.silLabel6.Size = new System.Drawing.Size(87, 13);
         this.silLabel6.TabIndex = 37;
         this.silLabel6.Text = "Po stanju na dan";
         // 
         // rowBS
         // 
         this.rowBS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att03a.RowData);
         // 
         // panel1
         // 
         this.panel1.Controls.Add(this.cbTransformationJoin);
         this.panel1.Controls.Add(this.cbTransformationSegmentation);
         this.panel1.Location = new System.Drawing.Point(99, 3);
         this.panel1.Name = "panel1";
         this.panel1.Size = new System.Drawing.Size(78, 31);
         this.panel1.TabIndex = 39;
         // 
         // cbTransformationJoin
         // 
         this.cbTransformationJoin.BindingInProgress = false;
         this.cbTransformationJoin.ForeColor = System.Drawing.SystemColors.ControlText;
         this.cbTransformationJoin.Location = new System.Drawing.Point(4, 2);
         this.cbTransformationJoin.Margin = new System.Windows.Forms.Padding(0);
         this.cbTransformationJoin.Name = "cbTransformationJoin";
         this.cbTransformationJoin.Size = new System.Drawing.Size(68, 13);
         this.cbTransformationJoin.TabIndex = 0;
         this.cbTransformationJoin.Text = "združitve";
         this.cbTransformationJoin.CheckedValueChanged += new System.EventHandler(this.cbTransformationJoin_CheckedValueChanged);
         // 
         // cbTransformationSegmentation
         // 
         this.cbTransformationSegmentation.BindingInProgress = false;
         this.cbTransformationSegmentation.ForeColor = System.Drawing.SystemColors.ControlText;
         this.cbTransformationSegmentation.Location = new System.Drawing.Point(4, 15);
         this.cbTransformationSegmentation.Margin = new System.Windows.Forms.Padding(0);
         this.cbTransformationSegmentation.Name = "cbTransformationSegmentation";
         this.cbTransformationSegmentation.Size = new System.Drawing.Size(68, 15);
         this.cbTransformationSegmentation.TabIndex = 1;
         this.cbTransformationSegmentation.Text = "delitve";
         this.cbTransformationSegmentation.CheckedValueChanged += new System.EventHandler(this.cbTransformationSegmentation_CheckedValueChanged);
         // 
         // silLabel5
         // 
         this.silLabel5.AutoSize = true;
         this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Date", true));
         this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
         this.silLabel5.Location = new System.Drawing.Point(183, 6);
         this.silLabel5.Name = "silLabel5";
         this.silLabel5.Size = new System.Drawing.Size(25, 13);
         this.silLabel5.TabIndex = 0;
         this.silLabel5.Text = "dne";
         // 
         // silDateTimeEditor1
         // 
         this.silDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.rowBS, "Date", true));
         this.silFlowLayoutPanel1.SetFlowBreak(this.silDateTimeEditor1, true);
         this.silDateTimeEditor1.Location = new System.Drawing.Point(214, 3);
         this.silDateTimeEditor1.Name = "silDateTimeEditor1";
         this.silDateTimeEditor1.Size = new System.Drawing.Size(84, 21);
         this.silDateTimeEditor1.TabIndex = 2;
         // 
         // silLabel1
         // 
         this.silLabel1.AttributeIndex = 1;
         this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "FormRelatingToType", true));
         this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
         this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
         this.silLabel1.Location = new System.Drawing.Point(3, 43);
         this.silLabel1.Name = "silLabel1";
         this.silLabel1.Size = new System.Drawing.Size(228, 13);
         this.silLabel1.TabIndex = 2;
         this.silLabel1.Text = "Obrazec se nanaša na (v primeru delitve)";
         // 
         // silLabel2
         // 
         this.silLabel2.AutoSize = true;
         this.silLabel2.ForeColor = System.Drawing.Color.Red;
         this.silLabel2.Location = new System.Drawing.Point(3, 65);
         this.silLabel2.Name = "silLabel2";
         this.silLabel2.Size = new System.Drawing.Size(16, 13);
         this.silLabel2.TabIndex = 7;
         this.silLabel2.Text = "   ";
         // 
         // cbRemainingProperty
         // 
         this.cbRemainingProperty.BindingInProgress = false;
         this.silFlowLayoutPanel1.SetFlowBreak(this.cbRemainingProperty, true);
         this.cbRemainingProperty.ForeColor = System.Drawing.SystemColors.ControlText;
         this.cbRemainingProperty.Location = new System.Drawing.Point(25, 65);
         this.cbRemainingProperty.Name = "cbRemainingProperty";
         this.cbRemainingProperty.Size = new System.Drawing.Size(257, 13);
         this.cbRemainingProperty.TabIndex = 3;
         this.cbRemainingProperty.Text = "preostalo premoženje";
         this.cbRemainingProperty.CheckedValueChanged += new System.EventHandler(this.cbRemainingProperty_CheckedValueChanged);
         // 
         // silLabel3
         // 
         this.silLabel3.AutoSize = true;
         this.silLabel3.ForeColor = System.Drawing.Color.Red;
         this.silLabel3.Location = new System.Drawing.Point(3, 87);
         this.silLabel3.Name = "silLabel3";
         this.silLabel3.Size = new System.Drawing.Size(16, 13);
         this.silLabel3.TabIndex = 6;
         this.silLabel3.Text = "   ";
         // 
         // cbTransferredProperty
         // 
         this.cbTransferredProperty.BindingInProgress = false;
         this.silFlowLayoutPanel1.SetFlowBreak(this.cbTransferredProperty, true);
         this.cbTransferredProperty.ForeColor = System.Drawing.SystemColors.ControlText;
         this.cbTransferredProperty.Location = new System.Drawing.Point(25, 87);
         this.cbTransferredProperty.Name = "cbTransferredProperty";
         this.cbTransferredProperty.Size = new System.Drawing.Size(257, 13);
         this.cbTransferredProperty.TabIndex = 4;
         this.cbTransferredProperty.Text = "preneseno premoženje";
         this.cbTransferredProperty.CheckedValueChanged += new System.EventHandler(this.cbTransferredProperty_CheckedValueChanged);
         // 
         // silEmptyLine3
         // 
         this.silEmptyLine3.Location = new System.Drawing.Point(3, 106);
         this.silEmptyLine3.Name = "silEmptyLine3";
         this.silEmptyLine3.Size = new System.Drawing.Size(402, 13);
         this.silEmptyLine3.TabIndex = 5;
         this.silEmptyLine3.Text = null;
         // 
         // silGrid1
         // 
         this.silGrid1.DataSource = this.tableResourceBS;
         appearance37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
         this.silGrid1.DisplayLayout.Appearance = appearance37;
         ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
         ultraGridColumn1.Header.Caption = "Vrsta sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube\r\n1";
         ultraGridColumn1.Header.VisiblePosition = 0;
         ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
         ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
         ultraGridColumn1.Width = 249;
         ultraGridColumn2.Header.Caption = "Poštena vrednost\r\n2";
         ultraGridColumn2.Header.VisiblePosition = 1;
         ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
         ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
         ultraGridColumn2.Width = 84;
         ultraGridColumn3.Header.Caption = "Davčna vrednost\r\n3";
         ultraGridColumn3.Header.VisiblePosition = 2;
         ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
         ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
         ultraGridColumn3.Width = 91;
         ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
         ultraGridColumn4.Header.Caption = "Skrite rezerve oz. skrite izgube\r\n4(2-3)";
         ultraGridColumn4.Header.VisiblePosition = 3;
         ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
         ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
         ultraGridColumn4.Width = 104;
         ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
         ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
         appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
         summarySettings1.Appearance = appearance22;
         summarySettings1.GroupBySummaryValueAppearance = appearance23;
         appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
         summarySettings2.Appearance = appearance24;
         summarySettings2.GroupBySummaryValueAppearance = appearance25;
         appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
         summarySettings3.Appearance = appearance26;
         summarySettings3.GroupBySummaryValueAppearance = appearance27;
         ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2,
            summarySettings3});
         ultraGridBand1.SummaryFooterCaption = "Skupaj";
         this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
         this.silGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         this.silGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
         this.silGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
         this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
         this.silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
         this.silGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
         this.silGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
         this.silGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
         this.silGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
         this.silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
         this.silGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
         this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
         this.silGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
         this.silGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
         this.silGrid1.DisplayLayout.Override.CellPadding = 0;
         appearance28.Image = ((object)(resources.GetObject("appearance30.Image")));
         this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance28;
         this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance28;
         appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
         appearance29.TextHAlignAsString = "Center";
         this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance29;
         this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
         appearance30.BackColor = System.Drawing.Color.White;
         appearance30.BorderColor = System.Drawing.Color.LightGray;
         this.silGrid1.DisplayLayout.Override.RowAppearance = appearance30;
         this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
         appearance31.BackColor = System.Drawing.Color.Navy;
         appearance31.ForeColor = System.Drawing.Color.White;
         this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance31;
         this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
         this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
         this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
         this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
         this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
         this.silGrid1.FirstHeaderLineAttributeIndex = 0;
         this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.silGrid1.Location = new System.Drawing.Point(0, 122);
         this.silGrid1.Margin = new System.Windows.Forms.Padding(0);
         this.silGrid1.Name = "silGrid1";
         this.silGrid1.SecondHeaderLineAttributeIndex = 1;
         this.silGrid1.Size = new System.Drawing.Size(539, 226);
         this.silGrid1.TabIndex = 5;
         this.silGrid1.Text = "silGrid1";
         this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
         this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
         this.silGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.silGrid_KeyDown);
         // 
         // tableResourceBS
         // 
         this.tableResourceBS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att03a.TableResourceData);
         // 
         // silEmptyLine4
         // 
         this.silEmptyLine4.Location = new System.Drawing.Point(3, 351);
         this.silEmptyLine4.Name = "silEmptyLine4";
         this.silEmptyLine4.Size = new System.Drawing.Size(300, 13);
         this.silEmptyLine4.TabIndex = 29;
         this.silEmptyLine4.Text = null;
         // 
         // silGrid2
         // 
         this.silGrid2.DataSource = this.tableObligationResourceBS;
         appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
         this.silGrid2.DisplayLayout.Appearance = appearance32;
         ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
         ultraGridColumn5.Header.Caption = "Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve o" +
    "z. skrite izgube\r\n1";
         ultraGridColumn5.Header.VisiblePosition = 0;
         ultraGridColumn5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
         ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
         ultraGridColumn5.Width = 250;
         ultraGridColumn6.Header.Caption = "Poštena vrednost\r\n2";
         ultraGridColumn6.Header.VisiblePosition = 1;
         ultraGridColumn6.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
         ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
         ultraGridColumn6.Width = 85;
         ultraGridColumn7.Header.Caption = "Davčna vrednost\r\n3";
         ultraGridColumn7.Header.VisiblePosition = 2;
         ultraGridColumn7.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
         ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
         ultraGridColumn7.Width = 88;
         ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
         ultraGridColumn8.Header.Caption = "Skrite rezerve oz. skrite izgube\r\n4(3-2)";
         ultraGridColumn8.Header.VisiblePosition = 3;
         ultraGridColumn8.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
         ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
         ultraGridColumn8.Width = 103;
         ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
         ultraGridBand2.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
         appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
         summarySettings4.Appearance = appearance33;
         summarySettings4.GroupBySummaryValueAppearance = appearance34;
         appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
         summarySettings5.Appearance = appearance35;
         summarySettings5.GroupBySummaryValueAppearance = appearance36;
         appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
         summarySettings6.Appearance = appearance38;
         summarySettings6.GroupBySummaryValueAppearance = appearance39;
         ultraGridBand2.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings4,
            summarySettings5,
            summarySettings6});
         ultraGridBand2.SummaryFooterCaption = "Skupaj";
         this.silGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
         this.silGrid2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         this.silGrid2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
         this.silGrid2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         this.silGrid2.DisplayLayout.MaxColScrollRegions = 1;
         this.silGrid2.DisplayLayout.MaxRowScrollRegions = 1;
         this.silGrid2.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
         this.silGrid2.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
         this.silGrid2.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
         this.silGrid2.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
         this.silGrid2.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
         this.silGrid2.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
         this.silGrid2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
         this.silGrid2.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
         this.silGrid2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
         this.silGrid2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
         this.silGrid2.DisplayLayout.Override.CellPadding = 0;
         appearance40.Image = ((object)(resources.GetObject("appearance41.Image")));
         this.silGrid2.DisplayLayout.Override.DataErrorCellAppearance = appearance40;
         this.silGrid2.DisplayLayout.Override.DataErrorRowAppearance = appearance40;
         appearance41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
         appearance41.TextHAlignAsString = "Center";
         this.silGrid2.DisplayLayout.Override.HeaderAppearance = appearance41;
         this.silGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
         appearance42.BackColor = System.Drawing.Color.White;
         appearance42.BorderColor = System.Drawing.Color.LightGray;
         this.silGrid2.DisplayLayout.Override.RowAppearance = appearance42;
         this.silGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
         appearance43.BackColor = System.Drawing.Color.Navy;
         appearance43.ForeColor = System.Drawing.Color.White;
         this.silGrid2.DisplayLayout.Override.SelectedRowAppearance = appearance43;
         this.silGrid2.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
         this.silGrid2.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
         this.silGrid2.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
         this.silGrid2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
         this.silGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.silGrid2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
         this.silGrid2.FirstHeaderLineAttributeIndex = 0;
         this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid2, true);
         this.silGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.silGrid2.Location = new System.Drawing.Point(0, 367);
         this.silGrid2.Margin = new System.Windows.Forms.Padding(0);
         this.silGrid2.Name = "silGrid2";
         this.silGrid2.SecondHeaderLineAttributeIndex = 2;
         this.silGrid2.Size = new System.Drawing.Size(540, 131);
         this.silGrid2.TabIndex = 6;
         this.silGrid2.Text = "silGrid2";
         this.silGrid2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
         this.silGrid2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
         this.silGrid2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.silGrid_KeyDown);
         // 
         // tableObligationResourceBS
         // 
         this.tableObligationResourceBS.AllowNew = true;
         this.tableObligationResourceBS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att03a.TableObligationToResourceData);
         // 
         // silEmptyLine1
         // 
         this.silEmptyLine1.Location = new System.Drawing.Point(3, 501);
         this.silEmptyLine1.Name = "silEmptyLine1";
         this.silEmptyLine1.Size = new System.Drawing.Size(300, 5);
         this.silEmptyLine1.TabIndex = 35;
         this.silEmptyLine1.Text = null;
         // 
         // silTableLayoutPanel1
         // 
         this.silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
         this.silTableLayoutPanel1.ColumnCount = 4;
         this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 247F));
         this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
         this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
         this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
         this.silTableLayoutPanel1.Controls.Add(this.silTextBox1, 1, 0);
         this.silTableLayoutPanel1.Controls.Add(this.silTextBox2, 2, 0);
         this.silTableLayoutPanel1.Controls.Add(this.silTextBox3, 3, 0);
         this.silTableLayoutPanel1.Controls.Add(this.silLabel4, 0, 0);
         this.silFlowLayoutPanel1.SetFlowBreak(this.silTableLayoutPanel1, true);
         this.silTableLayoutPanel1.Location = new System.Drawing.Point(0, 509);
         this.silTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
         this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
         this.silTableLayoutPanel1.RowCount = 1;
         this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.silTableLayoutPanel1.Size = new System.Drawing.Size(540, 22);
         this.silTableLayoutPanel1.TabIndex = 36;
         // 
         // silTextBox1
         // 
         this.silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.totalSumBS, "FairValue", true));
         this.silTextBox1.Location = new System.Drawing.Point(249, 1);
         this.silTextBox1.Margin = new System.Windows.Forms.Padding(0);
         this.silTextBox1.Name = "silTextBox1";
         this.silTextBox1.ReadOnly = true;
         this.silTextBox1.Size = new System.Drawing.Size(96, 20);
         this.silTextBox1.TabIndex = 31;
         // 
         // totalSumBS
         // 
         this.totalSumBS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att03a.ResourceData);
         // 
         // silTextBox2
         // 
         this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.totalSumBS, "TaxValue", true));
         this.silTextBox2.Location = new System.Drawing.Point(346, 1);
         this.silTextBox2.Margin = new System.Windows.Forms.Padding(0);
         this.silTextBox2.Name = "silTextBox2";
         this.silTextBox2.ReadOnly = true;
         this.silTextBox2.Size = new System.Drawing.Size(96, 20);
         this.silTextBox2.TabIndex = 31;
         // 
         // silTextBox3
         // 
         this.silTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.totalSumBS, "ReserveOrLoss", true));
         this.silTextBox3.Location = new System.Drawing.Point(443, 1);
         this.silTextBox3.Margin = new System.Windows.Forms.Padding(0);
         this.silTextBox3.Name = "silTextBox3";
         this.silTextBox3.ReadOnly = true;
         this.silTextBox3.Size = new System.Drawing.Size(96, 20);
         this.silTextBox3.TabIndex = 31;
         // 
         // silLabel4
         // 
         this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "TotalSum", true));
         this.silLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
         this.silLabel4.Location = new System.Drawing.Point(4, 4);
         this.silLabel4.Margin = new System.Windows.Forms.Padding(3);
         this.silLabel4.Name = "silLabel4";
         this.silLabel4.Size = new System.Drawing.Size(132, 14);
         this.silLabel4.TabIndex = 30;
         this.silLabel4.Text = "SKUPAJ (8+11)";
         // 
         // btnDelete
         // 
         this.btnDelete.Location = new System.Drawing.Point(0, 537);
         this.btnDelete.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
         this.btnDelete.Name = "btnDelete";
         this.btnDelete.Size = new System.Drawing.Size(164, 23);
         this.btnDelete.TabIndex = 5;
         this.btnDelete.Text = "Briši razkrite rezerve";
         this.btnDelete.UseVisualStyleBackColor = true;
         this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
         // 
         // att3aBS
         // 
         this.att3aBS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att03a);
         // 
         // euLab
         // 
         this.euLab.AutoSize = true;
         this.silFlowLayoutPanel1.SetFlowBreak(this.euLab, true);
         this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.euLab.Location = new System.Drawing.Point(411, 103);
         this.euLab.Name = "euLab";
         this.euLab.Size = new System.Drawing.Size(120, 15);
         this.euLab.TabIndex = 139;
         this.euLab.Text = "Zneski v eurih s centi";
         // 
         // Att03aRow
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.Controls.Add(this.silFlowLayoutPanel1);
         this.Name = "Att03aRow";
         this.Padding = new System.Windows.Forms.Padding(6);
         this.Size = new System.Drawing.Size(592, 597);
         this.silFlowLayoutPanel1.ResumeLayout(false);
         this.silFlowLayoutPanel1.PerformLayout();
         this.panel2.ResumeLayout(false);
         this.panel2.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.rowBS)).EndInit();
         this.panel1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.cbTransformationJoin)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cbTransformationSegmentation)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cbRemainingProperty)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cbTransferredProperty)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tableResourceBS)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.silGrid2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tableObligationResourceBS)).EndInit();
         this.silTableLayoutPanel1.ResumeLayout(false);
         this.silTableLayoutPanel1.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.totalSumBS)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.att3aBS)).EndInit();
         this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        /// <summary>
        /// The designer gives this source a type only. EndEdit still calls EndEdit on it along with
        /// the other four sources.
        /// </summary>
        private SilBindingSource att3aBS;
        private SilLabel silLabel1;
        private SilGrid silGrid1;
        private SilGrid silGrid2;
        /// <summary>
        /// This is silGrid1's data source. BindControls points it at the row's Resource list.
        /// </summary>
        private SilBindingSource tableResourceBS;
        /// <summary>
        /// This is silGrid2's data source. BindControls points it at the row's ObligationToResource
        /// list.
        /// </summary>
        private SilBindingSource tableObligationResourceBS;
        /// <summary>
        /// The date editor and the Date, TransformationType, FormRelatingToType and TotalSum labels
        /// are bound through this source.
        /// </summary>
        private SilBindingSource rowBS;
        /// <summary>
        /// This box and cbTransferredProperty have no data binding. ConfigureFormRelatingToControls
        /// keeps them in step with FormRelatingToType.
        /// </summary>
        private SilCheckBox cbRemainingProperty;
        private SilCheckBox cbTransferredProperty;
        /// <summary>
        /// ShowDeleteButton reads and writes this button's Visible property.
        /// </summary>
        private SoltatroButton btnDelete;
        private SilEmptyLine silEmptyLine3;
        private SilEmptyLine silEmptyLine4;
        private SilLabel silLabel4;
        /// <summary>
        /// Together with silTextBox2 and silTextBox3, this read-only box shows FairValue, TaxValue
        /// and ReserveOrLoss from totalSumBS.
        /// </summary>
        private SilTextBox silTextBox1;
        private SilTextBox silTextBox2;
        private SilTextBox silTextBox3;
        private SilLabel silLabel5;
        /// <summary>
        /// This editor is bound two-way to the row's Date through rowBS.
        /// </summary>
        private SilDateTimeEditor silDateTimeEditor1;
        private SilLabel silLabel2;
        private SilLabel silLabel3;
        /// <summary>
        /// The source is pointed at the row's TotalSum object in BindControls.
        /// </summary>
        private SilBindingSource totalSumBS;
        private SilEmptyLine silEmptyLine1;
        private SilTableLayoutPanel silTableLayoutPanel1;
        private SilLabel silLabel6;
      /// <summary>
      /// This box and cbTransformationSegmentation are set by ConfigureFormTransformation from
      /// TransformationType and have no data binding.
      /// </summary>
      private SilCheckBox cbTransformationJoin;
      private SilCheckBox cbTransformationSegmentation;
      private Panel panel1;
      private Panel panel2;
      private Label label1;
      private Label euLab;
    }
}
