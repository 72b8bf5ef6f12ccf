/*
 * Drives a WinForms entry form for a tax return document, binding its checkboxes, combos and text
 * boxes to the model reached through Root and an embedded DdpoTable. BindControls must run after
 * Root is set: it points the binding sources at the model, loads the combo lists and pushes the
 * model's enum values into the checkbox groups. The checkbox handlers then work the other way,
 * writing a single enum value back to the model for each group of boxes that behave like radio
 * buttons. The fields _binding, _changingAssessmentOfTax and _changingReturnOfAdvancePayment are
 * guard flags that stop these two directions from feeding back into each other.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.UI.Common;
using Quataza.UI.Common.Helpers;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V004
{
    public partial class Ddpo : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Table control that is placed inside panelForTable; it gets the same Root in
        /// BindControls, and EndEdit is passed on to it.
        /// </summary>
        DdpoTable _ddpoTable;
        /// <summary>
        /// True while cbTypeOfDocument_ValueChanged is attached to SelectionChanged. BindControls
        /// detaches it and clears this flag, and the next Enter on the combo attaches it again,
        /// just once.
        /// </summary>
        bool _isComboEventAdded = false;

        public Ddpo()
        {
            InitializeComponent();
            _ddpoTable = new DdpoTable();
            _ddpoTable.Location = new Point(0,0);
            this.panelForTable.Controls.Add(_ddpoTable);

            // The front end hides the received-on date, and the flow break moves to silTextBox13
            // so the fields after it still start on a new row.
            if (Config.AppType == AppTypeEnum.FrontEnd)
            {
                lblRecievedOn.Visible = false;
                sildteRecievedOn.Visible = false;
                silFlowLayoutPanel2.SetFlowBreak(silTextBox13, true);
            }
            // The tax office branch and community fields are turned on only in the back end.
            if (Config.AppType == AppTypeEnum.BackEnd)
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
                // Fills in the period start and end of Root as short dates.
                return String.Format("OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB\r\nZa obdobje od {0} do {1}", Root.GetPeriodStart().ToShortDateString(), Root.GetPeriodEnd().ToShortDateString());
	        }
        }

        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            // Names of the three layout panels the print handler is to print.
            string[] tableNames = new string[] { "silTableLayoutPanel1", "silTableProperty45", "silTableProperty81" };
            // The title here is a template with padding and unfilled {0} and {1} placeholders.
            // Unlike PrintTitle, this method does not put the dates in.
            return new MainFormPrintHandler(false, tableNames, typeof(AttList), "                                    OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB\r\n                                                Za obdobje od {0} do {1}");
        }

        public override void EndEdit()
        {
            // The base commit runs first. After it, every binding source on the form and the
            // embedded table commit their pending edits, so the model holds what is on screen.
            base.EndEdit();
            ddpoBS.EndEdit();
            assOfTaxGroup200BS.EndEdit();
            assOfTaxGroupBS.EndEdit();
            taxpayerBS.EndEdit();
            taxSubjectExtBS.EndEdit();
            metadataBS.EndEdit();
            _ddpoTable.EndEdit();
        }


        /// <summary>
        /// True only while BindControls runs. ConfigureTaxAssessmentControls reads it so that
        /// binding keeps the stored assessment data instead of replacing it.
        /// </summary>
        bool _binding = false;
        public override void BindControls()
        {
            _binding = true;
            try
            {
                silActivityControl1.Size = new System.Drawing.Size(400, 22);
                silActivityControl1.MaxDropDownItems = 15;
                silActivityControl1.ValueMember = "Code";
                silActivityControl1.DisplayMember = "Description";

                silActivityControl2.Size = new System.Drawing.Size(400, 22);
                silActivityControl2.MaxDropDownItems = 15;
                silActivityControl2.ValueMember = "Code";
                silActivityControl2.DisplayMember = "Description";

                // Periods ending before 2008 use the Registers activity list, and later periods
                // use the ActivityNewLoader list. Each combo gets its own ArrayList, so the two do
                // not share one list position in the binding context.
                if (Root.GetPeriodEnd().Year < 2008)
                {
                    silActivityControl1.DataSource = new ArrayList(Registers.Activities);
                    silActivityControl2.DataSource = new ArrayList(Registers.Activities);
                }
                else
                {
                    silActivityControl1.DataSource = new ArrayList(ActivityNewLoader.Activities);
                    silActivityControl2.DataSource = new ArrayList(ActivityNewLoader.Activities);
                }
                var root = (Root)this.Root;

                cbTypeOfDocument.Size = new System.Drawing.Size(450, 21);
                cbTypeOfDocument.MaxDropDownItems = 15;
                cbTypeOfDocument.ValueMember = "Code";
                cbTypeOfDocument.DisplayMember = "Name";

                // The document types on offer are filtered by the range from the period end to an
                // end date. In the back end that end date is the metadata ReceivedOn, or today
                // when ReceivedOn is null; in the front end it is always today.
                DateTime startDate = root.Envelope.Body.DOD_DDPO.PeriodEnd.Value;
                DateTime endDate = Config.AppType == AppTypeEnum.BackEnd ? (root.MetaData.ReceivedOn != null ? root.MetaData.ReceivedOn.Value : DateTime.Today) : DateTime.Today;
                cbTypeOfDocument.DataSource = TypeOfDocumentLoader.GetTypeOfDocumentThis(startDate, endDate).ToArray();
                // Detaches the confirmation handler and clears the flag, so it is only attached
                // again after the user enters the combo.
                cbTypeOfDocument.SelectionChanged -= cbTypeOfDocument_ValueChanged;
                _isComboEventAdded = false;

                // The table must have Root before its own BindControls reads it.
                _ddpoTable.Root = this.Root;
                _ddpoTable.BindControls();


                // The designer bindings read and write through these four sources, so from here on
                // the controls show the loaded model.
                ddpoBS.DataSource = root.Envelope.Body.DOD_DDPO;
                taxpayerBS.DataSource = root.Envelope.Header.taxpayer;
                taxSubjectExtBS.DataSource = root.Envelope.Body.DOD_DDPO.TaxSubjectExt;
                metadataBS.DataSource = root.MetaData;

                // Sets the group-assessment checkboxes and the refund checkboxes from the model's
                // enum values; _binding is still true at this point.
                ConfigureTaxAssessmentControls();
                ConfigureReturnOfAdvanceControls();

                // The handlers are off while the four boxes are cleared. Otherwise, unchecking a
                // box left checked by an earlier bind would run Check61Values, and with no box
                // checked it would write None to Tax61Article before the value is read below.
                RemoveComboEvents();

                cbInvestmenetFund.Checked = false;
                cbPensionFund.Checked = false;
                cbInsuranceBenefitsScheme.Checked = false;
                cbRiskCapital.Checked = false;

                // Handlers are on again, so checking the box that matches Tax61Article runs its
                // handler, which clears the others and writes the same value back.
                AddComboEvents();


                if (root.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InvestmenetFund)
                {
                    cbInvestmenetFund.Checked = true;
                }

                if (root.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.PensionFund)
                {
                    cbPensionFund.Checked = true;
                }

                if (root.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme)
                {
                    cbInsuranceBenefitsScheme.Checked = true;
                }

                if (root.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.RiskCapital)
                {
                    cbRiskCapital.Checked = true;
                }

                

                cbTonnageZDDPO.Checked = false;
                cbTonnageZDT.Checked = false;

                // Checks whichever tonnage box matches TonnageTax as it stands at this point.
                if (root.Envelope.Body.DOD_DDPO.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDDPO)
                {
                    cbTonnageZDDPO.Checked = true;
                }

                if (root.Envelope.Body.DOD_DDPO.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDT)
                {
                    cbTonnageZDT.Checked = true;
                }

                EconomicZoneEnum zone = root.GetEconomicZone();

                // In the Summa zone the E950 amount box is editable and the percentage box is
                // read-only. In every other zone it is the other way round.
                if (zone == EconomicZoneEnum.Summa)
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
                
                // Without an economic zone, the number, date and tax office fields of the zone
                // decision are disabled.
                if (zone == EconomicZoneEnum.NoZone)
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
                // Cleared in finally so that a failed bind does not leave later user changes
                // treated as binding.
                _binding = false;
            }
        }

        /// <summary>
        /// Guard against re-entry. Setting cbGroup63To67 or cbGroup200 below raises
        /// CheckedValueChanged, and both handlers return at once while this is true.
        /// </summary>
        bool _changingAssessmentOfTax = false;
        private void ConfigureTaxAssessmentControls()
        {
            if (_changingAssessmentOfTax == false)
            {
                _changingAssessmentOfTax = true;
                try
                {
                    var root = (Root)this.Root;

                    // Makes the two checkboxes, the two detail panels and the two binding sources
                    // follow AssessmentOfTaxType. An enum value not listed here leaves everything
                    // unchanged.
                    switch (root.Envelope.Body.DOD_DDPO.AssessmentOfTaxType)
                    {
                        case DOD_DDPO.AssessmentOfTaxTypeEnum.None:
                            cbGroup63To67.Checked = false;
                            cbGroup200.Checked = false;
                            silFlowLayoutPanel8.Enabled = false;
                            silFlowLayoutPanel9.Enabled = false;
                            // The None case clears the stored assessment data even during binding,
                            // so a loaded document with type None keeps no group details.
                            root.Envelope.Body.DOD_DDPO.AssessmentOfTax = new DOD_DDPO.AssessmentOfTaxData();
                            if (!_binding)
                            {
                                assOfTaxGroupBS.EndEdit();
                                assOfTaxGroup200BS.EndEdit();
                                root.Envelope.Body.DOD_DDPO.AssessmentOfTax = new DOD_DDPO.AssessmentOfTaxData();
                            }
                            // Both sources get detached empty objects, so the disabled panels show
                            // blanks and nothing typed there reaches the model.
                            assOfTaxGroupBS.DataSource = new DOD_DDPO.AssessmentOfTaxData();
                            assOfTaxGroup200BS.DataSource = new DOD_DDPO.AssessmentOfTaxData();
                            break;
                        case DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67:
                            cbGroup63To67.Checked = true;
                            cbGroup200.Checked = false;
                            // Only for a user change: pending edits are committed and the stored
                            // data is replaced with an empty object. For example, ticking
                            // cbGroup200 after filling in Group63To67 details drops those details,
                            // and panel 9 starts empty. During binding the loaded data is kept.
                            if (!_binding)
                            {
                                assOfTaxGroupBS.EndEdit();
                                assOfTaxGroup200BS.EndEdit();
                                root.Envelope.Body.DOD_DDPO.AssessmentOfTax = new DOD_DDPO.AssessmentOfTaxData();
                            }
                            // Only the panel for the chosen type is bound to the model's object;
                            // the other source gets a throwaway instance.
                            assOfTaxGroupBS.DataSource = root.Envelope.Body.DOD_DDPO.AssessmentOfTax;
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
                                root.Envelope.Body.DOD_DDPO.AssessmentOfTax = new DOD_DDPO.AssessmentOfTaxData();
                            }
                            assOfTaxGroupBS.DataSource = new DOD_DDPO.AssessmentOfTaxData();
                            assOfTaxGroup200BS.DataSource = root.Envelope.Body.DOD_DDPO.AssessmentOfTax;
                            silFlowLayoutPanel8.Enabled = false;
                            silFlowLayoutPanel9.Enabled = true;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Failures are reported through ErrorHandlerUI and are not rethrown, so the
                    // checkbox event finishes normally.
                    ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri tipa ocenjevanja davka.", ex);
                }
                finally
                {
                    _changingAssessmentOfTax = false;
                }
            }
        }

        #region IDocumentContainerControl Members

        public DocumentBaseClass Document
        {
            // The DOD_DDPO body of the envelope is the document this control exposes; Root must be
            // the V004 Root type for the cast to work.
            get { return ((Root)this.Root).Envelope.Body.DOD_DDPO; }
        }

        #endregion

        private void cbGroup63To67_CheckedValueChanged(object sender, EventArgs e)
        {
            // Ignores changes made by ConfigureTaxAssessmentControls itself.
            if (_changingAssessmentOfTax) return;

            try
            {
                var root = (Root)this.Root;
                // Ticking sets the type and unticking sets None. Ticking this box while cbGroup200
                // is ticked changes the type, and the reconfigure then unticks cbGroup200 under
                // the guard, so its handler does nothing.
                if (cbGroup63To67.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = DOD_DDPO.AssessmentOfTaxTypeEnum.None;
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
            if (_changingAssessmentOfTax) return;

            try
            {
                var root = (Root)this.Root;
                // Mirror of the Group63To67 handler, for the Group200 type.
                if (cbGroup200.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = DOD_DDPO.AssessmentOfTaxTypeEnum.Group200;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = DOD_DDPO.AssessmentOfTaxTypeEnum.None;
                }

                ConfigureTaxAssessmentControls();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri tipa ocenjevanja davka.", ex);
            }
        }

        private void cbReturn_CheckedValueChanged(object sender, EventArgs e)
        {
            // Ignores the changes ConfigureReturnOfAdvanceControls makes while its guard is set.
            if (_changingReturnOfAdvancePayment) return;
            
            try
            {
                var root = (Root)this.Root;
                // Ticking selects Return and unticking selects None. Reconfiguring then unticks
                // cbCompensation if it was ticked.
                if (cbReturn.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.None;
                }

                ConfigureReturnOfAdvanceControls();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri tipa vračila davka.", ex);
            }
        }
        
        /// <summary>
        /// Re-entry guard for the refund checkboxes, used the same way as _changingAssessmentOfTax.
        /// </summary>
        bool _changingReturnOfAdvancePayment = false;

        /// <summary>
        /// Ticks at most one of cbReturn and cbCompensation to match ReturnOfAdvancePaymentType.
        /// There is no catch here, so exceptions go to the calling handler's catch, or out of
        /// BindControls.
        /// </summary>
        private void ConfigureReturnOfAdvanceControls()
        {
            if (_changingReturnOfAdvancePayment == false)
            {
                _changingReturnOfAdvancePayment = true;
                try
                {
                    var root = (Root)this.Root;

                    switch (root.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType)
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

        private void cbCompensation_CheckedValueChanged(object sender, EventArgs e)
        {
            // Mirror of cbReturn_CheckedValueChanged, for the Compensation type.
            if (_changingReturnOfAdvancePayment) return;

            try
            {
                var root = (Root)this.Root;
                if (cbCompensation.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Compensation;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.None;
                }

                ConfigureReturnOfAdvanceControls();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri tipa vračila davka.", ex);
            }
        }

        private void silActivityControl1_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The four article-61 boxes work as radio buttons. Checking one unchecks the other three;
        /// each of those raises its own handler, and each handler calls Check61Values. Example:
        /// checking Pension while Investment is checked unchecks Investment, its handler finds
        /// Pension checked and writes PensionFund, and then Pension's own call writes PensionFund
        /// again.
        /// </summary>
        private void cbInvestmenetFund_CheckedChanged(object sender, EventArgs e)
        {
            if (cbInvestmenetFund.Checked)
            {
                cbPensionFund.Checked = false;
                cbInsuranceBenefitsScheme.Checked = false;
                cbRiskCapital.Checked = false;
            }
            Check61Values();
        }

        private void cbPensionFund_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPensionFund.Checked)
            {
                cbInvestmenetFund.Checked = false;
                cbInsuranceBenefitsScheme.Checked = false;
                cbRiskCapital.Checked = false;
            }
            Check61Values();
        }

        private void cbInsuranceBenefitsScheme_CheckedChanged(object sender, EventArgs e)
        {
            if (cbInsuranceBenefitsScheme.Checked)
            {
                cbInvestmenetFund.Checked = false;
                cbPensionFund.Checked = false;
                cbRiskCapital.Checked = false;
            }
            Check61Values();
        }

        private void cbRiskCapital_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRiskCapital.Checked)
            {
                cbInvestmenetFund.Checked = false; ;
                cbPensionFund.Checked = false; ;
                cbInsuranceBenefitsScheme.Checked = false; ;
            }
            Check61Values();
        }

        /// <summary>
        /// Writes the first checked box to Tax61Article, in the order investment, pension,
        /// insurance, risk capital, or None when no box is checked.
        /// </summary>
        private void Check61Values()
        {
            try
            {
                var root = (Root)this.Root;
                if (cbInvestmenetFund.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.Tax61Article = DOD_DDPO.Tax61ArticleEnum.InvestmenetFund;
                }
                else if (cbPensionFund.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.Tax61Article = DOD_DDPO.Tax61ArticleEnum.PensionFund;
                }

                else if (cbInsuranceBenefitsScheme.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.Tax61Article=DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme;
                }

                else if (cbRiskCapital.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.Tax61Article = DOD_DDPO.Tax61ArticleEnum.RiskCapital;
                }


                else
                {
                    root.Envelope.Body.DOD_DDPO.Tax61Article = DOD_DDPO.Tax61ArticleEnum.None;
                }
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri vrste obračuna po 61. členu ZDDPO-2.", ex);
            }

        }
        private void cbTypeOfDocument_ValueChanged(object sender, EventArgs e)
        {
            // An empty selection only shows a prompt and changes nothing.
            if (cbTypeOfDocument.SelectedItem == null)
            {
                MessageBox.Show("Izberite vrsto dokumenta", "Napaka", MessageBoxButtons.OK);
                return;
            }
            try
            {
                string typeOfDocument = cbTypeOfDocument.SelectedValue.ToString();

                TypeOfDocument td = TypeOfDocumentLoader.GetTypeOfDocument(typeOfDocument);
                string type = td.Description;

                DialogResult dialogResult = DialogResult.None;
                    
                string text = "\r\n\r\nŽelite obdržati to vrsto obračuna?";

                // The codes "O", "" and " " are accepted without asking. Any other code shows its
                // description together with a yes/no question.
                if (typeOfDocument == "O" || typeOfDocument == "" || typeOfDocument == " ")
                {
                    dialogResult = DialogResult.Yes;
                }
                else
                {
                    dialogResult = MessageBox.Show(type + text, "Opozorilo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }

                // On No, the combo is set back by text to the "O" entry. On Yes, ddpoBS is
                // committed, which stores the selected code in TypeOfDocument through the
                // SelectedValue binding.
                if (dialogResult == DialogResult.No)
                {
                    cbTypeOfDocument.Text = "O";
                }

                else
                {
                    this.ddpoBS.EndEdit();
                }
                
                this.cbTypeOfDocument.CloseUp();
            }
            catch (Exception ex)
            {
                // Any failure while looking up the code or its description ends up in this message
                // box.
                MessageBox.Show("Izberite pravilno vrsto dokumenta. Napaka:" + ex, "Napaka", MessageBoxButtons.OK);
            }
            
        }

        private void cbTypeOfDocument_Enter(object sender, EventArgs e)
        {
             // Attaches the confirmation handler only on the first Enter after each bind, so it is
             // never attached twice.
             if (!_isComboEventAdded)
            {
                cbTypeOfDocument.SelectionChanged += cbTypeOfDocument_ValueChanged;
                _isComboEventAdded = true;
            }
        }

        /// <summary>
        /// The two tonnage boxes exclude each other. Each handler then sets TonnageTax to the
        /// checked box, or to None when neither is checked.
        /// </summary>
        private void cbTonnageZDDPO_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTonnageZDDPO.Checked)
            {
                cbTonnageZDT.Checked = false;
            }
            CheckTonnageValues();
        }

        private void cbTonnageZDT_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTonnageZDT.Checked)
            {
                cbTonnageZDDPO.Checked = false;
            }
            CheckTonnageValues();
        }

        private void CheckTonnageValues()
        {
            try
            {
                var root = (Root)this.Root;
                if (cbTonnageZDDPO.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.TonnageTax = DOD_DDPO.TonnageTaxEnum.TonnageZDDPO;
                }
                else if (cbTonnageZDT.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.TonnageTax = DOD_DDPO.TonnageTaxEnum.TonnageZDT;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.TonnageTax = DOD_DDPO.TonnageTaxEnum.None;
                }
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri vrste obračuna za zavezanca po Zakonu o davku na tonažo ", ex);
            }
        }

        /// <summary>
        /// Keeps Resident and ForNotResident opposite: checking one box unchecks the other, and
        /// unchecking one checks the other. Only ddpoBS is committed, and that is the source behind
        /// ForNotResident.
        /// </summary>
        private void silCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
                     if (silCheckBox2.Checked)
            {
                silCheckBox3.Checked = false;
            }
            else
            {
                silCheckBox3.Checked = true;
            }
            ddpoBS.EndEdit();
        }

        private void silCheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (silCheckBox3.Checked)
            {
                silCheckBox2.Checked = false;
            }
            else
            {
                silCheckBox2.Checked = true;
            }
            ddpoBS.EndEdit();
        }
        private void sildteRecievedOn_ValueChanged(object sender, EventArgs e)
        {
            // The document-type list is rebuilt whenever the received-on date changes. The range
            // runs from PeriodEnd to the chosen date, which is used only while the editor is
            // visible (back end), and to today otherwise.
            Quataza.Classes.Ddpo.V004.Root root = (Quataza.Classes.Ddpo.V004.Root)this.Root;
            DateTime startDate = (DateTime)root.Envelope.Body.DOD_DDPO.PeriodEnd; 
            DateTime endDate;
            if (sildteRecievedOn.Visible)
            {
                endDate = sildteRecievedOn.DateTime;
            }
            else
            {endDate=DateTime.Today;}

            cbTypeOfDocument.DataSource = Quataza.Common.Registers.TypeOfDocumentLoader.GetTypeOfDocumentThis(startDate, endDate).ToArray(); 
        }

        /// <summary>
        /// Used by BindControls together with RemoveComboEvents. Because one call of each is
        /// paired, every box keeps exactly one subscription, however many times binding runs.
        /// </summary>
        private void AddComboEvents()
        {
            cbInvestmenetFund.CheckedChanged += new System.EventHandler(this.cbInvestmenetFund_CheckedChanged);
            cbPensionFund.CheckedChanged += new System.EventHandler(this.cbPensionFund_CheckedChanged);
            cbInsuranceBenefitsScheme.CheckedChanged += new System.EventHandler(this.cbInsuranceBenefitsScheme_CheckedChanged);
            cbRiskCapital.CheckedChanged += new System.EventHandler(this.cbRiskCapital_CheckedChanged);
        }

        /// <summary>
        /// Removes the designer's subscriptions on the first bind and the ones AddComboEvents added
        /// on later binds. Removing a handler that is not attached is a no-op in C#.
        /// </summary>
        private void RemoveComboEvents()
        {
            cbInvestmenetFund.CheckedChanged -= cbInvestmenetFund_CheckedChanged;
            cbPensionFund.CheckedChanged -= cbPensionFund_CheckedChanged;
            cbInsuranceBenefitsScheme.CheckedChanged -= cbInsuranceBenefitsScheme_CheckedChanged;
            cbRiskCapital.CheckedChanged -= cbRiskCapital_CheckedChanged;
        }
    }
}
