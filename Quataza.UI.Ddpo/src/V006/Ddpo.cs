/*
 * A WinForms editor for a V006 DDPO tax return, held in a V006 Root. The constructor hosts a
 * DdpoTable and adjusts a few controls for front-end or back-end use. BindControls then fills the
 * combo lists, points every binding source at its part of Root, passes the same Root to the table
 * and sets the check boxes from the return's enum and bool fields. After that, the fund check-box
 * handlers keep at most one fund ticked and write the choice back through Check61Values. EndEdit
 * commits pending edits from all sources and the table, and Root must be a V006 Root before
 * BindControls, Document or the print members are used.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddpo.V006;
using Quataza.Validation.Common;

namespace Quataza.UI.Ddpo.V006
{
    public partial class Ddpo : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Created in the constructor and added to panelForTable, so it exists before any binding.
        /// BindControls gives it this form's Root and binds it, and EndEdit commits it along with
        /// the binding sources.
        /// </summary>
        private DdpoTable _ddpoTable;
        /// <summary>
        /// Cleared by BindControls right after cbTypeOfDocument_ValueChanged is detached from
        /// SelectionChanged. It therefore records that the handler is not attached at that point.
        /// </summary>
        private bool _isComboEventAdded;
        /// <summary>
        /// True only while BindControls runs. It is reset in a finally block, so an exception
        /// during binding cannot leave it set.
        /// </summary>
        private bool _binding;
        private bool _changingResident;
        private bool _changingAssessmentOfTax;

        private System.ComponentModel.IContainer components;
        private SilBindingSource ddpoBS;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilCheckBox silCheckBox7;
        private SilBindingSource assOfTaxGroupBS;
        private SilCheckBox silCheckBox3;
        private SilCheckBox silCheckBox4;
        private SilCheckBox silCheckBox5;
        private SilCheckBox silCheckBox6;
        private SilCheckBox silCheckBox8;
        private SilCheckBox silCheckBox9;
        private SilLabel silLabel24;
        private SilTextBox silTextBox11;
        private SilLabel silLabel25;
        private SilLabel silLabel1127;
        private SilLabel silLabel28;
        private SilLabel silLabel2;
        private SilBindingSource taxpayerBS;
        private SilTextBox silTextBox13;
        private SilLabel silLabel36;
        private SilTextBox silTextBox14;
        private SilLabel silLabel37;
        private SilTextBox silTextBox15;
        private SilLabel silLabel38;
        private SilTextBox silTextBox16;
        private SilLabel silLabel39;
        private SilBindingSource taxSubjectExtBS;
        private SilLabel silLabel40;
        private SilFlowLayoutPanel silFlowLayoutPanel2;
        private SilFlowLayoutPanel silFlowLayoutPanel3;
        private SilCheckBox silCheckBox2;
        private SilFlowLayoutPanel silFlowLayoutPanel6;
        private SilFlowLayoutPanel silFlowLayoutPanel5;
        private SilFlowLayoutPanel silFlowLayoutPanel4;
        private SilLabel silLabel42;
        private SilTextBox silTextBox17;
        private SilLabel silLabel43;
        private SilDateTimeEditor silDateTimeEditor3;
        private SilTaxOfficeControl silTaxOfficeControl1;
        private SilLabel silLabel45;
        private SilBindingSource assOfTaxGroup200BS;
        private SilLabel silLabel14;
        private SilEmptyLine silEmptyLine1;
        private SilLabel silLabel12;
        private SilDateTimeEditor silDateTimeEditor1;
        private SilEmptyLine silEmptyLine3;
        private SilLabel silLabel18;
        private SilTextBox silTextBoxPolje17;
        private SilComboBox silActivityControl1;
        private SilComboBox silActivityControl2;
        private SilDateTimeEditor sildteRecievedOn;
        private SilBindingSource metadataBS;
        private Label lblRecievedOn;
        private SilLabel silLabel26;
        private SilLabel silLabel19;
        private SilTextBox silTextBoxPolje17Per;
        private SilLabel silLabel20;
        private SilCheckBox silCheckBox10;
        private SilCheckBox silCheckBox11;
        private SilLabel silLabel4;
        private SilLabel silLabel5;
        private SilLabel silLabel6;
        private SilLabel silLabel7;
        private SilTaxOfficeBranchControl silTaxOfficeBranchControl1;
        private SilCommunityComboBox silCommunityComboBox1;
        private SilEmptyLine silEmptyLine4;
        private SilEmptyLine silEmptyLine2;
        private SilLabel silLabel8;
        private CheckBox cbRiskCapital;
        private CheckBox cbInsuranceBenefitsScheme;
        private CheckBox cbPensionFund;
        private CheckBox cbInvestmenetFund;
        private SilFlowLayoutPanel silFlowLayoutPanel10;
        private SilFlowLayoutPanel silFlowLayoutPanel11;
        private SilComboBox cbTypeOfDocument;
        private Label lbTypeOfDocument;
        public SilPanel panelForTable;
        private SilFlowLayoutPanel silFlowLayoutPanellTonnage;
        private SilLabel silLabel9;
        private CheckBox cbTonnageZDDPO;
        private CheckBox cbTonnageZDT;
        private SilCheckBox silCheckBox1;
        private SilBindingSource assOfTaxStatusDataBS;
        private SilBindingSource statusChangeDataBS;
        private SilFlowLayoutPanel silFlowLayoutPanel7;
        private SilLabel silLabel58;
        private SilCheckBox cbRdo;
        private SilLabel silLabel1;
        private SilCheckBox cbZaKoledarskoLeto;
        private SilLabel silLabel3;
        private SilCheckBox cbZaPoslovnoLeto;
        private SilLabel silLabel11;
        private SilCheckBox cbZaPredhodnoObdobje;
        private SilCheckBox cbDoss;
        private SilLabel silLabel10;
        private SilTableLayoutPanel tlpStatusChange;
        private SilDateTimeEditor dtRegister;
        private SilDateTimeEditor dtObracunskiDan;
        private SilLabel silLabel21;
        private SilLabel silLabel22;
        private SilLabel silLabel15;
        private SilCheckBox cbPrevzeteDruzbe;
        private SilCheckBox cbPrevzemnaDruzba;
        private SilCheckBox cbDozppp;
        private SilCheckBox cbDoppdz;
        private SilLabel silLabel23;
        private SilCheckBox cbPrenehanjeStecaj;
        private SilLabel silLabel27;
        private SilCheckBox cbPrenehanjeLikvidacija;
        private SilLabel silLabel29;
        private SilCheckBox cbPrenehanjeKrajse;
        private SilLabel silLabel30;
        private SilCheckBox cbPrenehanjaDrugi;
        private SilCheckBox cbZdruzitve;
        private SilLabel silLabel13;
        private SilCheckBox cbRazdelitve;
        private SilLabel silLabel31;
        private SilCheckBox cbOddelitve;
        private SilLabel silLabel16;
        private SilEmptyLine silEmptyLine5;
        private SilEmptyLine silEmptyLine7;
        private SilEmptyLine silEmptyLine6;
        private SilEmptyLine silEmptyLine8;
        private SilLabel silLabel17;
        private SilCheckBox cbDanPredStecaj;
        private SilLabel silLabel33;
        private SilCheckBox cbVCasuPostopkaStecaja;
        private SilLabel silLabel32;
        private SilCheckBox cbObKoncuStecaja;
        private SilLabel silLabel34;
        private SilCheckBox cbDanPredLikvidacijo;
        private SilLabel silLabel35;
        private SilCheckBox cbVCasuLikvidacije;
        private SilLabel silLabel41;
        private SilCheckBox cbObZakljuckuLikvidacije;
        private SilEmptyLine silEmptyLine9;
        private SilEmptyLine silEmptyLine10;
        private SilEmptyLine silEmptyLine11;
        private SilEmptyLine silEmptyLine12;
        private SilEmptyLine silEmptyLine13;
        private SilCheckBox cbIzclenitve;
        private SilLabel silLabel44;
        private SilLabel silLabel46;
        private SilCheckBox cbPrenosPremozenja;
        private SilPanel silPanel1;
        private SilBindingSource companiesDataBS;
        private SilGrid gridCompaniesData;
        private SilDeleteGridLine silDeleteGridLine1;
        private SilLabel silLabel47;
        private Quataza.UI.Common.Controls.HelpButton helpButton1;
        private Label label1;

        /// <summary>
        /// The table is placed at the panel's top-left corner. Only the FrontEnd and BackEnd app
        /// types change anything here; any other type keeps the designer's settings.
        /// </summary>
        public Ddpo()
        {
            InitializeComponent();
            _ddpoTable = new DdpoTable();
            _ddpoTable.Location = new System.Drawing.Point(0, 0);
            panelForTable.Controls.Add(_ddpoTable);
            // The received-on label and editor are hidden on the front end. A flow break is set on
            // silTextBox13, so the panel starts a new row after it instead of leaving the hidden
            // controls' place in the row.
            if (Config.AppType == AppTypeEnum.FrontEnd)
            {
                lblRecievedOn.Visible = false;
                sildteRecievedOn.Visible = false;
                silFlowLayoutPanel2.SetFlowBreak(silTextBox13, true);
            }
            // On the back end, the branch and community selectors and their labels are enabled for
            // editing.
            if (Config.AppType == AppTypeEnum.BackEnd)
            {
                silLabel6.Enabled = true;
                silLabel7.Enabled = true;
                silTaxOfficeBranchControl1.Enabled = true;
                silCommunityComboBox1.Enabled = true;                
            }
        }

        /// <summary>
        /// Casts Root to the V006 Root, which throws InvalidCastException for any other root type.
        /// It returns the DOD_DDPO part of the envelope body.
        /// </summary>
        public Quataza.Common.DocumentBaseClass Document
        {
            get { return ((Quataza.Classes.Ddpo.V006.Root)this.Root).Envelope.Body.DOD_DDPO; }
        }

        /// <summary>
        /// Builds a two-line title from Root's period start and end. The dates are formatted with
        /// ToShortDateString, so they follow the current culture.
        /// </summary>
        public override string PrintTitle
        {
            get
            {
                return
                    string.Format("OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB\r\nZa obdobje od {0} do {1}",
                        Root.GetPeriodStart().ToShortDateString(),
                        Root.GetPeriodEnd().ToShortDateString());
            }
        }

        /// <summary>
        /// Unlike PrintTitle, the header keeps its {0} and {1} placeholders unfilled, padded with
        /// leading spaces. The handler is built with false, three control names, typeof(AttList)
        /// and that header.
        /// </summary>
        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            string header = string.Concat("                                    OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB\r\n",
                                            "                                                Za obdobje od {0} do {1}");

            return new Quataza.UI.Common.PrintHandlers.MainFormPrintHandler(false,
                new string[] {"silTableLayoutPanel1", "silTableProperty45", "silTableProperty81"},
                typeof(AttList), header) as IPrintHandler;
        }


        /// <summary>
        /// Base state is ended first, then every binding source declared here and the embedded
        /// table. Callers can then read the bound objects with the values the user was still
        /// editing.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            ddpoBS.EndEdit(); 
            assOfTaxGroup200BS.EndEdit();
            assOfTaxGroupBS.EndEdit();
            taxpayerBS.EndEdit();
            taxSubjectExtBS.EndEdit();
            metadataBS.EndEdit();
            _ddpoTable.EndEdit();
            assOfTaxStatusDataBS.EndEdit();
            statusChangeDataBS.EndEdit();
            companiesDataBS.EndEdit();
        }

        /// <summary>
        /// The steps run in order: combo setup, the type-of-document list, the table, the binding
        /// sources, then the check boxes. Every check-box change, including those in
        /// FillAssessmentOfTaxStatus, happens while _binding is true.
        /// </summary>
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

                // The activity list is chosen by the year of the period end. Below 2008,
                // Registers.Activities is used; for 2008 or later, ActivityNewLoader.Activities.
                // Each combo gets its own ArrayList, so the two do not share a currency manager
                // and their selections stay independent.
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

                var root = (Quataza.Classes.Ddpo.V006.Root)Root;

                cbTypeOfDocument.Size = new System.Drawing.Size(450, 21);
                cbTypeOfDocument.MaxDropDownItems = 15;
                cbTypeOfDocument.ValueMember = "Code";
                cbTypeOfDocument.DisplayMember = "Name";
                // The variable named start holds the period end and is passed first to
                // TypeOfDocumentLoader. registr is the received-on date only on the back end when
                // one is set; in every other case it is today.
                DateTime start = root.Envelope.Body.DOD_DDPO.PeriodEnd.Value;
                DateTime registr = Config.AppType == AppTypeEnum.BackEnd && root.MetaData.ReceivedOn.HasValue ? root.MetaData.ReceivedOn.Value : DateTime.Today;
                cbTypeOfDocument.DataSource = TypeOfDocumentLoader.GetTypeOfDocumentThis(start, registr).ToArray();
                // The handler is detached after the list is loaded, and the flag records that it
                // is not attached.
                cbTypeOfDocument.SelectionChanged -= cbTypeOfDocument_ValueChanged;
                _isComboEventAdded = false;

                // The table is given this form's Root before its own BindControls runs.
                _ddpoTable.Root = Root;
                _ddpoTable.BindControls();

                // The sources are bound to nested objects of the return. DOD_DDPO, TaxSubjectExt,
                // AssessmentOfTaxStatus and StatusChangeDetails must not be null here, or the
                // member access throws NullReferenceException.
                ddpoBS.DataSource = root.Envelope.Body.DOD_DDPO;
                taxpayerBS.DataSource = root.Envelope.Header.taxpayer;
                taxSubjectExtBS.DataSource = root.Envelope.Body.DOD_DDPO.TaxSubjectExt;
                metadataBS.DataSource = root.MetaData;
                assOfTaxStatusDataBS.DataSource = root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus;
                statusChangeDataBS.DataSource = root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails;

                companiesDataBS.DataSource = root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails;

                // All four fund boxes are cleared between RemoveComboEvents and AddComboEvents.
                // Only then is the box matching Tax61Article ticked. Each if compares the same
                // Tax61Article value with a different member, and None leaves all four clear.
                RemoveComboEvents();
                cbInvestmenetFund.Checked = false;
                cbPensionFund.Checked = false;
                cbInsuranceBenefitsScheme.Checked = false;
                cbRiskCapital.Checked = false;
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


                // Both tonnage boxes are set in both directions. A tick left over from a
                // previously bound return is therefore cleared when the new value differs.
                if (root.Envelope.Body.DOD_DDPO.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDDPO)
                {
                    cbTonnageZDDPO.Checked = true;
                }
                else
                {
                    cbTonnageZDDPO.Checked = false;
                }
                if (root.Envelope.Body.DOD_DDPO.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDT)
                {
                    cbTonnageZDT.Checked = true;
                }
                else
                {
                    cbTonnageZDT.Checked = false;
                }


                // For the Summa zone, silTextBoxPolje17 is editable and silTextBoxPolje17Per is
                // read-only. Every other zone, NoZone included, reverses this.
                var ez = root.GetEconomicZone();
                if (ez == EconomicZoneEnum.Summa)
                {
                    silTextBoxPolje17.ReadOnly = false; silTextBoxPolje17.EndInit();
                    silTextBoxPolje17Per.ReadOnly = true; silTextBoxPolje17Per.EndInit();
                }
                else
                {
                    silTextBoxPolje17.ReadOnly = true; silTextBoxPolje17.EndInit();
                    silTextBoxPolje17Per.ReadOnly = false; silTextBoxPolje17Per.EndInit();
                }

                // NoZone disables the text box, date editor and tax-office selector, and every
                // other zone enables them.
                if (ez == EconomicZoneEnum.NoZone)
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
                // The status boxes are filled last, still inside the _binding window.
                FillAssessmentOfTaxStatus();
            }
            finally
            {
                _binding = false;
            }
        }

        private void silActivityControl1_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The four fund boxes exclude one another; none ticked is allowed.
        /// </summary>
        private void cbInvestmenetFund_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment sets all three other boxes to false. Each box that actually
            // changes raises its own CheckedChanged, which calls Check61Values again. For example,
            // ticking this box while the pension box is ticked unticks pension. Pension's handler
            // then runs, clears nothing because pension is now false, and stores InvestmenetFund.
            // The final call here stores the same value.
            if (cbInvestmenetFund.Checked)
                cbPensionFund.Checked = cbInsuranceBenefitsScheme.Checked = cbRiskCapital.Checked = false;
            Check61Values();
        }

        /// <summary>
        /// This works the same way as the investment handler: ticking pension clears the other
        /// three, and unticking only recomputes Tax61Article.
        /// </summary>
        private void cbPensionFund_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPensionFund.Checked)
                cbInvestmenetFund.Checked = cbInsuranceBenefitsScheme.Checked = cbRiskCapital.Checked = false;
            Check61Values();
        }

        /// <summary>
        /// Ticking this box clears the investment, pension and risk-capital boxes. Unticking it
        /// clears nothing and leaves the others as they are before Tax61Article is recomputed.
        /// </summary>
        private void cbInsuranceBenefitsScheme_CheckedChanged(object sender, EventArgs e)
        {
            if (cbInsuranceBenefitsScheme.Checked)
                cbInvestmenetFund.Checked = cbPensionFund.Checked = cbRiskCapital.Checked = false;
            Check61Values();
        }

        /// <summary>
        /// Ticking this box clears the other three. Either way, Check61Values then stores the state
        /// that results.
        /// </summary>
        private void cbRiskCapital_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRiskCapital.Checked)
                cbInvestmenetFund.Checked = cbPensionFund.Checked = cbInsuranceBenefitsScheme.Checked = false;
            Check61Values();
        }

        /// <summary>
        /// Derives Tax61Article from the boxes as they stand now, not from the box that changed.
        /// The if-else order gives investment, pension, insurance and risk capital priority in that
        /// order if more than one were ticked. With none ticked, the value is None.
        /// </summary>
        private void Check61Values()
        {
            try
            {
                Quataza.Classes.Ddpo.V006.Root root = (Quataza.Classes.Ddpo.V006.Root)this.Root;
                if (cbInvestmenetFund.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V006.DOD_DDPO.Tax61ArticleEnum.InvestmenetFund;
                else if (cbPensionFund.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V006.DOD_DDPO.Tax61ArticleEnum.PensionFund;
                else if (cbInsuranceBenefitsScheme.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V006.DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme;
                else if (cbRiskCapital.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V006.DOD_DDPO.Tax61ArticleEnum.RiskCapital;
                else
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V006.DOD_DDPO.Tax61ArticleEnum.None;
            }
            catch (Exception ex)
            {
                // Any failure while casting Root or writing Tax61Article is reported through
                // ErrorHandlerUI with a fixed message and is not rethrown to the check-box event.
                Quataza.UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri obračuna po 61. členu ZDDPO-2.", ex);
            }
        }

        /// <summary>
        /// Ticks the status boxes from the return's AssessmentOfTaxStatus. The values are read
        /// first, because each tick runs its handler, which writes back into the same object; the
        /// top-level boxes go first, so clearing one of them cannot undo a detail set after it.
        /// </summary>
        private void FillAssessmentOfTaxStatus()
        {
            // StatusChangeDetails and DissolvingCorporationDetails are dereferenced, so both must
            // not be null.
            var status = ((Quataza.Classes.Ddpo.V006.Root)this.Root).Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus;
            bool regular = status.IsAssessmentOfTaxRegular;
            bool statusChange = status.IsStatusChange;
            bool debtEnforcement = status.IsDebtEnforcement;
            bool dissolving = status.IsDissolvingCorporation;
            var regularDetails = status.AssessmentOfTaxRegularDetails;
            var change1 = status.StatusChangeDetails.StatusChangeType1;
            var change2 = status.StatusChangeDetails.StatusChangeType2;
            var bankruptcy = status.DissolvingCorporationDetails.Bankruptcy;
            var liquidation = status.DissolvingCorporationDetails.Liquidation;
            bool reduction = status.DissolvingCorporationDetails.ReductionProcess;
            bool otherTermination = status.DissolvingCorporationDetails.OtherTermination;

            // The four top-level boxes take the stored bools directly.
            cbRdo.Checked = regular;
            cbDoss.Checked = statusChange;
            cbDozppp.Checked = debtEnforcement;
            cbDoppdz.Checked = dissolving;

            // Each detail box is ticked only when its enum equals that box's member. A value that
            // matches none of a group's members leaves every box in that group clear, so each
            // group ends with at most one box ticked. For example, change1 equal to Divide ticks
            // cbRazdelitve and clears the other four type-1 boxes.
            cbZaKoledarskoLeto.Checked = regularDetails == Quataza.Classes.Ddpo.V006.DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear;
            cbZaPoslovnoLeto.Checked = regularDetails == Quataza.Classes.Ddpo.V006.DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear;
            cbZaPredhodnoObdobje.Checked = regularDetails == Quataza.Classes.Ddpo.V006.DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod;

            cbZdruzitve.Checked = change1 == Quataza.Classes.Ddpo.V006.DOD_DDPO.StatusChangeTypeEnum1.Join;
            cbRazdelitve.Checked = change1 == Quataza.Classes.Ddpo.V006.DOD_DDPO.StatusChangeTypeEnum1.Divide;
            cbOddelitve.Checked = change1 == Quataza.Classes.Ddpo.V006.DOD_DDPO.StatusChangeTypeEnum1.SpinOff;
            cbIzclenitve.Checked = change1 == Quataza.Classes.Ddpo.V006.DOD_DDPO.StatusChangeTypeEnum1.SpinOut;
            cbPrenosPremozenja.Checked = change1 == Quataza.Classes.Ddpo.V006.DOD_DDPO.StatusChangeTypeEnum1.PropertyTransfer;
            cbPrevzeteDruzbe.Checked = change2 == Quataza.Classes.Ddpo.V006.DOD_DDPO.StatusChangeTypeEnum2.Transmission;
            cbPrevzemnaDruzba.Checked = change2 == Quataza.Classes.Ddpo.V006.DOD_DDPO.StatusChangeTypeEnum2.Acquiring;

            // Reduction and other termination are plain bools. The bankruptcy and liquidation
            // boxes each have three members: before, during and after.
            cbPrenehanjeKrajse.Checked = reduction;
            cbPrenehanjaDrugi.Checked = otherTermination;
            cbDanPredStecaj.Checked = bankruptcy == Quataza.Classes.Ddpo.V006.DOD_DDPO.BankruptcyEnum.Before;
            cbVCasuPostopkaStecaja.Checked = bankruptcy == Quataza.Classes.Ddpo.V006.DOD_DDPO.BankruptcyEnum.During;
            cbObKoncuStecaja.Checked = bankruptcy == Quataza.Classes.Ddpo.V006.DOD_DDPO.BankruptcyEnum.After;
            cbDanPredLikvidacijo.Checked = liquidation == Quataza.Classes.Ddpo.V006.DOD_DDPO.LiquidationEnum.Before;
            cbVCasuLikvidacije.Checked = liquidation == Quataza.Classes.Ddpo.V006.DOD_DDPO.LiquidationEnum.During;
            cbObZakljuckuLikvidacije.Checked = liquidation == Quataza.Classes.Ddpo.V006.DOD_DDPO.LiquidationEnum.After;
        }
}
}
