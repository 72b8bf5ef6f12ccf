/*
 * Shows one income tax return document for editing and keeps its controls in step with that
 * document. BindControls must run once Root is set. It fills the activity lists, binds the
 * embedded DdpoTable, and points four binding sources at live parts of Root. It then sets the
 * check boxes and editable fields from the document. Two pairs of check boxes work as exclusive
 * choices over enum fields of the DOD_DDPO body. Each check box handler writes the enum and calls
 * a Configure method, which sets the boxes back. Guard flags stop that write-back from firing the
 * handlers again. EndEdit pushes pending control edits into the document objects.
 */
using System;
using Infragistics.Win.UltraWinEditors;
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddpo.V003;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.UI.Common;
using Quataza.UI.Common.Helpers;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V003
{
    public partial class Ddpo : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Created in the constructor and placed in panelForTable. It only gets its Root in
        /// BindControls, and EndEdit is forwarded to it.
        /// </summary>
        private DdpoTable _ddpoTable;

        /// <summary>
        /// True only while BindControls runs. ConfigureTaxAssessmentControls reads it to keep the
        /// loaded AssessmentOfTax object instead of replacing it with an empty one.
        /// </summary>
        private bool _binding;
        /// <summary>
        /// Re-entry guard. While ConfigureTaxAssessmentControls sets Checked on cbGroup63To67 and
        /// cbGroup200, their CheckedValueChanged handlers see this flag and return without touching
        /// the enum.
        /// </summary>
        bool _changingAssessmentOfTax;
        /// <summary>
        /// Same guard role as above, for cbReturn and cbCompensation while
        /// ConfigureReturnOfAdvanceControls sets them.
        /// </summary>
        private bool _changingReturnOfAdvancePayment;

        public Ddpo()
        {
            InitializeComponent();
            // The table is added at the panel's top-left corner. It has no data until BindControls
            // hands it Root.
            _ddpoTable = new DdpoTable();
            _ddpoTable.Location=new System.Drawing.Point(0,0);
            panelForTable.Controls.Add(_ddpoTable);
            // In the back-end app type, the received-on label and date editor are hidden. A flow
            // break after silTextBox13 then ends that row in their place.
            if (Quataza.Common.Config.AppType == Quataza.Classes.Common.Enumerators.AppTypeEnum.BackEnd)
            {
                lblRecievedOn.Visible = false;
                sildteRecievedOn.Visible = false;
                silFlowLayoutPanel2.SetFlowBreak(silTextBox13, true);

            }
            // The back-end app type also enables the tax office branch and community controls and
            // their labels. Other app types keep the designer state.
            if (Quataza.Common.Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd)
            {
                silLabel6.Enabled = true;
                silLabel7.Enabled = true;
                silTaxOfficeBranchControl1.Enabled = true;
                silCommunityComboBox1.Enabled = true;
            }

            
        }
        public override string PrintTitle
        {
            get
            {
                // Period start and end are read from Root on every get, so Root must already be
                // set when the title is read.
                string result=string.Format("OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB\r\n" +
                    "Za obdobje od {0} do {1}",Root.GetPeriodStart().ToShortDateString(),Root.GetPeriodEnd().ToShortDateString()
                );
                return result;
            }
        }

        public override IPrintHandler GetPrintHandler()
        {
            string printTitle = "                                    OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB\r\n" +
                "                                                Za obdobje od {0} do {1}";

            return new MainFormPrintHandler(false, new string[] { "silTableLayoutPanel1", "silTableProperty45", "silTableProperty81" }, typeof(AttList), printTitle);
        }

        public override void EndEdit()
        {
            // The base class is committed first, then every binding source, then the table. This
            // makes edits still held in controls land in the document objects.
            base.EndEdit();

            ddpoBS.EndEdit();
            assOfTaxGroup200BS.EndEdit();
            assOfTaxGroupBS.EndEdit();
            taxpayerBS.EndEdit();
            taxSubjectExtBS.EndEdit();
            metadataBS.EndEdit();

            _ddpoTable.EndEdit();
        }

        public override void BindControls()
        {
            _binding = true;

            try
            {
                // These settings are re-applied here, and the width of 400 replaces the designer's
                // 536.
                silActivityControl1.Size = new System.Drawing.Size(400, 22);
                silActivityControl1.MaxDropDownItems = 15;
                silActivityControl1.ValueMember = "Code";
                silActivityControl1.DisplayMember = "Description";

                silActivityControl2.Size = new System.Drawing.Size(400, 22);
                silActivityControl2.MaxDropDownItems = 15;
                silActivityControl2.ValueMember = "Code";
                silActivityControl2.DisplayMember = "Description";

                // Periods ending before 2008 use the Registers activity list; later periods use
                // ActivityNewLoader's list. Each combo gets its own ArrayList copy. This keeps
                // WinForms from giving both combos one shared currency position, which would make
                // selecting in one move the other.
                if (Root.GetPeriodEnd().Year < 2008)
                {
                    silActivityControl1.DataSource = new System.Collections.ArrayList(Registers.Activities);
                    silActivityControl2.DataSource = new System.Collections.ArrayList(Registers.Activities);
                }
                else
                {
                    silActivityControl1.DataSource = new System.Collections.ArrayList(ActivityNewLoader.Activities);
                    silActivityControl2.DataSource = new System.Collections.ArrayList(ActivityNewLoader.Activities);
                    
                }

                // Root must be the V003 Root type, otherwise this cast throws.
                Quataza.Classes.Ddpo.V003.Root ddpo = (Quataza.Classes.Ddpo.V003.Root)Root;

                _ddpoTable.Root = Root;
                _ddpoTable.BindControls();

                
                // The sources are bound to the live document objects themselves, so edits in bound
                // controls change the document directly.
                ddpoBS.DataSource = ddpo.Envelope.Body.DOD_DDPO;
                taxpayerBS.DataSource = ddpo.Envelope.Header.taxpayer;
                taxSubjectExtBS.DataSource = ddpo.Envelope.Body.DOD_DDPO.TaxSubjectExt;
                metadataBS.DataSource = ddpo.MetaData;
                


               

                // These run while _binding is still true, so a loaded group assessment keeps its
                // data instead of being reset.
                ConfigureTaxAssessmentControls();
                ConfigureReturnOfAdvanceControls();

                // For Summa, the tax amount field is editable and the percentage is read-only. For
                // any other zone this is reversed. For NoZone, the provision number, date and tax
                // office editors are also disabled.
                EconomicZoneEnum ecz = ddpo.GetEconomicZone();

                if (ecz == EconomicZoneEnum.Summa)
                {
                    silTextBoxPolje17.ReadOnly = false;
                    silTextBoxPolje17.EndInit();
                    silTextBoxPolje17Per.ReadOnly = true;
                    silTextBoxPolje17Per.EndInit();
                    
                }
                else
                {
                    silTextBoxPolje17.ReadOnly = true;
                    silTextBoxPolje17.EndInit();
                    silTextBoxPolje17Per.ReadOnly = false;
                    silTextBoxPolje17Per.EndInit();
                }


                if (ecz == EconomicZoneEnum.NoZone)
                {
                    silTextBox17.Enabled = false;
                    silDateTimeEditor3.Enabled = false;
                    silTaxOfficeControl1.Enabled = false;
                }
                else
                {
                    silTextBox17.Enabled = true;
                    silDateTimeEditor3.Enabled = true;
                    silTaxOfficeControl1.Enabled = true;
                }

            }
            finally
            {
                // Cleared in finally so that a failure during binding does not leave later user
                // choices treated as loading.
                _binding = false;
            }
        }

        private void ConfigureTaxAssessmentControls()
        {
            // Skips the call when already inside it. A check box changed below would otherwise
            // lead back here through its handler.
            if (!_changingAssessmentOfTax)
            {
                _changingAssessmentOfTax = true;

                try
                {
                    Quataza.Classes.Ddpo.V003.Root ddpo = (Quataza.Classes.Ddpo.V003.Root)Root;

                    switch (ddpo.Envelope.Body.DOD_DDPO.AssessmentOfTaxType)
                    {
                        // None unticks both boxes and disables both detail panels. It always
                        // replaces AssessmentOfTax with a new empty object, even while binding.
                        // Both sources are pointed at throwaway objects so their fields show
                        // blank.
                        case DOD_DDPO.AssessmentOfTaxTypeEnum.None:
                            cbGroup63To67.Checked = false;
                            cbGroup200.Checked = false;
                            silFlowLayoutPanel8.Enabled = false;
                            silFlowLayoutPanel9.Enabled = false;

                            ddpo.Envelope.Body.DOD_DDPO.AssessmentOfTax = new DOD_DDPO.AssessmentOfTaxData();
                            if (!_binding)
                            {
                                assOfTaxGroupBS.EndEdit();
                                assOfTaxGroup200BS.EndEdit();
                                ddpo.Envelope.Body.DOD_DDPO.AssessmentOfTax = new DOD_DDPO.AssessmentOfTaxData();
                            }
                            
                            assOfTaxGroupBS.DataSource = new DOD_DDPO.AssessmentOfTaxData();
                            assOfTaxGroup200BS.DataSource = new DOD_DDPO.AssessmentOfTaxData();
                            break;
                        case DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67:
                            cbGroup63To67.Checked = true;
                            cbGroup200.Checked = false;
                            // Only when the user switched type are pending edits committed and the
                            // document given a fresh AssessmentOfTax. Data typed under the other
                            // group therefore does not carry over. During binding the loaded
                            // object is kept and bound.
                            if (!_binding)
                            {
                                assOfTaxGroupBS.EndEdit();
                                assOfTaxGroup200BS.EndEdit();
                                ddpo.Envelope.Body.DOD_DDPO.AssessmentOfTax = new DOD_DDPO.AssessmentOfTaxData();
                            }
                            assOfTaxGroupBS.DataSource = ddpo.Envelope.Body.DOD_DDPO.AssessmentOfTax;
                            // The unused group's source gets a throwaway object, so its disabled
                            // controls show empty values rather than the shared AssessmentOfTax.
                            assOfTaxGroup200BS.DataSource = new DOD_DDPO.AssessmentOfTaxData();
                            silFlowLayoutPanel8.Enabled = true;
                            silFlowLayoutPanel9.Enabled = false;
                            break;
                        case DOD_DDPO.AssessmentOfTaxTypeEnum.Group200:
                            cbGroup63To67.Checked = false;
                            cbGroup200.Checked = true;
                            if (!_binding)
                            {
                                assOfTaxGroupBS.EndEdit();
                                assOfTaxGroup200BS.EndEdit();
                                ddpo.Envelope.Body.DOD_DDPO.AssessmentOfTax = new DOD_DDPO.AssessmentOfTaxData();
                            }
                            assOfTaxGroupBS.DataSource = new DOD_DDPO.AssessmentOfTaxData();
                            // Mirrors the Group63To67 case. The one AssessmentOfTax object is
                            // shown through assOfTaxGroup200BS instead.
                            assOfTaxGroup200BS.DataSource = ddpo.Envelope.Body.DOD_DDPO.AssessmentOfTax;
                            silFlowLayoutPanel8.Enabled = false;
                            silFlowLayoutPanel9.Enabled = true;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Errors are reported and swallowed, and the finally block still clears the
                    // guard.
                    ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri tipa ocenjevanja davka.", ex);
                }
                finally
                {
                    _changingAssessmentOfTax = false;
                }
            }
        }
        public DocumentBaseClass Document
        {
            // Returns the DOD_DDPO body of the V003 Root as the container's document.
            get { return ((Quataza.Classes.Ddpo.V003.Root)this.Root).Envelope.Body.DOD_DDPO; }
        }

        /// <summary>
        /// Example: with Group63To67 active, the user ticks cbGroup200. That handler sets Group200,
        /// and Configure unticks cbGroup63To67. The uncheck raises this handler, which returns at
        /// the guard, so the type is not reset to None.
        /// </summary>
        private void cbGroup63To67_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingAssessmentOfTax)
            {
                return;
            }

            try
            {
                Quataza.Classes.Ddpo.V003.Root ddpo = (Quataza.Classes.Ddpo.V003.Root)Root;
                if (cbGroup63To67.Checked)
                {
                    ddpo.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67;
                }
                else
                {
                    // Unticking the active box clears the choice to None. That also empties
                    // AssessmentOfTax on the next configure.
                    ddpo.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = DOD_DDPO.AssessmentOfTaxTypeEnum.None;
                }
                ConfigureTaxAssessmentControls();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri tipa ocenjevanja davka.", ex);
            }

        }

        private void cbGroup200_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingAssessmentOfTax)
            {
                return;
            }

            try
            {
                Quataza.Classes.Ddpo.V003.Root ddpo = (Quataza.Classes.Ddpo.V003.Root)Root;
                if (cbGroup200.Checked)
                {
                    ddpo.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = DOD_DDPO.AssessmentOfTaxTypeEnum.Group200;
                }
                else
                {
                    ddpo.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = DOD_DDPO.AssessmentOfTaxTypeEnum.None;
                }
                ConfigureTaxAssessmentControls();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri tipa ocenjevanja davka.", ex);
            }

        }

        #region cbReturn, cbCompensation
        /// <summary>
        /// Sets Return when ticked and None when unticked, then lets Configure untick
        /// cbCompensation. The guard stops that uncheck from writing None over Return.
        /// </summary>
        private void cbReturn_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingReturnOfAdvancePayment)
            {
                return;
            }

            try
            {
                Quataza.Classes.Ddpo.V003.Root ddpo = (Quataza.Classes.Ddpo.V003.Root)Root;
                if (cbReturn.Checked)
                {
                    ddpo.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return;
                }
                else
                {
                    ddpo.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.None;
                }
                ConfigureReturnOfAdvanceControls();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri tipa vračila davka.", ex);
            }

        }

        private void ConfigureReturnOfAdvanceControls()
        {
            // Unlike the tax assessment counterpart, this has no catch. Exceptions reach the
            // calling handler's catch, or BindControls when called from there.
            if (!_changingReturnOfAdvancePayment)
            {
                _changingReturnOfAdvancePayment = true;
                try
                {
                    Quataza.Classes.Ddpo.V003.Root ddpo = (Quataza.Classes.Ddpo.V003.Root)Root;

                    // Each enum value leaves at most one of the two boxes ticked. Any value
                    // outside the three cases leaves both boxes unchanged.
                    switch (ddpo.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType)
                    {
                        case DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.None:
                            cbCompensation.Checked = false;
                            cbReturn.Checked = false;
                            break;
                        case DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return:
                            cbCompensation.Checked = false;
                            cbReturn.Checked = true;
                            break;
                        case DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Compensation:
                            cbCompensation.Checked = true;
                            cbReturn.Checked = false;
                            break;
                    }
                }
                finally
                {
                    _changingReturnOfAdvancePayment = false;
                }
            }
        }
        /// <summary>
        /// Mirrors cbReturn_CheckedValueChanged, with Compensation as the ticked value.
        /// </summary>
        private void cbCompensation_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingReturnOfAdvancePayment)
            {
                return;
            }

            try
            {
                Quataza.Classes.Ddpo.V003.Root ddpo = (Quataza.Classes.Ddpo.V003.Root)Root;
                if (cbCompensation.Checked)
                {
                    ddpo.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Compensation;
                }
                else
                {
                    ddpo.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.None;
                }
                ConfigureReturnOfAdvanceControls();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri tipa vračila davka.", ex);
            }


        }
        #endregion

        private void silActivityControl1_ValueChanged(object sender, EventArgs e)
        {

        }

    }
}
