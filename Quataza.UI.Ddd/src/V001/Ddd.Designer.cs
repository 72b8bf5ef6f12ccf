namespace Quataza.UI.Ddd.V001
{
    partial class Ddd
    {
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("AdvanceIncomeTaxRowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E30");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E40");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ddd));
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.BSEdpCommon = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox1 = new Quataza.UI.Common.SilTextBox();
            this.silLabel27 = new Quataza.UI.Common.SilLabel();
            this.silLabel33 = new Quataza.UI.Common.SilLabel();
            this.silTextBox13 = new Quataza.UI.Common.SilTextBox();
            this.silLabel34 = new Quataza.UI.Common.SilLabel();
            this.silTextBox18 = new Quataza.UI.Common.SilTextBox();
            this.silLabel35 = new Quataza.UI.Common.SilLabel();
            this.silTextBox19 = new Quataza.UI.Common.SilTextBox();
            this.silLabel29 = new Quataza.UI.Common.SilLabel();
            this.silLabel30 = new Quataza.UI.Common.SilLabel();
            this.silTextBox15 = new Quataza.UI.Common.SilTextBox();
            this.silLabel31 = new Quataza.UI.Common.SilLabel();
            this.silTextBox16 = new Quataza.UI.Common.SilTextBox();
            this.silLabel32 = new Quataza.UI.Common.SilLabel();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.AttDddBS = new Quataza.UI.Common.SilBindingSource();
            this.silRadioButton1 = new Quataza.UI.Common.SilRadioButton();
            this.silRadioButton2 = new Quataza.UI.Common.SilRadioButton();
            this.silLabel7 = new Quataza.UI.Common.SilLabel();
            this.silCheckBoxSocialSecurityType1 = new Quataza.UI.Common.SilCheckBox();
            this.silTextBoxSocialSecurityType1Amount = new Quataza.UI.Common.SilTextBox();
            this.silLabel8 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox2 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBoxSocialSecurityType3 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel11 = new Quataza.UI.Common.SilLabel();
            this.silTextBoxSocialSecurityType3Amount = new Quataza.UI.Common.SilTextBox();
            this.silLabel12 = new Quataza.UI.Common.SilLabel();
            this.silCheckBoxBenefitZDoh1Type1 = new Quataza.UI.Common.SilCheckBox();
            this.silTextBoxBenefitZDoh1Type1Occupation = new Quataza.UI.Common.SilTextBox();
            this.silLabel14 = new Quataza.UI.Common.SilLabel();
            this.silTextBoxBenefitZDoh1Type1Evidence = new Quataza.UI.Common.SilTextBox();
            this.silLabel15 = new Quataza.UI.Common.SilLabel();
            this.silCheckBoxBenefitZDoh1Type2 = new Quataza.UI.Common.SilCheckBox();
            this.silTextBoxBenefitZDoh1Type2Occupation = new Quataza.UI.Common.SilTextBox();
            this.silLabel17 = new Quataza.UI.Common.SilLabel();
            this.silTextBoxBenefitZDoh1Type2Evidence = new Quataza.UI.Common.SilTextBox();
            this.silLabel18 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox6 = new Quataza.UI.Common.SilCheckBox();
            this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.silTableProperty99 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty111 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty110 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty109 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty108 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty107 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty105 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty104 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty103 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty101 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty100 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty98 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty97 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty96 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty95 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty94 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty93 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty92 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty91 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty90 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty89 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty88 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty87 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty86 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty85 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty84 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty83 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty82 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty81 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty80 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty79 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty78 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty77 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty76 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty55 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty54 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty53 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty52 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty51 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty50 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty49 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty48 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty47 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty46 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty45 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty44 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty43 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty42 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty41 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty40 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty39 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty38 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty37 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty36 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty35 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty34 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty33 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty32 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty27 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty26 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty25 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty24 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty2 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty1 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty3 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty4 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty7 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty6 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty8 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty9 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty10 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty11 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty12 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty13 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty14 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty15 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty17 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty16 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty18 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty19 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty20 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty21 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty22 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty23 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty30 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty28 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty31 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty29 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty106 = new Quataza.UI.Common.SilTableProperty();
            this.silPanel1 = new Quataza.UI.Common.SilPanel();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.silGrid1 = new Quataza.UI.Common.SilGrid();
            this.AttDddTaxData = new Quataza.UI.Common.SilBindingSource();
            this.silCheckBox7 = new Quataza.UI.Common.SilCheckBox();
            this.silActivityControl1 = new Quataza.UI.Common.SilActivityControl();
            this.TaxSubjectExtData = new Quataza.UI.Common.SilBindingSource();
            this.silCountryComboBoxCountryID = new Quataza.UI.Common.SoltatroCountryComboBox();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.silLabel24 = new Quataza.UI.Common.SilLabel();
            this.silLabel36 = new Quataza.UI.Common.SilLabel();
            this.silLabel37 = new Quataza.UI.Common.SilLabel();
            this.silLabel38 = new Quataza.UI.Common.SilLabel();
            this.lblRecievedOn = new System.Windows.Forms.Label();
            this.metadataBS = new Quataza.UI.Common.SilBindingSource();
            this.sildteRecievedOn = new Quataza.UI.Common.SilDateTimeEditor();
            this.silCheckBoxResident = new Quataza.UI.Common.SilCheckBox();
            this.silCountryComboBoxSocialSecurityType3Country = new Quataza.UI.Common.SoltatroCountryComboBox();
            this.silCheckBox9 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.silLabel9 = new Quataza.UI.Common.SilLabel();
            this.AttDddTypeEnum = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox2 = new Quataza.UI.Common.SilTextBox();
            this.silLabel10 = new Quataza.UI.Common.SilLabel();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEdpCommon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silRadioButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silRadioButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxSocialSecurityType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxSocialSecurityType1Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxSocialSecurityType3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxSocialSecurityType3Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxBenefitZDoh1Type1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxBenefitZDoh1Type1Occupation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxBenefitZDoh1Type1Evidence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxBenefitZDoh1Type2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxBenefitZDoh1Type2Occupation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxBenefitZDoh1Type2Evidence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox6)).BeginInit();
            this.silTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty106)).BeginInit();
            this.silPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddTaxData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silActivityControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxSubjectExtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountryComboBoxCountryID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metadataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sildteRecievedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxResident)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountryComboBoxSocialSecurityType3Country)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddTypeEnum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).BeginInit();
            this.SuspendLayout();
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = 2;
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "name", true));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(1, 5);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(71, 13);
            this.silLabel2.TabIndex = 1;
            this.silLabel2.Text = "Ime in priimek";
            // 
            // BSEdpCommon
            // 
            this.BSEdpCommon.DataSource = typeof(Quataza.Common.taxPayerType);
            // 
            // silTextBox1
            // 
            this.silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "name", true));
            this.silTextBox1.Location = new System.Drawing.Point(123, 2);
            this.silTextBox1.Name = "silTextBox1";
            this.silTextBox1.Size = new System.Drawing.Size(459, 20);
            this.silTextBox1.TabIndex = 0;
            // 
            // silLabel27
            // 
            this.silLabel27.AttributeIndex = 2;
            this.silLabel27.AutoSize = true;
            this.silLabel27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "address1", true));
            this.silLabel27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel27.Location = new System.Drawing.Point(1, 64);
            this.silLabel27.Name = "silLabel27";
            this.silLabel27.Size = new System.Drawing.Size(114, 13);
            this.silLabel27.TabIndex = 83;
            this.silLabel27.Text = "Podatki o prebivališču:";
            // 
            // silLabel33
            // 
            this.silLabel33.AttributeIndex = 3;
            this.silLabel33.AutoSize = true;
            this.silLabel33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "address1", true));
            this.silLabel33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel33.Location = new System.Drawing.Point(1, 86);
            this.silLabel33.Name = "silLabel33";
            this.silLabel33.Size = new System.Drawing.Size(175, 13);
            this.silLabel33.TabIndex = 99;
            this.silLabel33.Text = "Naselje, ulica, hišna številka, pošta:";
            // 
            // silTextBox13
            // 
            this.silTextBox13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "address1", true));
            this.silTextBox13.Location = new System.Drawing.Point(193, 83);
            this.silTextBox13.Name = "silTextBox13";
            this.silTextBox13.Size = new System.Drawing.Size(543, 20);
            this.silTextBox13.TabIndex = 2;
            // 
            // silLabel34
            // 
            this.silLabel34.AutoSize = true;
            this.silLabel34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "postName", true));
            this.silLabel34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel34.Location = new System.Drawing.Point(374, 60);
            this.silLabel34.Name = "silLabel34";
            this.silLabel34.Size = new System.Drawing.Size(37, 13);
            this.silLabel34.TabIndex = 100;
            this.silLabel34.Text = "Pošta:";
            this.silLabel34.Visible = false;
            // 
            // silTextBox18
            // 
            this.silTextBox18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "postName", true));
            this.silTextBox18.Location = new System.Drawing.Point(432, 57);
            this.silTextBox18.Name = "silTextBox18";
            this.silTextBox18.Size = new System.Drawing.Size(190, 20);
            this.silTextBox18.TabIndex = 3;
            this.silTextBox18.Visible = false;
            // 
            // silLabel35
            // 
            this.silLabel35.AutoSize = true;
            this.silLabel35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "postNumber", true));
            this.silLabel35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel35.Location = new System.Drawing.Point(638, 60);
            this.silLabel35.Name = "silLabel35";
            this.silLabel35.Size = new System.Drawing.Size(18, 13);
            this.silLabel35.TabIndex = 102;
            this.silLabel35.Text = "št:";
            this.silLabel35.Visible = false;
            // 
            // silTextBox19
            // 
            this.silTextBox19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "postNumber", true));
            this.silTextBox19.Location = new System.Drawing.Point(662, 57);
            this.silTextBox19.Name = "silTextBox19";
            this.silTextBox19.Size = new System.Drawing.Size(75, 20);
            this.silTextBox19.TabIndex = 4;
            this.silTextBox19.Visible = false;
            // 
            // silLabel29
            // 
            this.silLabel29.AttributeIndex = 5;
            this.silLabel29.AutoSize = true;
            this.silLabel29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "resident", true));
            this.silLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel29.Location = new System.Drawing.Point(429, 130);
            this.silLabel29.Name = "silLabel29";
            this.silLabel29.Size = new System.Drawing.Size(104, 13);
            this.silLabel29.TabIndex = 91;
            this.silLabel29.Text = "Država rezidentstva:";
            // 
            // silLabel30
            // 
            this.silLabel30.AttributeIndex = 2;
            this.silLabel30.AutoSize = true;
            this.silLabel30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "address2", true));
            this.silLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel30.Location = new System.Drawing.Point(1, 171);
            this.silLabel30.Name = "silLabel30";
            this.silLabel30.Size = new System.Drawing.Size(163, 13);
            this.silLabel30.TabIndex = 93;
            this.silLabel30.Text = "Sedež obrata oziroma poslovanja";
            // 
            // silTextBox15
            // 
            this.silTextBox15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "address2", true));
            this.silTextBox15.Location = new System.Drawing.Point(169, 168);
            this.silTextBox15.Name = "silTextBox15";
            this.silTextBox15.Size = new System.Drawing.Size(569, 20);
            this.silTextBox15.TabIndex = 7;
            // 
            // silLabel31
            // 
            this.silLabel31.AttributeIndex = 2;
            this.silLabel31.AutoSize = true;
            this.silLabel31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "maticnaStevilka", true));
            this.silLabel31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel31.Location = new System.Drawing.Point(1, 210);
            this.silLabel31.Name = "silLabel31";
            this.silLabel31.Size = new System.Drawing.Size(120, 13);
            this.silLabel31.TabIndex = 95;
            this.silLabel31.Text = "Matična številka obrata:";
            // 
            // silTextBox16
            // 
            this.silTextBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "maticnaStevilka", true));
            this.silTextBox16.Location = new System.Drawing.Point(168, 207);
            this.silTextBox16.MaxLength = 7;
            this.silTextBox16.Name = "silTextBox16";
            this.silTextBox16.Size = new System.Drawing.Size(95, 20);
            this.silTextBox16.TabIndex = 8;
            // 
            // silLabel32
            // 
            this.silLabel32.AttributeIndex = 4;
            this.silLabel32.AutoSize = true;
            this.silLabel32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "resident", true));
            this.silLabel32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel32.Location = new System.Drawing.Point(1, 247);
            this.silLabel32.Name = "silLabel32";
            this.silLabel32.Size = new System.Drawing.Size(85, 13);
            this.silLabel32.TabIndex = 97;
            this.silLabel32.Text = "Vrsta dejavnosti:";
            // 
            // silLabel3
            // 
            this.silLabel3.AutoSize = true;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "AccountingType", true));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(1, 288);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(155, 13);
            this.silLabel3.TabIndex = 3;
            this.silLabel3.Text = "Sistem vodenja poslovnih knjig:";
            // 
            // AttDddBS
            // 
            this.AttDddBS.DataSource = typeof(Quataza.Classes.Ddd.V001.DDD_DDD);
            // 
            // silRadioButton1
            // 
            this.silRadioButton1.AutoSize = true;
            this.silRadioButton1.CheckedValue = "SingleEntry";
            this.silRadioButton1.DataBindings.Add(new System.Windows.Forms.Binding("CheckedEnumValue", this.AttDddBS, "AccountingType", true));
            this.silRadioButton1.Location = new System.Drawing.Point(39, 307);
            this.silRadioButton1.Name = "silRadioButton1";
            this.silRadioButton1.Size = new System.Drawing.Size(145, 17);
            this.silRadioButton1.TabIndex = 10;
            this.silRadioButton1.TabStop = true;
            this.silRadioButton1.Text = "Enostavno knjigovodstvo";
            this.silRadioButton1.UseVisualStyleBackColor = true;
            // 
            // silRadioButton2
            // 
            this.silRadioButton2.AutoSize = true;
            this.silRadioButton2.CheckedValue = "DoubleEntry";
            this.silRadioButton2.DataBindings.Add(new System.Windows.Forms.Binding("CheckedEnumValue", this.AttDddBS, "AccountingType", true));
            this.silRadioButton2.Location = new System.Drawing.Point(39, 330);
            this.silRadioButton2.Name = "silRadioButton2";
            this.silRadioButton2.Size = new System.Drawing.Size(146, 17);
            this.silRadioButton2.TabIndex = 11;
            this.silRadioButton2.TabStop = true;
            this.silRadioButton2.Text = "Dvostavno knjigovodstvo";
            this.silRadioButton2.UseVisualStyleBackColor = true;
            // 
            // silLabel7
            // 
            this.silLabel7.AttributeIndex = 3;
            this.silLabel7.AutoSize = true;
            this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "SocialSecurityType1", true));
            this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel7.Location = new System.Drawing.Point(1, 376);
            this.silLabel7.Name = "silLabel7";
            this.silLabel7.Size = new System.Drawing.Size(205, 13);
            this.silLabel7.TabIndex = 85;
            this.silLabel7.Text = "Vrsta obveznega socialnega zavarovanja:";
            // 
            // silCheckBoxSocialSecurityType1
            // 
            this.silCheckBoxSocialSecurityType1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "SocialSecurityType1", true));
            this.silCheckBoxSocialSecurityType1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxSocialSecurityType1.Location = new System.Drawing.Point(39, 398);
            this.silCheckBoxSocialSecurityType1.Name = "silCheckBoxSocialSecurityType1";
            this.silCheckBoxSocialSecurityType1.Size = new System.Drawing.Size(201, 14);
            this.silCheckBoxSocialSecurityType1.TabIndex = 12;
            this.silCheckBoxSocialSecurityType1.Text = "iz naslova opravljanja dejavnosti";
            this.silCheckBoxSocialSecurityType1.CheckedChanged += new System.EventHandler(this.silCheckBoxSocialSecurityType1_CheckedChanged);
            // 
            // silTextBoxSocialSecurityType1Amount
            // 
            this.silTextBoxSocialSecurityType1Amount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "SocialSecurityType1Amount", true));
            this.silTextBoxSocialSecurityType1Amount.Location = new System.Drawing.Point(246, 396);
            this.silTextBoxSocialSecurityType1Amount.Name = "silTextBoxSocialSecurityType1Amount";
            this.silTextBoxSocialSecurityType1Amount.Size = new System.Drawing.Size(117, 20);
            this.silTextBoxSocialSecurityType1Amount.TabIndex = 13;
            // 
            // silLabel8
            // 
            this.silLabel8.AutoSize = true;
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "SocialSecurityType1Amount", true));
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(382, 398);
            this.silLabel8.Name = "silLabel8";
            this.silLabel8.Size = new System.Drawing.Size(358, 13);
            this.silLabel8.TabIndex = 13;
            this.silLabel8.Text = "(obračunani znesek prispevkov za socialno varnost v tem poslovnem letu),";
            // 
            // silCheckBox2
            // 
            this.silCheckBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "SocialSecurityType2", true));
            this.silCheckBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox2.Location = new System.Drawing.Point(39, 429);
            this.silCheckBox2.Name = "silCheckBox2";
            this.silCheckBox2.Size = new System.Drawing.Size(137, 14);
            this.silCheckBox2.TabIndex = 14;
            this.silCheckBox2.Text = "iz delovnega razmerja,";
            // 
            // silCheckBoxSocialSecurityType3
            // 
            this.silCheckBoxSocialSecurityType3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "SocialSecurityType3", true));
            this.silCheckBoxSocialSecurityType3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxSocialSecurityType3.Location = new System.Drawing.Point(39, 457);
            this.silCheckBoxSocialSecurityType3.Name = "silCheckBoxSocialSecurityType3";
            this.silCheckBoxSocialSecurityType3.Size = new System.Drawing.Size(478, 14);
            this.silCheckBoxSocialSecurityType3.TabIndex = 15;
            this.silCheckBoxSocialSecurityType3.Text = "plačevanje prispevkov za socialno varnost v skladu z drugim odstavkom 43. člena ZD" +
    "oh-1; ";
            this.silCheckBoxSocialSecurityType3.CheckedChanged += new System.EventHandler(this.silCheckBoxSocialSecurityType3_CheckedChanged);
            // 
            // silLabel11
            // 
            this.silLabel11.AutoSize = true;
            this.silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "SocialSecurityType3Amount", true));
            this.silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel11.Location = new System.Drawing.Point(55, 506);
            this.silLabel11.Name = "silLabel11";
            this.silLabel11.Size = new System.Drawing.Size(248, 13);
            this.silLabel11.TabIndex = 18;
            this.silLabel11.Text = "; višina prispevkov je v tem poslovnem letu znašala";
            // 
            // silTextBoxSocialSecurityType3Amount
            // 
            this.silTextBoxSocialSecurityType3Amount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "SocialSecurityType3Amount", true));
            this.silTextBoxSocialSecurityType3Amount.Location = new System.Drawing.Point(318, 503);
            this.silTextBoxSocialSecurityType3Amount.Name = "silTextBoxSocialSecurityType3Amount";
            this.silTextBoxSocialSecurityType3Amount.Size = new System.Drawing.Size(254, 20);
            this.silTextBoxSocialSecurityType3Amount.TabIndex = 17;
            // 
            // silLabel12
            // 
            this.silLabel12.AutoSize = true;
            this.silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitZDoh1Type1", true));
            this.silLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel12.Location = new System.Drawing.Point(1, 567);
            this.silLabel12.Name = "silLabel12";
            this.silLabel12.Size = new System.Drawing.Size(396, 13);
            this.silLabel12.TabIndex = 1;
            this.silLabel12.Text = "UVELJAVLJANJE UGODNOSTI PO ZDoh-1 (USTREZNO OZNAČITE)";
            // 
            // silCheckBoxBenefitZDoh1Type1
            // 
            this.silCheckBoxBenefitZDoh1Type1.AttributeIndex = 1;
            this.silCheckBoxBenefitZDoh1Type1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "BenefitZDoh1Type1", true));
            this.silCheckBoxBenefitZDoh1Type1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxBenefitZDoh1Type1.Location = new System.Drawing.Point(39, 603);
            this.silCheckBoxBenefitZDoh1Type1.Name = "silCheckBoxBenefitZDoh1Type1";
            this.silCheckBoxBenefitZDoh1Type1.Size = new System.Drawing.Size(469, 14);
            this.silCheckBoxBenefitZDoh1Type1.TabIndex = 19;
            this.silCheckBoxBenefitZDoh1Type1.Text = "Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic (" +
    "navedite:";
            this.silCheckBoxBenefitZDoh1Type1.CheckedChanged += new System.EventHandler(this.silCheckBoxBenefitZDoh1Type1_CheckedChanged);
            // 
            // silTextBoxBenefitZDoh1Type1Occupation
            // 
            this.silTextBoxBenefitZDoh1Type1Occupation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitZDoh1Type1Occupation", true));
            this.silTextBoxBenefitZDoh1Type1Occupation.Location = new System.Drawing.Point(512, 600);
            this.silTextBoxBenefitZDoh1Type1Occupation.Name = "silTextBoxBenefitZDoh1Type1Occupation";
            this.silTextBoxBenefitZDoh1Type1Occupation.Size = new System.Drawing.Size(287, 20);
            this.silTextBoxBenefitZDoh1Type1Occupation.TabIndex = 20;
            // 
            // silLabel14
            // 
            this.silLabel14.AttributeIndex = 2;
            this.silLabel14.AutoSize = true;
            this.silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitZDoh1Type1", true));
            this.silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel14.Location = new System.Drawing.Point(55, 626);
            this.silLabel14.Name = "silLabel14";
            this.silLabel14.Size = new System.Drawing.Size(430, 13);
            this.silLabel14.TabIndex = 20;
            this.silLabel14.Text = "na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi (" +
    "navedite:";
            // 
            // silTextBoxBenefitZDoh1Type1Evidence
            // 
            this.silTextBoxBenefitZDoh1Type1Evidence.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitZDoh1Type1Evidence", true));
            this.silTextBoxBenefitZDoh1Type1Evidence.Location = new System.Drawing.Point(512, 623);
            this.silTextBoxBenefitZDoh1Type1Evidence.Name = "silTextBoxBenefitZDoh1Type1Evidence";
            this.silTextBoxBenefitZDoh1Type1Evidence.Size = new System.Drawing.Size(287, 20);
            this.silTextBoxBenefitZDoh1Type1Evidence.TabIndex = 21;
            // 
            // silLabel15
            // 
            this.silLabel15.AttributeIndex = 3;
            this.silLabel15.AutoSize = true;
            this.silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitZDoh1Type1", true));
            this.silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel15.Location = new System.Drawing.Point(55, 670);
            this.silLabel15.Name = "silLabel15";
            this.silLabel15.Size = new System.Drawing.Size(157, 13);
            this.silLabel15.TabIndex = 25;
            this.silLabel15.Text = "v višini 15 odstotkov prihodkov.";
            // 
            // silCheckBoxBenefitZDoh1Type2
            // 
            this.silCheckBoxBenefitZDoh1Type2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "BenefitZDoh1Type2", true));
            this.silCheckBoxBenefitZDoh1Type2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxBenefitZDoh1Type2.Location = new System.Drawing.Point(39, 696);
            this.silCheckBoxBenefitZDoh1Type2.Name = "silCheckBoxBenefitZDoh1Type2";
            this.silCheckBoxBenefitZDoh1Type2.Size = new System.Drawing.Size(467, 14);
            this.silCheckBoxBenefitZDoh1Type2.TabIndex = 22;
            this.silCheckBoxBenefitZDoh1Type2.Text = "Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic (nav" +
    "edite:";
            this.silCheckBoxBenefitZDoh1Type2.CheckedChanged += new System.EventHandler(this.silCheckBoxBenefitZDoh1Type2_CheckedChanged);
            // 
            // silTextBoxBenefitZDoh1Type2Occupation
            // 
            this.silTextBoxBenefitZDoh1Type2Occupation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitZDoh1Type2Occupation", true));
            this.silTextBoxBenefitZDoh1Type2Occupation.Location = new System.Drawing.Point(512, 693);
            this.silTextBoxBenefitZDoh1Type2Occupation.Name = "silTextBoxBenefitZDoh1Type2Occupation";
            this.silTextBoxBenefitZDoh1Type2Occupation.Size = new System.Drawing.Size(287, 20);
            this.silTextBoxBenefitZDoh1Type2Occupation.TabIndex = 23;
            // 
            // silLabel17
            // 
            this.silLabel17.AttributeIndex = 1;
            this.silLabel17.AutoSize = true;
            this.silLabel17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitZDoh1Type2", true));
            this.silLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel17.Location = new System.Drawing.Point(55, 723);
            this.silLabel17.Name = "silLabel17";
            this.silLabel17.Size = new System.Drawing.Size(271, 13);
            this.silLabel17.TabIndex = 29;
            this.silLabel17.Text = "in sem vpisan v razvid samostojnih novinarjev (navedite:";
            // 
            // silTextBoxBenefitZDoh1Type2Evidence
            // 
            this.silTextBoxBenefitZDoh1Type2Evidence.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitZDoh1Type2Evidence", true));
            this.silTextBoxBenefitZDoh1Type2Evidence.Location = new System.Drawing.Point(344, 720);
            this.silTextBoxBenefitZDoh1Type2Evidence.Name = "silTextBoxBenefitZDoh1Type2Evidence";
            this.silTextBoxBenefitZDoh1Type2Evidence.Size = new System.Drawing.Size(287, 20);
            this.silTextBoxBenefitZDoh1Type2Evidence.TabIndex = 24;
            // 
            // silLabel18
            // 
            this.silLabel18.AttributeIndex = 2;
            this.silLabel18.AutoSize = true;
            this.silLabel18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitZDoh1Type2", true));
            this.silLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel18.Location = new System.Drawing.Point(653, 723);
            this.silLabel18.Name = "silLabel18";
            this.silLabel18.Size = new System.Drawing.Size(150, 13);
            this.silLabel18.TabIndex = 31;
            this.silLabel18.Text = "nimam sklenjenega delovnega";
            // 
            // silCheckBox6
            // 
            this.silCheckBox6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "BenefitZDoh1Type3", true));
            this.silCheckBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox6.Location = new System.Drawing.Point(39, 779);
            this.silCheckBox6.Name = "silCheckBox6";
            this.silCheckBox6.Size = new System.Drawing.Size(566, 14);
            this.silCheckBox6.TabIndex = 25;
            this.silCheckBox6.Text = "Izjavljam, da sem v zadnjih petih letih zahteval davčno obravnavo po četrtem odst" +
    "avku 38. člena ZDoh-1.";
            // 
            // silTableLayoutPanel1
            // 
            this.silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel1.ColumnCount = 3;
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 658F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 519F));
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty99, 0, 77);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty111, 0, 89);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty110, 0, 88);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty109, 0, 87);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty108, 0, 86);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty107, 0, 85);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty105, 0, 83);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty104, 0, 82);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty103, 0, 81);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty101, 0, 80);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty100, 0, 79);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty98, 0, 76);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty97, 0, 75);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty96, 0, 74);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty95, 0, 73);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty94, 0, 72);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty93, 0, 71);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty92, 0, 70);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty91, 0, 69);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty90, 0, 68);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty89, 0, 67);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty88, 0, 66);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty87, 0, 65);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty86, 0, 64);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty85, 0, 63);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty84, 0, 62);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty83, 0, 61);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty82, 0, 60);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty81, 0, 59);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty80, 0, 58);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty79, 0, 57);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty78, 0, 56);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty77, 0, 55);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty76, 0, 54);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty55, 0, 53);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty54, 0, 52);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty53, 0, 51);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty52, 0, 50);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty51, 0, 49);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty50, 0, 48);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty49, 0, 47);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty48, 0, 46);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty47, 0, 45);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty46, 0, 44);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty45, 0, 43);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty44, 0, 42);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty43, 0, 41);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty42, 0, 40);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty41, 0, 39);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty40, 0, 38);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty39, 0, 37);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty38, 0, 36);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty37, 0, 35);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty36, 0, 34);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty35, 0, 33);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty34, 0, 32);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty33, 0, 31);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty32, 0, 27);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty27, 0, 25);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty26, 0, 24);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty25, 0, 23);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty24, 0, 22);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty2, 0, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty1, 0, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty3, 0, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty4, 0, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty7, 0, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty6, 0, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty8, 0, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty9, 0, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty10, 0, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty11, 0, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty12, 0, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty13, 0, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty14, 0, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty15, 0, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty17, 0, 16);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty16, 0, 14);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty18, 0, 15);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty19, 0, 17);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty20, 0, 18);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty21, 0, 19);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty22, 0, 20);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty23, 0, 21);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty30, 0, 28);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty28, 0, 26);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty31, 0, 29);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty29, 0, 30);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty106, 0, 84);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel1, 1, 78);
            this.silTableLayoutPanel1.Location = new System.Drawing.Point(3, 851);
            this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this.silTableLayoutPanel1.RowCount = 90;
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.silTableLayoutPanel1.Size = new System.Drawing.Size(815, 2804);
            this.silTableLayoutPanel1.TabIndex = 76;
            // 
            // silTableProperty99
            // 
            this.silTableProperty99.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty99, 3);
            this.silTableProperty99.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E780", true));
            this.silTableProperty99.Location = new System.Drawing.Point(1, 2300);
            this.silTableProperty99.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty99.Name = "silTableProperty99";
            this.silTableProperty99.ReadOnly = true;
            this.silTableProperty99.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty99.TabIndex = 77;
            this.silTableProperty99.TabStop = false;
            this.silTableProperty99.Value = "";
            // 
            // silTableProperty111
            // 
            this.silTableProperty111.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty111, 3);
            this.silTableProperty111.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E890", true));
            this.silTableProperty111.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty111.Location = new System.Drawing.Point(1, 2753);
            this.silTableProperty111.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty111.Name = "silTableProperty111";
            this.silTableProperty111.ReadOnly = true;
            this.silTableProperty111.ShowEur = true;
            this.silTableProperty111.Size = new System.Drawing.Size(946, 50);
            this.silTableProperty111.TabIndex = 89;
            this.silTableProperty111.TabStop = false;
            this.silTableProperty111.Value = "";
            this.silTableProperty111.EurCalculate += new Quataza.UI.Common.EurCalculateEventHandler(this.silTableProperty111_EurCalculate);
            // 
            // silTableProperty110
            // 
            this.silTableProperty110.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty110, 3);
            this.silTableProperty110.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E880", true));
            this.silTableProperty110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty110.Location = new System.Drawing.Point(1, 2702);
            this.silTableProperty110.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty110.Name = "silTableProperty110";
            this.silTableProperty110.ReadOnly = true;
            this.silTableProperty110.ShowEur = true;
            this.silTableProperty110.Size = new System.Drawing.Size(946, 50);
            this.silTableProperty110.TabIndex = 88;
            this.silTableProperty110.TabStop = false;
            this.silTableProperty110.Value = "";
            this.silTableProperty110.EurCalculate += new Quataza.UI.Common.EurCalculateEventHandler(this.silTableProperty110_EurCalculate);
            // 
            // silTableProperty109
            // 
            this.silTableProperty109.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty109, 3);
            this.silTableProperty109.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E870", true));
            this.silTableProperty109.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty109.Location = new System.Drawing.Point(1, 2651);
            this.silTableProperty109.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty109.Name = "silTableProperty109";
            this.silTableProperty109.ReadOnly = true;
            this.silTableProperty109.ShowEur = true;
            this.silTableProperty109.Size = new System.Drawing.Size(946, 50);
            this.silTableProperty109.TabIndex = 87;
            this.silTableProperty109.TabStop = false;
            this.silTableProperty109.Value = "";
            this.silTableProperty109.EurCalculate += new Quataza.UI.Common.EurCalculateEventHandler(this.silTableProperty109_EurCalculate);
            // 
            // silTableProperty108
            // 
            this.silTableProperty108.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty108, 3);
            this.silTableProperty108.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E860", true));
            this.silTableProperty108.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty108.Location = new System.Drawing.Point(1, 2600);
            this.silTableProperty108.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty108.Name = "silTableProperty108";
            this.silTableProperty108.ReadOnly = true;
            this.silTableProperty108.ShowEur = true;
            this.silTableProperty108.Size = new System.Drawing.Size(946, 50);
            this.silTableProperty108.TabIndex = 86;
            this.silTableProperty108.TabStop = false;
            this.silTableProperty108.Value = "";
            this.silTableProperty108.EurCalculate += new Quataza.UI.Common.EurCalculateEventHandler(this.silTableProperty108_EurCalculate);
            // 
            // silTableProperty107
            // 
            this.silTableProperty107.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty107, 3);
            this.silTableProperty107.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E850", true));
            this.silTableProperty107.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty107.Location = new System.Drawing.Point(1, 2573);
            this.silTableProperty107.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty107.Name = "silTableProperty107";
            this.silTableProperty107.ReadOnly = true;
            this.silTableProperty107.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty107.TabIndex = 85;
            this.silTableProperty107.TabStop = false;
            this.silTableProperty107.Value = "";
            // 
            // silTableProperty105
            // 
            this.silTableProperty105.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty105, 3);
            this.silTableProperty105.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E830", true));
            this.silTableProperty105.Location = new System.Drawing.Point(1, 2519);
            this.silTableProperty105.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty105.Name = "silTableProperty105";
            this.silTableProperty105.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty105.TabIndex = 83;
            this.silTableProperty105.Value = "";
            // 
            // silTableProperty104
            // 
            this.silTableProperty104.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty104, 3);
            this.silTableProperty104.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E820", true));
            this.silTableProperty104.Location = new System.Drawing.Point(1, 2492);
            this.silTableProperty104.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty104.Name = "silTableProperty104";
            this.silTableProperty104.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty104.TabIndex = 82;
            this.silTableProperty104.Value = "";
            // 
            // silTableProperty103
            // 
            this.silTableProperty103.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty103, 3);
            this.silTableProperty103.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E810", true));
            this.silTableProperty103.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty103.Location = new System.Drawing.Point(1, 2465);
            this.silTableProperty103.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty103.Name = "silTableProperty103";
            this.silTableProperty103.ReadOnly = true;
            this.silTableProperty103.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty103.TabIndex = 81;
            this.silTableProperty103.TabStop = false;
            this.silTableProperty103.Value = "";
            // 
            // silTableProperty101
            // 
            this.silTableProperty101.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty101, 3);
            this.silTableProperty101.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E800", true));
            this.silTableProperty101.Location = new System.Drawing.Point(1, 2438);
            this.silTableProperty101.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty101.Name = "silTableProperty101";
            this.silTableProperty101.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty101.TabIndex = 80;
            this.silTableProperty101.Value = "";
            // 
            // silTableProperty100
            // 
            this.silTableProperty100.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty100, 3);
            this.silTableProperty100.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E790", true));
            this.silTableProperty100.Location = new System.Drawing.Point(1, 2411);
            this.silTableProperty100.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty100.Name = "silTableProperty100";
            this.silTableProperty100.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty100.TabIndex = 79;
            this.silTableProperty100.Value = "";
            // 
            // silTableProperty98
            // 
            this.silTableProperty98.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty98, 3);
            this.silTableProperty98.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E770", true));
            this.silTableProperty98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty98.Location = new System.Drawing.Point(1, 2273);
            this.silTableProperty98.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty98.Name = "silTableProperty98";
            this.silTableProperty98.ReadOnly = true;
            this.silTableProperty98.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty98.TabIndex = 76;
            this.silTableProperty98.TabStop = false;
            this.silTableProperty98.Value = "";
            // 
            // silTableProperty97
            // 
            this.silTableProperty97.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty97, 3);
            this.silTableProperty97.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E760", true));
            this.silTableProperty97.Location = new System.Drawing.Point(1, 2246);
            this.silTableProperty97.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty97.Name = "silTableProperty97";
            this.silTableProperty97.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty97.TabIndex = 75;
            this.silTableProperty97.Value = "";
            // 
            // silTableProperty96
            // 
            this.silTableProperty96.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty96, 3);
            this.silTableProperty96.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E750", true));
            this.silTableProperty96.Location = new System.Drawing.Point(1, 2219);
            this.silTableProperty96.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty96.Name = "silTableProperty96";
            this.silTableProperty96.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty96.TabIndex = 74;
            this.silTableProperty96.Value = "";
            // 
            // silTableProperty95
            // 
            this.silTableProperty95.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty95, 3);
            this.silTableProperty95.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E740", true));
            this.silTableProperty95.Location = new System.Drawing.Point(1, 2178);
            this.silTableProperty95.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty95.Name = "silTableProperty95";
            this.silTableProperty95.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty95.TabIndex = 73;
            this.silTableProperty95.Value = "";
            // 
            // silTableProperty94
            // 
            this.silTableProperty94.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty94, 3);
            this.silTableProperty94.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E730", true));
            this.silTableProperty94.Location = new System.Drawing.Point(1, 2151);
            this.silTableProperty94.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty94.Name = "silTableProperty94";
            this.silTableProperty94.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty94.TabIndex = 72;
            this.silTableProperty94.Value = "";
            // 
            // silTableProperty93
            // 
            this.silTableProperty93.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty93, 3);
            this.silTableProperty93.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E720", true));
            this.silTableProperty93.Location = new System.Drawing.Point(1, 2124);
            this.silTableProperty93.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty93.Name = "silTableProperty93";
            this.silTableProperty93.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty93.TabIndex = 71;
            this.silTableProperty93.Value = "";
            // 
            // silTableProperty92
            // 
            this.silTableProperty92.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty92, 3);
            this.silTableProperty92.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E710", true));
            this.silTableProperty92.Location = new System.Drawing.Point(1, 2097);
            this.silTableProperty92.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty92.Name = "silTableProperty92";
            this.silTableProperty92.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty92.TabIndex = 70;
            this.silTableProperty92.Value = "";
            // 
            // silTableProperty91
            // 
            this.silTableProperty91.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty91, 3);
            this.silTableProperty91.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E700", true));
            this.silTableProperty91.Location = new System.Drawing.Point(1, 2070);
            this.silTableProperty91.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty91.Name = "silTableProperty91";
            this.silTableProperty91.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty91.TabIndex = 69;
            this.silTableProperty91.Value = "";
            // 
            // silTableProperty90
            // 
            this.silTableProperty90.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty90, 3);
            this.silTableProperty90.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E690", true));
            this.silTableProperty90.Location = new System.Drawing.Point(1, 2043);
            this.silTableProperty90.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty90.Name = "silTableProperty90";
            this.silTableProperty90.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty90.TabIndex = 68;
            this.silTableProperty90.Value = "";
            // 
            // silTableProperty89
            // 
            this.silTableProperty89.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty89, 3);
            this.silTableProperty89.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E680", true));
            this.silTableProperty89.Location = new System.Drawing.Point(1, 2016);
            this.silTableProperty89.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty89.Name = "silTableProperty89";
            this.silTableProperty89.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty89.TabIndex = 67;
            this.silTableProperty89.Value = "";
            // 
            // silTableProperty88
            // 
            this.silTableProperty88.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty88, 3);
            this.silTableProperty88.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E670", true));
            this.silTableProperty88.Location = new System.Drawing.Point(1, 1989);
            this.silTableProperty88.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty88.Name = "silTableProperty88";
            this.silTableProperty88.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty88.TabIndex = 66;
            this.silTableProperty88.Value = "";
            // 
            // silTableProperty87
            // 
            this.silTableProperty87.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty87, 3);
            this.silTableProperty87.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E660", true));
            this.silTableProperty87.Location = new System.Drawing.Point(1, 1962);
            this.silTableProperty87.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty87.Name = "silTableProperty87";
            this.silTableProperty87.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty87.TabIndex = 65;
            this.silTableProperty87.Value = "";
            // 
            // silTableProperty86
            // 
            this.silTableProperty86.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty86, 3);
            this.silTableProperty86.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E650", true));
            this.silTableProperty86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty86.Location = new System.Drawing.Point(1, 1921);
            this.silTableProperty86.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty86.Name = "silTableProperty86";
            this.silTableProperty86.ReadOnly = true;
            this.silTableProperty86.Size = new System.Drawing.Size(946, 40);
            this.silTableProperty86.TabIndex = 64;
            this.silTableProperty86.TabStop = false;
            this.silTableProperty86.Value = "";
            // 
            // silTableProperty85
            // 
            this.silTableProperty85.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty85, 3);
            this.silTableProperty85.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E640", true));
            this.silTableProperty85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty85.Location = new System.Drawing.Point(1, 1894);
            this.silTableProperty85.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty85.Name = "silTableProperty85";
            this.silTableProperty85.ReadOnly = true;
            this.silTableProperty85.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty85.TabIndex = 63;
            this.silTableProperty85.TabStop = false;
            this.silTableProperty85.Value = "";
            // 
            // silTableProperty84
            // 
            this.silTableProperty84.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty84, 3);
            this.silTableProperty84.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E630", true));
            this.silTableProperty84.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty84.Location = new System.Drawing.Point(1, 1867);
            this.silTableProperty84.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty84.Name = "silTableProperty84";
            this.silTableProperty84.ReadOnly = true;
            this.silTableProperty84.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty84.TabIndex = 62;
            this.silTableProperty84.TabStop = false;
            this.silTableProperty84.Value = "";
            // 
            // silTableProperty83
            // 
            this.silTableProperty83.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty83, 3);
            this.silTableProperty83.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E620", true));
            this.silTableProperty83.Location = new System.Drawing.Point(1, 1840);
            this.silTableProperty83.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty83.Name = "silTableProperty83";
            this.silTableProperty83.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty83.TabIndex = 61;
            this.silTableProperty83.Value = "";
            // 
            // silTableProperty82
            // 
            this.silTableProperty82.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty82, 3);
            this.silTableProperty82.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E610", true));
            this.silTableProperty82.Location = new System.Drawing.Point(1, 1813);
            this.silTableProperty82.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty82.Name = "silTableProperty82";
            this.silTableProperty82.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty82.TabIndex = 60;
            this.silTableProperty82.Value = "";
            // 
            // silTableProperty81
            // 
            this.silTableProperty81.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty81, 3);
            this.silTableProperty81.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E600", true));
            this.silTableProperty81.Location = new System.Drawing.Point(1, 1762);
            this.silTableProperty81.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty81.Name = "silTableProperty81";
            this.silTableProperty81.Size = new System.Drawing.Size(811, 50);
            this.silTableProperty81.TabIndex = 59;
            this.silTableProperty81.Value = "";
            // 
            // silTableProperty80
            // 
            this.silTableProperty80.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty80, 3);
            this.silTableProperty80.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E590", true));
            this.silTableProperty80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty80.Location = new System.Drawing.Point(1, 1735);
            this.silTableProperty80.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty80.Name = "silTableProperty80";
            this.silTableProperty80.ReadOnly = true;
            this.silTableProperty80.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty80.TabIndex = 58;
            this.silTableProperty80.TabStop = false;
            this.silTableProperty80.Value = "";
            // 
            // silTableProperty79
            // 
            this.silTableProperty79.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty79, 3);
            this.silTableProperty79.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E580", true));
            this.silTableProperty79.Location = new System.Drawing.Point(1, 1694);
            this.silTableProperty79.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty79.Name = "silTableProperty79";
            this.silTableProperty79.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty79.TabIndex = 57;
            this.silTableProperty79.Value = "";
            // 
            // silTableProperty78
            // 
            this.silTableProperty78.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty78, 3);
            this.silTableProperty78.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E570", true));
            this.silTableProperty78.Location = new System.Drawing.Point(1, 1667);
            this.silTableProperty78.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty78.Name = "silTableProperty78";
            this.silTableProperty78.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty78.TabIndex = 56;
            this.silTableProperty78.Value = "";
            // 
            // silTableProperty77
            // 
            this.silTableProperty77.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty77, 3);
            this.silTableProperty77.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E560", true));
            this.silTableProperty77.Location = new System.Drawing.Point(1, 1640);
            this.silTableProperty77.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty77.Name = "silTableProperty77";
            this.silTableProperty77.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty77.TabIndex = 55;
            this.silTableProperty77.Value = "";
            // 
            // silTableProperty76
            // 
            this.silTableProperty76.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty76, 3);
            this.silTableProperty76.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E550", true));
            this.silTableProperty76.Location = new System.Drawing.Point(1, 1599);
            this.silTableProperty76.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty76.Name = "silTableProperty76";
            this.silTableProperty76.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty76.TabIndex = 54;
            this.silTableProperty76.Value = "";
            // 
            // silTableProperty55
            // 
            this.silTableProperty55.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty55, 3);
            this.silTableProperty55.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E540", true));
            this.silTableProperty55.Location = new System.Drawing.Point(1, 1558);
            this.silTableProperty55.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty55.Name = "silTableProperty55";
            this.silTableProperty55.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty55.TabIndex = 53;
            this.silTableProperty55.Value = "";
            // 
            // silTableProperty54
            // 
            this.silTableProperty54.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty54, 3);
            this.silTableProperty54.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E530", true));
            this.silTableProperty54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty54.Location = new System.Drawing.Point(1, 1517);
            this.silTableProperty54.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty54.Name = "silTableProperty54";
            this.silTableProperty54.ReadOnly = true;
            this.silTableProperty54.Size = new System.Drawing.Size(946, 40);
            this.silTableProperty54.TabIndex = 52;
            this.silTableProperty54.TabStop = false;
            this.silTableProperty54.Value = "";
            // 
            // silTableProperty53
            // 
            this.silTableProperty53.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty53, 3);
            this.silTableProperty53.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E520", true));
            this.silTableProperty53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty53.Location = new System.Drawing.Point(1, 1490);
            this.silTableProperty53.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty53.Name = "silTableProperty53";
            this.silTableProperty53.ReadOnly = true;
            this.silTableProperty53.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty53.TabIndex = 51;
            this.silTableProperty53.TabStop = false;
            this.silTableProperty53.Value = "";
            // 
            // silTableProperty52
            // 
            this.silTableProperty52.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty52, 3);
            this.silTableProperty52.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E510", true));
            this.silTableProperty52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty52.Location = new System.Drawing.Point(1, 1463);
            this.silTableProperty52.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty52.Name = "silTableProperty52";
            this.silTableProperty52.ReadOnly = true;
            this.silTableProperty52.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty52.TabIndex = 50;
            this.silTableProperty52.TabStop = false;
            this.silTableProperty52.Value = "";
            // 
            // silTableProperty51
            // 
            this.silTableProperty51.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty51, 3);
            this.silTableProperty51.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E500", true));
            this.silTableProperty51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty51.Location = new System.Drawing.Point(1, 1436);
            this.silTableProperty51.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty51.Name = "silTableProperty51";
            this.silTableProperty51.ReadOnly = true;
            this.silTableProperty51.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty51.TabIndex = 49;
            this.silTableProperty51.TabStop = false;
            this.silTableProperty51.Value = "";
            // 
            // silTableProperty50
            // 
            this.silTableProperty50.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty50, 3);
            this.silTableProperty50.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E490", true));
            this.silTableProperty50.Location = new System.Drawing.Point(1, 1395);
            this.silTableProperty50.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty50.Name = "silTableProperty50";
            this.silTableProperty50.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty50.TabIndex = 48;
            this.silTableProperty50.Value = "";
            // 
            // silTableProperty49
            // 
            this.silTableProperty49.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty49, 3);
            this.silTableProperty49.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E480", true));
            this.silTableProperty49.Location = new System.Drawing.Point(1, 1354);
            this.silTableProperty49.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty49.Name = "silTableProperty49";
            this.silTableProperty49.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty49.TabIndex = 47;
            this.silTableProperty49.Value = "";
            // 
            // silTableProperty48
            // 
            this.silTableProperty48.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty48, 3);
            this.silTableProperty48.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E470", true));
            this.silTableProperty48.Location = new System.Drawing.Point(1, 1327);
            this.silTableProperty48.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty48.Name = "silTableProperty48";
            this.silTableProperty48.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty48.TabIndex = 46;
            this.silTableProperty48.Value = "";
            // 
            // silTableProperty47
            // 
            this.silTableProperty47.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty47, 3);
            this.silTableProperty47.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E460", true));
            this.silTableProperty47.Location = new System.Drawing.Point(1, 1300);
            this.silTableProperty47.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty47.Name = "silTableProperty47";
            this.silTableProperty47.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty47.TabIndex = 45;
            this.silTableProperty47.Value = "";
            // 
            // silTableProperty46
            // 
            this.silTableProperty46.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty46, 3);
            this.silTableProperty46.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E450", true));
            this.silTableProperty46.Location = new System.Drawing.Point(1, 1259);
            this.silTableProperty46.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty46.Name = "silTableProperty46";
            this.silTableProperty46.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty46.TabIndex = 44;
            this.silTableProperty46.Value = "";
            // 
            // silTableProperty45
            // 
            this.silTableProperty45.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty45, 3);
            this.silTableProperty45.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E440", true));
            this.silTableProperty45.Location = new System.Drawing.Point(1, 1232);
            this.silTableProperty45.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty45.Name = "silTableProperty45";
            this.silTableProperty45.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty45.TabIndex = 43;
            this.silTableProperty45.Value = "";
            // 
            // silTableProperty44
            // 
            this.silTableProperty44.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty44, 3);
            this.silTableProperty44.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E430", true));
            this.silTableProperty44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty44.Location = new System.Drawing.Point(1, 1205);
            this.silTableProperty44.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty44.Name = "silTableProperty44";
            this.silTableProperty44.ReadOnly = true;
            this.silTableProperty44.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty44.TabIndex = 42;
            this.silTableProperty44.TabStop = false;
            this.silTableProperty44.Value = "";
            // 
            // silTableProperty43
            // 
            this.silTableProperty43.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty43, 3);
            this.silTableProperty43.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E420", true));
            this.silTableProperty43.Location = new System.Drawing.Point(1, 1178);
            this.silTableProperty43.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty43.Name = "silTableProperty43";
            this.silTableProperty43.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty43.TabIndex = 41;
            this.silTableProperty43.Value = "";
            // 
            // silTableProperty42
            // 
            this.silTableProperty42.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty42, 3);
            this.silTableProperty42.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E410", true));
            this.silTableProperty42.Location = new System.Drawing.Point(1, 1137);
            this.silTableProperty42.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty42.Name = "silTableProperty42";
            this.silTableProperty42.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty42.TabIndex = 40;
            this.silTableProperty42.Value = "";
            // 
            // silTableProperty41
            // 
            this.silTableProperty41.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty41, 3);
            this.silTableProperty41.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E400", true));
            this.silTableProperty41.Location = new System.Drawing.Point(1, 1110);
            this.silTableProperty41.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty41.Name = "silTableProperty41";
            this.silTableProperty41.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty41.TabIndex = 39;
            this.silTableProperty41.Value = "";
            // 
            // silTableProperty40
            // 
            this.silTableProperty40.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty40, 3);
            this.silTableProperty40.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E390", true));
            this.silTableProperty40.Location = new System.Drawing.Point(1, 1083);
            this.silTableProperty40.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty40.Name = "silTableProperty40";
            this.silTableProperty40.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty40.TabIndex = 38;
            this.silTableProperty40.Value = "";
            // 
            // silTableProperty39
            // 
            this.silTableProperty39.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty39, 3);
            this.silTableProperty39.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E380", true));
            this.silTableProperty39.Location = new System.Drawing.Point(1, 1056);
            this.silTableProperty39.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty39.Name = "silTableProperty39";
            this.silTableProperty39.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty39.TabIndex = 37;
            this.silTableProperty39.Value = "";
            // 
            // silTableProperty38
            // 
            this.silTableProperty38.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty38, 3);
            this.silTableProperty38.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E370", true));
            this.silTableProperty38.Location = new System.Drawing.Point(1, 1015);
            this.silTableProperty38.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty38.Name = "silTableProperty38";
            this.silTableProperty38.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty38.TabIndex = 36;
            this.silTableProperty38.Value = "";
            // 
            // silTableProperty37
            // 
            this.silTableProperty37.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty37, 3);
            this.silTableProperty37.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E360", true));
            this.silTableProperty37.Location = new System.Drawing.Point(1, 988);
            this.silTableProperty37.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty37.Name = "silTableProperty37";
            this.silTableProperty37.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty37.TabIndex = 35;
            this.silTableProperty37.Value = "";
            // 
            // silTableProperty36
            // 
            this.silTableProperty36.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty36, 3);
            this.silTableProperty36.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E350", true));
            this.silTableProperty36.Location = new System.Drawing.Point(1, 947);
            this.silTableProperty36.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty36.Name = "silTableProperty36";
            this.silTableProperty36.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty36.TabIndex = 34;
            this.silTableProperty36.Value = "";
            // 
            // silTableProperty35
            // 
            this.silTableProperty35.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty35, 3);
            this.silTableProperty35.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E340", true));
            this.silTableProperty35.Location = new System.Drawing.Point(1, 920);
            this.silTableProperty35.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty35.Name = "silTableProperty35";
            this.silTableProperty35.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty35.TabIndex = 33;
            this.silTableProperty35.Value = "";
            // 
            // silTableProperty34
            // 
            this.silTableProperty34.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty34, 3);
            this.silTableProperty34.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E330", true));
            this.silTableProperty34.Location = new System.Drawing.Point(1, 893);
            this.silTableProperty34.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty34.Name = "silTableProperty34";
            this.silTableProperty34.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty34.TabIndex = 32;
            this.silTableProperty34.Value = "";
            // 
            // silTableProperty33
            // 
            this.silTableProperty33.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty33, 3);
            this.silTableProperty33.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E320", true));
            this.silTableProperty33.Location = new System.Drawing.Point(1, 866);
            this.silTableProperty33.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty33.Name = "silTableProperty33";
            this.silTableProperty33.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty33.TabIndex = 31;
            this.silTableProperty33.Value = "";
            // 
            // silTableProperty32
            // 
            this.silTableProperty32.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty32, 3);
            this.silTableProperty32.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E280", true));
            this.silTableProperty32.Location = new System.Drawing.Point(1, 758);
            this.silTableProperty32.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty32.Name = "silTableProperty32";
            this.silTableProperty32.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty32.TabIndex = 27;
            this.silTableProperty32.Value = "";
            // 
            // silTableProperty27
            // 
            this.silTableProperty27.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty27, 3);
            this.silTableProperty27.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E260", true));
            this.silTableProperty27.Location = new System.Drawing.Point(1, 704);
            this.silTableProperty27.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty27.Name = "silTableProperty27";
            this.silTableProperty27.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty27.TabIndex = 25;
            this.silTableProperty27.Value = "";
            // 
            // silTableProperty26
            // 
            this.silTableProperty26.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty26, 3);
            this.silTableProperty26.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E250", true));
            this.silTableProperty26.Location = new System.Drawing.Point(1, 677);
            this.silTableProperty26.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty26.Name = "silTableProperty26";
            this.silTableProperty26.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty26.TabIndex = 24;
            this.silTableProperty26.Value = "";
            // 
            // silTableProperty25
            // 
            this.silTableProperty25.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty25, 3);
            this.silTableProperty25.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E240", true));
            this.silTableProperty25.Location = new System.Drawing.Point(1, 650);
            this.silTableProperty25.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty25.Name = "silTableProperty25";
            this.silTableProperty25.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty25.TabIndex = 23;
            this.silTableProperty25.Value = "";
            // 
            // silTableProperty24
            // 
            this.silTableProperty24.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty24, 3);
            this.silTableProperty24.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E230", true));
            this.silTableProperty24.Location = new System.Drawing.Point(1, 623);
            this.silTableProperty24.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty24.Name = "silTableProperty24";
            this.silTableProperty24.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty24.TabIndex = 22;
            this.silTableProperty24.Value = "";
            // 
            // silTableProperty2
            // 
            this.silTableProperty2.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty2, 3);
            this.silTableProperty2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E20", true));
            this.silTableProperty2.Location = new System.Drawing.Point(1, 28);
            this.silTableProperty2.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty2.Name = "silTableProperty2";
            this.silTableProperty2.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty2.TabIndex = 1;
            this.silTableProperty2.Value = "";
            // 
            // silTableProperty1
            // 
            this.silTableProperty1.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty1, 3);
            this.silTableProperty1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E10", true));
            this.silTableProperty1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty1.Location = new System.Drawing.Point(1, 1);
            this.silTableProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty1.Name = "silTableProperty1";
            this.silTableProperty1.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty1.TabIndex = 0;
            this.silTableProperty1.Value = "";
            // 
            // silTableProperty3
            // 
            this.silTableProperty3.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty3, 3);
            this.silTableProperty3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E30", true));
            this.silTableProperty3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty3.Location = new System.Drawing.Point(1, 55);
            this.silTableProperty3.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty3.Name = "silTableProperty3";
            this.silTableProperty3.ReadOnly = true;
            this.silTableProperty3.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty3.TabIndex = 2;
            this.silTableProperty3.TabStop = false;
            this.silTableProperty3.Value = "";
            // 
            // silTableProperty4
            // 
            this.silTableProperty4.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty4, 3);
            this.silTableProperty4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E40", true));
            this.silTableProperty4.Location = new System.Drawing.Point(1, 82);
            this.silTableProperty4.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty4.Name = "silTableProperty4";
            this.silTableProperty4.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty4.TabIndex = 3;
            this.silTableProperty4.Value = "";
            // 
            // silTableProperty7
            // 
            this.silTableProperty7.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty7, 3);
            this.silTableProperty7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E60", true));
            this.silTableProperty7.Location = new System.Drawing.Point(1, 136);
            this.silTableProperty7.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty7.Name = "silTableProperty7";
            this.silTableProperty7.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty7.TabIndex = 5;
            this.silTableProperty7.Value = "";
            // 
            // silTableProperty6
            // 
            this.silTableProperty6.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty6, 3);
            this.silTableProperty6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E50", true));
            this.silTableProperty6.Location = new System.Drawing.Point(1, 109);
            this.silTableProperty6.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty6.Name = "silTableProperty6";
            this.silTableProperty6.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty6.TabIndex = 4;
            this.silTableProperty6.Value = "";
            // 
            // silTableProperty8
            // 
            this.silTableProperty8.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty8, 3);
            this.silTableProperty8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E70", true));
            this.silTableProperty8.Location = new System.Drawing.Point(1, 163);
            this.silTableProperty8.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty8.Name = "silTableProperty8";
            this.silTableProperty8.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty8.TabIndex = 6;
            this.silTableProperty8.Value = "";
            // 
            // silTableProperty9
            // 
            this.silTableProperty9.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty9, 3);
            this.silTableProperty9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E80", true));
            this.silTableProperty9.Location = new System.Drawing.Point(1, 204);
            this.silTableProperty9.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty9.Name = "silTableProperty9";
            this.silTableProperty9.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty9.TabIndex = 7;
            this.silTableProperty9.Value = "";
            // 
            // silTableProperty10
            // 
            this.silTableProperty10.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty10, 3);
            this.silTableProperty10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E90", true));
            this.silTableProperty10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty10.Location = new System.Drawing.Point(1, 231);
            this.silTableProperty10.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty10.Name = "silTableProperty10";
            this.silTableProperty10.ReadOnly = true;
            this.silTableProperty10.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty10.TabIndex = 8;
            this.silTableProperty10.TabStop = false;
            this.silTableProperty10.Value = "";
            // 
            // silTableProperty11
            // 
            this.silTableProperty11.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty11, 3);
            this.silTableProperty11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E100", true));
            this.silTableProperty11.Location = new System.Drawing.Point(1, 258);
            this.silTableProperty11.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty11.Name = "silTableProperty11";
            this.silTableProperty11.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty11.TabIndex = 9;
            this.silTableProperty11.Value = "";
            // 
            // silTableProperty12
            // 
            this.silTableProperty12.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty12, 3);
            this.silTableProperty12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E110", true));
            this.silTableProperty12.Location = new System.Drawing.Point(1, 285);
            this.silTableProperty12.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty12.Name = "silTableProperty12";
            this.silTableProperty12.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty12.TabIndex = 10;
            this.silTableProperty12.Value = "";
            // 
            // silTableProperty13
            // 
            this.silTableProperty13.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty13, 3);
            this.silTableProperty13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E120", true));
            this.silTableProperty13.Location = new System.Drawing.Point(1, 312);
            this.silTableProperty13.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty13.Name = "silTableProperty13";
            this.silTableProperty13.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty13.TabIndex = 11;
            this.silTableProperty13.Value = "";
            // 
            // silTableProperty14
            // 
            this.silTableProperty14.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty14, 3);
            this.silTableProperty14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E130", true));
            this.silTableProperty14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty14.Location = new System.Drawing.Point(1, 339);
            this.silTableProperty14.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty14.Name = "silTableProperty14";
            this.silTableProperty14.ReadOnly = true;
            this.silTableProperty14.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty14.TabIndex = 12;
            this.silTableProperty14.TabStop = false;
            this.silTableProperty14.Value = "";
            // 
            // silTableProperty15
            // 
            this.silTableProperty15.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty15, 3);
            this.silTableProperty15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E140", true));
            this.silTableProperty15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty15.Location = new System.Drawing.Point(1, 366);
            this.silTableProperty15.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty15.Name = "silTableProperty15";
            this.silTableProperty15.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty15.TabIndex = 13;
            this.silTableProperty15.Value = "";
            // 
            // silTableProperty17
            // 
            this.silTableProperty17.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty17, 3);
            this.silTableProperty17.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E170", true));
            this.silTableProperty17.Location = new System.Drawing.Point(1, 447);
            this.silTableProperty17.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty17.Name = "silTableProperty17";
            this.silTableProperty17.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty17.TabIndex = 16;
            this.silTableProperty17.Value = "";
            // 
            // silTableProperty16
            // 
            this.silTableProperty16.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty16, 3);
            this.silTableProperty16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E150", true));
            this.silTableProperty16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty16.Location = new System.Drawing.Point(1, 393);
            this.silTableProperty16.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty16.Name = "silTableProperty16";
            this.silTableProperty16.ReadOnly = true;
            this.silTableProperty16.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty16.TabIndex = 14;
            this.silTableProperty16.TabStop = false;
            this.silTableProperty16.Value = "";
            // 
            // silTableProperty18
            // 
            this.silTableProperty18.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty18, 3);
            this.silTableProperty18.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E160", true));
            this.silTableProperty18.Location = new System.Drawing.Point(1, 420);
            this.silTableProperty18.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty18.Name = "silTableProperty18";
            this.silTableProperty18.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty18.TabIndex = 15;
            this.silTableProperty18.Value = "";
            // 
            // silTableProperty19
            // 
            this.silTableProperty19.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty19, 3);
            this.silTableProperty19.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E180", true));
            this.silTableProperty19.Location = new System.Drawing.Point(1, 474);
            this.silTableProperty19.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty19.Name = "silTableProperty19";
            this.silTableProperty19.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty19.TabIndex = 17;
            this.silTableProperty19.Value = "";
            // 
            // silTableProperty20
            // 
            this.silTableProperty20.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty20, 3);
            this.silTableProperty20.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E190", true));
            this.silTableProperty20.Location = new System.Drawing.Point(1, 501);
            this.silTableProperty20.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty20.Name = "silTableProperty20";
            this.silTableProperty20.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty20.TabIndex = 18;
            this.silTableProperty20.Value = "";
            // 
            // silTableProperty21
            // 
            this.silTableProperty21.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty21, 3);
            this.silTableProperty21.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E200", true));
            this.silTableProperty21.Location = new System.Drawing.Point(1, 528);
            this.silTableProperty21.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty21.Name = "silTableProperty21";
            this.silTableProperty21.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty21.TabIndex = 19;
            this.silTableProperty21.Value = "";
            // 
            // silTableProperty22
            // 
            this.silTableProperty22.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty22, 3);
            this.silTableProperty22.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E210", true));
            this.silTableProperty22.Location = new System.Drawing.Point(1, 569);
            this.silTableProperty22.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty22.Name = "silTableProperty22";
            this.silTableProperty22.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty22.TabIndex = 20;
            this.silTableProperty22.Value = "";
            // 
            // silTableProperty23
            // 
            this.silTableProperty23.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty23, 3);
            this.silTableProperty23.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E220", true));
            this.silTableProperty23.Location = new System.Drawing.Point(1, 596);
            this.silTableProperty23.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty23.Name = "silTableProperty23";
            this.silTableProperty23.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty23.TabIndex = 21;
            this.silTableProperty23.Value = "";
            // 
            // silTableProperty30
            // 
            this.silTableProperty30.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty30, 3);
            this.silTableProperty30.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E290", true));
            this.silTableProperty30.Location = new System.Drawing.Point(1, 785);
            this.silTableProperty30.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty30.Name = "silTableProperty30";
            this.silTableProperty30.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty30.TabIndex = 28;
            this.silTableProperty30.Value = "";
            // 
            // silTableProperty28
            // 
            this.silTableProperty28.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty28, 3);
            this.silTableProperty28.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E270", true));
            this.silTableProperty28.Location = new System.Drawing.Point(1, 731);
            this.silTableProperty28.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty28.Name = "silTableProperty28";
            this.silTableProperty28.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty28.TabIndex = 26;
            this.silTableProperty28.Value = "";
            // 
            // silTableProperty31
            // 
            this.silTableProperty31.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty31, 3);
            this.silTableProperty31.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E300", true));
            this.silTableProperty31.Location = new System.Drawing.Point(1, 812);
            this.silTableProperty31.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty31.Name = "silTableProperty31";
            this.silTableProperty31.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty31.TabIndex = 29;
            this.silTableProperty31.Value = "";
            // 
            // silTableProperty29
            // 
            this.silTableProperty29.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty29, 3);
            this.silTableProperty29.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E310", true));
            this.silTableProperty29.Location = new System.Drawing.Point(1, 839);
            this.silTableProperty29.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty29.Name = "silTableProperty29";
            this.silTableProperty29.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty29.TabIndex = 30;
            this.silTableProperty29.Value = "";
            // 
            // silTableProperty106
            // 
            this.silTableProperty106.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty106, 3);
            this.silTableProperty106.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E840", true));
            this.silTableProperty106.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty106.Location = new System.Drawing.Point(1, 2546);
            this.silTableProperty106.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty106.Name = "silTableProperty106";
            this.silTableProperty106.ReadOnly = true;
            this.silTableProperty106.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty106.TabIndex = 84;
            this.silTableProperty106.TabStop = false;
            this.silTableProperty106.Value = "";
            // 
            // silPanel1
            // 
            this.silPanel1.Controls.Add(this.silLabel6);
            this.silPanel1.Controls.Add(this.silGrid1);
            this.silPanel1.Location = new System.Drawing.Point(51, 2327);
            this.silPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.Size = new System.Drawing.Size(658, 83);
            this.silPanel1.TabIndex = 90;
            // 
            // silLabel6
            // 
            this.silLabel6.AutoSize = true;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "AdvanceIncomeTax", true));
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(3, 2);
            this.silLabel6.Name = "silLabel6";
            this.silLabel6.Size = new System.Drawing.Size(319, 13);
            this.silLabel6.TabIndex = 79;
            this.silLabel6.Text = "Izračun akontacije dohodnine od osnove za akontacijo dohodnine";
            // 
            // silGrid1
            // 
            this.silGrid1.DataSource = this.AttDddTaxData;
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid1.DisplayLayout.Appearance = appearance21;
            appearance22.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance22;
            ultraGridColumn4.Format = "N0";
            ultraGridColumn4.Header.Caption = "Znesek davka";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.Width = 96;
            appearance25.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance25;
            ultraGridColumn3.Format = "N0";
            ultraGridColumn3.Header.Caption = "Do";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.Width = 96;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance24;
            ultraGridColumn2.Format = "N2";
            ultraGridColumn2.Header.Caption = "Stopnja davka";
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            appearance23.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance23;
            ultraGridColumn1.Format = "N0";
            ultraGridColumn1.Header.Caption = "Nad";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 96;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn3,
            ultraGridColumn2,
            ultraGridColumn1});
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand1.SummaryFooterCaption = "Skupaj";
            this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.silGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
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
            appearance2.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance2;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance2;
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance27.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance28;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.Color.Navy;
            appearance26.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance26;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid1.Location = new System.Drawing.Point(0, 18);
            this.silGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.silGrid1.Name = "silGrid1";
            this.silGrid1.ReadOnly = true;
            this.silGrid1.Size = new System.Drawing.Size(378, 57);
            this.silGrid1.TabIndex = 78;
            this.silGrid1.TabStop = false;
            this.silGrid1.Text = "silGrid1";
            this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // AttDddTaxData
            // 
            this.AttDddTaxData.DataSource = typeof(Quataza.Classes.Ddd.V001.DDD_DDD.AdvanceIncomeTaxTableData);
            // 
            // silCheckBox7
            // 
            this.silCheckBox7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "SocialSecurityType4", true));
            this.silCheckBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox7.Location = new System.Drawing.Point(39, 528);
            this.silCheckBox7.Name = "silCheckBox7";
            this.silCheckBox7.Size = new System.Drawing.Size(273, 20);
            this.silCheckBox7.TabIndex = 18;
            this.silCheckBox7.Text = "druge vrste obveznega socialnega zavarovanja.";
            // 
            // silActivityControl1
            // 
            this.silActivityControl1.CausesValidation = false;
            this.silActivityControl1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.TaxSubjectExtData, "ActivityCode", true));
            this.silActivityControl1.DisplayMember = "Description";
            this.silActivityControl1.Location = new System.Drawing.Point(168, 244);
            this.silActivityControl1.MaxDropDownItems = 15;
            this.silActivityControl1.MaximumSize = new System.Drawing.Size(280, 0);
            this.silActivityControl1.Name = "silActivityControl1";
            this.silActivityControl1.Size = new System.Drawing.Size(280, 21);
            this.silActivityControl1.TabIndex = 9;
            this.silActivityControl1.ValueMember = "Code";
            // 
            // TaxSubjectExtData
            // 
            this.TaxSubjectExtData.DataSource = typeof(Quataza.Classes.Ddd.V001.DDD_DDD.TaxSubjectExtData);
            // 
            // silCountryComboBoxCountryID
            // 
            this.silCountryComboBoxCountryID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.BSEdpCommon, "countryID", true));
            this.silCountryComboBoxCountryID.Location = new System.Drawing.Point(539, 126);
            this.silCountryComboBoxCountryID.Name = "silCountryComboBoxCountryID";
            this.silCountryComboBoxCountryID.Size = new System.Drawing.Size(198, 21);
            this.silCountryComboBoxCountryID.TabIndex = 6;
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 3;
            this.silLabel4.AutoSize = true;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "SocialSecurityType3", true));
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(54, 480);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(341, 13);
            this.silLabel4.TabIndex = 114;
            this.silLabel4.Text = "sklad, v katerega se plačujejo prispevki za socialno varnost, je v državi";
            // 
            // silLabel24
            // 
            this.silLabel24.AttributeIndex = 6;
            this.silLabel24.AutoSize = true;
            this.silLabel24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitZDoh1Type1", true));
            this.silLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel24.Location = new System.Drawing.Point(805, 603);
            this.silLabel24.Name = "silLabel24";
            this.silLabel24.Size = new System.Drawing.Size(10, 13);
            this.silLabel24.TabIndex = 116;
            this.silLabel24.Text = ")";
            // 
            // silLabel36
            // 
            this.silLabel36.AttributeIndex = 7;
            this.silLabel36.AutoSize = true;
            this.silLabel36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitZDoh1Type1", true));
            this.silLabel36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel36.Location = new System.Drawing.Point(55, 648);
            this.silLabel36.Name = "silLabel36";
            this.silLabel36.Size = new System.Drawing.Size(681, 13);
            this.silLabel36.TabIndex = 117;
            this.silLabel36.Text = "nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljav" +
    "ljam zmanjšanje davčne osnove od dohodka iz dejavnosti";
            // 
            // silLabel37
            // 
            this.silLabel37.AttributeIndex = 6;
            this.silLabel37.AutoSize = true;
            this.silLabel37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitZDoh1Type1", true));
            this.silLabel37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel37.Location = new System.Drawing.Point(805, 692);
            this.silLabel37.Name = "silLabel37";
            this.silLabel37.Size = new System.Drawing.Size(10, 13);
            this.silLabel37.TabIndex = 118;
            this.silLabel37.Text = ")";
            // 
            // silLabel38
            // 
            this.silLabel38.AttributeIndex = 6;
            this.silLabel38.AutoSize = true;
            this.silLabel38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitZDoh1Type2", true));
            this.silLabel38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel38.Location = new System.Drawing.Point(55, 745);
            this.silLabel38.Name = "silLabel38";
            this.silLabel38.Size = new System.Drawing.Size(688, 13);
            this.silLabel38.TabIndex = 119;
            this.silLabel38.Text = "razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnov" +
    "e od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.";
            // 
            // lblRecievedOn
            // 
            this.lblRecievedOn.Location = new System.Drawing.Point(602, 5);
            this.lblRecievedOn.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblRecievedOn.Name = "lblRecievedOn";
            this.lblRecievedOn.Size = new System.Drawing.Size(123, 14);
            this.lblRecievedOn.TabIndex = 121;
            this.lblRecievedOn.Text = "Datum dokumenta:";
            this.lblRecievedOn.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // metadataBS
            // 
            this.metadataBS.DataSource = typeof(Quataza.Common.MetaData);
            // 
            // sildteRecievedOn
            // 
            this.sildteRecievedOn.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.metadataBS, "ReceivedOn", true));
            this.sildteRecievedOn.Location = new System.Drawing.Point(731, 2);
            this.sildteRecievedOn.Name = "sildteRecievedOn";
            this.sildteRecievedOn.Size = new System.Drawing.Size(84, 21);
            this.sildteRecievedOn.TabIndex = 1;
            // 
            // silCheckBoxResident
            // 
            this.silCheckBoxResident.AttributeIndex = 3;
            this.silCheckBoxResident.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBoxResident.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BSEdpCommon, "resident", true));
            this.silCheckBoxResident.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxResident.Location = new System.Drawing.Point(4, 126);
            this.silCheckBoxResident.Name = "silCheckBoxResident";
            this.silCheckBoxResident.Size = new System.Drawing.Size(241, 21);
            this.silCheckBoxResident.TabIndex = 5;
            this.silCheckBoxResident.Text = "Zavezanec je rezident Republike Slovenije:";
            this.silCheckBoxResident.CheckedChanged += new System.EventHandler(this.silCheckBoxResident_CheckedChanged);
            // 
            // silCountryComboBoxSocialSecurityType3Country
            // 
            this.silCountryComboBoxSocialSecurityType3Country.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.AttDddBS, "SocialSecurityType3Country", true));
            this.silCountryComboBoxSocialSecurityType3Country.Location = new System.Drawing.Point(418, 477);
            this.silCountryComboBoxSocialSecurityType3Country.Name = "silCountryComboBoxSocialSecurityType3Country";
            this.silCountryComboBoxSocialSecurityType3Country.Size = new System.Drawing.Size(381, 21);
            this.silCountryComboBoxSocialSecurityType3Country.TabIndex = 16;
            // 
            // silCheckBox9
            // 
            this.silCheckBox9.AttributeIndex = 1;
            this.silCheckBox9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "StatementSendToDradetro", true));
            this.silCheckBox9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox9.Location = new System.Drawing.Point(7, 3677);
            this.silCheckBox9.Name = "silCheckBox9";
            this.silCheckBox9.Size = new System.Drawing.Size(83, 16);
            this.silCheckBox9.TabIndex = 122;
            this.silCheckBox9.Text = "IZJAVA:";
            // 
            // silLabel1
            // 
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "StatementSendToDradetro", true));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(4, 3702);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(812, 13);
            this.silLabel1.TabIndex = 123;
            this.silLabel1.Text = "Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 in Priloga 4, ke" +
    "r so bili podatki predloženi Agenciji Republike Slovenije za javnopravne evidenc" +
    "e in storitve.";
            // 
            // silEmptyLine1
            // 
            this.silEmptyLine1.Location = new System.Drawing.Point(4, 3732);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(326, 51);
            this.silEmptyLine1.TabIndex = 124;
            this.silEmptyLine1.Text = null;
            // 
            // silEmptyLine2
            // 
            this.silEmptyLine2.Location = new System.Drawing.Point(4, 838);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(300, 10);
            this.silEmptyLine2.TabIndex = 125;
            this.silEmptyLine2.Text = null;
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 6;
            this.silLabel5.AutoSize = true;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitZDoh1Type1", true));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(805, 626);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(10, 13);
            this.silLabel5.TabIndex = 126;
            this.silLabel5.Text = ")";
            // 
            // silLabel9
            // 
            this.silLabel9.AttributeIndex = 6;
            this.silLabel9.AutoSize = true;
            this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitZDoh1Type1", true));
            this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel9.Location = new System.Drawing.Point(637, 723);
            this.silLabel9.Name = "silLabel9";
            this.silLabel9.Size = new System.Drawing.Size(10, 13);
            this.silLabel9.TabIndex = 127;
            this.silLabel9.Text = ")";
            // 
            // AttDddTypeEnum
            // 
            this.AttDddTypeEnum.DataSource = typeof(Quataza.Classes.Ddd.V001.DDD_DDD.AccountingTypeEnum);
            // 
            // silTextBox2
            // 
            this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "Item", true));
            this.silTextBox2.Location = new System.Drawing.Point(123, 28);
            this.silTextBox2.Name = "silTextBox2";
            this.silTextBox2.ReadOnly = true;
            this.silTextBox2.Size = new System.Drawing.Size(74, 20);
            this.silTextBox2.TabIndex = 4;
            // 
            // silLabel10
            // 
            this.silLabel10.AttributeIndex = 1;
            this.silLabel10.AutoSize = true;
            this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "Item", true));
            this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel10.Location = new System.Drawing.Point(1, 31);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(84, 13);
            this.silLabel10.TabIndex = 102;
            this.silLabel10.Text = "Davčna številka";
            // 
            // Ddd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.Controls.Add(this.silLabel9);
            this.Controls.Add(this.silLabel5);
            this.Controls.Add(this.silEmptyLine2);
            this.Controls.Add(this.silEmptyLine1);
            this.Controls.Add(this.silLabel1);
            this.Controls.Add(this.silCheckBox9);
            this.Controls.Add(this.silCountryComboBoxSocialSecurityType3Country);
            this.Controls.Add(this.silCheckBoxResident);
            this.Controls.Add(this.lblRecievedOn);
            this.Controls.Add(this.sildteRecievedOn);
            this.Controls.Add(this.silLabel38);
            this.Controls.Add(this.silLabel37);
            this.Controls.Add(this.silLabel36);
            this.Controls.Add(this.silLabel24);
            this.Controls.Add(this.silLabel4);
            this.Controls.Add(this.silTextBox16);
            this.Controls.Add(this.silLabel31);
            this.Controls.Add(this.silLabel30);
            this.Controls.Add(this.silCountryComboBoxCountryID);
            this.Controls.Add(this.silTextBox15);
            this.Controls.Add(this.silLabel29);
            this.Controls.Add(this.silLabel2);
            this.Controls.Add(this.silTextBox1);
            this.Controls.Add(this.silLabel27);
            this.Controls.Add(this.silLabel32);
            this.Controls.Add(this.silLabel33);
            this.Controls.Add(this.silActivityControl1);
            this.Controls.Add(this.silTextBox13);
            this.Controls.Add(this.silLabel34);
            this.Controls.Add(this.silTextBox18);
            this.Controls.Add(this.silCheckBox6);
            this.Controls.Add(this.silLabel10);
            this.Controls.Add(this.silLabel35);
            this.Controls.Add(this.silTextBox2);
            this.Controls.Add(this.silTextBox19);
            this.Controls.Add(this.silLabel18);
            this.Controls.Add(this.silTextBoxBenefitZDoh1Type2Evidence);
            this.Controls.Add(this.silLabel17);
            this.Controls.Add(this.silTextBoxBenefitZDoh1Type2Occupation);
            this.Controls.Add(this.silCheckBoxBenefitZDoh1Type2);
            this.Controls.Add(this.silLabel15);
            this.Controls.Add(this.silTextBoxBenefitZDoh1Type1Evidence);
            this.Controls.Add(this.silLabel14);
            this.Controls.Add(this.silTextBoxBenefitZDoh1Type1Occupation);
            this.Controls.Add(this.silCheckBoxBenefitZDoh1Type1);
            this.Controls.Add(this.silRadioButton2);
            this.Controls.Add(this.silRadioButton1);
            this.Controls.Add(this.silLabel3);
            this.Controls.Add(this.silCheckBox7);
            this.Controls.Add(this.silLabel7);
            this.Controls.Add(this.silCheckBoxSocialSecurityType1);
            this.Controls.Add(this.silTextBoxSocialSecurityType1Amount);
            this.Controls.Add(this.silLabel8);
            this.Controls.Add(this.silCheckBox2);
            this.Controls.Add(this.silCheckBoxSocialSecurityType3);
            this.Controls.Add(this.silLabel11);
            this.Controls.Add(this.silTextBoxSocialSecurityType3Amount);
            this.Controls.Add(this.silLabel12);
            this.Controls.Add(this.silTableLayoutPanel1);
            this.Name = "Ddd";
            this.Size = new System.Drawing.Size(1337, 3786);
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEdpCommon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silRadioButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silRadioButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxSocialSecurityType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxSocialSecurityType1Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxSocialSecurityType3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxSocialSecurityType3Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxBenefitZDoh1Type1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxBenefitZDoh1Type1Occupation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxBenefitZDoh1Type1Evidence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxBenefitZDoh1Type2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxBenefitZDoh1Type2Occupation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxBenefitZDoh1Type2Evidence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox6)).EndInit();
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty106)).EndInit();
            this.silPanel1.ResumeLayout(false);
            this.silPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddTaxData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silActivityControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxSubjectExtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountryComboBoxCountryID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metadataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sildteRecievedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxResident)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountryComboBoxSocialSecurityType3Country)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddTypeEnum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
