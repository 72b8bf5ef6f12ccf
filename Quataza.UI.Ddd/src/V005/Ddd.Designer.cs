namespace Quataza.UI.Ddd.V005
{
    partial class Ddd
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.silCommunityComboBox1 = new Quataza.UI.Common.SilCommunityComboBox();
            this.metadataBS = new Quataza.UI.Common.SilBindingSource();
            this.silActivityControl1 = new Quataza.UI.Common.SilComboBox();
            this.TaxSubjectExtData = new Quataza.UI.Common.SilBindingSource();
            this.silCountryComboBoxCountryID = new Quataza.UI.Common.SoltatroCountryComboBox();
            this.BSEdpCommon = new Quataza.UI.Common.SilBindingSource();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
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
            this.silTableProperty70 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty69 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty68 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty67 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty66 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty65 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty64 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty63 = new Quataza.UI.Common.SilTableProperty();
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
            this.silTableProperty91 = new Quataza.UI.Common.SilTableProperty();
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
            this.silTableProperty46 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty45 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty44 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty43 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty2 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty1 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty3 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty4 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty7 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty6 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty8 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty9 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty106 = new Quataza.UI.Common.SilTableProperty();
            this.silPanel1 = new Quataza.UI.Common.SilPanel();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.silGrid1 = new Quataza.UI.Common.SilGrid();
            this.AttDddTaxData = new Quataza.UI.Common.SilBindingSource();
            this.silTableProperty56 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty35 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty92 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty93 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty94 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty95 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty59 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty60 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty61 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty62 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty88 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty58 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty47 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty87 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty37 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty86 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty85 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty84 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty83 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty82 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty81 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty80 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty90 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty79 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty42 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty41 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty40 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty39 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty38 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty36 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty34 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty33 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty24 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty29 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty31 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty30 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty32 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty28 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty27 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty26 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty25 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty23 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty22 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty21 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty20 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty57 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty19 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty17 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty18 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty16 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty15 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty14 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty5 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty13 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty12 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty11 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty10 = new Quataza.UI.Common.SilTableProperty();
            this.silCheckBox7 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.silLabel24 = new Quataza.UI.Common.SilLabel();
            this.silLabel36 = new Quataza.UI.Common.SilLabel();
            this.silLabel37 = new Quataza.UI.Common.SilLabel();
            this.silLabel38 = new Quataza.UI.Common.SilLabel();
            this.lblRecievedOn = new System.Windows.Forms.Label();
            this.sildteRecievedOn = new Quataza.UI.Common.SilDateTimeEditor();
            this.silCheckBoxResident = new Quataza.UI.Common.SilCheckBox();
            this.silCountryComboBoxSocialSecurityType3Country = new Quataza.UI.Common.SoltatroCountryComboBox();
            this.silCheckBox9 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.silTextBox2 = new Quataza.UI.Common.SilTextBox();
            this.silLabel10 = new Quataza.UI.Common.SilLabel();
            this.AttDddTypeEnum = new Quataza.UI.Common.SilBindingSource();
            this.silLabel9 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            this.silEmptyLine5 = new Quataza.UI.Common.SilEmptyLine();
            this.silEmptyLine6 = new Quataza.UI.Common.SilEmptyLine();
            this.silEmptyLine7 = new Quataza.UI.Common.SilEmptyLine();
            this.silEmptyLine8 = new Quataza.UI.Common.SilEmptyLine();
            this.silEmptyLine9 = new Quataza.UI.Common.SilEmptyLine();
            this.silEmptyLine10 = new Quataza.UI.Common.SilEmptyLine();
            this.euLab = new System.Windows.Forms.Label();
            this.ActivitySloBS = new Quataza.UI.Common.SilBindingSource();
            this.ActivitiyForeignBS = new Quataza.UI.Common.SilBindingSource();
            this.activitySloSilGrid = new Quataza.UI.Common.SilGrid();
            this.activityForSilGrid = new Quataza.UI.Common.SilGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.silDeleteGridLineSlo = new Quataza.UI.Common.SilDeleteGridLine();
            this.silDeleteGridLineFor = new Quataza.UI.Common.SilDeleteGridLine();
            this.silLabel13 = new Quataza.UI.Common.SilLabel();
            this.silLabel16 = new Quataza.UI.Common.SilLabel();
            this.silTextBoxBenefitZDoh1Type3Evidence = new Quataza.UI.Common.SilTextBox();
            this.silLabel19 = new Quataza.UI.Common.SilLabel();
            this.silTextBoxBenefitZDoh1Type3Occupation = new Quataza.UI.Common.SilTextBox();
            this.silCheckBoxBenefitZDoh1Type3 = new Quataza.UI.Common.SilCheckBox();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.lbTypeOfDocument = new System.Windows.Forms.Label();
            this.cbTypeOfDocument = new Quataza.UI.Common.SilComboBox();
            this.dDDDDDBindingSource = new System.Windows.Forms.BindingSource( this.components);
            this.dDDDDDBindingSource1 = new System.Windows.Forms.BindingSource( this.components);
            ((System.ComponentModel.ISupportInitialize)(this.silCommunityComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metadataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silActivityControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxSubjectExtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountryComboBoxCountryID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEdpCommon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty63)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty91)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty106)).BeginInit();
            this.silPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddTaxData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sildteRecievedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxResident)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountryComboBoxSocialSecurityType3Country)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddTypeEnum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActivitySloBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActivitiyForeignBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activitySloSilGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activityForSilGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxBenefitZDoh1Type3Evidence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxBenefitZDoh1Type3Occupation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxBenefitZDoh1Type3)).BeginInit();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTypeOfDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDDDDDBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDDDDDBindingSource1)).BeginInit();
            this.SuspendLayout();
            //
            // silCommunityComboBox1
            //
            this.silCommunityComboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.metadataBS, "CommunityCode", true));
            this.silCommunityComboBox1.Location = new System.Drawing.Point(195, 226);
            this.silCommunityComboBox1.Name = "silCommunityComboBox1";
            this.silCommunityComboBox1.Size = new System.Drawing.Size(266, 21);
            this.silCommunityComboBox1.TabIndex = 9;
            //
            // metadataBS
            //
            this.metadataBS.DataSource = typeof(Quataza.Common.MetaData);
            //
            // silActivityControl1
            //
            this.silActivityControl1.CausesValidation = false;
            this.silActivityControl1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.TaxSubjectExtData, "ActivityCode", true));
            this.silActivityControl1.DisplayMember = "Description";
            this.silActivityControl1.Location = new System.Drawing.Point(135, 290);
            this.silActivityControl1.MaxDropDownItems = 15;
            this.silActivityControl1.MaximumSize = new System.Drawing.Size(280, 0);
            this.silActivityControl1.Name = "silActivityControl1";
            this.silActivityControl1.Size = new System.Drawing.Size(280, 21);
            this.silActivityControl1.TabIndex = 11;
            this.silActivityControl1.ValueMember = "Code";
            //
            // TaxSubjectExtData
            //
            this.TaxSubjectExtData.DataSource = typeof(Quataza.Classes.Ddd.V005.DDD_DDD.TaxSubjectExtData);
            //
            // silCountryComboBoxCountryID
            //
            this.silCountryComboBoxCountryID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.BSEdpCommon, "countryID", true));
            this.silCountryComboBoxCountryID.Location = new System.Drawing.Point(541, 158);
            this.silCountryComboBoxCountryID.Name = "silCountryComboBoxCountryID";
            this.silCountryComboBoxCountryID.Size = new System.Drawing.Size(198, 21);
            this.silCountryComboBoxCountryID.TabIndex = 7;
            //
            // BSEdpCommon
            //
            this.BSEdpCommon.DataSource = typeof(Quataza.Common.taxPayerType);
            //
            // silLabel2
            //
            this.silLabel2.AttributeIndex = 2;
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "name", true));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 37);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(71, 13);
            this.silLabel2.TabIndex = 1;
            this.silLabel2.Text = "Ime in priimek";
            //
            // silTextBox1
            //
            this.silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "name", true));
            this.silTextBox1.Location = new System.Drawing.Point(125, 34);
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
            this.silLabel27.Location = new System.Drawing.Point(3, 96);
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
            this.silLabel33.Location = new System.Drawing.Point(3, 118);
            this.silLabel33.Name = "silLabel33";
            this.silLabel33.Size = new System.Drawing.Size(175, 13);
            this.silLabel33.TabIndex = 99;
            this.silLabel33.Text = "Naselje, ulica, hišna številka, pošta:";
            //
            // silTextBox13
            //
            this.silTextBox13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "address1", true));
            this.silTextBox13.Location = new System.Drawing.Point(195, 115);
            this.silTextBox13.Name = "silTextBox13";
            this.silTextBox13.Size = new System.Drawing.Size(543, 20);
            this.silTextBox13.TabIndex = 5;
            //
            // silLabel34
            //
            this.silLabel34.AutoSize = true;
            this.silLabel34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "postName", true));
            this.silLabel34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel34.Location = new System.Drawing.Point(376, 92);
            this.silLabel34.Name = "silLabel34";
            this.silLabel34.Size = new System.Drawing.Size(37, 13);
            this.silLabel34.TabIndex = 100;
            this.silLabel34.Text = "Pošta:";
            this.silLabel34.Visible = false;
            //
            // silTextBox18
            //
            this.silTextBox18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "postName", true));
            this.silTextBox18.Location = new System.Drawing.Point(434, 89);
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
            this.silLabel35.Location = new System.Drawing.Point(640, 92);
            this.silLabel35.Name = "silLabel35";
            this.silLabel35.Size = new System.Drawing.Size(18, 13);
            this.silLabel35.TabIndex = 102;
            this.silLabel35.Text = "št:";
            this.silLabel35.Visible = false;
            //
            // silTextBox19
            //
            this.silTextBox19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "postNumber", true));
            this.silTextBox19.Location = new System.Drawing.Point(664, 89);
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
            this.silLabel29.Location = new System.Drawing.Point(431, 161);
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
            this.silLabel30.Location = new System.Drawing.Point(3, 203);
            this.silLabel30.Name = "silLabel30";
            this.silLabel30.Size = new System.Drawing.Size(172, 13);
            this.silLabel30.TabIndex = 93;
            this.silLabel30.Text = "Sedež opravljanja dejavnosti v RS:";
            //
            // silTextBox15
            //
            this.silTextBox15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "address2", true));
            this.silTextBox15.Location = new System.Drawing.Point(195, 200);
            this.silTextBox15.Name = "silTextBox15";
            this.silTextBox15.Size = new System.Drawing.Size(544, 20);
            this.silTextBox15.TabIndex = 8;
            //
            // silLabel31
            //
            this.silLabel31.AttributeIndex = 2;
            this.silLabel31.AutoSize = true;
            this.silLabel31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.TaxSubjectExtData, "RegistrationNumber", true));
            this.silLabel31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel31.Location = new System.Drawing.Point(5, 256);
            this.silLabel31.Name = "silLabel31";
            this.silLabel31.Size = new System.Drawing.Size(117, 13);
            this.silLabel31.TabIndex = 95;
            this.silLabel31.Text = "Matična številka obrata";
            //
            // silTextBox16
            //
            this.silTextBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.TaxSubjectExtData, "RegistrationNumber", true));
            this.silTextBox16.Location = new System.Drawing.Point(135, 253);
            this.silTextBox16.MaxLength = 7;
            this.silTextBox16.Name = "silTextBox16";
            this.silTextBox16.Size = new System.Drawing.Size(95, 20);
            this.silTextBox16.TabIndex = 10;
            //
            // silLabel32
            //
            this.silLabel32.AttributeIndex = 4;
            this.silLabel32.AutoSize = true;
            this.silLabel32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "resident", true));
            this.silLabel32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel32.Location = new System.Drawing.Point(5, 293);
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
            this.silLabel3.Location = new System.Drawing.Point(2, 704);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(152, 13);
            this.silLabel3.TabIndex = 12;
            this.silLabel3.Text = "Sistem vodenja poslovnih knjig";
            //
            // AttDddBS
            //
            this.AttDddBS.DataSource = typeof(Quataza.Classes.Ddd.V005.DDD_DDD);
            //
            // silRadioButton1
            //
            this.silRadioButton1.AutoSize = true;
            this.silRadioButton1.CheckedValue = "SingleEntry";
            this.silRadioButton1.DataBindings.Add(new System.Windows.Forms.Binding("CheckedEnumValue", this.AttDddBS, "AccountingType", true));
            this.silRadioButton1.Location = new System.Drawing.Point(40, 723);
            this.silRadioButton1.Name = "silRadioButton1";
            this.silRadioButton1.Size = new System.Drawing.Size(145, 17);
            this.silRadioButton1.TabIndex = 13;
            this.silRadioButton1.TabStop = true;
            this.silRadioButton1.Text = "Enostavno knjigovodstvo";
            this.silRadioButton1.UseVisualStyleBackColor = true;
            //
            // silRadioButton2
            //
            this.silRadioButton2.AutoSize = true;
            this.silRadioButton2.CheckedValue = "DoubleEntry";
            this.silRadioButton2.DataBindings.Add(new System.Windows.Forms.Binding("CheckedEnumValue", this.AttDddBS, "AccountingType", true));
            this.silRadioButton2.Location = new System.Drawing.Point(40, 746);
            this.silRadioButton2.Name = "silRadioButton2";
            this.silRadioButton2.Size = new System.Drawing.Size(146, 17);
            this.silRadioButton2.TabIndex = 14;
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
            this.silLabel7.Location = new System.Drawing.Point(2, 792);
            this.silLabel7.Name = "silLabel7";
            this.silLabel7.Size = new System.Drawing.Size(205, 13);
            this.silLabel7.TabIndex = 85;
            this.silLabel7.Text = "Vrsta obveznega socialnega zavarovanja:";
            //
            // silCheckBoxSocialSecurityType1
            //
            this.silCheckBoxSocialSecurityType1.BindingInProgress = false;
            this.silCheckBoxSocialSecurityType1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "SocialSecurityType1", true));
            this.silCheckBoxSocialSecurityType1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxSocialSecurityType1.Location = new System.Drawing.Point(40, 814);
            this.silCheckBoxSocialSecurityType1.Name = "silCheckBoxSocialSecurityType1";
            this.silCheckBoxSocialSecurityType1.Size = new System.Drawing.Size(201, 14);
            this.silCheckBoxSocialSecurityType1.TabIndex = 15;
            this.silCheckBoxSocialSecurityType1.Text = "iz naslova opravljanja dejavnosti";
            this.silCheckBoxSocialSecurityType1.CheckedChanged += new System.EventHandler(this.silCheckBoxSocialSecurityType1_CheckedChanged);
            //
            // silTextBoxSocialSecurityType1Amount
            //
            this.silTextBoxSocialSecurityType1Amount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "SocialSecurityType1Amount", true));
            this.silTextBoxSocialSecurityType1Amount.Location = new System.Drawing.Point(247, 812);
            this.silTextBoxSocialSecurityType1Amount.Name = "silTextBoxSocialSecurityType1Amount";
            this.silTextBoxSocialSecurityType1Amount.Size = new System.Drawing.Size(117, 20);
            this.silTextBoxSocialSecurityType1Amount.TabIndex = 16;
            //
            // silLabel8
            //
            this.silLabel8.AutoSize = true;
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "SocialSecurityType1Amount", true));
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(383, 814);
            this.silLabel8.Name = "silLabel8";
            this.silLabel8.Size = new System.Drawing.Size(358, 13);
            this.silLabel8.TabIndex = 13;
            this.silLabel8.Text = "(obračunani znesek prispevkov za socialno varnost v tem poslovnem letu),";
            //
            // silCheckBox2
            //
            this.silCheckBox2.BindingInProgress = false;
            this.silCheckBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "SocialSecurityType2", true));
            this.silCheckBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox2.Location = new System.Drawing.Point(40, 845);
            this.silCheckBox2.Name = "silCheckBox2";
            this.silCheckBox2.Size = new System.Drawing.Size(137, 14);
            this.silCheckBox2.TabIndex = 17;
            this.silCheckBox2.Text = "iz delovnega razmerja,";
            //
            // silCheckBoxSocialSecurityType3
            //
            this.silCheckBoxSocialSecurityType3.BindingInProgress = false;
            this.silCheckBoxSocialSecurityType3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "SocialSecurityType3", true));
            this.silCheckBoxSocialSecurityType3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxSocialSecurityType3.Location = new System.Drawing.Point(40, 873);
            this.silCheckBoxSocialSecurityType3.Name = "silCheckBoxSocialSecurityType3";
            this.silCheckBoxSocialSecurityType3.Size = new System.Drawing.Size(478, 14);
            this.silCheckBoxSocialSecurityType3.TabIndex = 18;
            this.silCheckBoxSocialSecurityType3.Text = "plačevanje prispevkov za socialno varnost v skladu z drugim odstavkom 56. člena ZDoh-2; " +
"";
            this.silCheckBoxSocialSecurityType3.CheckedChanged += new System.EventHandler(this.silCheckBoxSocialSecurityType3_CheckedChanged);
            //
            // silLabel11
            //
            this.silLabel11.AutoSize = true;
            this.silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "SocialSecurityType3Amount", true));
            this.silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel11.Location = new System.Drawing.Point(55, 921);
            this.silLabel11.Name = "silLabel11";
            this.silLabel11.Size = new System.Drawing.Size(245, 13);
            this.silLabel11.TabIndex = 18;
            this.silLabel11.Text = "višina prispevkov je v tem poslovnem letu znašala ";
            //
            // silTextBoxSocialSecurityType3Amount
            //
            this.silTextBoxSocialSecurityType3Amount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "SocialSecurityType3Amount", true));
            this.silTextBoxSocialSecurityType3Amount.Location = new System.Drawing.Point(318, 918);
            this.silTextBoxSocialSecurityType3Amount.Name = "silTextBoxSocialSecurityType3Amount";
            this.silTextBoxSocialSecurityType3Amount.Size = new System.Drawing.Size(254, 20);
            this.silTextBoxSocialSecurityType3Amount.TabIndex = 20;
            //
            // silLabel12
            //
            this.silLabel12.AutoSize = true;
            this.silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType1", true));
            this.silLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel12.Location = new System.Drawing.Point(1, 991);
            this.silLabel12.Name = "silLabel12";
            this.silLabel12.Size = new System.Drawing.Size(396, 13);
            this.silLabel12.TabIndex = 1;
            this.silLabel12.Text = "UVELJAVLJANJE UGODNOSTI PO ZDoh-2 (USTREZNO OZNAČITE)";
            //
            // silCheckBoxBenefitZDoh1Type1
            //
            this.silCheckBoxBenefitZDoh1Type1.AttributeIndex = 1;
            this.silCheckBoxBenefitZDoh1Type1.BindingInProgress = false;
            this.silCheckBoxBenefitZDoh1Type1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "BenefitType1", true));
            this.silCheckBoxBenefitZDoh1Type1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxBenefitZDoh1Type1.Location = new System.Drawing.Point(39, 1027);
            this.silCheckBoxBenefitZDoh1Type1.Name = "silCheckBoxBenefitZDoh1Type1";
            this.silCheckBoxBenefitZDoh1Type1.Size = new System.Drawing.Size(467, 14);
            this.silCheckBoxBenefitZDoh1Type1.TabIndex = 22;
            this.silCheckBoxBenefitZDoh1Type1.Text = "Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic (n" +
"avedite:";
            this.silCheckBoxBenefitZDoh1Type1.CheckedChanged += new System.EventHandler(this.silCheckBoxBenefitZDoh1Type1_CheckedChanged);
            //
            // silTextBoxBenefitZDoh1Type1Occupation
            //
            this.silTextBoxBenefitZDoh1Type1Occupation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType1Occupation", true));
            this.silTextBoxBenefitZDoh1Type1Occupation.Location = new System.Drawing.Point(512, 1024);
            this.silTextBoxBenefitZDoh1Type1Occupation.Name = "silTextBoxBenefitZDoh1Type1Occupation";
            this.silTextBoxBenefitZDoh1Type1Occupation.Size = new System.Drawing.Size(287, 20);
            this.silTextBoxBenefitZDoh1Type1Occupation.TabIndex = 23;
            //
            // silLabel14
            //
            this.silLabel14.AttributeIndex = 2;
            this.silLabel14.AutoSize = true;
            this.silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType1", true));
            this.silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel14.Location = new System.Drawing.Point(55, 1050);
            this.silLabel14.Name = "silLabel14";
            this.silLabel14.Size = new System.Drawing.Size(430, 13);
            this.silLabel14.TabIndex = 20;
            this.silLabel14.Text = "na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi (n" +
"avedite:";
            //
            // silTextBoxBenefitZDoh1Type1Evidence
            //
            this.silTextBoxBenefitZDoh1Type1Evidence.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType1Evidence", true));
            this.silTextBoxBenefitZDoh1Type1Evidence.Location = new System.Drawing.Point(512, 1047);
            this.silTextBoxBenefitZDoh1Type1Evidence.Name = "silTextBoxBenefitZDoh1Type1Evidence";
            this.silTextBoxBenefitZDoh1Type1Evidence.Size = new System.Drawing.Size(287, 20);
            this.silTextBoxBenefitZDoh1Type1Evidence.TabIndex = 24;
            //
            // silLabel15
            //
            this.silLabel15.AttributeIndex = 8;
            this.silLabel15.AutoSize = true;
            this.silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType1", true));
            this.silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel15.Location = new System.Drawing.Point(54, 1094);
            this.silLabel15.Name = "silLabel15";
            this.silLabel15.Size = new System.Drawing.Size(157, 13);
            this.silLabel15.TabIndex = 25;
            this.silLabel15.Text = "v višini 15 odstotkov prihodkov.";
            //
            // silCheckBoxBenefitZDoh1Type2
            //
            this.silCheckBoxBenefitZDoh1Type2.BindingInProgress = false;
            this.silCheckBoxBenefitZDoh1Type2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "BenefitType2", true));
            this.silCheckBoxBenefitZDoh1Type2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxBenefitZDoh1Type2.Location = new System.Drawing.Point(39, 1119);
            this.silCheckBoxBenefitZDoh1Type2.Name = "silCheckBoxBenefitZDoh1Type2";
            this.silCheckBoxBenefitZDoh1Type2.Size = new System.Drawing.Size(455, 14);
            this.silCheckBoxBenefitZDoh1Type2.TabIndex = 25;
            this.silCheckBoxBenefitZDoh1Type2.Text = "Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic (nave" +
"dite:";
            this.silCheckBoxBenefitZDoh1Type2.CheckedChanged += new System.EventHandler(this.silCheckBoxBenefitZDoh1Type2_CheckedChanged);
            //
            // silTextBoxBenefitZDoh1Type2Occupation
            //
            this.silTextBoxBenefitZDoh1Type2Occupation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType2Occupation", true));
            this.silTextBoxBenefitZDoh1Type2Occupation.Location = new System.Drawing.Point(512, 1117);
            this.silTextBoxBenefitZDoh1Type2Occupation.Name = "silTextBoxBenefitZDoh1Type2Occupation";
            this.silTextBoxBenefitZDoh1Type2Occupation.Size = new System.Drawing.Size(287, 20);
            this.silTextBoxBenefitZDoh1Type2Occupation.TabIndex = 26;
            //
            // silLabel17
            //
            this.silLabel17.AttributeIndex = 1;
            this.silLabel17.AutoSize = true;
            this.silLabel17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType2", true));
            this.silLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel17.Location = new System.Drawing.Point(55, 1143);
            this.silLabel17.Name = "silLabel17";
            this.silLabel17.Size = new System.Drawing.Size(271, 13);
            this.silLabel17.TabIndex = 29;
            this.silLabel17.Text = "in sem vpisan v razvid samostojnih novinarjev (navedite:";
            //
            // silTextBoxBenefitZDoh1Type2Evidence
            //
            this.silTextBoxBenefitZDoh1Type2Evidence.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType2Evidence", true));
            this.silTextBoxBenefitZDoh1Type2Evidence.Location = new System.Drawing.Point(345, 1140);
            this.silTextBoxBenefitZDoh1Type2Evidence.Name = "silTextBoxBenefitZDoh1Type2Evidence";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
