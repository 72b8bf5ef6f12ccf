/*
 * Windows Forms editor control for the DOD_DDPO tax return held in a V007 Root envelope, with a
 * nested DdpoTable for the tabular part. The constructor builds and places that table and adjusts
 * a few controls by Config.AppType. BindControls must run once Root is set: it fills lookup combo
 * boxes, points each binding source at its branch of the envelope, and turns enum fields into
 * ticked check boxes. The fund check-box handlers write the user's choice back into the same
 * DOD_DDPO object through Check61Values. EndEdit commits pending edits from every binding source
 * and from the nested table.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Controls;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V007
{
    public partial class Ddpo : BaseFormControl, IDocumentContainerControl
    {
        #region Fields

        /// <summary>
        /// Nested table control, created in the constructor, given Root and bound in BindControls,
        /// and committed in EndEdit; this form owns it and keeps the only reference.
        /// </summary>
        private DdpoTable _ddpoTable;
        private bool _isComboEventAdded;
        /// <summary>
        /// True only while BindControls runs; the finally block there resets it even if a binding
        /// step throws.
        /// </summary>
        private bool _binding;
        private bool _changingResident;
        private bool _changingAssessmentOfTax;

        #endregion

        #region Designer fields

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Bound in BindControls to the DOD_DDPO body itself; the other binding sources point at
        /// branches beneath it, or at the header and metadata.
        /// </summary>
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
        private SilBindingSource taxpayerBS;
        private SilBindingSource taxSubjectExtBS;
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
        private SilBindingSource metadataBS;
        private SilLabel silLabel26;
        private SilLabel silLabel19;
        private SilTextBox silTextBoxPolje17Per;
        private SilLabel silLabel20;
        private SilCheckBox silCheckBox10;
        private SilCheckBox silCheckBox11;
        private SilLabel silLabel4;
        private SilLabel silLabel5;
        private SilEmptyLine silEmptyLine4;
        private SilEmptyLine silEmptyLine2;
        private SilLabel silLabel8;
        /// <summary>
        /// The four fund boxes below stand for one Tax61Article enum value, so BindControls ticks
        /// at most one of them and Check61Values maps them back.
        /// </summary>
        private System.Windows.Forms.CheckBox cbRiskCapital;
        private System.Windows.Forms.CheckBox cbInsuranceBenefitsScheme;
        private System.Windows.Forms.CheckBox cbPensionFund;
        private System.Windows.Forms.CheckBox cbInvestmenetFund;
        private SilFlowLayoutPanel silFlowLayoutPanel10;
        private SilFlowLayoutPanel silFlowLayoutPanel11;
        private SilComboBox cbTypeOfDocument;
        private System.Windows.Forms.Label lbTypeOfDocument;
        /// <summary>
        /// Public host panel; the constructor adds _ddpoTable to it at the panel's origin.
        /// </summary>
        public SilPanel panelForTable;
        private SilFlowLayoutPanel silFlowLayoutPanellTonnage;
        private SilLabel silLabel9;
        /// <summary>
        /// Both tonnage boxes are set from the single TonnageTax value, so binding ticks at most
        /// one of them.
        /// </summary>
        private System.Windows.Forms.CheckBox cbTonnageZDDPO;
        private System.Windows.Forms.CheckBox cbTonnageZDT;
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
        private System.Windows.Forms.Label label1;
        private SilFlowLayoutPanel silFlowLayoutPanel8;
        private SilFlowLayoutPanel silFlowLayoutPanel2;
        private SilLabel silLabel2;
        private SilTextBox silTextBox13;
        private System.Windows.Forms.Label lblRecievedOn;
        private SilDateTimeEditor sildteRecievedOn;
        private SilLabel silLabel36;
        private SilTextBox silTextBox14;
        private SilLabel silLabel37;
        private SilTextBox silTextBox15;
        private SilLabel silLabel38;
        private SilTextBox silTextBox16;
        private SilLabel silLabel39;
        private SilComboBox silActivityControl2;
        private SilLabel silLabel40;
        private SilComboBox silActivityControl1;
        private SilLabel silLabel6;
        private SilTaxOfficeBranchControl silTaxOfficeBranchControl1;
        private SilLabel silLabel7;
        private SilCommunityComboBox silCommunityComboBox1;
        private SilLabel silLabel52;
        private SilLabel silLabel48;
        private SilLabel silLabel50;
        private SilRadioButton rbRedni;
        private SilLabel silLabel49;
        private SilRadioButton rbNorm;
        private SilLabel silLabel53;
        private SilBindingSource vrstaOdhodkovBS;
        /// <summary>
        /// These two next-year boxes come from separate booleans on UgotavljanjeNorm, so both can
        /// be ticked at once.
        /// </summary>
        private SilCheckBox cbNormNextYear;
        private SilCheckBox cbNotNormNextYear;

        #endregion

        #region Constructor

        public Ddpo()
        {
            // Must run first, because panelForTable and every other designer control only exist
            // after InitializeComponent.
            InitializeComponent();
            _ddpoTable = new DdpoTable();
            _ddpoTable.Location = new System.Drawing.Point(0, 0);
            panelForTable.Controls.Add(_ddpoTable);


            // The front end never shows the received-on date; the flow break after silTextBox13
            // makes the next control start a new row instead of sliding into the space the hidden
            // pair leaves.
            if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
            {
                lblRecievedOn.Visible = false;
                sildteRecievedOn.Visible = false;
                silFlowLayoutPanel2.SetFlowBreak(silTextBox13, true);
            }

            // Only the back end enables the branch office and community selectors and their
            // labels; other app types leave them in their designer state.
            if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd)
            {
                silLabel6.Enabled=true;
                silLabel7.Enabled=true;
                silTaxOfficeBranchControl1.Enabled=true;
                silCommunityComboBox1.Enabled=true;
            }
        }

        #endregion

        #region Overridden methods

        public Quataza.Common.DocumentBaseClass Document
        {
            // The cast throws InvalidCastException if Root holds anything other than a V007 Root.
            get { return ((Quataza.Classes.Ddpo.V007.Root)this.Root).Envelope.Body.DOD_DDPO; }
        }

        public override string PrintTitle
        {
            // Builds a two-line title with the period start and end formatted by
            // ToShortDateString, so the date format follows the current culture.
            get { return $"OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB\r\nZa obdobje od {Root.GetPeriodStart().ToShortDateString()} do {Root.GetPeriodEnd().ToShortDateString()}"; }
        }

        public override IPrintHandler GetPrintHandler()
        {
            // Unlike PrintTitle, the title here is a format template whose {0} and {1} are not
            // filled in this method; the leading spaces are part of the string passed to the
            // handler.
            return new MainFormPrintHandler(false,
                new[] { "silTableLayoutPanel1", "silTableProperty45", "silTableProperty81" },
                typeof (AttList),
                "                                    OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB\r\n                                                Za obdobje od {0} do {1}");
        }

        public override void EndEdit()
        {
            // The base class commits first, then every binding source of this form and the nested
            // table. A binding source added in the designer but not listed here would keep its
            // pending edit uncommitted.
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
            vrstaOdhodkovBS.EndEdit();
        }

        public override void BindControls()
        {
            _binding = true;
            try
            {

                // Both activity combos get the same size, drop-down length and Code/Description
                // members, so they display in the same way.
                silActivityControl1.Size = new System.Drawing.Size(400, 22);
                silActivityControl1.MaxDropDownItems = 15;
                silActivityControl1.ValueMember = "Code";
                silActivityControl1.DisplayMember = "Description";

                silActivityControl2.Size = new System.Drawing.Size(400, 22);
                silActivityControl2.MaxDropDownItems = 15;
                silActivityControl2.ValueMember = "Code";
                silActivityControl2.DisplayMember = "Description";

                //trenutna "stara" lista dejavnosti
                if (Root.GetPeriodEnd().Year < 2008)
                {
                    // Each combo gets its own ArrayList copy. Two controls bound to one list
                    // object would share a CurrencyManager, and picking an activity in one would
                    // move the other. The year of the period end picks the list: a period ending
                    // in 2007 uses Registers.Activities, and one ending in 2008 or later uses
                    // ActivityNewLoader.Activities.
                    silActivityControl1.DataSource = new ArrayList(Quataza.Common.Registers.Registers.Activities);
                    silActivityControl2.DataSource = new ArrayList(Quataza.Common.Registers.Registers.Activities);
                }

                    //nova klasifikacija, veljavno od 1.1.2008 dalje
                else
                {
                    silActivityControl1.DataSource = new ArrayList(Quataza.Common.Registers.ActivityNewLoader.Activities);
                    silActivityControl2.DataSource = new ArrayList(Quataza.Common.Registers.ActivityNewLoader.Activities);
                }

                Root e = (Root)Root;

                cbTypeOfDocument.Size = new System.Drawing.Size(450, 21);
                cbTypeOfDocument.MaxDropDownItems = 15;
                cbTypeOfDocument.ValueMember = "Code";
                cbTypeOfDocument.DisplayMember = "Name";
                // PeriodEnd is read with .Value, so a return without a period end throws
                // InvalidOperationException here, before any binding source is set.
                DateTime periodEnd = e.Envelope.Body.DOD_DDPO.PeriodEnd.Value;
                DateTime recivedOn;
                // In the back end, the document types offered depend on when the return was
                // received, falling back to today if ReceivedOn is empty. Other app types always
                // use today.
                if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd)
                    recivedOn = e.MetaData.ReceivedOn.HasValue ? e.MetaData.ReceivedOn.Value : DateTime.Today;
                else
                    recivedOn = DateTime.Today;
                // The loader's result is copied into an array, so the combo gets a fixed list for
                // this period end and received date.
                cbTypeOfDocument.DataSource = Quataza.Common.Registers.TypeOfDocumentLoader.GetTypeOfDocumentThis(periodEnd, recivedOn).ToArray();

                // Removing a delegate that is not attached does nothing, so this is harmless on
                // the first bind. The flag records that the type-of-document handler is now
                // detached.
                cbTypeOfDocument.SelectionChanged -= cbTypeOfDocument_ValueChanged;
                _isComboEventAdded = false;

                // The table needs Root before its own BindControls can reach the data, so these
                // two calls must stay in this order.
                _ddpoTable.Root = Root;
                _ddpoTable.BindControls();

                ddpoBS.DataSource = e.Envelope.Body.DOD_DDPO;
                taxpayerBS.DataSource = e.Envelope.Header.taxpayer;
                // These assignments walk the nested object graph. A null TaxSubjectExt,
                // AssessmentOfTaxStatus or StatusChangeDetails would throw NullReferenceException
                // part-way through binding.
                taxSubjectExtBS.DataSource = e.Envelope.Body.DOD_DDPO.TaxSubjectExt;
                metadataBS.DataSource = e.MetaData;
                assOfTaxStatusDataBS.DataSource = e.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus;
                statusChangeDataBS.DataSource = e.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails;
                companiesDataBS.DataSource = e.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails;
                vrstaOdhodkovBS.DataSource = e.Envelope.Body.DOD_DDPO.UgotavljanjeNorm;

                RemoveComboEvents();

                // All four fund boxes are cleared between RemoveComboEvents and AddComboEvents,
                // and only then is the matching one ticked. Because the checks below only ever set
                // true, this clearing stops a fund from a previously bound return from staying
                // ticked.
                cbInvestmenetFund.Checked = false;
                cbPensionFund.Checked = false;
                cbInsuranceBenefitsScheme.Checked = false;
                cbRiskCapital.Checked = false;
                AddComboEvents();

                // Tax61Article holds one value, so at most one of these four branches runs; None
                // ticks nothing.
                if (e.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InvestmenetFund)
                {
                    cbInvestmenetFund.Checked = true;
                }
                if (e.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.PensionFund)
                {
                    cbPensionFund.Checked = true;
                }
                if (e.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme)
                {
                    cbInsuranceBenefitsScheme.Checked = true;
                }
                if (e.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.RiskCapital)
                {
                    cbRiskCapital.Checked = true;
                }

                // Each tonnage box is set explicitly in both branches, so a rebind clears a state
                // left from a previous return. TonnageZDDPO and TonnageZDT are exclusive, so at
                // most one box is checked.
                if (e.Envelope.Body.DOD_DDPO.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDDPO)
                {
                    cbTonnageZDDPO.Checked = true;
                }
                else
                {
                    cbTonnageZDDPO.Checked = false;
                }

                if (e.Envelope.Body.DOD_DDPO.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDT)
                {
                    cbTonnageZDT.Checked = true;
                }
                else
                {
                    cbTonnageZDT.Checked = false;
                }

                // The economic zone decides which of the two field-17 boxes is editable. With
                // Summa the amount box is editable and the percentage box read-only; any other
                // zone, including NoZone, makes the percentage box editable instead.
                Classes.Common.Enumerators.EconomicZoneEnum economicZone = e.GetEconomicZone();
                if (economicZone == Classes.Common.Enumerators.EconomicZoneEnum.Summa)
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

                // Only NoZone disables the zone details: a text box, a date editor and a tax
                // office selector. Every other zone enables all three, so a rebind restores them
                // after a NoZone return.
                if (economicZone == Classes.Common.Enumerators.EconomicZoneEnum.NoZone)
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


                // Runs while _binding is still true, after statusChangeDataBS and companiesDataBS
                // already point at the new return's status objects.
                FillAssessmentOfTaxStatus();

                // These are set last and straight from UgotavljanjeNorm, which vrstaOdhodkovBS was
                // pointed at earlier in this method.
                cbNotNormNextYear.Checked = e.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.IsNotNormNextYear;
                cbNormNextYear.Checked = e.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.IsNormNextYear;
            }
            finally
            {
                _binding = false;
            }
        }

        #endregion

        /// <summary>
        /// Empty handler; a change of the first activity takes no extra action beyond what binding
        /// does.
        /// </summary>
        private void silActivityControl1_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The four fund boxes exclude one another; none ticked is allowed.
        /// </summary>
        private void cbInvestmenetFund_CheckedChanged(object sender, EventArgs e)
        {
            // Only ticking a box clears the others; unticking one leaves the rest as they are,
            // which is how the state with no fund selected arises. The chained assignment sets
            // cbRiskCapital first, then cbInsuranceBenefitsScheme, then cbPensionFund.
            if (cbInvestmenetFund.Checked)
                cbPensionFund.Checked = cbInsuranceBenefitsScheme.Checked = cbRiskCapital.Checked = false;
            // Called on both tick and untick, so unticking the only selected fund writes
            // Tax61ArticleEnum.None back.
            Check61Values();
        }

        private void cbPensionFund_CheckedChanged(object sender, EventArgs e)
        {
            // Example: with the investment fund ticked, ticking the pension fund clears the
            // investment fund, and Check61Values then stores PensionFund.
            if (cbPensionFund.Checked)
                cbInvestmenetFund.Checked = cbInsuranceBenefitsScheme.Checked = cbRiskCapital.Checked = false;
            Check61Values();
        }

        private void cbInsuranceBenefitsScheme_CheckedChanged(object sender, EventArgs e)
        {
            // The same mutual exclusion as the other fund handlers, keyed on the insurance
            // benefits scheme box.
            if (cbInsuranceBenefitsScheme.Checked)
                cbInvestmenetFund.Checked = cbPensionFund.Checked = cbRiskCapital.Checked = false;
            Check61Values();
        }

        private void cbRiskCapital_CheckedChanged(object sender, EventArgs e)
        {
            // The same mutual exclusion as the other fund handlers, keyed on the risk capital box.
            if (cbRiskCapital.Checked)
                cbInvestmenetFund.Checked = cbPensionFund.Checked = cbInsuranceBenefitsScheme.Checked = false;
            Check61Values();
        }

        /// <summary>
        /// Maps the four fund boxes back to Tax61Article in a fixed priority order: investment,
        /// pension, insurance, risk capital. The first ticked box wins, and no ticked box gives
        /// None.
        /// </summary>
        private void Check61Values()
        {
            try
            {
                // Reads the boxes at the moment it runs, so a handler's call sees the others
                // already cleared.
                Quataza.Classes.Ddpo.V007.Root root = (Quataza.Classes.Ddpo.V007.Root)this.Root;
                if (cbInvestmenetFund.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V007.DOD_DDPO.Tax61ArticleEnum.InvestmenetFund;
                else if (cbPensionFund.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V007.DOD_DDPO.Tax61ArticleEnum.PensionFund;
                else if (cbInsuranceBenefitsScheme.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V007.DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme;
                else if (cbRiskCapital.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V007.DOD_DDPO.Tax61ArticleEnum.RiskCapital;
                else
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V007.DOD_DDPO.Tax61ArticleEnum.None;
            }
            catch (Exception ex)
            {
                // A failure, such as Root not being a V007 Root, is passed to ErrorHandlerUI
                // instead of being thrown out of the check-box event.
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
            // The nested objects are dereferenced directly, so a null StatusChangeDetails or
            // DissolvingCorporationDetails throws here, before any box changes.
            var status = ((Quataza.Classes.Ddpo.V007.Root)this.Root).Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus;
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

            // The four top-level status flags are independent booleans, so any combination of
            // these boxes can end up ticked.
            cbRdo.Checked = regular;
            cbDoss.Checked = statusChange;
            cbDozppp.Checked = debtEnforcement;
            cbDoppdz.Checked = dissolving;

            // Each detail group comes from one enum value, so at most one box per group is ticked,
            // and every box is assigned true or false. Example: if Bankruptcy is During, only
            // cbVCasuPostopkaStecaja is ticked, and the Before and After boxes are cleared.
            cbZaKoledarskoLeto.Checked = regularDetails == Quataza.Classes.Ddpo.V007.DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear;
            cbZaPoslovnoLeto.Checked = regularDetails == Quataza.Classes.Ddpo.V007.DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear;
            cbZaPredhodnoObdobje.Checked = regularDetails == Quataza.Classes.Ddpo.V007.DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod;

            // The first five boxes compare against StatusChangeType1 and the last two against
            // StatusChangeType2, so one box from each of the two groups can be ticked together.
            cbZdruzitve.Checked = change1 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.Join;
            cbRazdelitve.Checked = change1 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.Divide;
            cbOddelitve.Checked = change1 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.SpinOff;
            cbIzclenitve.Checked = change1 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.SpinOut;
            cbPrenosPremozenja.Checked = change1 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum1.PropertyTransfer;
            cbPrevzeteDruzbe.Checked = change2 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum2.Transmission;
            cbPrevzemnaDruzba.Checked = change2 == Quataza.Classes.Ddpo.V007.DOD_DDPO.StatusChangeTypeEnum2.Acquiring;

            // Reduction and other termination are separate booleans, unlike the bankruptcy and
            // liquidation groups below, so both can be ticked at once.
            cbPrenehanjeKrajse.Checked = reduction;
            cbPrenehanjaDrugi.Checked = otherTermination;
            cbDanPredStecaj.Checked = bankruptcy == Quataza.Classes.Ddpo.V007.DOD_DDPO.BankruptcyEnum.Before;
            cbVCasuPostopkaStecaja.Checked = bankruptcy == Quataza.Classes.Ddpo.V007.DOD_DDPO.BankruptcyEnum.During;
            cbObKoncuStecaja.Checked = bankruptcy == Quataza.Classes.Ddpo.V007.DOD_DDPO.BankruptcyEnum.After;
            // The liquidation stages follow the same one-of-three pattern as bankruptcy; a
            // liquidation value outside Before, During and After leaves all three boxes clear.
            cbDanPredLikvidacijo.Checked = liquidation == Quataza.Classes.Ddpo.V007.DOD_DDPO.LiquidationEnum.Before;
            cbVCasuLikvidacije.Checked = liquidation == Quataza.Classes.Ddpo.V007.DOD_DDPO.LiquidationEnum.During;
            cbObZakljuckuLikvidacije.Checked = liquidation == Quataza.Classes.Ddpo.V007.DOD_DDPO.LiquidationEnum.After;
        }
}
}
