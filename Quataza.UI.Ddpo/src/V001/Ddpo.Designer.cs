namespace Quataza.UI.Ddpo.V001
{
    partial class Ddpo
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.silTableProperty1 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty2 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty3 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty4 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty5 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty6 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty7 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty8 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty9 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty10 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty11 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty12 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty13 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty14 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty15 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty16 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty17 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty18 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty19 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty20 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty21 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty22 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty23 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty24 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty25 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty26 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty27 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty28 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty29 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty30 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty31 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty32 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty33 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty34 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty35 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty36 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty37 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty38 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty39 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty40 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty41 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty42 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty43 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty44 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty45 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty46 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty47 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty48 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty49 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty50 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty51 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty52 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty53 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty54 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty55 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty56 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty57 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty58 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty59 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty60 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty65 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty76 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty77 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty78 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty79 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty80 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty81 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty82 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty83 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty84 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty85 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty86 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty87 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty88 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty89 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty90 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty91 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty92 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty93 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty94 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty95 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty96 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty97 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty98 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty99 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty100 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty101 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty103 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty104 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty105 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty106 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty107 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty108 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty109 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty110 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty111 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty112 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty114 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty115 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty116 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty117 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty61 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty62 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty63 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty64 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty113 = new System.Windows.Forms.Panel();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silFlowLayoutPanel2 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.taxpayerBS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox13 = new Quataza.UI.Common.SilTextBox();
            this.lblRecievedOn = new System.Windows.Forms.Label();
            this.sildteRecievedOn = new Quataza.UI.Common.SilDateTimeEditor();
            this.metadataBS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel36 = new Quataza.UI.Common.SilLabel();
            this.silTextBox14 = new Quataza.UI.Common.SilTextBox();
            this.silLabel37 = new Quataza.UI.Common.SilLabel();
            this.silTextBox15 = new Quataza.UI.Common.SilTextBox();
            this.silLabel38 = new Quataza.UI.Common.SilLabel();
            this.silTextBox16 = new Quataza.UI.Common.SilTextBox();
            this.silLabel39 = new Quataza.UI.Common.SilLabel();
            this.taxSubjectExtBS = new Quataza.UI.Common.SilBindingSource();
            this.silActivityControl2 = new Quataza.UI.Common.SilActivityControl();
            this.silLabel40 = new Quataza.UI.Common.SilLabel();
            this.silActivityControl1 = new Quataza.UI.Common.SilActivityControl();
            this.silFlowLayoutPanel3 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silCheckBox2 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox3 = new Quataza.UI.Common.SilCheckBox();
            this.ddpoBS = new Quataza.UI.Common.SilBindingSource();
            this.silFlowLayoutPanel4 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silCheckBox4 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox1 = new Quataza.UI.Common.SilCheckBox();
            this.silFlowLayoutPanel5 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silCheckBox8 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox5 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox6 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox7 = new Quataza.UI.Common.SilCheckBox();
            this.silFlowLayoutPanel6 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silCheckBox9 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel42 = new Quataza.UI.Common.SilLabel();
            this.silTextBox17 = new Quataza.UI.Common.SilTextBox();
            this.silLabel43 = new Quataza.UI.Common.SilLabel();
            this.silDateTimeEditor3 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silLabel24 = new Quataza.UI.Common.SilLabel();
            this.silTaxOfficeControl1 = new Quataza.UI.Common.SilTaxOfficeControl();
            this.silLabel25 = new Quataza.UI.Common.SilLabel();
            this.silTextBox11 = new Quataza.UI.Common.SilTextBox();
            this.silFlowLayoutPanel7 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel10 = new Quataza.UI.Common.SilLabel();
            this.silrbIndividualTaxAssessment = new Quataza.UI.Common.SilRadioButton();
            this.silrbGroupTaxAssessment = new Quataza.UI.Common.SilRadioButton();
            this.silLabel44 = new Quataza.UI.Common.SilLabel();
            this.silFlowLayoutPanel8 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel13 = new Quataza.UI.Common.SilLabel();
            this.assOfTaxGroupBS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox1 = new Quataza.UI.Common.SilTextBox();
            this.silLabel46 = new Quataza.UI.Common.SilLabel();
            this.silDateTimeEditor4 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silLabel15 = new Quataza.UI.Common.SilLabel();
            this.silTaxOfficeControl2 = new Quataza.UI.Common.SilTaxOfficeControl();
            this.silLabel17 = new Quataza.UI.Common.SilLabel();
            this.silTextBox18 = new Quataza.UI.Common.SilTextBox();
            this.silLabel49 = new Quataza.UI.Common.SilLabel();
            this.silLabel47 = new Quataza.UI.Common.SilLabel();
            this.silTextBox19 = new Quataza.UI.Common.SilTextBox();
            this.silLabel48 = new Quataza.UI.Common.SilLabel();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silTextBox2 = new Quataza.UI.Common.SilTextBox();
            this.silrbGroup200TaxAssessment = new Quataza.UI.Common.SilRadioButton();
            this.silLabel57 = new Quataza.UI.Common.SilLabel();
            this.silFlowLayoutPanel9 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel50 = new Quataza.UI.Common.SilLabel();
            this.assOfTaxGroup200BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox20 = new Quataza.UI.Common.SilTextBox();
            this.silLabel51 = new Quataza.UI.Common.SilLabel();
            this.silDateTimeEditor5 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silLabel52 = new Quataza.UI.Common.SilLabel();
            this.silTaxOfficeControl3 = new Quataza.UI.Common.SilTaxOfficeControl();
            this.silLabel53 = new Quataza.UI.Common.SilLabel();
            this.silTextBox21 = new Quataza.UI.Common.SilTextBox();
            this.silLabel54 = new Quataza.UI.Common.SilLabel();
            this.silLabel55 = new Quataza.UI.Common.SilLabel();
            this.silTextBox22 = new Quataza.UI.Common.SilTextBox();
            this.silLabel56 = new Quataza.UI.Common.SilLabel();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silTextBox3 = new Quataza.UI.Common.SilTextBox();
            this.silLabel58 = new Quataza.UI.Common.SilLabel();
            this.silLabel14 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            this.silCheckBox10 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel12 = new Quataza.UI.Common.SilLabel();
            this.silLabel45 = new Quataza.UI.Common.SilLabel();
            this.silDateTimeEditor1 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel16 = new Quataza.UI.Common.SilLabel();
            this.silLabel30 = new Quataza.UI.Common.SilLabel();
            this.silRadioButton4 = new Quataza.UI.Common.SilRadioButton();
            this.silRadioButton5 = new Quataza.UI.Common.SilRadioButton();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel26 = new Quataza.UI.Common.SilLabel();
            this.silLabel1127 = new Quataza.UI.Common.SilLabel();
            this.silLabel28 = new Quataza.UI.Common.SilLabel();
            this.silLabel18 = new Quataza.UI.Common.SilLabel();
            this.silLabel20 = new Quataza.UI.Common.SilLabel();
            this.silLabel19 = new Quataza.UI.Common.SilLabel();
            this.silTextBoxPolje17Per = new Quataza.UI.Common.SilTextBox();
            this.silTextBoxPolje17 = new Quataza.UI.Common.SilTextBox();
            this.silPanelPolje17 = new Quataza.UI.Common.SilPanel();
            ((System.ComponentModel.ISupportInitialize)(this.silrbIndividualTaxAssessment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty112)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty114)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty115)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty116)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty117)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty64)).BeginInit();
            this.silTableLayoutPanel1.SuspendLayout();
            this.silFlowLayoutPanel1.SuspendLayout();
            this.silFlowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxpayerBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sildteRecievedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metadataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxSubjectExtBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silActivityControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silActivityControl1)).BeginInit();
            this.silFlowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddpoBS)).BeginInit();
            this.silFlowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox1)).BeginInit();
            this.silFlowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox7)).BeginInit();
            this.silFlowLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTaxOfficeControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox11)).BeginInit();
            this.silFlowLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silrbGroupTaxAssessment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel44)).BeginInit();
            this.silFlowLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.assOfTaxGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTaxOfficeControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silrbGroup200TaxAssessment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel57)).BeginInit();
            this.silFlowLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.assOfTaxGroup200BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTaxOfficeControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silRadioButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silRadioButton5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1127)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxPolje17Per)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxPolje17)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silFlowLayoutPanel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silFlowLayoutPanel3);
            this.silFlowLayoutPanel1.Controls.Add(this.silFlowLayoutPanel4);
            this.silFlowLayoutPanel1.Controls.Add(this.silFlowLayoutPanel5);
            this.silFlowLayoutPanel1.Controls.Add(this.silFlowLayoutPanel6);
            this.silFlowLayoutPanel1.Controls.Add(this.silFlowLayoutPanel7);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel14);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox10);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel12);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel45);
            this.silFlowLayoutPanel1.Controls.Add(this.silDateTimeEditor1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel16);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel30);
            this.silFlowLayoutPanel1.Controls.Add(this.silRadioButton4);
            this.silFlowLayoutPanel1.Controls.Add(this.silRadioButton5);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(894, 4727);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silFlowLayoutPanel2
            // 
            this.silFlowLayoutPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.silFlowLayoutPanel2.Controls.Add(this.silLabel2);
            this.silFlowLayoutPanel2.Controls.Add(this.silTextBox13);
            this.silFlowLayoutPanel2.Controls.Add(this.lblRecievedOn);
            this.silFlowLayoutPanel2.Controls.Add(this.sildteRecievedOn);
            this.silFlowLayoutPanel2.Controls.Add(this.silLabel36);
            this.silFlowLayoutPanel2.Controls.Add(this.silTextBox14);
            this.silFlowLayoutPanel2.Controls.Add(this.silLabel37);
            this.silFlowLayoutPanel2.Controls.Add(this.silTextBox15);
            this.silFlowLayoutPanel2.Controls.Add(this.silLabel38);
            this.silFlowLayoutPanel2.Controls.Add(this.silTextBox16);
            this.silFlowLayoutPanel2.Controls.Add(this.silLabel39);
            this.silFlowLayoutPanel2.Controls.Add(this.silActivityControl2);
            this.silFlowLayoutPanel2.Controls.Add(this.silLabel40);
            this.silFlowLayoutPanel2.Controls.Add(this.silActivityControl1);
            this.silFlowLayoutPanel1.SetFlowBreak(this.silFlowLayoutPanel2, true);
            this.silFlowLayoutPanel2.Location = new System.Drawing.Point(3, 0);
            this.silFlowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silFlowLayoutPanel2.Name = "silFlowLayoutPanel2";
            this.silFlowLayoutPanel2.Size = new System.Drawing.Size(815, 191);
            this.silFlowLayoutPanel2.TabIndex = 0;
            // 
            // silLabel2
            // 
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taxpayerBS, "name", true));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 6);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(111, 13);
            this.silLabel2.TabIndex = 7;
            this.silLabel2.Text = "Zavezanec za davek:";
            // 
            // taxpayerBS
            // 
            this.taxpayerBS.DataSource = typeof(Quataza.Common.taxPayerType);
            // 
            // silTextBox13
            // 
            this.silTextBox13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taxpayerBS, "name", true));
            this.silTextBox13.Location = new System.Drawing.Point(120, 3);
            this.silTextBox13.Name = "silTextBox13";
            this.silTextBox13.Size = new System.Drawing.Size(430, 20);
            this.silTextBox13.TabIndex = 0;
            // 
            // lblRecievedOn
            // 
            this.lblRecievedOn.Location = new System.Drawing.Point(556, 6);
            this.lblRecievedOn.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblRecievedOn.Name = "lblRecievedOn";
            this.lblRecievedOn.Size = new System.Drawing.Size(144, 14);
            this.lblRecievedOn.TabIndex = 105;
            this.lblRecievedOn.Text = "Datum dokumenta:";
            this.lblRecievedOn.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // sildteRecievedOn
            // 
            this.sildteRecievedOn.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.metadataBS, "ReceivedOn", true));
            this.silFlowLayoutPanel2.SetFlowBreak(this.sildteRecievedOn, true);
            this.sildteRecievedOn.Location = new System.Drawing.Point(706, 3);
            this.sildteRecievedOn.Name = "sildteRecievedOn";
            this.sildteRecievedOn.Size = new System.Drawing.Size(97, 21);
            this.sildteRecievedOn.TabIndex = 1;
            // 
            // metadataBS
            // 
            this.metadataBS.DataSource = typeof(Quataza.Common.MetaData);
            // 
            // silLabel36
            // 
            this.silLabel36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taxpayerBS, "address1", true));
            this.silLabel36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel36.Location = new System.Drawing.Point(3, 33);
            this.silLabel36.Name = "silLabel36";
            this.silLabel36.Size = new System.Drawing.Size(176, 13);
            this.silLabel36.TabIndex = 9;
            this.silLabel36.Text = "Sedež oziroma kraj poslovanja:";
            // 
            // silTextBox14
            // 
            this.silTextBox14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taxpayerBS, "address1", true));
            this.silFlowLayoutPanel2.SetFlowBreak(this.silTextBox14, true);
            this.silTextBox14.Location = new System.Drawing.Point(185, 30);
            this.silTextBox14.Name = "silTextBox14";
            this.silTextBox14.Size = new System.Drawing.Size(500, 20);
            this.silTextBox14.TabIndex = 2;
            // 
            // silLabel37
            // 
            this.silLabel37.AutoSize = true;
            this.silLabel37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taxpayerBS, "Item", true));
            this.silLabel37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel37.Location = new System.Drawing.Point(3, 59);
            this.silLabel37.Name = "silLabel37";
            this.silLabel37.Size = new System.Drawing.Size(87, 13);
            this.silLabel37.TabIndex = 95;
            this.silLabel37.Text = "Davčna številka:";
            // 
            // silTextBox15
            // 
            this.silTextBox15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taxpayerBS, "Item", true));
            this.silTextBox15.Location = new System.Drawing.Point(96, 56);
            this.silTextBox15.Name = "silTextBox15";
            this.silTextBox15.ReadOnly = true;
            this.silTextBox15.Size = new System.Drawing.Size(122, 20);
            this.silTextBox15.TabIndex = 3;
            // 
            // silLabel38
            // 
            this.silLabel38.AutoSize = true;
            this.silLabel38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taxpayerBS, "maticnaStevilka", true));
            this.silLabel38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel38.Location = new System.Drawing.Point(224, 59);
            this.silLabel38.Name = "silLabel38";
            this.silLabel38.Size = new System.Drawing.Size(87, 13);
            this.silLabel38.TabIndex = 97;
            this.silLabel38.Text = "Matična številka:";
            // 
            // silTextBox16
            // 
            this.silTextBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taxpayerBS, "maticnaStevilka", true));
            this.silFlowLayoutPanel2.SetFlowBreak(this.silTextBox16, true);
            this.silTextBox16.Location = new System.Drawing.Point(317, 56);
            this.silTextBox16.MaxLength = 7;
            this.silTextBox16.Name = "silTextBox16";
            this.silTextBox16.Size = new System.Drawing.Size(154, 20);
            this.silTextBox16.TabIndex = 4;
            // 
            // silLabel39
            // 
            this.silLabel39.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taxSubjectExtBS, "ActivitySkdCode", true));
            this.silLabel39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel39.Location = new System.Drawing.Point(3, 85);
            this.silLabel39.Name = "silLabel39";
            this.silLabel39.Size = new System.Drawing.Size(140, 13);
            this.silLabel39.TabIndex = 99;
            this.silLabel39.Text = "Vrsta dejavnosti (po SKD):";
            // 
            // taxSubjectExtBS
            // 
            this.taxSubjectExtBS.DataSource = typeof(Quataza.Classes.Ddpo.V001.DOD_DDPO.TaxSubjectExtData);
            // 
            // silActivityControl2
            // 
            this.silActivityControl2.CausesValidation = false;
            this.silActivityControl2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.taxSubjectExtBS, "ActivitySkdCode", true));
            this.silActivityControl2.DisplayMember = "Description";
            this.silFlowLayoutPanel2.SetFlowBreak(this.silActivityControl2, true);
            this.silActivityControl2.Location = new System.Drawing.Point(149, 82);
            this.silActivityControl2.MaxDropDownItems = 15;
            this.silActivityControl2.Name = "silActivityControl2";
            this.silActivityControl2.Size = new System.Drawing.Size(536, 21);
            this.silActivityControl2.TabIndex = 5;
            this.silActivityControl2.ValueMember = "Code";
            // 
            // silLabel40
            // 
            this.silLabel40.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taxSubjectExtBS, "PredominantActivityCode", true));
            this.silLabel40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel40.Location = new System.Drawing.Point(3, 112);
            this.silLabel40.Name = "silLabel40";
            this.silLabel40.Size = new System.Drawing.Size(140, 13);
            this.silLabel40.TabIndex = 101;
            this.silLabel40.Text = "Vrsta pretežne dejavnosti:";
            // 
            // silActivityControl1
            // 
            this.silActivityControl1.CausesValidation = false;
            this.silActivityControl1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.taxSubjectExtBS, "PredominantActivityCode", true));
            this.silActivityControl1.DisplayMember = "Description";
            this.silFlowLayoutPanel2.SetFlowBreak(this.silActivityControl1, true);
            this.silActivityControl1.Location = new System.Drawing.Point(149, 109);
            this.silActivityControl1.MaxDropDownItems = 15;
            this.silActivityControl1.Name = "silActivityControl1";
            this.silActivityControl1.Size = new System.Drawing.Size(536, 21);
            this.silActivityControl1.TabIndex = 6;
            this.silActivityControl1.ValueMember = "Code";
            // 
            // silFlowLayoutPanel3
            // 
            this.silFlowLayoutPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.silFlowLayoutPanel3.Controls.Add(this.silCheckBox2);
            this.silFlowLayoutPanel3.Controls.Add(this.silCheckBox3);
            this.silFlowLayoutPanel1.SetFlowBreak(this.silFlowLayoutPanel3, true);
            this.silFlowLayoutPanel3.Location = new System.Drawing.Point(3, 191);
            this.silFlowLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silFlowLayoutPanel3.Name = "silFlowLayoutPanel3";
            this.silFlowLayoutPanel3.Size = new System.Drawing.Size(815, 46);
            this.silFlowLayoutPanel3.TabIndex = 1;
            // 
            // silCheckBox2
            // 
            this.silCheckBox2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.taxpayerBS, "resident", true));
            this.silFlowLayoutPanel3.SetFlowBreak(this.silCheckBox2, true);
            this.silCheckBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox2.Location = new System.Drawing.Point(3, 6);
            this.silCheckBox2.Name = "silCheckBox2";
            this.silCheckBox2.Size = new System.Drawing.Size(517, 13);
            this.silCheckBox2.TabIndex = 0;
            this.silCheckBox2.Text = "Davčni obračun zavezanca rezidenta:";
            // 
            // silCheckBox3
            // 
            this.silCheckBox3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBox3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ddpoBS, "ForNotResident", true));
            this.silFlowLayoutPanel3.SetFlowBreak(this.silCheckBox3, true);
            this.silCheckBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox3.Location = new System.Drawing.Point(3, 28);
            this.silCheckBox3.Name = "silCheckBox3";
            this.silCheckBox3.Size = new System.Drawing.Size(517, 13);
            this.silCheckBox3.TabIndex = 1;
            this.silCheckBox3.Text = "Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote:";
            // 
            // ddpoBS
            // 
            this.ddpoBS.DataSource = typeof(Quataza.Classes.Ddpo.V001.DOD_DDPO);
            // 
            // silFlowLayoutPanel4
            // 
            this.silFlowLayoutPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.silFlowLayoutPanel4.Controls.Add(this.silCheckBox4);
            this.silFlowLayoutPanel4.Controls.Add(this.silCheckBox1);
            this.silFlowLayoutPanel4.Location = new System.Drawing.Point(3, 237);
            this.silFlowLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silFlowLayoutPanel4.Name = "silFlowLayoutPanel4";
            this.silFlowLayoutPanel4.Size = new System.Drawing.Size(815, 48);
            this.silFlowLayoutPanel4.TabIndex = 2;
            // 
            // silCheckBox4
            // 
            this.silCheckBox4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBox4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ddpoBS, "IsTax9Article", true));
            this.silFlowLayoutPanel4.SetFlowBreak(this.silCheckBox4, true);
            this.silCheckBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox4.Location = new System.Drawing.Point(3, 6);
            this.silCheckBox4.Name = "silCheckBox4";
            this.silCheckBox4.Size = new System.Drawing.Size(517, 16);
            this.silCheckBox4.TabIndex = 0;
            this.silCheckBox4.Text = "Davčni obračun zavezanca iz 9. člena ZDDPO-2:";
            // 
            // silCheckBox1
            // 
            this.silCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silFlowLayoutPanel4.SetFlowBreak(this.silCheckBox1, true);
            this.silCheckBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox1.Location = new System.Drawing.Point(3, 31);
            this.silCheckBox1.Name = "silCheckBox1";
            this.silCheckBox1.Size = new System.Drawing.Size(517, 13);
            this.silCheckBox1.TabIndex = 1;
            this.silCheckBox1.Text = "Davčni obračun zavezanca iz 61. člena ZDDPO-2:";
            // 
            // silFlowLayoutPanel5
            // 
            this.silFlowLayoutPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.silFlowLayoutPanel5.Controls.Add(this.silCheckBox8);
            this.silFlowLayoutPanel5.Controls.Add(this.silCheckBox5);
            this.silFlowLayoutPanel5.Controls.Add(this.silCheckBox6);
            this.silFlowLayoutPanel5.Controls.Add(this.silCheckBox7);
            this.silFlowLayoutPanel5.Location = new System.Drawing.Point(3, 285);
            this.silFlowLayoutPanel5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silFlowLayoutPanel5.Name = "silFlowLayoutPanel5";
            this.silFlowLayoutPanel5.Size = new System.Drawing.Size(815, 219);
            this.silFlowLayoutPanel5.TabIndex = 3;
            // 
            // silCheckBox8
            // 
            this.silCheckBox8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silFlowLayoutPanel5.SetFlowBreak(this.silCheckBox8, true);
            this.silCheckBox8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox8.Location = new System.Drawing.Point(3, 6);
            this.silCheckBox8.Name = "silCheckBox8";
            this.silCheckBox8.Size = new System.Drawing.Size(517, 23);
            this.silCheckBox8.TabIndex = 0;
            this.silCheckBox8.Text = "Davčni zavezanec opravlja poslovanje med povezanimi osebami po 16. členu ZDDPO-2:" +
                "";
            // 
            // silCheckBox5
            // 
            this.silCheckBox5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox5.Location = new System.Drawing.Point(3, 38);
            this.silCheckBox5.Name = "silCheckBox5";
            this.silCheckBox5.Size = new System.Drawing.Size(517, 21);
            this.silCheckBox5.TabIndex = 1;
            this.silCheckBox5.Text = "Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu" +
                " ZDDPO-2:";
            // 
            // silCheckBox6
            // 
            this.silCheckBox6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silFlowLayoutPanel5.SetFlowBreak(this.silCheckBox6, true);
            this.silCheckBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox6.Location = new System.Drawing.Point(3, 68);
            this.silCheckBox6.Name = "silCheckBox6";
            this.silCheckBox6.Size = new System.Drawing.Size(517, 41);
            this.silCheckBox6.TabIndex = 2;
            this.silCheckBox6.Text = "Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. član" +
                "u ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davč" +
                "no osnovo:";
            // 
            // silCheckBox7
            // 
            this.silCheckBox7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silFlowLayoutPanel5.SetFlowBreak(this.silCheckBox7, true);
            this.silCheckBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox7.Location = new System.Drawing.Point(3, 118);
            this.silCheckBox7.Name = "silCheckBox7";
            this.silCheckBox7.Size = new System.Drawing.Size(517, 31);
            this.silCheckBox7.TabIndex = 3;
            this.silCheckBox7.Text = "Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebam" +
                "i iz 16. člena ZDDPO-2:";
            // 
            // silFlowLayoutPanel6
            // 
            this.silFlowLayoutPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.silFlowLayoutPanel6.Controls.Add(this.silCheckBox9);
            this.silFlowLayoutPanel6.Controls.Add(this.silLabel42);
            this.silFlowLayoutPanel6.Controls.Add(this.silTextBox17);
            this.silFlowLayoutPanel6.Controls.Add(this.silLabel43);
            this.silFlowLayoutPanel6.Controls.Add(this.silDateTimeEditor3);
            this.silFlowLayoutPanel6.Controls.Add(this.silLabel24);
            this.silFlowLayoutPanel6.Controls.Add(this.silTaxOfficeControl1);
            this.silFlowLayoutPanel6.Controls.Add(this.silLabel25);
            this.silFlowLayoutPanel6.Controls.Add(this.silTextBox11);
            this.silFlowLayoutPanel6.Location = new System.Drawing.Point(3, 504);
            this.silFlowLayoutPanel6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silFlowLayoutPanel6.Name = "silFlowLayoutPanel6";
            this.silFlowLayoutPanel6.Size = new System.Drawing.Size(815, 79);
            this.silFlowLayoutPanel6.TabIndex = 4;
            // 
            // silCheckBox9
            // 
            this.silCheckBox9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBox9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ddpoBS, "IsTaxPayerUserOfEconomicZone", true));
            this.silFlowLayoutPanel6.SetFlowBreak(this.silCheckBox9, true);
            this.silCheckBox9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox9.Location = new System.Drawing.Point(3, 6);
            this.silCheckBox9.Name = "silCheckBox9";
            this.silCheckBox9.ReadOnly = true;
            this.silCheckBox9.Size = new System.Drawing.Size(274, 14);
            this.silCheckBox9.TabIndex = 0;
            this.silCheckBox9.Text = "Davčni zavezanec je uporabnik ekonomske cone:";
            // 
            // silLabel42
            // 
            this.silLabel42.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "EconomicZoneProvisionNumber", true));
            this.silLabel42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel42.Location = new System.Drawing.Point(3, 29);
            this.silLabel42.Name = "silLabel42";
            this.silLabel42.Size = new System.Drawing.Size(60, 13);
            this.silLabel42.TabIndex = 74;
            this.silLabel42.Text = " - številka";
            // 
            // silTextBox17
            // 
            this.silTextBox17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "EconomicZoneProvisionNumber", true));
            this.silTextBox17.Location = new System.Drawing.Point(69, 26);
            this.silTextBox17.Name = "silTextBox17";
            this.silTextBox17.Size = new System.Drawing.Size(110, 20);
            this.silTextBox17.TabIndex = 1;
            // 
            // silLabel43
            // 
            this.silLabel43.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "EconomicZoneProvisionDate", true));
            this.silLabel43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel43.Location = new System.Drawing.Point(185, 29);
            this.silLabel43.Name = "silLabel43";
            this.silLabel43.Size = new System.Drawing.Size(133, 13);
            this.silLabel43.TabIndex = 71;
            this.silLabel43.Text = "in datum izdaje odločbe";
            this.silLabel43.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // silDateTimeEditor3
            // 
            this.silDateTimeEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "EconomicZoneProvisionDate", true));
            this.silDateTimeEditor3.Location = new System.Drawing.Point(324, 26);
            this.silDateTimeEditor3.Name = "silDateTimeEditor3";
            this.silDateTimeEditor3.Size = new System.Drawing.Size(87, 21);
            this.silDateTimeEditor3.TabIndex = 2;
            // 
            // silLabel24
            // 
            this.silLabel24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "EconomicZoneTaxOffice", true));
            this.silLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel24.Location = new System.Drawing.Point(417, 29);
            this.silLabel24.Name = "silLabel24";
            this.silLabel24.Size = new System.Drawing.Size(84, 13);
            this.silLabel24.TabIndex = 71;
            this.silLabel24.Text = ", davčni urad";
            // 
            // silTaxOfficeControl1
            // 
            this.silTaxOfficeControl1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ddpoBS, "EconomicZoneTaxOffice", true));
            this.silTaxOfficeControl1.Location = new System.Drawing.Point(507, 26);
            this.silTaxOfficeControl1.Name = "silTaxOfficeControl1";
            this.silTaxOfficeControl1.Size = new System.Drawing.Size(136, 21);
            this.silTaxOfficeControl1.TabIndex = 3;
            // 
            // silLabel25
            // 
            this.silLabel25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "EconomicZoneNo", true));
            this.silLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel25.Location = new System.Drawing.Point(3, 56);
            this.silLabel25.Name = "silLabel25";
            this.silLabel25.Size = new System.Drawing.Size(392, 13);
            this.silLabel25.TabIndex = 73;
            this.silLabel25.Text = " - navedeni obračun zadeva (vpišite ustrezno številko v skladu z metodologijo):";
            // 
            // silTextBox11
            // 
            this.silTextBox11.BackColor = System.Drawing.SystemColors.Control;
            this.silTextBox11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "EconomicZoneNo", true));
            this.silFlowLayoutPanel6.SetFlowBreak(this.silTextBox11, true);
            this.silTextBox11.Location = new System.Drawing.Point(401, 53);
            this.silTextBox11.Name = "silTextBox11";
            this.silTextBox11.ReadOnly = true;
            this.silTextBox11.Size = new System.Drawing.Size(48, 20);
            this.silTextBox11.TabIndex = 4;
            // 
            // silFlowLayoutPanel7
            // 
            this.silFlowLayoutPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel10);
            this.silFlowLayoutPanel7.Controls.Add(this.silrbIndividualTaxAssessment);
            this.silFlowLayoutPanel7.Controls.Add(this.silrbGroupTaxAssessment);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel44);
            this.silFlowLayoutPanel7.Controls.Add(this.silFlowLayoutPanel8);
            this.silFlowLayoutPanel7.Controls.Add(this.silrbGroup200TaxAssessment);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel57);
            this.silFlowLayoutPanel7.Controls.Add(this.silFlowLayoutPanel9);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel58);
            this.silFlowLayoutPanel7.Location = new System.Drawing.Point(3, 583);
            this.silFlowLayoutPanel7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silFlowLayoutPanel7.Name = "silFlowLayoutPanel7";
            this.silFlowLayoutPanel7.Size = new System.Drawing.Size(815, 282);
            this.silFlowLayoutPanel7.TabIndex = 5;
            // 
            // silLabel10
            // 
            this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "AssessmentOfTaxType", true));
            this.silFlowLayoutPanel7.SetFlowBreak(this.silLabel10, true);
            this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel10.Location = new System.Drawing.Point(3, 6);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(606, 25);
            this.silLabel10.TabIndex = 35;
            this.silLabel10.Text = "Obdavčenje v skupini (izpolnite, če ugotavljate davčno obveznost v skupini do poteka dobe, v skladu z 89. členom ZDDPO-2):";
            // 
            // silrbIndividualTaxAssessment
            // 
            this.silrbIndividualTaxAssessment.CheckedValue = "Individual";
            this.silrbIndividualTaxAssessment.DataBindings.Add(new System.Windows.Forms.Binding("CheckedEnumValue", this.ddpoBS, "AssessmentOfTaxType", true));
            this.silFlowLayoutPanel7.SetFlowBreak(this.silrbIndividualTaxAssessment, true);
            this.silrbIndividualTaxAssessment.Location = new System.Drawing.Point(3, 20);
            this.silrbIndividualTaxAssessment.Name = "silrbIndividualTaxAssessment";
            this.silrbIndividualTaxAssessment.Size = new System.Drawing.Size(267, 17);
            this.silrbIndividualTaxAssessment.TabIndex = 0;
            this.silrbIndividualTaxAssessment.CheckedChanged += new System.EventHandler(this.silrbIndividualTaxAssessment_CheckedChanged);
            // 
            // silrbGroupTaxAssessment
            // 
            this.silrbGroupTaxAssessment.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silrbGroupTaxAssessment.Location = new System.Drawing.Point(3, 40);
            this.silrbGroupTaxAssessment.CheckedValue = "Group";
            this.silrbGroupTaxAssessment.DataBindings.Add(new System.Windows.Forms.Binding("CheckedEnumValue", this.ddpoBS, "AssessmentOfTaxType", true));
            this.silrbGroupTaxAssessment.Name = "silrbGroupTaxAssessment";
            this.silrbGroupTaxAssessment.CheckedChanged += new System.EventHandler(this.silrbGroupTaxAssessment_CheckedChanged);
            this.silrbGroupTaxAssessment.Size = new System.Drawing.Size(267, 17);
            this.silrbGroupTaxAssessment.TabIndex = 0;
            this.silrbGroupTaxAssessment.Text = "skupinsko po 63. do 67. čl. ZDDPO-1 :";
            // 
            // silLabel44
            // 
            this.silLabel44.ForeColor = System.Drawing.Color.Red;
            this.silLabel44.Location = new System.Drawing.Point(276, 40);
            this.silLabel44.Name = "silLabel44";
            this.silLabel44.Size = new System.Drawing.Size(6, 20);
            this.silLabel44.TabIndex = 61;
            // 
            // silFlowLayoutPanel8
            // 
            this.silFlowLayoutPanel8.Controls.Add(this.silLabel13);
            this.silFlowLayoutPanel8.Controls.Add(this.silTextBox1);
            this.silFlowLayoutPanel8.Controls.Add(this.silLabel46);
            this.silFlowLayoutPanel8.Controls.Add(this.silDateTimeEditor4);
            this.silFlowLayoutPanel8.Controls.Add(this.silLabel15);
            this.silFlowLayoutPanel8.Controls.Add(this.silTaxOfficeControl2);
            this.silFlowLayoutPanel8.Controls.Add(this.silLabel17);
            this.silFlowLayoutPanel8.Controls.Add(this.silTextBox18);
            this.silFlowLayoutPanel8.Controls.Add(this.silLabel49);
            this.silFlowLayoutPanel8.Controls.Add(this.silLabel47);
            this.silFlowLayoutPanel8.Controls.Add(this.silTextBox19);
            this.silFlowLayoutPanel8.Controls.Add(this.silLabel48);
            this.silFlowLayoutPanel8.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel8.Controls.Add(this.silTextBox2);
            this.silFlowLayoutPanel7.SetFlowBreak(this.silFlowLayoutPanel8, true);
            this.silFlowLayoutPanel8.Location = new System.Drawing.Point(3, 66);
            this.silFlowLayoutPanel8.Name = "silFlowLayoutPanel8";
            this.silFlowLayoutPanel8.Size = new System.Drawing.Size(740, 93);
            this.silFlowLayoutPanel8.TabIndex = 1;
            // 
            // silLabel13
            // 
            this.silLabel13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroupBS, "ProvisionNumber", true));
            this.silLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel13.Location = new System.Drawing.Point(3, 6);
            this.silLabel13.Name = "silLabel13";
            this.silLabel13.Size = new System.Drawing.Size(65, 13);
            this.silLabel13.TabIndex = 53;
            this.silLabel13.Text = " - številka";
            // 
            // assOfTaxGroupBS
            // 
            this.assOfTaxGroupBS.DataSource = typeof(Quataza.Classes.Ddpo.V001.DOD_DDPO.AssessmentOfTaxData);
            // 
            // silTextBox1
            // 
            this.silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroupBS, "ProvisionNumber", true));
            this.silTextBox1.Location = new System.Drawing.Point(74, 3);
            this.silTextBox1.Name = "silTextBox1";
            this.silTextBox1.Size = new System.Drawing.Size(100, 20);
            this.silTextBox1.TabIndex = 0;
            // 
            // silLabel46
            // 
            this.silLabel46.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroupBS, "ProvisionDate", true));
            this.silLabel46.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel46.Location = new System.Drawing.Point(180, 6);
            this.silLabel46.Name = "silLabel46";
            this.silLabel46.Size = new System.Drawing.Size(119, 13);
            this.silLabel46.TabIndex = 53;
            this.silLabel46.Text = "datum izdaje odločbe";
            // 
            // silDateTimeEditor4
            // 
            this.silDateTimeEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.assOfTaxGroupBS, "ProvisionDate", true));
            this.silDateTimeEditor4.Location = new System.Drawing.Point(305, 3);
            this.silDateTimeEditor4.Name = "silDateTimeEditor4";
            this.silDateTimeEditor4.Size = new System.Drawing.Size(98, 21);
            this.silDateTimeEditor4.TabIndex = 1;
            // 
            // silLabel15
            // 
            this.silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroupBS, "TaxOffice", true));
            this.silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel15.Location = new System.Drawing.Point(409, 6);
            this.silLabel15.Name = "silLabel15";
            this.silLabel15.Size = new System.Drawing.Size(74, 13);
            this.silLabel15.TabIndex = 51;
            this.silLabel15.Text = "davčni urad";
            // 
            // silTaxOfficeControl2
            // 
            this.silTaxOfficeControl2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.assOfTaxGroupBS, "TaxOffice", true));
            this.silFlowLayoutPanel8.SetFlowBreak(this.silTaxOfficeControl2, true);
            this.silTaxOfficeControl2.Location = new System.Drawing.Point(489, 3);
            this.silTaxOfficeControl2.Name = "silTaxOfficeControl2";
            this.silTaxOfficeControl2.Size = new System.Drawing.Size(144, 21);
            this.silTaxOfficeControl2.TabIndex = 2;
            // 
            // silLabel17
            // 
            this.silLabel17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroupBS, "TaxSubjectName", true));
            this.silLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel17.Location = new System.Drawing.Point(3, 33);
            this.silLabel17.Name = "silLabel17";
            this.silLabel17.Size = new System.Drawing.Size(147, 13);
            this.silLabel17.TabIndex = 55;
            this.silLabel17.Text = " - glavni zavezanec (firma";
            // 
            // silTextBox18
            // 
            this.silTextBox18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroupBS, "TaxSubjectName", true));
            this.silTextBox18.Location = new System.Drawing.Point(156, 30);
            this.silTextBox18.Name = "silTextBox18";
            this.silTextBox18.Size = new System.Drawing.Size(247, 20);
            this.silTextBox18.TabIndex = 3;
            // 
            // silLabel49
            // 
            this.silLabel49.ForeColor = System.Drawing.Color.Red;
            this.silLabel49.Location = new System.Drawing.Point(409, 33);
            this.silLabel49.Name = "silLabel49";
            this.silLabel49.Size = new System.Drawing.Size(3, 13);
            this.silLabel49.TabIndex = 56;
            // 
            // silLabel47
            // 
            this.silLabel47.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroupBS, "TaxSubjectAddress", true));
            this.silLabel47.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel47.Location = new System.Drawing.Point(418, 33);
            this.silLabel47.Name = "silLabel47";
            this.silLabel47.Size = new System.Drawing.Size(56, 13);
            this.silLabel47.TabIndex = 55;
            this.silLabel47.Text = "in sedež";
            // 
            // silTextBox19
            // 
            this.silTextBox19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroupBS, "TaxSubjectAddress", true));
            this.silTextBox19.Location = new System.Drawing.Point(480, 30);
            this.silTextBox19.Name = "silTextBox19";
            this.silTextBox19.Size = new System.Drawing.Size(200, 20);
            this.silTextBox19.TabIndex = 4;
            // 
            // silLabel48
            // 
            this.silLabel48.AttributeIndex = 1;
            this.silLabel48.AutoSize = true;
            this.silLabel48.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroupBS, "TaxSubjectAddress", true));
            this.silFlowLayoutPanel8.SetFlowBreak(this.silLabel48, true);
            this.silLabel48.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel48.Location = new System.Drawing.Point(686, 33);
            this.silLabel48.Name = "silLabel48";
            this.silLabel48.Size = new System.Drawing.Size(10, 13);
            this.silLabel48.TabIndex = 55;
            this.silLabel48.Text = ")";
            // 
            // silLabel1
            // 
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroupBS, "TaxNo", true));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 59);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(94, 13);
            this.silLabel1.TabIndex = 57;
            this.silLabel1.Text = " - davčna številka:";
            // 
            // silTextBox2
            // 
            this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroupBS, "TaxNo", true));
            this.silTextBox2.Location = new System.Drawing.Point(103, 56);
            this.silTextBox2.Name = "silTextBox2";
            this.silTextBox2.Size = new System.Drawing.Size(100, 20);
            this.silTextBox2.TabIndex = 5;
            // 
            // silrbGroup200TaxAssessment
            // 
            this.silrbGroup200TaxAssessment.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silrbGroup200TaxAssessment.Location = new System.Drawing.Point(3, 168);
            this.silrbGroup200TaxAssessment.CheckedValue = "Group200";
            this.silrbGroup200TaxAssessment.DataBindings.Add(new System.Windows.Forms.Binding("CheckedEnumValue", this.ddpoBS, "AssessmentOfTaxType", true));
            this.silrbGroup200TaxAssessment.Name = "silrbGroup200TaxAssessment";
            this.silrbGroup200TaxAssessment.CheckedChanged += new System.EventHandler(this.silrbGroup200TaxAssessment_CheckedChanged);
            this.silrbGroup200TaxAssessment.Size = new System.Drawing.Size(223, 17);
            this.silrbGroup200TaxAssessment.TabIndex = 2;
            this.silrbGroup200TaxAssessment.Text = "skupinsko po 200. členu ZDavP:";
            // 
            // silLabel57
            // 
            this.silFlowLayoutPanel7.SetFlowBreak(this.silLabel57, true);
            this.silLabel57.ForeColor = System.Drawing.Color.Red;
            this.silLabel57.Location = new System.Drawing.Point(232, 168);
            this.silLabel57.Name = "silLabel57";
            this.silLabel57.Size = new System.Drawing.Size(173, 13);
            this.silLabel57.TabIndex = 63;
            // 
            // silFlowLayoutPanel9
            // 
            this.silFlowLayoutPanel9.Controls.Add(this.silLabel50);
            this.silFlowLayoutPanel9.Controls.Add(this.silTextBox20);
            this.silFlowLayoutPanel9.Controls.Add(this.silLabel51);
            this.silFlowLayoutPanel9.Controls.Add(this.silDateTimeEditor5);
            this.silFlowLayoutPanel9.Controls.Add(this.silLabel52);
            this.silFlowLayoutPanel9.Controls.Add(this.silTaxOfficeControl3);
            this.silFlowLayoutPanel9.Controls.Add(this.silLabel53);
            this.silFlowLayoutPanel9.Controls.Add(this.silTextBox21);
            this.silFlowLayoutPanel9.Controls.Add(this.silLabel54);
            this.silFlowLayoutPanel9.Controls.Add(this.silLabel55);
            this.silFlowLayoutPanel9.Controls.Add(this.silTextBox22);
            this.silFlowLayoutPanel9.Controls.Add(this.silLabel56);
            this.silFlowLayoutPanel9.Controls.Add(this.silLabel3);
            this.silFlowLayoutPanel9.Controls.Add(this.silTextBox3);
            this.silFlowLayoutPanel7.SetFlowBreak(this.silFlowLayoutPanel9, true);
            this.silFlowLayoutPanel9.Location = new System.Drawing.Point(3, 191);
            this.silFlowLayoutPanel9.Name = "silFlowLayoutPanel9";
            this.silFlowLayoutPanel9.Size = new System.Drawing.Size(740, 85);
            this.silFlowLayoutPanel9.TabIndex = 3;
            // 
            // silLabel50
            // 
            this.silLabel50.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroup200BS, "ProvisionNumber", true));
            this.silLabel50.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel50.Location = new System.Drawing.Point(3, 6);
            this.silLabel50.Name = "silLabel50";
            this.silLabel50.Size = new System.Drawing.Size(65, 13);
            this.silLabel50.TabIndex = 53;
            this.silLabel50.Text = " - številka";
            // 
            // assOfTaxGroup200BS
            // 
            this.assOfTaxGroup200BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.DOD_DDPO.AssessmentOfTaxData);
            // 
            // silTextBox20
            // 
            this.silTextBox20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroup200BS, "ProvisionNumber", true));
            this.silTextBox20.Location = new System.Drawing.Point(74, 3);
            this.silTextBox20.Name = "silTextBox20";
            this.silTextBox20.Size = new System.Drawing.Size(100, 20);
            this.silTextBox20.TabIndex = 0;
            // 
            // silLabel51
            // 
            this.silLabel51.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroup200BS, "ProvisionDate", true));
            this.silLabel51.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel51.Location = new System.Drawing.Point(180, 6);
            this.silLabel51.Name = "silLabel51";
            this.silLabel51.Size = new System.Drawing.Size(119, 13);
            this.silLabel51.TabIndex = 53;
            this.silLabel51.Text = "datum izdaje odločbe";
            // 
            // silDateTimeEditor5
            // 
            this.silDateTimeEditor5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.assOfTaxGroup200BS, "ProvisionDate", true));
            this.silDateTimeEditor5.Location = new System.Drawing.Point(305, 3);
            this.silDateTimeEditor5.Name = "silDateTimeEditor5";
            this.silDateTimeEditor5.Size = new System.Drawing.Size(98, 21);
            this.silDateTimeEditor5.TabIndex = 1;
            // 
            // silLabel52
            // 
            this.silLabel52.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroup200BS, "TaxOffice", true));
            this.silLabel52.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel52.Location = new System.Drawing.Point(409, 6);
            this.silLabel52.Name = "silLabel52";
            this.silLabel52.Size = new System.Drawing.Size(74, 13);
            this.silLabel52.TabIndex = 51;
            this.silLabel52.Text = "davčni urad";
            // 
            // silTaxOfficeControl3
            // 
            this.silTaxOfficeControl3.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.assOfTaxGroup200BS, "TaxOffice", true));
            this.silFlowLayoutPanel9.SetFlowBreak(this.silTaxOfficeControl3, true);
            this.silTaxOfficeControl3.Location = new System.Drawing.Point(489, 3);
            this.silTaxOfficeControl3.Name = "silTaxOfficeControl3";
            this.silTaxOfficeControl3.Size = new System.Drawing.Size(153, 21);
            this.silTaxOfficeControl3.TabIndex = 2;
            // 
            // silLabel53
            // 
            this.silLabel53.AttributeIndex = 3;
            this.silLabel53.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroup200BS, "TaxSubjectName", true));
            this.silLabel53.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel53.Location = new System.Drawing.Point(3, 33);
            this.silLabel53.Name = "silLabel53";
            this.silLabel53.Size = new System.Drawing.Size(147, 13);
            this.silLabel53.TabIndex = 55;
            this.silLabel53.Text = " - predlagatelj (firma";
            // 
            // silTextBox21
            // 
            this.silTextBox21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroup200BS, "TaxSubjectName", true));
            this.silTextBox21.Location = new System.Drawing.Point(156, 30);
            this.silTextBox21.Name = "silTextBox21";
            this.silTextBox21.Size = new System.Drawing.Size(247, 20);
            this.silTextBox21.TabIndex = 3;
            // 
            // silLabel54
            // 
            this.silLabel54.ForeColor = System.Drawing.Color.Red;
            this.silLabel54.Location = new System.Drawing.Point(409, 33);
            this.silLabel54.Name = "silLabel54";
            this.silLabel54.Size = new System.Drawing.Size(3, 13);
            this.silLabel54.TabIndex = 56;
            // 
            // silLabel55
            // 
            this.silLabel55.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroup200BS, "TaxSubjectAddress", true));
            this.silLabel55.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel55.Location = new System.Drawing.Point(418, 33);
            this.silLabel55.Name = "silLabel55";
            this.silLabel55.Size = new System.Drawing.Size(56, 13);
            this.silLabel55.TabIndex = 55;
            this.silLabel55.Text = "in sedež";
            // 
            // silTextBox22
            // 
            this.silTextBox22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroup200BS, "TaxSubjectAddress", true));
            this.silTextBox22.Location = new System.Drawing.Point(480, 30);
            this.silTextBox22.Name = "silTextBox22";
            this.silTextBox22.Size = new System.Drawing.Size(200, 20);
            this.silTextBox22.TabIndex = 4;
            // 
            // silLabel56
            // 
            this.silLabel56.AttributeIndex = 1;
            this.silLabel56.AutoSize = true;
            this.silLabel56.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroup200BS, "TaxSubjectAddress", true));
            this.silFlowLayoutPanel9.SetFlowBreak(this.silLabel56, true);
            this.silLabel56.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel56.Location = new System.Drawing.Point(686, 33);
            this.silLabel56.Name = "silLabel56";
            this.silLabel56.Size = new System.Drawing.Size(10, 13);
            this.silLabel56.TabIndex = 55;
            this.silLabel56.Text = ")";
            // 
            // silLabel3
            // 
            this.silLabel3.AttributeIndex = 4;
            this.silLabel3.AutoSize = true;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroup200BS, "TaxNo", true));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(3, 59);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(157, 13);
            this.silLabel3.TabIndex = 57;
            this.silLabel3.Text = " - davčna številka predlagatelja:";
            // 
            // silTextBox3
            // 
            this.silTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroup200BS, "TaxNo", true));
            this.silTextBox3.Location = new System.Drawing.Point(166, 56);
            this.silTextBox3.Name = "silTextBox3";
            this.silTextBox3.Size = new System.Drawing.Size(101, 20);
            this.silTextBox3.TabIndex = 5;
            // 
            // silLabel58
            // 
            this.silLabel58.ForeColor = System.Drawing.Color.Red;
            this.silLabel58.Location = new System.Drawing.Point(3, 285);
            this.silLabel58.Name = "silLabel58";
            this.silLabel58.Size = new System.Drawing.Size(6, 20);
            this.silLabel58.TabIndex = 2;
            // 
            // silLabel14
            // 
            this.silLabel14.AutoSize = true;
            this.silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel14.Location = new System.Drawing.Point(824, 589);
            this.silLabel14.Name = "silLabel14";
            this.silLabel14.Size = new System.Drawing.Size(0, 13);
            this.silLabel14.TabIndex = 50;
            // 
            // silEmptyLine1
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 868);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(300, 21);
            this.silEmptyLine1.TabIndex = 103;
            this.silEmptyLine1.Text = null;
            // 
            // silEmptyLine4
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine4, true);
            this.silEmptyLine4.Location = new System.Drawing.Point(3, 4516);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new System.Drawing.Size(577, 10);
            this.silEmptyLine4.TabIndex = 118;
            this.silEmptyLine4.Text = null;
            // 
            // silCheckBox10
            // 
            this.silCheckBox10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ddpoBS, "StatementSendToDradetro", true));
            this.silCheckBox10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox10.Location = new System.Drawing.Point(3, 4535);
            this.silCheckBox10.Name = "silCheckBox10";
            this.silCheckBox10.Size = new System.Drawing.Size(521, 18);
            this.silCheckBox10.TabIndex = 6;
            this.silCheckBox10.Text = "Izjava (izpolnijo zavezanci v skladu z metodologijo, ki je Priloga 3):";
            // 
            // silLabel12
            // 
            this.silLabel12.AttributeIndex = 1;
            this.silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "StatementSendToDradetro", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel12, true);
            this.silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel12.Location = new System.Drawing.Point(3, 4562);
            this.silLabel12.Name = "silLabel12";
            this.silLabel12.Size = new System.Drawing.Size(570, 16);
            this.silLabel12.TabIndex = 106;
            this.silLabel12.Text = "Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 davčnega obračuna" +
                ", ker so bili ti podatki predloženi";
            // 
            // silLabel45
            // 
            this.silLabel45.AttributeIndex = 3;
            this.silLabel45.AutoSize = true;
            this.silLabel45.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "StatementSendToDradetro", true));
            this.silLabel45.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel45.Location = new System.Drawing.Point(3, 4587);
            this.silLabel45.Name = "silLabel45";
            this.silLabel45.Size = new System.Drawing.Size(336, 13);
            this.silLabel45.TabIndex = 0;
            this.silLabel45.Text = "Agenciji Republike Slovenije za javnopravne evidence in storitve, dne";
            // 
            // silDateTimeEditor1
            // 
            this.silDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "SubmitedToDRADETROOnDate", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silDateTimeEditor1, true);
            this.silDateTimeEditor1.Location = new System.Drawing.Point(345, 4584);
            this.silDateTimeEditor1.Name = "silDateTimeEditor1";
            this.silDateTimeEditor1.Size = new System.Drawing.Size(144, 21);
            this.silDateTimeEditor1.TabIndex = 7;
            // 
            // silEmptyLine3
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine3, true);
            this.silEmptyLine3.Location = new System.Drawing.Point(3, 4611);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.silEmptyLine3.Size = new System.Drawing.Size(303, 16);
            this.silEmptyLine3.TabIndex = 112;
            this.silEmptyLine3.Text = null;
            // 
            // silLabel16
            // 
            this.silLabel16.AutoSize = true;
            this.silLabel16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "ReturnOfAdvancePaymentType", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel16, true);
            this.silLabel16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel16.Location = new System.Drawing.Point(3, 4636);
            this.silLabel16.Name = "silLabel16";
            this.silLabel16.Size = new System.Drawing.Size(271, 13);
            this.silLabel16.TabIndex = 108;
            this.silLabel16.Text = "Zahtevek za vračilo davka po 2. odst. 370. čl. ZDavP-2";
            // 
            // silLabel30
            // 
            this.silLabel30.AutoSize = true;
            this.silLabel30.ForeColor = System.Drawing.Color.Red;
            this.silLabel30.Location = new System.Drawing.Point(3, 4658);
            this.silLabel30.Name = "silLabel30";
            this.silLabel30.Size = new System.Drawing.Size(16, 13);
            this.silLabel30.TabIndex = 116;
            this.silLabel30.Text = "   ";
            // 
            // silRadioButton4
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silRadioButton4, true);
            this.silRadioButton4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silRadioButton4.Location = new System.Drawing.Point(25, 4658);
            this.silRadioButton4.CheckedValue = "Return";
            this.silRadioButton4.DataBindings.Add(new System.Windows.Forms.Binding("CheckedEnumValue", this.ddpoBS, "ReturnOfAdvancePaymentType", true));
            this.silRadioButton4.Name = "silRadioButton4";
            this.silRadioButton4.Size = new System.Drawing.Size(465, 17);
            this.silRadioButton4.TabIndex = 8;
            this.silRadioButton4.Text = "Zahtevam vračilo preveč plačane akontacije v znesku iz zap. št. 24 ";
            // 
            // silRadioButton5
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silRadioButton5, true);
            this.silRadioButton5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silRadioButton5.Location = new System.Drawing.Point(25, 4684);
            this.silRadioButton5.CheckedValue = "Compensation";
            this.silRadioButton5.DataBindings.Add(new System.Windows.Forms.Binding("CheckedEnumValue", this.ddpoBS, "ReturnOfAdvancePaymentType", true));
            this.silRadioButton5.Name = "silRadioButton5";
            this.silRadioButton5.Size = new System.Drawing.Size(480, 17);
            this.silRadioButton5.TabIndex = 9;
            this.silRadioButton5.Text = "Preveč plačani znesek davka naj se šteje v naslednja plačila";
            // 
            // silEmptyLine2
            // 
            this.silEmptyLine2.Location = new System.Drawing.Point(3, 4707);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.SetPageBreak(this.silEmptyLine2, true);
            this.silEmptyLine2.Size = new System.Drawing.Size(336, 16);
            this.silEmptyLine2.TabIndex = 119;
            this.silEmptyLine2.Text = null;
            // 
            // silLabel26
            // 
            this.silLabel26.AttributeIndex = 3;
            this.silLabel26.AutoSize = true;
            this.silLabel26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E10", true));
            this.silLabel26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel26.Location = new System.Drawing.Point(4, 7);
            this.silLabel26.Name = "silLabel26";
            this.silLabel26.Size = new System.Drawing.Size(43, 13);
            this.silLabel26.TabIndex = 118;
            this.silLabel26.Text = "Zap.št.";
            // 
            // silLabel1127
            // 
            this.silLabel1127.AttributeIndex = 4;
            this.silLabel1127.AutoSize = true;
            this.silLabel1127.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E10", true));
            this.silLabel1127.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1127.Location = new System.Drawing.Point(54, 7);
            this.silLabel1127.Name = "silLabel1127";
            this.silLabel1127.Size = new System.Drawing.Size(52, 13);
            this.silLabel1127.TabIndex = 1;
            this.silLabel1127.Text = "Postavka";
            // 
            // silLabel28
            // 
            this.silLabel28.AttributeIndex = 5;
            this.silLabel28.AutoSize = true;
            this.silLabel28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E10", true));
            this.silLabel28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel28.Location = new System.Drawing.Point(713, 7);
            this.silLabel28.Name = "silLabel28";
            this.silLabel28.Size = new System.Drawing.Size(43, 13);
            this.silLabel28.TabIndex = 2;
            this.silLabel28.Text = "Znesek";
            // 
            // silLabel18
            // 
            this.silLabel18.AutoSize = true;
            this.silLabel18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E950", true));
            this.silLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.silLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel18.Location = new System.Drawing.Point(4, 6);
            this.silLabel18.Name = "silLabel18";
            this.silLabel18.Size = new System.Drawing.Size(22, 13);
            this.silLabel18.TabIndex = 103;
            this.silLabel18.Text = "17.";
            // 
            // silLabel20
            // 
            this.silLabel20.AttributeIndex = 4;
            this.silLabel20.AutoSize = true;
            this.silLabel20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E950", true));
            this.silLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.silLabel20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel20.Location = new System.Drawing.Point(259, 6);
            this.silLabel20.Name = "silLabel20";
            this.silLabel20.Size = new System.Drawing.Size(57, 13);
            this.silLabel20.TabIndex = 1;
            this.silLabel20.Text = "odstotkov)";
            // 
            // silLabel19
            // 
            this.silLabel19.AttributeIndex = 3;
            this.silLabel19.AutoSize = true;
            this.silLabel19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E950", true));
            this.silLabel19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.silLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel19.Location = new System.Drawing.Point(49, 6);
            this.silLabel19.Name = "silLabel19";
            this.silLabel19.Size = new System.Drawing.Size(119, 13);
            this.silLabel19.TabIndex = 1;
            this.silLabel19.Text = "DAVEK (zap. št. 16 krat";
            // 
            // silTextBoxPolje17Per
            // 
            this.silTextBoxPolje17Per.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E950Per", true));
            this.silTextBoxPolje17Per.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.silTextBoxPolje17Per.Location = new System.Drawing.Point(199, 3);
            this.silTextBoxPolje17Per.Name = "silTextBoxPolje17Per";
            this.silTextBoxPolje17Per.Size = new System.Drawing.Size(56, 20);
            this.silTextBoxPolje17Per.TabIndex = 0;
            // 
            // silTextBoxPolje17
            // 
            this.silTextBoxPolje17.BackColor = System.Drawing.SystemColors.Control;
            this.silTextBoxPolje17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E950", true));
            this.silTextBoxPolje17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.silTextBoxPolje17.Location = new System.Drawing.Point(713, 3);
            this.silTextBoxPolje17.Name = "silTextBoxPolje17";
            this.silTextBoxPolje17.ReadOnly = true;
            this.silTextBoxPolje17.Size = new System.Drawing.Size(96, 20);
            this.silTextBoxPolje17.TabIndex = 96;
            // 
            // silPanelPolje17: row 17 (the tax), its number, rate and amount in a row of the table
            // 
            this.silPanelPolje17.Controls.Add(this.silLabel18);
            this.silPanelPolje17.Controls.Add(this.silLabel19);
            this.silPanelPolje17.Controls.Add(this.silTextBoxPolje17Per);
            this.silPanelPolje17.Controls.Add(this.silLabel20);
            this.silPanelPolje17.Controls.Add(this.silTextBoxPolje17);
            this.silPanelPolje17.Margin = new System.Windows.Forms.Padding(0);
            this.silPanelPolje17.Name = "silPanelPolje17";
            this.silPanelPolje17.Size = new System.Drawing.Size(811, 25);
            this.silPanelPolje17.TabIndex = 94;
            // 
            // silTableLayoutPanel1
            // 
            this.silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel1.ColumnCount = 1;
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 811F));
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty1, 0, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty2, 0, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty3, 0, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty4, 0, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty5, 0, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty6, 0, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty7, 0, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty8, 0, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty9, 0, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty10, 0, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty11, 0, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty12, 0, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty13, 0, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty14, 0, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty15, 0, 14);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty16, 0, 15);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty17, 0, 16);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty18, 0, 17);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty19, 0, 18);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty20, 0, 19);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty21, 0, 20);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty22, 0, 21);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty23, 0, 22);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty24, 0, 23);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty25, 0, 24);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty26, 0, 25);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty27, 0, 26);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty28, 0, 27);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty29, 0, 28);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty30, 0, 29);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty31, 0, 30);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty32, 0, 31);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty33, 0, 32);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty34, 0, 33);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty35, 0, 34);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty36, 0, 35);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty37, 0, 36);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty38, 0, 37);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty39, 0, 38);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty40, 0, 39);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty41, 0, 40);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty42, 0, 41);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty43, 0, 42);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty44, 0, 43);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty45, 0, 44);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty46, 0, 45);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty47, 0, 46);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty48, 0, 47);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty49, 0, 48);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty50, 0, 49);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty51, 0, 50);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty52, 0, 51);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty53, 0, 52);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty54, 0, 53);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty55, 0, 54);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty56, 0, 55);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty57, 0, 56);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty58, 0, 57);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty59, 0, 58);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty60, 0, 59);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty65, 0, 60);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty76, 0, 61);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty77, 0, 62);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty78, 0, 63);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty79, 0, 64);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty80, 0, 65);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty81, 0, 66);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty82, 0, 67);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty83, 0, 68);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty84, 0, 69);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty85, 0, 70);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty86, 0, 71);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty87, 0, 72);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty88, 0, 73);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty89, 0, 74);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty90, 0, 75);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty91, 0, 76);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty92, 0, 77);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty93, 0, 78);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty94, 0, 79);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty95, 0, 80);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty96, 0, 81);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty97, 0, 82);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty98, 0, 83);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty99, 0, 84);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty100, 0, 85);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty101, 0, 86);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty103, 0, 87);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty104, 0, 88);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty105, 0, 89);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty106, 0, 90);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty107, 0, 91);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty108, 0, 92);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty109, 0, 93);
            this.silTableLayoutPanel1.Controls.Add(this.silPanelPolje17, 0, 94);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty110, 0, 95);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty111, 0, 96);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty112, 0, 97);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty114, 0, 98);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty115, 0, 99);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty116, 0, 100);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty117, 0, 101);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty61, 0, 102);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty62, 0, 103);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty63, 0, 104);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty64, 0, 105);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty113, 0, 106);
            this.silTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this.silTableLayoutPanel1.RowCount = 107;
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.silTableLayoutPanel1.Size = new System.Drawing.Size(813, 2764);
            this.silTableLayoutPanel1.TabIndex = 7;
            // 
            // silTableProperty1
            // 
            this.silTableProperty1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E10", true));
            this.silTableProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty1.Name = "silTableProperty1";
            this.silTableProperty1.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty1.TabIndex = 0;
            this.silTableProperty1.Value = "";
            // 
            // silTableProperty2
            // 
            this.silTableProperty2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E20", true));
            this.silTableProperty2.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty2.Name = "silTableProperty2";
            this.silTableProperty2.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty2.TabIndex = 1;
            this.silTableProperty2.Value = "";
            // 
            // silTableProperty3
            // 
            this.silTableProperty3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E30", true));
            this.silTableProperty3.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty3.Name = "silTableProperty3";
            this.silTableProperty3.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty3.TabIndex = 2;
            this.silTableProperty3.Value = "";
            // 
            // silTableProperty4
            // 
            this.silTableProperty4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E40", true));
            this.silTableProperty4.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty4.Name = "silTableProperty4";
            this.silTableProperty4.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty4.TabIndex = 3;
            this.silTableProperty4.Value = "";
            // 
            // silTableProperty5
            // 
            this.silTableProperty5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E50", true));
            this.silTableProperty5.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty5.Name = "silTableProperty5";
            this.silTableProperty5.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty5.TabIndex = 4;
            this.silTableProperty5.Value = "";
            // 
            // silTableProperty6
            // 
            this.silTableProperty6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E60", true));
            this.silTableProperty6.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty6.Name = "silTableProperty6";
            this.silTableProperty6.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty6.TabIndex = 5;
            this.silTableProperty6.Value = "";
            // 
            // silTableProperty7
            // 
            this.silTableProperty7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E70", true));
            this.silTableProperty7.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty7.Name = "silTableProperty7";
            this.silTableProperty7.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty7.TabIndex = 6;
            this.silTableProperty7.Value = "";
            // 
            // silTableProperty8
            // 
            this.silTableProperty8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E80", true));
            this.silTableProperty8.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty8.Name = "silTableProperty8";
            this.silTableProperty8.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty8.TabIndex = 7;
            this.silTableProperty8.Value = "";
            // 
            // silTableProperty9
            // 
            this.silTableProperty9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E90", true));
            this.silTableProperty9.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty9.Name = "silTableProperty9";
            this.silTableProperty9.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty9.TabIndex = 8;
            this.silTableProperty9.Value = "";
            // 
            // silTableProperty10
            // 
            this.silTableProperty10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E100", true));
            this.silTableProperty10.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty10.Name = "silTableProperty10";
            this.silTableProperty10.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty10.TabIndex = 9;
            this.silTableProperty10.Value = "";
            // 
            // silTableProperty11
            // 
            this.silTableProperty11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E110", true));
            this.silTableProperty11.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty11.Name = "silTableProperty11";
            this.silTableProperty11.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty11.TabIndex = 10;
            this.silTableProperty11.Value = "";
            // 
            // silTableProperty12
            // 
            this.silTableProperty12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E120", true));
            this.silTableProperty12.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty12.Name = "silTableProperty12";
            this.silTableProperty12.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty12.TabIndex = 11;
            this.silTableProperty12.Value = "";
            // 
            // silTableProperty13
            // 
            this.silTableProperty13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E130", true));
            this.silTableProperty13.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty13.Name = "silTableProperty13";
            this.silTableProperty13.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty13.TabIndex = 12;
            this.silTableProperty13.Value = "";
            // 
            // silTableProperty14
            // 
            this.silTableProperty14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E140", true));
            this.silTableProperty14.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty14.Name = "silTableProperty14";
            this.silTableProperty14.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty14.TabIndex = 13;
            this.silTableProperty14.Value = "";
            // 
            // silTableProperty15
            // 
            this.silTableProperty15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E150", true));
            this.silTableProperty15.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty15.Name = "silTableProperty15";
            this.silTableProperty15.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty15.TabIndex = 14;
            this.silTableProperty15.Value = "";
            // 
            // silTableProperty16
            // 
            this.silTableProperty16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E160", true));
            this.silTableProperty16.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty16.Name = "silTableProperty16";
            this.silTableProperty16.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty16.TabIndex = 15;
            this.silTableProperty16.Value = "";
            // 
            // silTableProperty17
            // 
            this.silTableProperty17.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E170", true));
            this.silTableProperty17.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty17.Name = "silTableProperty17";
            this.silTableProperty17.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty17.TabIndex = 16;
            this.silTableProperty17.Value = "";
            // 
            // silTableProperty18
            // 
            this.silTableProperty18.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E180", true));
            this.silTableProperty18.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty18.Name = "silTableProperty18";
            this.silTableProperty18.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty18.TabIndex = 17;
            this.silTableProperty18.Value = "";
            // 
            // silTableProperty19
            // 
            this.silTableProperty19.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E190", true));
            this.silTableProperty19.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty19.Name = "silTableProperty19";
            this.silTableProperty19.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty19.TabIndex = 18;
            this.silTableProperty19.Value = "";
            // 
            // silTableProperty20
            // 
            this.silTableProperty20.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E200", true));
            this.silTableProperty20.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty20.Name = "silTableProperty20";
            this.silTableProperty20.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty20.TabIndex = 19;
            this.silTableProperty20.Value = "";
            // 
            // silTableProperty21
            // 
            this.silTableProperty21.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E210", true));
            this.silTableProperty21.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty21.Name = "silTableProperty21";
            this.silTableProperty21.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty21.TabIndex = 20;
            this.silTableProperty21.Value = "";
            // 
            // silTableProperty22
            // 
            this.silTableProperty22.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E220", true));
            this.silTableProperty22.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty22.Name = "silTableProperty22";
            this.silTableProperty22.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty22.TabIndex = 21;
            this.silTableProperty22.Value = "";
            // 
            // silTableProperty23
            // 
            this.silTableProperty23.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E230", true));
            this.silTableProperty23.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty23.Name = "silTableProperty23";
            this.silTableProperty23.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty23.TabIndex = 22;
            this.silTableProperty23.Value = "";
            // 
            // silTableProperty24
            // 
            this.silTableProperty24.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E240", true));
            this.silTableProperty24.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty24.Name = "silTableProperty24";
            this.silTableProperty24.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty24.TabIndex = 23;
            this.silTableProperty24.Value = "";
            // 
            // silTableProperty25
            // 
            this.silTableProperty25.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E250", true));
            this.silTableProperty25.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty25.Name = "silTableProperty25";
            this.silTableProperty25.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty25.TabIndex = 24;
            this.silTableProperty25.Value = "";
            // 
            // silTableProperty26
            // 
            this.silTableProperty26.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E260", true));
            this.silTableProperty26.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty26.Name = "silTableProperty26";
            this.silTableProperty26.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty26.TabIndex = 25;
            this.silTableProperty26.Value = "";
            // 
            // silTableProperty27
            // 
            this.silTableProperty27.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E270", true));
            this.silTableProperty27.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty27.Name = "silTableProperty27";
            this.silTableProperty27.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty27.TabIndex = 26;
            this.silTableProperty27.Value = "";
            // 
            // silTableProperty28
            // 
            this.silTableProperty28.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E280", true));
            this.silTableProperty28.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty28.Name = "silTableProperty28";
            this.silTableProperty28.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty28.TabIndex = 27;
            this.silTableProperty28.Value = "";
            // 
            // silTableProperty29
            // 
            this.silTableProperty29.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E290", true));
            this.silTableProperty29.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty29.Name = "silTableProperty29";
            this.silTableProperty29.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty29.TabIndex = 28;
            this.silTableProperty29.Value = "";
            // 
            // silTableProperty30
            // 
            this.silTableProperty30.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E300", true));
            this.silTableProperty30.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty30.Name = "silTableProperty30";
            this.silTableProperty30.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty30.TabIndex = 29;
            this.silTableProperty30.Value = "";
            // 
            // silTableProperty31
            // 
            this.silTableProperty31.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E310", true));
            this.silTableProperty31.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty31.Name = "silTableProperty31";
            this.silTableProperty31.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty31.TabIndex = 30;
            this.silTableProperty31.Value = "";
            // 
            // silTableProperty32
            // 
            this.silTableProperty32.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E320", true));
            this.silTableProperty32.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty32.Name = "silTableProperty32";
            this.silTableProperty32.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty32.TabIndex = 31;
            this.silTableProperty32.Value = "";
            // 
            // silTableProperty33
            // 
            this.silTableProperty33.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E330", true));
            this.silTableProperty33.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty33.Name = "silTableProperty33";
            this.silTableProperty33.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty33.TabIndex = 32;
            this.silTableProperty33.Value = "";
            // 
            // silTableProperty34
            // 
            this.silTableProperty34.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E340", true));
            this.silTableProperty34.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty34.Name = "silTableProperty34";
            this.silTableProperty34.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty34.TabIndex = 33;
            this.silTableProperty34.Value = "";
            // 
            // silTableProperty35
            // 
            this.silTableProperty35.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E350", true));
            this.silTableProperty35.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty35.Name = "silTableProperty35";
            this.silTableProperty35.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty35.TabIndex = 34;
            this.silTableProperty35.Value = "";
            // 
            // silTableProperty36
            // 
            this.silTableProperty36.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E360", true));
            this.silTableProperty36.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty36.Name = "silTableProperty36";
            this.silTableProperty36.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty36.TabIndex = 35;
            this.silTableProperty36.Value = "";
            // 
            // silTableProperty37
            // 
            this.silTableProperty37.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E370", true));
            this.silTableProperty37.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty37.Name = "silTableProperty37";
            this.silTableProperty37.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty37.TabIndex = 36;
            this.silTableProperty37.Value = "";
            // 
            // silTableProperty38
            // 
            this.silTableProperty38.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E380", true));
            this.silTableProperty38.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty38.Name = "silTableProperty38";
            this.silTableProperty38.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty38.TabIndex = 37;
            this.silTableProperty38.Value = "";
            // 
            // silTableProperty39
            // 
            this.silTableProperty39.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E390", true));
            this.silTableProperty39.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty39.Name = "silTableProperty39";
            this.silTableProperty39.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty39.TabIndex = 38;
            this.silTableProperty39.Value = "";
            // 
            // silTableProperty40
            // 
            this.silTableProperty40.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E400", true));
            this.silTableProperty40.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty40.Name = "silTableProperty40";
            this.silTableProperty40.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty40.TabIndex = 39;
            this.silTableProperty40.Value = "";
            // 
            // silTableProperty41
            // 
            this.silTableProperty41.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E410", true));
            this.silTableProperty41.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty41.Name = "silTableProperty41";
            this.silTableProperty41.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty41.TabIndex = 40;
            this.silTableProperty41.Value = "";
            // 
            // silTableProperty42
            // 
            this.silTableProperty42.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E420", true));
            this.silTableProperty42.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty42.Name = "silTableProperty42";
            this.silTableProperty42.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty42.TabIndex = 41;
            this.silTableProperty42.Value = "";
            // 
            // silTableProperty43
            // 
            this.silTableProperty43.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E430", true));
            this.silTableProperty43.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty43.Name = "silTableProperty43";
            this.silTableProperty43.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty43.TabIndex = 42;
            this.silTableProperty43.Value = "";
            // 
            // silTableProperty44
            // 
            this.silTableProperty44.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E440", true));
            this.silTableProperty44.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty44.Name = "silTableProperty44";
            this.silTableProperty44.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty44.TabIndex = 43;
            this.silTableProperty44.Value = "";
            // 
            // silTableProperty45
            // 
            this.silTableProperty45.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E450", true));
            this.silTableProperty45.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty45.Name = "silTableProperty45";
            this.silTableProperty45.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty45.TabIndex = 44;
            this.silTableProperty45.Value = "";
            // 
            // silTableProperty46
            // 
            this.silTableProperty46.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E460", true));
            this.silTableProperty46.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty46.Name = "silTableProperty46";
            this.silTableProperty46.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty46.TabIndex = 45;
            this.silTableProperty46.Value = "";
            // 
            // silTableProperty47
            // 
            this.silTableProperty47.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E470", true));
            this.silTableProperty47.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty47.Name = "silTableProperty47";
            this.silTableProperty47.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty47.TabIndex = 46;
            this.silTableProperty47.Value = "";
            // 
            // silTableProperty48
            // 
            this.silTableProperty48.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E480", true));
            this.silTableProperty48.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty48.Name = "silTableProperty48";
            this.silTableProperty48.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty48.TabIndex = 47;
            this.silTableProperty48.Value = "";
            // 
            // silTableProperty49
            // 
            this.silTableProperty49.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E490", true));
            this.silTableProperty49.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty49.Name = "silTableProperty49";
            this.silTableProperty49.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty49.TabIndex = 48;
            this.silTableProperty49.Value = "";
            // 
            // silTableProperty50
            // 
            this.silTableProperty50.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E500", true));
            this.silTableProperty50.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty50.Name = "silTableProperty50";
            this.silTableProperty50.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty50.TabIndex = 49;
            this.silTableProperty50.Value = "";
            // 
            // silTableProperty51
            // 
            this.silTableProperty51.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E510", true));
            this.silTableProperty51.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty51.Name = "silTableProperty51";
            this.silTableProperty51.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty51.TabIndex = 50;
            this.silTableProperty51.Value = "";
            // 
            // silTableProperty52
            // 
            this.silTableProperty52.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E520", true));
            this.silTableProperty52.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty52.Name = "silTableProperty52";
            this.silTableProperty52.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty52.TabIndex = 51;
            this.silTableProperty52.Value = "";
            // 
            // silTableProperty53
            // 
            this.silTableProperty53.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E530", true));
            this.silTableProperty53.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty53.Name = "silTableProperty53";
            this.silTableProperty53.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty53.TabIndex = 52;
            this.silTableProperty53.Value = "";
            // 
            // silTableProperty54
            // 
            this.silTableProperty54.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E540", true));
            this.silTableProperty54.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty54.Name = "silTableProperty54";
            this.silTableProperty54.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty54.TabIndex = 53;
            this.silTableProperty54.Value = "";
            // 
            // silTableProperty55
            // 
            this.silTableProperty55.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E550", true));
            this.silTableProperty55.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty55.Name = "silTableProperty55";
            this.silTableProperty55.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty55.TabIndex = 54;
            this.silTableProperty55.Value = "";
            // 
            // silTableProperty56
            // 
            this.silTableProperty56.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E560", true));
            this.silTableProperty56.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty56.Name = "silTableProperty56";
            this.silTableProperty56.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty56.TabIndex = 55;
            this.silTableProperty56.Value = "";
            // 
            // silTableProperty57
            // 
            this.silTableProperty57.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E570", true));
            this.silTableProperty57.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty57.Name = "silTableProperty57";
            this.silTableProperty57.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty57.TabIndex = 56;
            this.silTableProperty57.Value = "";
            // 
            // silTableProperty58
            // 
            this.silTableProperty58.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E580", true));
            this.silTableProperty58.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty58.Name = "silTableProperty58";
            this.silTableProperty58.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty58.TabIndex = 57;
            this.silTableProperty58.Value = "";
            // 
            // silTableProperty59
            // 
            this.silTableProperty59.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E590", true));
            this.silTableProperty59.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty59.Name = "silTableProperty59";
            this.silTableProperty59.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty59.TabIndex = 58;
            this.silTableProperty59.Value = "";
            // 
            // silTableProperty60
            // 
            this.silTableProperty60.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E600", true));
            this.silTableProperty60.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty60.Name = "silTableProperty60";
            this.silTableProperty60.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty60.TabIndex = 59;
            this.silTableProperty60.Value = "";
            // 
            // silTableProperty65
            // 
            this.silTableProperty65.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E610", true));
            this.silTableProperty65.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty65.Name = "silTableProperty65";
            this.silTableProperty65.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty65.TabIndex = 60;
            this.silTableProperty65.Value = "";
            // 
            // silTableProperty76
            // 
            this.silTableProperty76.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E620", true));
            this.silTableProperty76.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty76.Name = "silTableProperty76";
            this.silTableProperty76.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty76.TabIndex = 61;
            this.silTableProperty76.Value = "";
            // 
            // silTableProperty77
            // 
            this.silTableProperty77.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E630", true));
            this.silTableProperty77.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty77.Name = "silTableProperty77";
            this.silTableProperty77.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty77.TabIndex = 62;
            this.silTableProperty77.Value = "";
            // 
            // silTableProperty78
            // 
            this.silTableProperty78.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E640", true));
            this.silTableProperty78.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty78.Name = "silTableProperty78";
            this.silTableProperty78.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty78.TabIndex = 63;
            this.silTableProperty78.Value = "";
            // 
            // silTableProperty79
            // 
            this.silTableProperty79.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E650", true));
            this.silTableProperty79.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty79.Name = "silTableProperty79";
            this.silTableProperty79.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty79.TabIndex = 64;
            this.silTableProperty79.Value = "";
            // 
            // silTableProperty80
            // 
            this.silTableProperty80.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E660", true));
            this.silTableProperty80.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty80.Name = "silTableProperty80";
            this.silTableProperty80.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty80.TabIndex = 65;
            this.silTableProperty80.Value = "";
            // 
            // silTableProperty81
            // 
            this.silTableProperty81.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E670", true));
            this.silTableProperty81.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty81.Name = "silTableProperty81";
            this.silTableProperty81.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty81.TabIndex = 66;
            this.silTableProperty81.Value = "";
            // 
            // silTableProperty82
            // 
            this.silTableProperty82.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E680", true));
            this.silTableProperty82.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty82.Name = "silTableProperty82";
            this.silTableProperty82.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty82.TabIndex = 67;
            this.silTableProperty82.Value = "";
            // 
            // silTableProperty83
            // 
            this.silTableProperty83.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E690", true));
            this.silTableProperty83.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty83.Name = "silTableProperty83";
            this.silTableProperty83.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty83.TabIndex = 68;
            this.silTableProperty83.Value = "";
            // 
            // silTableProperty84
            // 
            this.silTableProperty84.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E700", true));
            this.silTableProperty84.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty84.Name = "silTableProperty84";
            this.silTableProperty84.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty84.TabIndex = 69;
            this.silTableProperty84.Value = "";
            // 
            // silTableProperty85
            // 
            this.silTableProperty85.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E710", true));
            this.silTableProperty85.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty85.Name = "silTableProperty85";
            this.silTableProperty85.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty85.TabIndex = 70;
            this.silTableProperty85.Value = "";
            // 
            // silTableProperty86
            // 
            this.silTableProperty86.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E720", true));
            this.silTableProperty86.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty86.Name = "silTableProperty86";
            this.silTableProperty86.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty86.TabIndex = 71;
            this.silTableProperty86.Value = "";
            // 
            // silTableProperty87
            // 
            this.silTableProperty87.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E730", true));
            this.silTableProperty87.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty87.Name = "silTableProperty87";
            this.silTableProperty87.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty87.TabIndex = 72;
            this.silTableProperty87.Value = "";
            // 
            // silTableProperty88
            // 
            this.silTableProperty88.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E740", true));
            this.silTableProperty88.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty88.Name = "silTableProperty88";
            this.silTableProperty88.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty88.TabIndex = 73;
            this.silTableProperty88.Value = "";
            // 
            // silTableProperty89
            // 
            this.silTableProperty89.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E750", true));
            this.silTableProperty89.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty89.Name = "silTableProperty89";
            this.silTableProperty89.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty89.TabIndex = 74;
            this.silTableProperty89.Value = "";
            // 
            // silTableProperty90
            // 
            this.silTableProperty90.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E760", true));
            this.silTableProperty90.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty90.Name = "silTableProperty90";
            this.silTableProperty90.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty90.TabIndex = 75;
            this.silTableProperty90.Value = "";
            // 
            // silTableProperty91
            // 
            this.silTableProperty91.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E770", true));
            this.silTableProperty91.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty91.Name = "silTableProperty91";
            this.silTableProperty91.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty91.TabIndex = 76;
            this.silTableProperty91.Value = "";
            // 
            // silTableProperty92
            // 
            this.silTableProperty92.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E780", true));
            this.silTableProperty92.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty92.Name = "silTableProperty92";
            this.silTableProperty92.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty92.TabIndex = 77;
            this.silTableProperty92.Value = "";
            // 
            // silTableProperty93
            // 
            this.silTableProperty93.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E790", true));
            this.silTableProperty93.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty93.Name = "silTableProperty93";
            this.silTableProperty93.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty93.TabIndex = 78;
            this.silTableProperty93.Value = "";
            // 
            // silTableProperty94
            // 
            this.silTableProperty94.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E800", true));
            this.silTableProperty94.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty94.Name = "silTableProperty94";
            this.silTableProperty94.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty94.TabIndex = 79;
            this.silTableProperty94.Value = "";
            // 
            // silTableProperty95
            // 
            this.silTableProperty95.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E810", true));
            this.silTableProperty95.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty95.Name = "silTableProperty95";
            this.silTableProperty95.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty95.TabIndex = 80;
            this.silTableProperty95.Value = "";
            // 
            // silTableProperty96
            // 
            this.silTableProperty96.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E820", true));
            this.silTableProperty96.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty96.Name = "silTableProperty96";
            this.silTableProperty96.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty96.TabIndex = 81;
            this.silTableProperty96.Value = "";
            // 
            // silTableProperty97
            // 
            this.silTableProperty97.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E830", true));
            this.silTableProperty97.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty97.Name = "silTableProperty97";
            this.silTableProperty97.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty97.TabIndex = 82;
            this.silTableProperty97.Value = "";
            // 
            // silTableProperty98
            // 
            this.silTableProperty98.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E840", true));
            this.silTableProperty98.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty98.Name = "silTableProperty98";
            this.silTableProperty98.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty98.TabIndex = 83;
            this.silTableProperty98.Value = "";
            // 
            // silTableProperty99
            // 
            this.silTableProperty99.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E850", true));
            this.silTableProperty99.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty99.Name = "silTableProperty99";
            this.silTableProperty99.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty99.TabIndex = 84;
            this.silTableProperty99.Value = "";
            // 
            // silTableProperty100
            // 
            this.silTableProperty100.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E860", true));
            this.silTableProperty100.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty100.Name = "silTableProperty100";
            this.silTableProperty100.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty100.TabIndex = 85;
            this.silTableProperty100.Value = "";
            // 
            // silTableProperty101
            // 
            this.silTableProperty101.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E870", true));
            this.silTableProperty101.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty101.Name = "silTableProperty101";
            this.silTableProperty101.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty101.TabIndex = 86;
            this.silTableProperty101.Value = "";
            // 
            // silTableProperty103
            // 
            this.silTableProperty103.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E880", true));
            this.silTableProperty103.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty103.Name = "silTableProperty103";
            this.silTableProperty103.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty103.TabIndex = 87;
            this.silTableProperty103.Value = "";
            // 
            // silTableProperty104
            // 
            this.silTableProperty104.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E890", true));
            this.silTableProperty104.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty104.Name = "silTableProperty104";
            this.silTableProperty104.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty104.TabIndex = 88;
            this.silTableProperty104.Value = "";
            // 
            // silTableProperty105
            // 
            this.silTableProperty105.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E900", true));
            this.silTableProperty105.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty105.Name = "silTableProperty105";
            this.silTableProperty105.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty105.TabIndex = 89;
            this.silTableProperty105.Value = "";
            // 
            // silTableProperty106
            // 
            this.silTableProperty106.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E910", true));
            this.silTableProperty106.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty106.Name = "silTableProperty106";
            this.silTableProperty106.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty106.TabIndex = 90;
            this.silTableProperty106.Value = "";
            // 
            // silTableProperty107
            // 
            this.silTableProperty107.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E920", true));
            this.silTableProperty107.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty107.Name = "silTableProperty107";
            this.silTableProperty107.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty107.TabIndex = 91;
            this.silTableProperty107.Value = "";
            // 
            // silTableProperty108
            // 
            this.silTableProperty108.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E930", true));
            this.silTableProperty108.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty108.Name = "silTableProperty108";
            this.silTableProperty108.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty108.TabIndex = 92;
            this.silTableProperty108.Value = "";
            // 
            // silTableProperty109
            // 
            this.silTableProperty109.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E940", true));
            this.silTableProperty109.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty109.Name = "silTableProperty109";
            this.silTableProperty109.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty109.TabIndex = 93;
            this.silTableProperty109.Value = "";
            // 
            // silTableProperty110
            // 
            this.silTableProperty110.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E960", true));
            this.silTableProperty110.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty110.Name = "silTableProperty110";
            this.silTableProperty110.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty110.TabIndex = 94;
            this.silTableProperty110.Value = "";
            // 
            // silTableProperty111
            // 
            this.silTableProperty111.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E970", true));
            this.silTableProperty111.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty111.Name = "silTableProperty111";
            this.silTableProperty111.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty111.TabIndex = 95;
            this.silTableProperty111.Value = "";
            // 
            // silTableProperty112
            // 
            this.silTableProperty112.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E980", true));
            this.silTableProperty112.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty112.Name = "silTableProperty112";
            this.silTableProperty112.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty112.TabIndex = 96;
            this.silTableProperty112.Value = "";
            // 
            // silTableProperty114
            // 
            this.silTableProperty114.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E990", true));
            this.silTableProperty114.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty114.Name = "silTableProperty114";
            this.silTableProperty114.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty114.TabIndex = 97;
            this.silTableProperty114.Value = "";
            // 
            // silTableProperty115
            // 
            this.silTableProperty115.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E1000", true));
            this.silTableProperty115.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty115.Name = "silTableProperty115";
            this.silTableProperty115.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty115.TabIndex = 98;
            this.silTableProperty115.Value = "";
            // 
            // silTableProperty116
            // 
            this.silTableProperty116.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E1010", true));
            this.silTableProperty116.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty116.Name = "silTableProperty116";
            this.silTableProperty116.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty116.TabIndex = 99;
            this.silTableProperty116.Value = "";
            // 
            // silTableProperty117
            // 
            this.silTableProperty117.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E1020", true));
            this.silTableProperty117.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty117.Name = "silTableProperty117";
            this.silTableProperty117.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty117.TabIndex = 100;
            this.silTableProperty117.Value = "";
            // 
            // silTableProperty61
            // 
            this.silTableProperty61.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E1030", true));
            this.silTableProperty61.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty61.Name = "silTableProperty61";
            this.silTableProperty61.ShowEur = true;
            this.silTableProperty61.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty61.TabIndex = 101;
            this.silTableProperty61.Value = "";
            this.silTableProperty61.EurCalculate += new Quataza.UI.Common.EurCalculateEventHandler(this.silTableProperty61_EurCalculate);
            // 
            // silTableProperty62
            // 
            this.silTableProperty62.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E1040", true));
            this.silTableProperty62.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty62.Name = "silTableProperty62";
            this.silTableProperty62.ShowEur = true;
            this.silTableProperty62.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty62.TabIndex = 102;
            this.silTableProperty62.Value = "";
            this.silTableProperty62.EurCalculate += new Quataza.UI.Common.EurCalculateEventHandler(this.silTableProperty62_EurCalculate);
            // 
            // silTableProperty63
            // 
            this.silTableProperty63.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E1050", true));
            this.silTableProperty63.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty63.Name = "silTableProperty63";
            this.silTableProperty63.ShowEur = true;
            this.silTableProperty63.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty63.TabIndex = 103;
            this.silTableProperty63.Value = "";
            this.silTableProperty63.EurCalculate += new Quataza.UI.Common.EurCalculateEventHandler(this.silTableProperty63_EurCalculate);
            // 
            // silTableProperty64
            // 
            this.silTableProperty64.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E1060", true));
            this.silTableProperty64.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty64.Name = "silTableProperty64";
            this.silTableProperty64.ShowEur = true;
            this.silTableProperty64.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty64.TabIndex = 104;
            this.silTableProperty64.Value = "";
            this.silTableProperty64.EurCalculate += new Quataza.UI.Common.EurCalculateEventHandler(this.silTableProperty64_EurCalculate);
            // 
            // silTableProperty113
            // 
            this.silTableProperty113.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty113.Name = "silTableProperty113";
            this.silTableProperty113.Size = new System.Drawing.Size(811, 6);
            this.silTableProperty113.TabIndex = 105;
            // 
            // Ddpo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Load += new System.EventHandler(this.DdpoV001_Load);
            this.Name = "Ddpo";
            this.Size = new System.Drawing.Size(894, 4727);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            this.silFlowLayoutPanel2.ResumeLayout(false);
            this.silFlowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxpayerBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sildteRecievedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metadataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxSubjectExtBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silActivityControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silActivityControl1)).EndInit();
            this.silFlowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddpoBS)).EndInit();
            this.silFlowLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox1)).EndInit();
            this.silFlowLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox7)).EndInit();
            this.silFlowLayoutPanel6.ResumeLayout(false);
            this.silFlowLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTaxOfficeControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox11)).EndInit();
            this.silFlowLayoutPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silrbGroupTaxAssessment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel44)).EndInit();
            this.silFlowLayoutPanel8.ResumeLayout(false);
            this.silFlowLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.assOfTaxGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTaxOfficeControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silrbGroup200TaxAssessment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel57)).EndInit();
            this.silFlowLayoutPanel9.ResumeLayout(false);
            this.silFlowLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.assOfTaxGroup200BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTaxOfficeControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silRadioButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silRadioButton5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1127)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxPolje17Per)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxPolje17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silrbIndividualTaxAssessment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty112)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty114)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty115)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty116)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty117)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty64)).EndInit();
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
