/*
 * Shows one corporate tax return (the V008 Root's DOD_DDPO) in the form and keeps its controls and
 * that return object in step. The constructor hosts a DdpoTable and adjusts controls for the
 * front-end or back-end build. BindControls must run once Root is set. It fills the lookup combos,
 * points every binding source at a part of the same Root, and sets the checkboxes that are not
 * bound from the model's values. The fund checkbox handlers and Check61Values write the user's
 * choice back to Tax61Article. EndEdit commits pending edits from every source and from the table
 * before the return is used or saved.
 */
using System;
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V008;
using Quataza.Common;
using Quataza.UI.Common;
using System.Collections;
using Quataza.Common.Registers;
using DOD_DDPO = Quataza.Classes.Ddpo.V008.DOD_DDPO;
using Quataza.UI.Common.Interfaces;
using Quataza.Classes.Common.Enumerators;
using Quataza.UI.Common.PrintHandlers;
using Infragistics.Win.UltraWinGrid;

namespace Quataza.UI.Ddpo.V008 {
  /// <summary>
  /// Glavna forma za DDPO.
  /// </summary>
  public partial class Ddpo : BaseFormControl, IDocumentContainerControl {
    /// <summary>
    /// Created in code rather than by the designer, and placed at the top-left of panelForTable. It
    /// receives Root and its own BindControls call from this form's BindControls, and its own
    /// EndEdit call from this form's EndEdit.
    /// </summary>
    private DdpoTable _ddpoTable;
    /// <summary>
    /// BindControls resets this to false right after it detaches cbTypeOfDocument_ValueChanged from
    /// SelectionChanged, so the flag marks that the handler is not attached at that point.
    /// </summary>
    private bool _isComboEventAdded = false;

    /// <summary>
    /// Fleg pri vsiljevanju podatkov v formo.
    /// </summary>
    private bool _binding = false;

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
    private System.Windows.Forms.CheckBox cbRiskCapital;
    private System.Windows.Forms.CheckBox cbInsuranceBenefitsScheme;
    private System.Windows.Forms.CheckBox cbPensionFund;
    private System.Windows.Forms.CheckBox cbInvestmenetFund;
    private SilFlowLayoutPanel silFlowLayoutPanel10;
    private SilFlowLayoutPanel silFlowLayoutPanel11;
    private SilComboBox cbTypeOfDocument;
    private System.Windows.Forms.Label lbTypeOfDocument;
    public SilPanel panelForTable;
    private SilFlowLayoutPanel silFlowLayoutPanellTonnage;
    private SilLabel silLabel9;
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
    private SilCheckBox cbNormNextYear;
    private SilCheckBox cbNotNormNextYear;

    /// <summary>
    /// Konstruktor forme.
    /// </summary>
    public Ddpo() {
      InitializeComponent();

      // The table must exist before BindControls runs, because BindControls gives it Root and
      // binds it without checking for null.
      _ddpoTable = new DdpoTable();
      _ddpoTable.Location = new System.Drawing.Point(0, 0);

      panelForTable.Controls.Add(_ddpoTable);

      // In the front-end build the received-on date is hidden. The flow break after silTextBox13
      // makes the following controls start a new row, so no gap is left where the hidden pair was.
      if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.FrontEnd) {
        lblRecievedOn.Visible = false;
        sildteRecievedOn.Visible = false;

        silFlowLayoutPanel2.SetFlowBreak(silTextBox13, true);
      }
      // In the back-end build the tax office branch and community controls and their labels are
      // enabled. In the other build types they keep the Enabled state set in the designer.
      if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd) {
        silLabel6.Enabled = true;
        silLabel7.Enabled = true;
        silTaxOfficeBranchControl1.Enabled = true;
        silCommunityComboBox1.Enabled = true;
      }
    }

    public Quataza.Common.DocumentBaseClass Document
    {
        // The cast requires Root to be the V008 Root type. Any other Root type throws
        // InvalidCastException, and a null Root throws NullReferenceException.
        get { return ((Quataza.Classes.Ddpo.V008.Root)this.Root).Envelope.Body.DOD_DDPO; }
    }

    /// <summary>
    /// Naslov pri tiskanju forme.
    /// </summary>
    public override string PrintTitle {
      // The period dates come from Root and are formatted with ToShortDateString, so the printed
      // dates follow the current culture's short date pattern.
      get {
        return string.Format("OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB\r\nZa obdobje od {0} do {1}",
          Root.GetPeriodStart().ToShortDateString(), Root.GetPeriodEnd().ToShortDateString());
      }
    }

    /// <summary>
    /// Metoda, v kateri implementiramo tiskanje forme. 
    /// </summary>
    /// <returns>PrintHandler</returns>
    public override IPrintHandler GetPrintHandler() {
      // The three strings name layout panels by their control names, so renaming one of those
      // panels in the designer changes what the handler receives. The header's {0} and {1}
      // placeholders match the period start and end used in PrintTitle.
      return new MainFormPrintHandler(false,
          new string[] { 
            "silTableLayoutPanel1",
            "silTableProperty45",
            "silTableProperty81"
          },
        typeof(AttList),
        "                                    OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB\r\n                                                Za obdobje od {0} do {1}");
    }

    /// <summary>
    /// Metoda, v kateri kontrolna forma posodobi vse vezave na podatkovno bazo
    /// </summary>
    public override void EndEdit() {
      // The base class commits first, then each binding source and the table. A source left out of
      // this list would keep its last pending edit in the control and not in the return object.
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

    /// <summary>
    /// Metoda, v kateri definiramo kako so kontrole podatkovno zavezane. 
    /// </summary>
    public override void BindControls() {
      //Izogibanje multipleEventHandlerjev pri vsiljevanju
      _binding = true;
      // The finally block clears _binding even when a cast, a null sub-object or a loader throws
      // part way through binding.
      try {
        //Aktivnost
        silActivityControl1.Size = new System.Drawing.Size(400, 22);
        silActivityControl1.MaxDropDownItems = 15;
        silActivityControl1.ValueMember = "Code";
        silActivityControl1.DisplayMember = "Description";

        silActivityControl2.Size = new System.Drawing.Size(400, 22);
        silActivityControl2.MaxDropDownItems = 15;
        silActivityControl2.ValueMember = "Code";
        silActivityControl2.DisplayMember = "Description";

        // The activity list depends on the year of the period end. Any end year below 2008 uses
        // the older register, and 2008 or later uses ActivityNewLoader. Each combo gets its own
        // new ArrayList copy. In WinForms, two combos bound to one list object on the same
        // BindingContext share one CurrencyManager, and picking an activity in one would also move
        // the other.
        if (Root.GetPeriodEnd().Year < 2008) {
          silActivityControl1.DataSource =
            new ArrayList(Quataza.Common.Registers.Registers.Activities);
          silActivityControl2.DataSource =
            new ArrayList(Quataza.Common.Registers.Registers.Activities);
        } else {
          silActivityControl1.DataSource =
            new ArrayList(Quataza.Common.Registers.ActivityNewLoader.Activities);
          silActivityControl2.DataSource =
            new ArrayList(Quataza.Common.Registers.ActivityNewLoader.Activities);
        }

        // One cast is reused for all the binding below. It has the same type requirement as the
        // Document property.
        Classes.Ddpo.V008.Root newRoot = (Classes.Ddpo.V008.Root)Root;

        // Vrsta dokumenta
        cbTypeOfDocument.Size = new System.Drawing.Size(450, 21);
        cbTypeOfDocument.MaxDropDownItems = 15;
        cbTypeOfDocument.ValueMember = "Code";
        cbTypeOfDocument.DisplayMember = "Name";
        // PeriodEnd is read with .Value, so a return with no period end throws
        // InvalidOperationException here, before any binding source is set.
        DateTime periodEnd = newRoot.Envelope.Body.DOD_DDPO.PeriodEnd.Value;
        // The document types offered depend on the period end and a reference date. The back end
        // uses the metadata's received-on date, or today when it is null. The front end always
        // uses today, so the same return can offer different types on different days.
        if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd) {
          cbTypeOfDocument.DataSource =
            TypeOfDocumentLoader.GetTypeOfDocumentThis(periodEnd,
            newRoot.MetaData.ReceivedOn == null ? System.DateTime.Today : newRoot.MetaData.ReceivedOn.Value).ToArray();
        } else {
          cbTypeOfDocument.DataSource =
          TypeOfDocumentLoader.GetTypeOfDocumentThis(periodEnd, System.DateTime.Today).ToArray();
        }

        // Removing a delegate that is not subscribed does nothing, so this line holds whether or
        // not an earlier BindControls call attached the handler.
        cbTypeOfDocument.SelectionChanged -= cbTypeOfDocument_ValueChanged;
        _isComboEventAdded = false;

        // Root has to be set on the table before its BindControls call, because the table binds
        // against the Root it holds.
        _ddpoTable.Root = Root;
        _ddpoTable.BindControls();

        // All these sources point at parts of the same Root. Any nested object on the path, such
        // as AssessmentOfTaxStatus or StatusChangeDetails, must be non-null, or the chained
        // property access throws NullReferenceException.
        ddpoBS.DataSource = newRoot.Envelope.Body.DOD_DDPO;
        taxpayerBS.DataSource = newRoot.Envelope.Header.taxpayer;
        taxSubjectExtBS.DataSource = newRoot.Envelope.Body.DOD_DDPO.TaxSubjectExt;
        metadataBS.DataSource = newRoot.MetaData;

        assOfTaxStatusDataBS.DataSource = newRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus;
        statusChangeDataBS.DataSource = newRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails;
        companiesDataBS.DataSource = newRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails;

        vrstaOdhodkovBS.DataSource = newRoot.Envelope.Body.DOD_DDPO.UgotavljanjeNorm;

        // Tax 61 article
        RemoveComboEvents();
        // The four boxes are cleared between RemoveComboEvents and AddComboEvents. Then at most
        // one is ticked from Tax61Article, and a value of None leaves all four unticked.
        cbInvestmenetFund.Checked = false;
        cbPensionFund.Checked = false;
        cbInsuranceBenefitsScheme.Checked = false;
        cbRiskCapital.Checked = false;
        AddComboEvents();

        if (newRoot.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InvestmenetFund) {
          // This tick comes after AddComboEvents. If the fund handlers are attached at that point,
          // it runs cbInvestmenetFund_CheckedChanged, and Check61Values writes the same
          // Tax61Article value back. The same holds for the next three checks.
          cbInvestmenetFund.Checked = true;
        }
        if (newRoot.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.PensionFund) {
          cbPensionFund.Checked = true;
        }
        if (newRoot.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme) {
          cbInsuranceBenefitsScheme.Checked = true;
        }
        if (newRoot.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.RiskCapital) {
          cbRiskCapital.Checked = true;
        }

        // The two tonnage boxes are set in both directions, so a TonnageTax value matching neither
        // enum member leaves both unticked rather than keeping an earlier state.
        if (newRoot.Envelope.Body.DOD_DDPO.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDDPO) {
          cbTonnageZDDPO.Checked = true;
        } else {
          cbTonnageZDDPO.Checked = false;
        }

        if (newRoot.Envelope.Body.DOD_DDPO.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDT) {
          cbTonnageZDT.Checked = true;
        } else {
          cbTonnageZDT.Checked = false;
        }

        // The economic zone decides which of the two field-17 boxes can be edited. Summa makes
        // silTextBoxPolje17 editable and silTextBoxPolje17Per read-only, and every other zone
        // reverses the two.
        EconomicZoneEnum zone = newRoot.GetEconomicZone();
        if (zone == EconomicZoneEnum.Summa) {
          silTextBoxPolje17.ReadOnly = false;
          silTextBoxPolje17.EndInit();

          silTextBoxPolje17Per.ReadOnly = true;
          silTextBoxPolje17Per.EndInit();
        } else {
          silTextBoxPolje17.ReadOnly = true;
          silTextBoxPolje17.EndInit();

          silTextBoxPolje17Per.ReadOnly = false;
          silTextBoxPolje17Per.EndInit();
        }
        // NoZone disables the zone-related text box, date editor and tax office control. Any other
        // zone enables them, which undoes a disable left by an earlier BindControls call.
        if (zone == EconomicZoneEnum.NoZone) {
          silTextBox17.Enabled = false;
          silDateTimeEditor3.Enabled = false;
          silTaxOfficeControl1.Enabled = false;
        } else {
          silTextBox17.Enabled = true;
          silDateTimeEditor3.Enabled = true;
          silTaxOfficeControl1.Enabled = true;
        }

        // This runs after the binding sources are assigned, so the status handlers it sets off
        // work on the Root that was just bound.
        FillAssessmentOfTaxStatus();
        // The two norm boxes are set from UgotavljanjeNorm directly, in addition to
        // vrstaOdhodkovBS being bound to that same object.
        cbNotNormNextYear.Checked = newRoot.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.IsNotNormNextYear;
        cbNormNextYear.Checked = newRoot.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.IsNormNextYear;
      } finally {
        // Izogibanje multipleEventHandlerjev pri vsiljevanju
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
            // Only a newly ticked box clears the others. Unticking a box leaves the rest alone, so
            // all four can end up unticked. C# assigns the chain from right to left, so
            // cbRiskCapital is cleared first and cbPensionFund last.
            if (cbInvestmenetFund.Checked)
                cbPensionFund.Checked = cbInsuranceBenefitsScheme.Checked = cbRiskCapital.Checked = false;
            // Example: Pension is ticked and the user ticks Investment. If the handlers are
            // attached, clearing Pension runs the Pension handler, whose Check61Values already
            // sees only Investment ticked and stores InvestmenetFund. This call then stores the
            // same value again.
            Check61Values();
        }

        private void cbPensionFund_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPensionFund.Checked)
                cbInvestmenetFund.Checked = cbInsuranceBenefitsScheme.Checked = cbRiskCapital.Checked = false;
            // Unticking Pension without ticking another box skips the clearing step, and
            // Check61Values stores None.
            Check61Values();
        }

        private void cbInsuranceBenefitsScheme_CheckedChanged(object sender, EventArgs e)
        {
            if (cbInsuranceBenefitsScheme.Checked)
                cbInvestmenetFund.Checked = cbPensionFund.Checked = cbRiskCapital.Checked = false;
            // Like the other fund handlers, this always ends in Check61Values, so Tax61Article
            // follows the boxes after every change in either direction.
            Check61Values();
        }

        private void cbRiskCapital_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRiskCapital.Checked)
                cbInvestmenetFund.Checked = cbPensionFund.Checked = cbInsuranceBenefitsScheme.Checked = false;
            // Once this handler has run for a tick, the clearing step has left at most one of the
            // four boxes ticked.
            Check61Values();
        }

        /// <summary>
        /// The else-if order gives a fixed priority if several boxes were ever ticked at once:
        /// InvestmenetFund, then PensionFund, then InsuranceBenefitsScheme, then RiskCapital. With
        /// no box ticked the result is None.
        /// </summary>
        private void Check61Values()
        {
            try
            {
                Quataza.Classes.Ddpo.V008.Root root = (Quataza.Classes.Ddpo.V008.Root)this.Root;
                if (cbInvestmenetFund.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V008.DOD_DDPO.Tax61ArticleEnum.InvestmenetFund;
                else if (cbPensionFund.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V008.DOD_DDPO.Tax61ArticleEnum.PensionFund;
                else if (cbInsuranceBenefitsScheme.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V008.DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme;
                else if (cbRiskCapital.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V008.DOD_DDPO.Tax61ArticleEnum.RiskCapital;
                else
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V008.DOD_DDPO.Tax61ArticleEnum.None;
            }
            catch (Exception ex)
            {
                // The error is reported through ErrorHandlerUI and not rethrown. The checkbox
                // change still stands, while Tax61Article keeps whatever value it had before the
                // failed write.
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
            // Each nested object read here, such as StatusChangeDetails and
            // DissolvingCorporationDetails, must be non-null, or NullReferenceException is thrown
            // before any box changes.
            var status = ((Quataza.Classes.Ddpo.V008.Root)this.Root).Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus;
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

            cbRdo.Checked = regular;
            cbDoss.Checked = statusChange;
            cbDozppp.Checked = debtEnforcement;
            cbDoppdz.Checked = dissolving;

            // Each enum value ticks at most one of the three boxes. A value matching none of
            // RegularYear, FiskalYear and TransitionPeriod leaves all three unticked.
            cbZaKoledarskoLeto.Checked = regularDetails == Quataza.Classes.Ddpo.V008.DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear;
            cbZaPoslovnoLeto.Checked = regularDetails == Quataza.Classes.Ddpo.V008.DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear;
            cbZaPredhodnoObdobje.Checked = regularDetails == Quataza.Classes.Ddpo.V008.DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod;

            // StatusChangeType1 maps onto five mutually exclusive boxes. A value outside the five
            // listed members leaves every one of them unticked.
            cbZdruzitve.Checked = change1 == Quataza.Classes.Ddpo.V008.DOD_DDPO.StatusChangeTypeEnum1.Join;
            cbRazdelitve.Checked = change1 == Quataza.Classes.Ddpo.V008.DOD_DDPO.StatusChangeTypeEnum1.Divide;
            cbOddelitve.Checked = change1 == Quataza.Classes.Ddpo.V008.DOD_DDPO.StatusChangeTypeEnum1.SpinOff;
            cbIzclenitve.Checked = change1 == Quataza.Classes.Ddpo.V008.DOD_DDPO.StatusChangeTypeEnum1.SpinOut;
            cbPrenosPremozenja.Checked = change1 == Quataza.Classes.Ddpo.V008.DOD_DDPO.StatusChangeTypeEnum1.PropertyTransfer;
            // StatusChangeType2 is separate from StatusChangeType1, so one of these two boxes can
            // be ticked alongside any of the five type-1 boxes.
            cbPrevzeteDruzbe.Checked = change2 == Quataza.Classes.Ddpo.V008.DOD_DDPO.StatusChangeTypeEnum2.Transmission;
            cbPrevzemnaDruzba.Checked = change2 == Quataza.Classes.Ddpo.V008.DOD_DDPO.StatusChangeTypeEnum2.Acquiring;

            // These two are plain booleans, so both boxes can be ticked together, unlike the
            // enum-backed groups.
            cbPrenehanjeKrajse.Checked = reduction;
            cbPrenehanjaDrugi.Checked = otherTermination;
            // Bankruptcy and liquidation each select one of three stages, Before, During or After.
            // The two groups are independent of each other.
            cbDanPredStecaj.Checked = bankruptcy == Quataza.Classes.Ddpo.V008.DOD_DDPO.BankruptcyEnum.Before;
            cbVCasuPostopkaStecaja.Checked = bankruptcy == Quataza.Classes.Ddpo.V008.DOD_DDPO.BankruptcyEnum.During;
            cbObKoncuStecaja.Checked = bankruptcy == Quataza.Classes.Ddpo.V008.DOD_DDPO.BankruptcyEnum.After;
            cbDanPredLikvidacijo.Checked = liquidation == Quataza.Classes.Ddpo.V008.DOD_DDPO.LiquidationEnum.Before;
            cbVCasuLikvidacije.Checked = liquidation == Quataza.Classes.Ddpo.V008.DOD_DDPO.LiquidationEnum.During;
            cbObZakljuckuLikvidacije.Checked = liquidation == Quataza.Classes.Ddpo.V008.DOD_DDPO.LiquidationEnum.After;
        }
}
}
