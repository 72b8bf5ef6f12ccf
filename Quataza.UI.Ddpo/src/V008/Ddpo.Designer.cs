namespace Quataza.UI.Ddpo.V008 {
    partial class Ddpo {

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ddpo));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CompaniesData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAcquired");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAcquiringOrNew");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNumber");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.silFlowLayoutPanel11 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.lbTypeOfDocument = new System.Windows.Forms.Label();
            this.cbTypeOfDocument = new Quataza.UI.Common.SilComboBox();
            this.ddpoBS = new Quataza.UI.Common.SilBindingSource();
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
            this.taxSubjectExtBS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox16 = new Quataza.UI.Common.SilTextBox();
            this.silLabel39 = new Quataza.UI.Common.SilLabel();
            this.silActivityControl2 = new Quataza.UI.Common.SilComboBox();
            this.silLabel40 = new Quataza.UI.Common.SilLabel();
            this.silActivityControl1 = new Quataza.UI.Common.SilComboBox();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.silTaxOfficeBranchControl1 = new Quataza.UI.Common.SilTaxOfficeBranchControl();
            this.silLabel7 = new Quataza.UI.Common.SilLabel();
            this.silCommunityComboBox1 = new Quataza.UI.Common.SilCommunityComboBox();
            this.silFlowLayoutPanel3 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silCheckBox2 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox1 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox3 = new Quataza.UI.Common.SilCheckBox();
            this.silFlowLayoutPanel8 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel52 = new Quataza.UI.Common.SilLabel();
            this.silLabel48 = new Quataza.UI.Common.SilLabel();
            this.vrstaOdhodkovBS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel50 = new Quataza.UI.Common.SilLabel();
            this.rbRedni = new Quataza.UI.Common.SilRadioButton();
            this.silLabel49 = new Quataza.UI.Common.SilLabel();
            this.rbNorm = new Quataza.UI.Common.SilRadioButton();
            this.silLabel53 = new Quataza.UI.Common.SilLabel();
            this.cbNormNextYear = new Quataza.UI.Common.SilCheckBox();
            this.cbNotNormNextYear = new Quataza.UI.Common.SilCheckBox();
            this.silFlowLayoutPanel4 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silCheckBox4 = new Quataza.UI.Common.SilCheckBox();
            this.silFlowLayoutPanel10 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel8 = new Quataza.UI.Common.SilLabel();
            this.cbInvestmenetFund = new System.Windows.Forms.CheckBox();
            this.cbPensionFund = new System.Windows.Forms.CheckBox();
            this.cbInsuranceBenefitsScheme = new System.Windows.Forms.CheckBox();
            this.cbRiskCapital = new System.Windows.Forms.CheckBox();
            this.silFlowLayoutPanel5 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silCheckBox8 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox5 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox6 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox7 = new Quataza.UI.Common.SilCheckBox();
            this.silCheckBox11 = new Quataza.UI.Common.SilCheckBox();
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
            this.silFlowLayoutPanellTonnage = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel9 = new Quataza.UI.Common.SilLabel();
            this.cbTonnageZDDPO = new System.Windows.Forms.CheckBox();
            this.cbTonnageZDT = new System.Windows.Forms.CheckBox();
            this.silFlowLayoutPanel7 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel58 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine12 = new Quataza.UI.Common.SilEmptyLine();
            this.cbRdo = new Quataza.UI.Common.SilCheckBox();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.cbZaKoledarskoLeto = new Quataza.UI.Common.SilCheckBox();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.cbZaPoslovnoLeto = new Quataza.UI.Common.SilCheckBox();
            this.silLabel11 = new Quataza.UI.Common.SilLabel();
            this.cbZaPredhodnoObdobje = new Quataza.UI.Common.SilCheckBox();
            this.silEmptyLine5 = new Quataza.UI.Common.SilEmptyLine();
            this.cbDoss = new Quataza.UI.Common.SilCheckBox();
            this.helpButton1 = new Quataza.UI.Common.Controls.HelpButton();
            this.label1 = new System.Windows.Forms.Label();
            this.silLabel10 = new Quataza.UI.Common.SilLabel();
            this.tlpStatusChange = new Quataza.UI.Common.SilTableLayoutPanel();
            this.dtRegister = new Quataza.UI.Common.SilDateTimeEditor();
            this.statusChangeDataBS = new Quataza.UI.Common.SilBindingSource();
            this.dtObracunskiDan = new Quataza.UI.Common.SilDateTimeEditor();
            this.silLabel21 = new Quataza.UI.Common.SilLabel();
            this.silLabel22 = new Quataza.UI.Common.SilLabel();
            this.silLabel15 = new Quataza.UI.Common.SilLabel();
            this.cbZdruzitve = new Quataza.UI.Common.SilCheckBox();
            this.silLabel13 = new Quataza.UI.Common.SilLabel();
            this.cbRazdelitve = new Quataza.UI.Common.SilCheckBox();
            this.silLabel31 = new Quataza.UI.Common.SilLabel();
            this.cbOddelitve = new Quataza.UI.Common.SilCheckBox();
            this.silLabel44 = new Quataza.UI.Common.SilLabel();
            this.cbIzclenitve = new Quataza.UI.Common.SilCheckBox();
            this.silLabel46 = new Quataza.UI.Common.SilLabel();
            this.cbPrenosPremozenja = new Quataza.UI.Common.SilCheckBox();
            this.silEmptyLine13 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel16 = new Quataza.UI.Common.SilLabel();
            this.cbPrevzeteDruzbe = new Quataza.UI.Common.SilCheckBox();
            this.cbPrevzemnaDruzba = new Quataza.UI.Common.SilCheckBox();
            this.silPanel1 = new Quataza.UI.Common.SilPanel();
            this.silLabel47 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
            this.gridCompaniesData = new Quataza.UI.Common.SilGrid();
            this.companiesDataBS = new Quataza.UI.Common.SilBindingSource();
            this.silEmptyLine7 = new Quataza.UI.Common.SilEmptyLine();
            this.cbDozppp = new Quataza.UI.Common.SilCheckBox();
            this.silEmptyLine6 = new Quataza.UI.Common.SilEmptyLine();
            this.cbDoppdz = new Quataza.UI.Common.SilCheckBox();
            this.silEmptyLine8 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel23 = new Quataza.UI.Common.SilLabel();
            this.cbPrenehanjeStecaj = new Quataza.UI.Common.SilCheckBox();
            this.silLabel17 = new Quataza.UI.Common.SilLabel();
            this.cbDanPredStecaj = new Quataza.UI.Common.SilCheckBox();
            this.silLabel33 = new Quataza.UI.Common.SilLabel();
            this.cbVCasuPostopkaStecaja = new Quataza.UI.Common.SilCheckBox();
            this.silLabel32 = new Quataza.UI.Common.SilLabel();
            this.cbObKoncuStecaja = new Quataza.UI.Common.SilCheckBox();
            this.silEmptyLine9 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel29 = new Quataza.UI.Common.SilLabel();
            this.cbPrenehanjeLikvidacija = new Quataza.UI.Common.SilCheckBox();
            this.silLabel34 = new Quataza.UI.Common.SilLabel();
            this.cbDanPredLikvidacijo = new Quataza.UI.Common.SilCheckBox();
            this.silLabel35 = new Quataza.UI.Common.SilLabel();
            this.cbVCasuLikvidacije = new Quataza.UI.Common.SilCheckBox();
            this.silLabel41 = new Quataza.UI.Common.SilLabel();
            this.cbObZakljuckuLikvidacije = new Quataza.UI.Common.SilCheckBox();
            this.silEmptyLine10 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel27 = new Quataza.UI.Common.SilLabel();
            this.cbPrenehanjeKrajse = new Quataza.UI.Common.SilCheckBox();
            this.silEmptyLine11 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel30 = new Quataza.UI.Common.SilLabel();
            this.cbPrenehanjaDrugi = new Quataza.UI.Common.SilCheckBox();
            this.silLabel14 = new Quataza.UI.Common.SilLabel();
            this.assOfTaxGroupBS = new Quataza.UI.Common.SilBindingSource();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.panelForTable = new Quataza.UI.Common.SilPanel();
            this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            this.silCheckBox10 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel12 = new Quataza.UI.Common.SilLabel();
            this.silLabel45 = new Quataza.UI.Common.SilLabel();
            this.silDateTimeEditor1 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel26 = new Quataza.UI.Common.SilLabel();
            this.silLabel1127 = new Quataza.UI.Common.SilLabel();
            this.silLabel28 = new Quataza.UI.Common.SilLabel();
            this.silLabel18 = new Quataza.UI.Common.SilLabel();
            this.silLabel20 = new Quataza.UI.Common.SilLabel();
            this.silLabel19 = new Quataza.UI.Common.SilLabel();
            this.silTextBoxPolje17Per = new Quataza.UI.Common.SilTextBox();
            this.silTextBoxPolje17 = new Quataza.UI.Common.SilTextBox();
            this.assOfTaxStatusDataBS = new Quataza.UI.Common.SilBindingSource();
            this.assOfTaxGroup200BS = new Quataza.UI.Common.SilBindingSource();
            this.silFlowLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTypeOfDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddpoBS)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.taxSubjectExtBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silActivityControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silActivityControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTaxOfficeBranchControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCommunityComboBox1)).BeginInit();
            this.silFlowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox3)).BeginInit();
            this.silFlowLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vrstaOdhodkovBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbRedni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbNorm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNormNextYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNotNormNextYear)).BeginInit();
            this.silFlowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox4)).BeginInit();
            this.silFlowLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
            this.silFlowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox11)).BeginInit();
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
            this.silFlowLayoutPanellTonnage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).BeginInit();
            this.silFlowLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRdo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbZaKoledarskoLeto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbZaPoslovnoLeto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbZaPredhodnoObdobje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDoss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).BeginInit();
            this.tlpStatusChange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusChangeDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtObracunskiDan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbZdruzitve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRazdelitve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOddelitve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIzclenitve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrenosPremozenja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrevzeteDruzbe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrevzemnaDruzba)).BeginInit();
            this.silPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompaniesData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companiesDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDozppp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDoppdz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrenehanjeStecaj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDanPredStecaj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVCasuPostopkaStecaja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbObKoncuStecaja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrenehanjeLikvidacija)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDanPredLikvidacijo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVCasuLikvidacije)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbObZakljuckuLikvidacije)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrenehanjeKrajse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrenehanjaDrugi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.assOfTaxGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1127)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxPolje17Per)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxPolje17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.assOfTaxStatusDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.assOfTaxGroup200BS)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel11
            // 
            this.silFlowLayoutPanel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.silFlowLayoutPanel11.Controls.Add(this.lbTypeOfDocument);
            this.silFlowLayoutPanel11.Controls.Add(this.cbTypeOfDocument);
            this.silFlowLayoutPanel11.Location = new System.Drawing.Point(3, 0);
            this.silFlowLayoutPanel11.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silFlowLayoutPanel11.Name = "silFlowLayoutPanel11";
            this.SetPrintVisible(this.silFlowLayoutPanel11, false);
            this.silFlowLayoutPanel11.Size = new System.Drawing.Size(815, 30);
            this.silFlowLayoutPanel11.TabIndex = 0;
            // 
            // lbTypeOfDocument
            // 
            this.lbTypeOfDocument.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTypeOfDocument.Location = new System.Drawing.Point(3, 2);
            this.lbTypeOfDocument.Name = "lbTypeOfDocument";
            this.SetPrintVisible(this.lbTypeOfDocument, false);
            this.lbTypeOfDocument.Size = new System.Drawing.Size(344, 23);
            this.lbTypeOfDocument.TabIndex = 0;
            this.lbTypeOfDocument.Text = "Vrsta dokumenta:";
            this.lbTypeOfDocument.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbTypeOfDocument
            // 
            this.cbTypeOfDocument.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbTypeOfDocument.CausesValidation = false;
            this.cbTypeOfDocument.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ddpoBS, "TypeOfDocument", true));
            this.cbTypeOfDocument.DisplayMember = "Name";
            this.cbTypeOfDocument.Location = new System.Drawing.Point(353, 3);
            this.cbTypeOfDocument.MaxDropDownItems = 15;
            this.cbTypeOfDocument.Name = "cbTypeOfDocument";
            this.SetPrintVisible(this.cbTypeOfDocument, false);
            this.cbTypeOfDocument.Size = new System.Drawing.Size(450, 21);
            this.cbTypeOfDocument.TabIndex = 0;
            this.cbTypeOfDocument.TabStop = false;
            this.cbTypeOfDocument.ValueMember = "Code";
            this.cbTypeOfDocument.Enter += new System.EventHandler(this.cbTypeOfDocument_Enter);
            // 
            // ddpoBS
            // 
            this.ddpoBS.DataSource = typeof(Quataza.Classes.Ddpo.V008.DOD_DDPO);
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silFlowLayoutPanel11);
            this.silFlowLayoutPanel1.Controls.Add(this.silFlowLayoutPanel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silFlowLayoutPanel3);
            this.silFlowLayoutPanel1.Controls.Add(this.silFlowLayoutPanel8);
            this.silFlowLayoutPanel1.Controls.Add(this.silFlowLayoutPanel4);
            this.silFlowLayoutPanel1.Controls.Add(this.silFlowLayoutPanel5);
            this.silFlowLayoutPanel1.Controls.Add(this.silFlowLayoutPanel6);
            this.silFlowLayoutPanel1.Controls.Add(this.silFlowLayoutPanellTonnage);
            this.silFlowLayoutPanel1.Controls.Add(this.silFlowLayoutPanel7);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel14);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.panelForTable);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox10);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel12);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel45);
            this.silFlowLayoutPanel1.Controls.Add(this.silDateTimeEditor1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel4);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel5);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(894, 5707);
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
            this.silFlowLayoutPanel2.Controls.Add(this.silLabel6);
            this.silFlowLayoutPanel2.Controls.Add(this.silTaxOfficeBranchControl1);
            this.silFlowLayoutPanel2.Controls.Add(this.silLabel7);
            this.silFlowLayoutPanel2.Controls.Add(this.silCommunityComboBox1);
            this.silFlowLayoutPanel1.SetFlowBreak(this.silFlowLayoutPanel2, true);
            this.silFlowLayoutPanel2.Location = new System.Drawing.Point(3, 30);
            this.silFlowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silFlowLayoutPanel2.Name = "silFlowLayoutPanel2";
            this.silFlowLayoutPanel2.Size = new System.Drawing.Size(815, 194);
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
            this.sildteRecievedOn.DateTime = new System.DateTime(2010, 10, 5, 0, 0, 0, 0);
            this.silFlowLayoutPanel2.SetFlowBreak(this.sildteRecievedOn, true);
            this.sildteRecievedOn.Location = new System.Drawing.Point(706, 3);
            this.sildteRecievedOn.Name = "sildteRecievedOn";
            this.sildteRecievedOn.Size = new System.Drawing.Size(97, 21);
            this.sildteRecievedOn.TabIndex = 1;
            this.sildteRecievedOn.Value = new System.DateTime(2010, 10, 5, 0, 0, 0, 0);
            this.sildteRecievedOn.ValueChanged += new System.EventHandler(this.sildteRecievedOn_ValueChanged);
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
            this.silLabel38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taxSubjectExtBS, "RegistrationNumber", true));
            this.silLabel38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel38.Location = new System.Drawing.Point(224, 59);
            this.silLabel38.Name = "silLabel38";
            this.silLabel38.Size = new System.Drawing.Size(84, 13);
            this.silLabel38.TabIndex = 97;
            this.silLabel38.Text = "Matična številka";
            // 
            // taxSubjectExtBS
            // 
            this.taxSubjectExtBS.DataSource = typeof(Quataza.Classes.Ddpo.V008.DOD_DDPO.TaxSubjectExtData);
            // 
            // silTextBox16
            // 
            this.silTextBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taxSubjectExtBS, "RegistrationNumber", true));
            this.silFlowLayoutPanel2.SetFlowBreak(this.silTextBox16, true);
            this.silTextBox16.Location = new System.Drawing.Point(314, 56);
            this.silTextBox16.MaxLength = 7;
            this.silTextBox16.Name = "silTextBox16";
            this.silTextBox16.Size = new System.Drawing.Size(154, 20);
            this.silTextBox16.TabIndex = 3;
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
            // silActivityControl2
            // 
            this.silActivityControl2.CausesValidation = false;
            this.silActivityControl2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.taxSubjectExtBS, "ActivitySkdCode", true));
            this.silActivityControl2.DisplayMember = "Name";
            this.silFlowLayoutPanel2.SetFlowBreak(this.silActivityControl2, true);
            this.silActivityControl2.Location = new System.Drawing.Point(149, 82);
            this.silActivityControl2.MaxDropDownItems = 15;
            this.silActivityControl2.Name = "silActivityControl2";
            this.silActivityControl2.Size = new System.Drawing.Size(536, 21);
            this.silActivityControl2.TabIndex = 4;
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
            this.silActivityControl1.TabIndex = 5;
            this.silActivityControl1.ValueMember = "Code";
            this.silActivityControl1.ValueChanged += new System.EventHandler(this.silActivityControl1_ValueChanged);
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = ((short)(1));
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.metadataBS, "TaxOfficeBranchCode", true));
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(3, 139);
            this.silLabel6.Name = "silLabel6";
            this.silLabel6.Size = new System.Drawing.Size(254, 13);
            this.silLabel6.TabIndex = 101;
            this.silLabel6.Text = "Šifra davčne izpostave, ki je pristojna za zavezanca:";
            // 
            // silTaxOfficeBranchControl1
            // 
            this.silTaxOfficeBranchControl1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.metadataBS, "TaxOfficeBranchCode", true));
            this.silFlowLayoutPanel2.SetFlowBreak(this.silTaxOfficeBranchControl1, true);
            this.silTaxOfficeBranchControl1.Location = new System.Drawing.Point(263, 136);
            this.silTaxOfficeBranchControl1.Name = "silTaxOfficeBranchControl1";
            this.silTaxOfficeBranchControl1.Size = new System.Drawing.Size(152, 21);
            this.silTaxOfficeBranchControl1.TabIndex = 6;
            // 
            // silLabel7
            // 
            this.silLabel7.AttributeIndex = ((short)(1));
            this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.metadataBS, "CommunityCode", true));
            this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel7.Location = new System.Drawing.Point(3, 166);
            this.silLabel7.Name = "silLabel7";
            this.silLabel7.Size = new System.Drawing.Size(140, 13);
            this.silLabel7.TabIndex = 101;
            this.silLabel7.Text = "Občina:";
            // 
            // silCommunityComboBox1
            // 
            this.silCommunityComboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.metadataBS, "CommunityCode", true));
            this.silCommunityComboBox1.Location = new System.Drawing.Point(149, 163);
            this.silCommunityComboBox1.Name = "silCommunityComboBox1";
            this.silCommunityComboBox1.Size = new System.Drawing.Size(266, 21);
            this.silCommunityComboBox1.TabIndex = 7;
            // 
            // silFlowLayoutPanel3
            // 
            this.silFlowLayoutPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.silFlowLayoutPanel3.Controls.Add(this.silCheckBox2);
            this.silFlowLayoutPanel3.Controls.Add(this.silCheckBox1);
            this.silFlowLayoutPanel3.Controls.Add(this.silCheckBox3);
            this.silFlowLayoutPanel1.SetFlowBreak(this.silFlowLayoutPanel3, true);
            this.silFlowLayoutPanel3.Location = new System.Drawing.Point(3, 224);
            this.silFlowLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silFlowLayoutPanel3.Name = "silFlowLayoutPanel3";
            this.silFlowLayoutPanel3.Size = new System.Drawing.Size(815, 69);
            this.silFlowLayoutPanel3.TabIndex = 0;
            // 
            // silCheckBox2
            // 
            this.silCheckBox2.BindingInProgress = false;
            this.silCheckBox2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.taxSubjectExtBS, "Resident", true));
            this.silFlowLayoutPanel3.SetFlowBreak(this.silCheckBox2, true);
            this.silCheckBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox2.Location = new System.Drawing.Point(3, 6);
            this.silCheckBox2.Name = "silCheckBox2";
            this.silCheckBox2.Size = new System.Drawing.Size(517, 13);
            this.silCheckBox2.TabIndex = 0;
            this.silCheckBox2.Text = "Davčni obračun zavezanca rezidenta, ki ima sedež v Republiki Sloveniji:";
            this.silCheckBox2.CheckedChanged += new System.EventHandler(this.silCheckBox2_CheckedChanged);
            // 
            // silCheckBox1
            // 
            this.silCheckBox1.BindingInProgress = false;
            this.silCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ddpoBS, "ForResidentManagmementSlo", true));
            this.silFlowLayoutPanel3.SetFlowBreak(this.silCheckBox1, true);
            this.silCheckBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox1.Location = new System.Drawing.Point(3, 28);
            this.silCheckBox1.Name = "silCheckBox1";
            this.silCheckBox1.Size = new System.Drawing.Size(517, 13);
            this.silCheckBox1.TabIndex = 1;
            this.silCheckBox1.Text = "Davčni obračun zavezanca rezidenta, ki ima kraj dejanskega delovanja poslovodstva" +
                " v Sloveniji:";
            this.silCheckBox1.CheckedChanged += new System.EventHandler(this.silCheckBox1_CheckedChanged);
            // 
            // silCheckBox3
            // 
            this.silCheckBox3.BindingInProgress = false;
            this.silCheckBox3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBox3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ddpoBS, "ForNotResident", true));
            this.silFlowLayoutPanel3.SetFlowBreak(this.silCheckBox3, true);
            this.silCheckBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox3.Location = new System.Drawing.Point(3, 50);
            this.silCheckBox3.Name = "silCheckBox3";
            this.silCheckBox3.Size = new System.Drawing.Size(517, 13);
            this.silCheckBox3.TabIndex = 2;
            this.silCheckBox3.Text = "Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote:";
            this.silCheckBox3.CheckedChanged += new System.EventHandler(this.silCheckBox3_CheckedChanged);
            // 
            // silFlowLayoutPanel8
            // 
            this.silFlowLayoutPanel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.silFlowLayoutPanel8.Controls.Add(this.silLabel52);
            this.silFlowLayoutPanel8.Controls.Add(this.silLabel48);
            this.silFlowLayoutPanel8.Controls.Add(this.silLabel50);
            this.silFlowLayoutPanel8.Controls.Add(this.rbRedni);
            this.silFlowLayoutPanel8.Controls.Add(this.silLabel49);
            this.silFlowLayoutPanel8.Controls.Add(this.rbNorm);
            this.silFlowLayoutPanel8.Controls.Add(this.silLabel53);
            this.silFlowLayoutPanel8.Controls.Add(this.cbNormNextYear);
            this.silFlowLayoutPanel8.Controls.Add(this.cbNotNormNextYear);
            this.silFlowLayoutPanel1.SetFlowBreak(this.silFlowLayoutPanel8, true);
            this.silFlowLayoutPanel8.Location = new System.Drawing.Point(3, 296);
            this.silFlowLayoutPanel8.Name = "silFlowLayoutPanel8";
            this.silFlowLayoutPanel8.Size = new System.Drawing.Size(815, 195);
            this.silFlowLayoutPanel8.TabIndex = 0;
            // 
            // silLabel52
            // 
            this.silLabel52.AutoSize = true;
            this.silLabel52.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "UgotavljanjeNorm", true));
            this.silFlowLayoutPanel8.SetFlowBreak(this.silLabel52, true);
            this.silLabel52.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel52.Location = new System.Drawing.Point(3, 6);
            this.silLabel52.Name = "silLabel52";
            this.silLabel52.Size = new System.Drawing.Size(414, 13);
            this.silLabel52.TabIndex = 118;
            this.silLabel52.Text = "Podatki v zvezi z ugotavljanjem davčne osnove z upoštevanjem normiranih odhodkov:" +
                "";
            // 
            // silLabel48
            // 
            this.silLabel48.AutoSize = true;
            this.silLabel48.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.vrstaOdhodkovBS, "VrstaOdhodkov", true));
            this.silFlowLayoutPanel8.SetFlowBreak(this.silLabel48, true);
            this.silLabel48.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel48.Location = new System.Drawing.Point(3, 28);
            this.silLabel48.Name = "silLabel48";
            this.silLabel48.Size = new System.Drawing.Size(428, 13);
            this.silLabel48.TabIndex = 114;
            this.silLabel48.Text = "Način ugotavljanja davčne osnove v obdobju, za katerega zavezanec predlaga obračun" +
                ":";
            // 
            // vrstaOdhodkovBS
            // 
            this.vrstaOdhodkovBS.DataSource = typeof(Quataza.Classes.Ddpo.V008.DOD_DDPO.VrstaOdhodkovData);
            // 
            // silLabel50
            // 
            this.silLabel50.AutoSize = true;
            this.silLabel50.ForeColor = System.Drawing.Color.Red;
            this.silLabel50.Location = new System.Drawing.Point(3, 50);
            this.silLabel50.Name = "silLabel50";
            this.silLabel50.Size = new System.Drawing.Size(112, 13);
            this.silLabel50.TabIndex = 116;
            this.silLabel50.Text = "                                   ";
            // 
            // rbRedni
            // 
            this.rbRedni.AutoSize = true;
            this.rbRedni.CheckedValue = "Dejanski";
            this.rbRedni.DataBindings.Add(new System.Windows.Forms.Binding("CheckedEnumValue", this.vrstaOdhodkovBS, "VrstaOdhodkov", true));
            this.silFlowLayoutPanel8.SetFlowBreak(this.rbRedni, true);
            this.rbRedni.Location = new System.Drawing.Point(121, 47);
            this.rbRedni.Name = "rbRedni";
            this.rbRedni.Size = new System.Drawing.Size(359, 17);
            this.rbRedni.TabIndex = 112;
            this.rbRedni.TabStop = true;
            this.rbRedni.Text = "davčni obračun na podlagi dejanskih prihodkov in dejanskih odhodkov";
            this.rbRedni.UseVisualStyleBackColor = true;
            this.rbRedni.Click += new System.EventHandler(this.rbRedni_Click);
            this.rbRedni.CheckedChanged += new System.EventHandler(this.rbMethod_CheckedChanged);
            // 
            // silLabel49
            // 
            this.silLabel49.AutoSize = true;
            this.silLabel49.ForeColor = System.Drawing.Color.Red;
            this.silLabel49.Location = new System.Drawing.Point(3, 73);
            this.silLabel49.Name = "silLabel49";
            this.silLabel49.Size = new System.Drawing.Size(112, 13);
            this.silLabel49.TabIndex = 115;
            this.silLabel49.Text = "                                   ";
            // 
            // rbNorm
            // 
            this.rbNorm.AutoSize = true;
            this.rbNorm.CheckedValue = "Normirani";
            this.rbNorm.DataBindings.Add(new System.Windows.Forms.Binding("CheckedEnumValue", this.vrstaOdhodkovBS, "VrstaOdhodkov", true));
            this.silFlowLayoutPanel8.SetFlowBreak(this.rbNorm, true);
            this.rbNorm.Location = new System.Drawing.Point(121, 70);
            this.rbNorm.Name = "rbNorm";
            this.rbNorm.Size = new System.Drawing.Size(362, 17);
            this.rbNorm.TabIndex = 113;
            this.rbNorm.TabStop = true;
            this.rbNorm.Text = "davčni obračun na podlagi dejanskih prihodkov in normiranih odhodkov";
            this.rbNorm.UseVisualStyleBackColor = true;
            this.rbNorm.Click += new System.EventHandler(this.rbNorm_Click);
            this.rbNorm.CheckedChanged += new System.EventHandler(this.rbMethod_CheckedChanged);
            // 
            // silLabel53
            // 
            this.silLabel53.AttributeIndex = ((short)(1));
            this.silLabel53.AutoSize = true;
            this.silLabel53.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "UgotavljanjeNorm", true));
            this.silFlowLayoutPanel8.SetFlowBreak(this.silLabel53, true);
            this.silLabel53.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel53.Location = new System.Drawing.Point(3, 96);
            this.silLabel53.Name = "silLabel53";
            this.silLabel53.Size = new System.Drawing.Size(385, 13);
            this.silLabel53.TabIndex = 119;
            this.silLabel53.Text = "Sprememba načina ugotaljanja davčne osnove v naslednjem davčnem obdobju:";
            // 
            // cbNormNextYear
            // 
            this.cbNormNextYear.BindingInProgress = false;
            this.cbNormNextYear.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silFlowLayoutPanel8.SetFlowBreak(this.cbNormNextYear, true);
            this.cbNormNextYear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbNormNextYear.Location = new System.Drawing.Point(3, 118);
            this.cbNormNextYear.Name = "cbNormNextYear";
            this.cbNormNextYear.Size = new System.Drawing.Size(517, 32);
            this.cbNormNextYear.TabIndex = 121;
            this.cbNormNextYear.Text = "Priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov v naslednjem davčnem obdobju: ";
            this.cbNormNextYear.CheckedChanged += new System.EventHandler(this.silCheckBox13_CheckedChanged);
            // 
            // cbNotNormNextYear
            // 
            this.cbNotNormNextYear.BindingInProgress = false;
            this.cbNotNormNextYear.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silFlowLayoutPanel8.SetFlowBreak(this.cbNotNormNextYear, true);
            this.cbNotNormNextYear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbNotNormNextYear.Location = new System.Drawing.Point(3, 159);
            this.cbNotNormNextYear.Name = "cbNotNormNextYear";
            this.cbNotNormNextYear.Size = new System.Drawing.Size(517, 31);
            this.cbNotNormNextYear.TabIndex = 120;
            this.cbNotNormNextYear.Text = "Obvestilo o prenehanju ugotavljanja davčne osnove z upoštevanjem normiranih odho" +
                "dkov v naslednjem davčnem obdobju:";
            this.cbNotNormNextYear.CheckedChanged += new System.EventHandler(this.silCheckBox12_CheckedChanged);
            // 
            // silFlowLayoutPanel4
            // 
            this.silFlowLayoutPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.silFlowLayoutPanel4.Controls.Add(this.silCheckBox4);
            this.silFlowLayoutPanel4.Controls.Add(this.silFlowLayoutPanel10);
            this.silFlowLayoutPanel4.Location = new System.Drawing.Point(3, 494);
            this.silFlowLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silFlowLayoutPanel4.Name = "silFlowLayoutPanel4";
            this.silFlowLayoutPanel4.Size = new System.Drawing.Size(815, 156);
            this.silFlowLayoutPanel4.TabIndex = 1;
            // 
            // silCheckBox4
            // 
            this.silCheckBox4.BindingInProgress = false;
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
            // silFlowLayoutPanel10
            // 
            this.silFlowLayoutPanel10.Controls.Add(this.silLabel8);
            this.silFlowLayoutPanel10.Controls.Add(this.cbInvestmenetFund);
            this.silFlowLayoutPanel10.Controls.Add(this.cbPensionFund);
            this.silFlowLayoutPanel10.Controls.Add(this.cbInsuranceBenefitsScheme);
            this.silFlowLayoutPanel10.Controls.Add(this.cbRiskCapital);
            this.silFlowLayoutPanel10.Location = new System.Drawing.Point(3, 28);
            this.silFlowLayoutPanel10.Name = "silFlowLayoutPanel10";
            this.silFlowLayoutPanel10.Size = new System.Drawing.Size(797, 127);
            this.silFlowLayoutPanel10.TabIndex = 1;
            // 
            // silLabel8
            // 
            this.silLabel8.AutoSize = true;
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "Tax61Article", true));
            this.silFlowLayoutPanel10.SetFlowBreak(this.silLabel8, true);
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(3, 6);
            this.silLabel8.Name = "silLabel8";
            this.silLabel8.Size = new System.Drawing.Size(242, 13);
            this.silLabel8.TabIndex = 0;
            this.silLabel8.Text = "Davčni obračun v skladu z 61. členom ZDDPO-2:";
            // 
            // cbInvestmenetFund
            // 
            this.cbInvestmenetFund.AutoSize = true;
            this.silFlowLayoutPanel10.SetFlowBreak(this.cbInvestmenetFund, true);
            this.cbInvestmenetFund.Location = new System.Drawing.Point(3, 26);
            this.cbInvestmenetFund.Name = "cbInvestmenetFund";
            this.cbInvestmenetFund.Size = new System.Drawing.Size(291, 17);
            this.cbInvestmenetFund.TabIndex = 0;
            this.cbInvestmenetFund.Text = "obračun investicijskega sklada (prvi odstavek 61. člena)";
            this.cbInvestmenetFund.UseVisualStyleBackColor = true;
            this.cbInvestmenetFund.CheckedChanged += new System.EventHandler(this.cbInvestmenetFund_CheckedChanged);
            // 
            // cbPensionFund
            // 
            this.cbPensionFund.AutoSize = true;
            this.silFlowLayoutPanel10.SetFlowBreak(this.cbPensionFund, true);
            this.cbPensionFund.Location = new System.Drawing.Point(3, 49);
            this.cbPensionFund.Name = "cbPensionFund";
            this.cbPensionFund.Size = new System.Drawing.Size(297, 17);
            this.cbPensionFund.TabIndex = 1;
            this.cbPensionFund.Text = "obračun pokojninskega sklada (drugi odstavek 61. člena)";
            this.cbPensionFund.UseVisualStyleBackColor = true;
            this.cbPensionFund.CheckedChanged += new System.EventHandler(this.cbPensionFund_CheckedChanged);
            // 
            // cbInsuranceBenefitsScheme
            // 
            this.cbInsuranceBenefitsScheme.AutoSize = true;
            this.silFlowLayoutPanel10.SetFlowBreak(this.cbInsuranceBenefitsScheme, true);
            this.cbInsuranceBenefitsScheme.Location = new System.Drawing.Point(3, 72);
            this.cbInsuranceBenefitsScheme.Name = "cbInsuranceBenefitsScheme";
            this.cbInsuranceBenefitsScheme.Size = new System.Drawing.Size(419, 17);
            this.cbInsuranceBenefitsScheme.TabIndex = 2;
            this.cbInsuranceBenefitsScheme.Text = "obračun zavarovalnice za izvajanje pokojninskega načrta (tretji odstavek 61. člen" +
                "a)";
            this.cbInsuranceBenefitsScheme.UseVisualStyleBackColor = true;
            this.cbInsuranceBenefitsScheme.CheckedChanged += new System.EventHandler(this.cbInsuranceBenefitsScheme_CheckedChanged);
            // 
            // cbRiskCapital
            // 
            this.cbRiskCapital.AutoSize = true;
            this.silFlowLayoutPanel10.SetFlowBreak(this.cbRiskCapital, true);
            this.cbRiskCapital.Location = new System.Drawing.Point(3, 95);
            this.cbRiskCapital.Name = "cbRiskCapital";
            this.cbRiskCapital.Size = new System.Drawing.Size(555, 17);
            this.cbRiskCapital.TabIndex = 3;
            this.cbRiskCapital.Text = "obračun družbe tveganega kapitala za izvajanje dopustnih naložb tveganega kapital" +
                "a (četrti odstavek 61. člena)";
            this.cbRiskCapital.UseVisualStyleBackColor = true;
            this.cbRiskCapital.CheckedChanged += new System.EventHandler(this.cbRiskCapital_CheckedChanged);
            // 
            // silFlowLayoutPanel5
            // 
            this.silFlowLayoutPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.silFlowLayoutPanel5.Controls.Add(this.silCheckBox8);
            this.silFlowLayoutPanel5.Controls.Add(this.silCheckBox5);
            this.silFlowLayoutPanel5.Controls.Add(this.silCheckBox6);
            this.silFlowLayoutPanel5.Controls.Add(this.silCheckBox7);
            this.silFlowLayoutPanel5.Controls.Add(this.silCheckBox11);
            this.silFlowLayoutPanel5.Location = new System.Drawing.Point(3, 650);
            this.silFlowLayoutPanel5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silFlowLayoutPanel5.Name = "silFlowLayoutPanel5";
            this.silFlowLayoutPanel5.Size = new System.Drawing.Size(815, 219);
            this.silFlowLayoutPanel5.TabIndex = 2;
            // 
            // silCheckBox8
            // 
            this.silCheckBox8.BindingInProgress = false;
            this.silCheckBox8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBox8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ddpoBS, "IsTax16Article", true));
            this.silFlowLayoutPanel5.SetFlowBreak(this.silCheckBox8, true);
            this.silCheckBox8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox8.Location = new System.Drawing.Point(3, 6);
            this.silCheckBox8.Name = "silCheckBox8";
            this.silCheckBox8.Size = new System.Drawing.Size(517, 23);
            this.silCheckBox8.TabIndex = 0;
            this.silCheckBox8.Text = "Davčni zavezanec posluje s povezanimi osebami po 16. členu ZDDPO-2:";
            // 
            // silCheckBox5
            // 
            this.silCheckBox5.BindingInProgress = false;
            this.silCheckBox5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBox5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ddpoBS, "IsTax17Article", true));
            this.silCheckBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox5.Location = new System.Drawing.Point(3, 38);
            this.silCheckBox5.Name = "silCheckBox5";
            this.silCheckBox5.Size = new System.Drawing.Size(517, 21);
            this.silCheckBox5.TabIndex = 1;
            this.silCheckBox5.Text = "Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2:";
            // 
            // silCheckBox6
            // 
            this.silCheckBox6.BindingInProgress = false;
            this.silCheckBox6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBox6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ddpoBS, "IsTax17Article6Item", true));
            this.silFlowLayoutPanel5.SetFlowBreak(this.silCheckBox6, true);
            this.silCheckBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox6.Location = new System.Drawing.Point(3, 68);
            this.silCheckBox6.Name = "silCheckBox6";
            this.silCheckBox6.Size = new System.Drawing.Size(517, 41);
            this.silCheckBox6.TabIndex = 2;
            this.silCheckBox6.Text = "Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2 in m" +
                "ora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo:";
            // 
            // silCheckBox7
            // 
            this.silCheckBox7.BindingInProgress = false;
            this.silCheckBox7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBox7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ddpoBS, "Loan16Article", true));
            this.silFlowLayoutPanel5.SetFlowBreak(this.silCheckBox7, true);
            this.silCheckBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox7.Location = new System.Drawing.Point(3, 118);
            this.silCheckBox7.Name = "silCheckBox7";
            this.silCheckBox7.Size = new System.Drawing.Size(517, 31);
            this.silCheckBox7.TabIndex = 3;
            this.silCheckBox7.Text = "Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi oseb" +
                "ami iz 16. člena ZDDPO-2:";
            // 
            // silCheckBox11
            // 
            this.silCheckBox11.BindingInProgress = false;
            this.silCheckBox11.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBox11.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ddpoBS, "Loan17Article", true));
            this.silFlowLayoutPanel5.SetFlowBreak(this.silCheckBox11, true);
            this.silCheckBox11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox11.Location = new System.Drawing.Point(3, 158);
            this.silCheckBox11.Name = "silCheckBox11";
            this.silCheckBox11.Size = new System.Drawing.Size(517, 46);
            this.silCheckBox11.TabIndex = 4;
            this.silCheckBox11.Text = "Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi oseb" +
                "ami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena" +
                " ZDDPO-2 prilagajati davčno osnovo:";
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
            this.silFlowLayoutPanel6.Location = new System.Drawing.Point(3, 869);
            this.silFlowLayoutPanel6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silFlowLayoutPanel6.Name = "silFlowLayoutPanel6";
            this.silFlowLayoutPanel6.Size = new System.Drawing.Size(815, 88);
            this.silFlowLayoutPanel6.TabIndex = 3;
            // 
            // silCheckBox9
            // 
            this.silCheckBox9.BindingInProgress = false;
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
            this.silDateTimeEditor3.DateTime = new System.DateTime(2010, 10, 5, 0, 0, 0, 0);
            this.silDateTimeEditor3.Location = new System.Drawing.Point(324, 26);
            this.silDateTimeEditor3.Name = "silDateTimeEditor3";
            this.silDateTimeEditor3.Size = new System.Drawing.Size(87, 21);
            this.silDateTimeEditor3.TabIndex = 2;
            this.silDateTimeEditor3.Value = new System.DateTime(2010, 10, 5, 0, 0, 0, 0);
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
            // silFlowLayoutPanellTonnage
            // 
            this.silFlowLayoutPanellTonnage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.silFlowLayoutPanellTonnage.Controls.Add(this.silLabel9);
            this.silFlowLayoutPanellTonnage.Controls.Add(this.cbTonnageZDDPO);
            this.silFlowLayoutPanellTonnage.Controls.Add(this.cbTonnageZDT);
            this.silFlowLayoutPanellTonnage.Location = new System.Drawing.Point(3, 957);
            this.silFlowLayoutPanellTonnage.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silFlowLayoutPanellTonnage.Name = "silFlowLayoutPanellTonnage";
            this.silFlowLayoutPanellTonnage.Size = new System.Drawing.Size(815, 78);
            this.silFlowLayoutPanellTonnage.TabIndex = 4;
            // 
            // silLabel9
            // 
            this.silLabel9.AutoSize = true;
            this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "TonnageTax", true));
            this.silFlowLayoutPanellTonnage.SetFlowBreak(this.silLabel9, true);
            this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel9.Location = new System.Drawing.Point(3, 6);
            this.silLabel9.Name = "silLabel9";
            this.silLabel9.Size = new System.Drawing.Size(502, 13);
            this.silLabel9.TabIndex = 0;
            this.silLabel9.Text = "Davčni zavezanec, ki ugotavlja davčno osnovo tudi po sistemu davka na tonažo (oz" +
                "načite z obkrožitvijo)";
            // 
            // cbTonnageZDDPO
            // 
            this.cbTonnageZDDPO.AutoSize = true;
            this.silFlowLayoutPanellTonnage.SetFlowBreak(this.cbTonnageZDDPO, true);
            this.cbTonnageZDDPO.Location = new System.Drawing.Point(3, 26);
            this.cbTonnageZDDPO.Name = "cbTonnageZDDPO";
            this.cbTonnageZDDPO.Size = new System.Drawing.Size(287, 17);
            this.cbTonnageZDDPO.TabIndex = 1;
            this.cbTonnageZDDPO.Text = "davčni obračun za dejavnosti obdavčene po ZDDPO-2";
            this.cbTonnageZDDPO.UseVisualStyleBackColor = true;
            this.cbTonnageZDDPO.CheckedChanged += new System.EventHandler(this.cbTonnageZDDPO_CheckedChanged);
            // 
            // cbTonnageZDT
            // 
            this.cbTonnageZDT.AutoSize = true;
            this.silFlowLayoutPanellTonnage.SetFlowBreak(this.cbTonnageZDT, true);
            this.cbTonnageZDT.Location = new System.Drawing.Point(3, 49);
            this.cbTonnageZDT.Name = "cbTonnageZDT";
            this.cbTonnageZDT.Size = new System.Drawing.Size(406, 17);
            this.cbTonnageZDT.TabIndex = 2;
            this.cbTonnageZDT.Text = "davčni zavezanec, ki ugotavlja davčno osnovo tudi po sistemu davka na tonažo";
            this.cbTonnageZDT.UseVisualStyleBackColor = true;
            this.cbTonnageZDT.CheckedChanged += new System.EventHandler(this.cbTonnageZDT_CheckedChanged);
            // 
            // silFlowLayoutPanel7
            // 
            this.silFlowLayoutPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel58);
            this.silFlowLayoutPanel7.Controls.Add(this.silEmptyLine12);
            this.silFlowLayoutPanel7.Controls.Add(this.cbRdo);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel7.Controls.Add(this.cbZaKoledarskoLeto);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel3);
            this.silFlowLayoutPanel7.Controls.Add(this.cbZaPoslovnoLeto);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel11);
            this.silFlowLayoutPanel7.Controls.Add(this.cbZaPredhodnoObdobje);
            this.silFlowLayoutPanel7.Controls.Add(this.silEmptyLine5);
            this.silFlowLayoutPanel7.Controls.Add(this.cbDoss);
            this.silFlowLayoutPanel7.Controls.Add(this.helpButton1);
            this.silFlowLayoutPanel7.Controls.Add(this.label1);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel10);
            this.silFlowLayoutPanel7.Controls.Add(this.tlpStatusChange);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel15);
            this.silFlowLayoutPanel7.Controls.Add(this.cbZdruzitve);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel13);
            this.silFlowLayoutPanel7.Controls.Add(this.cbRazdelitve);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel31);
            this.silFlowLayoutPanel7.Controls.Add(this.cbOddelitve);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel44);
            this.silFlowLayoutPanel7.Controls.Add(this.cbIzclenitve);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel46);
            this.silFlowLayoutPanel7.Controls.Add(this.cbPrenosPremozenja);
            this.silFlowLayoutPanel7.Controls.Add(this.silEmptyLine13);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel16);
            this.silFlowLayoutPanel7.Controls.Add(this.cbPrevzeteDruzbe);
            this.silFlowLayoutPanel7.Controls.Add(this.cbPrevzemnaDruzba);
            this.silFlowLayoutPanel7.Controls.Add(this.silPanel1);
            this.silFlowLayoutPanel7.Controls.Add(this.silEmptyLine7);
            this.silFlowLayoutPanel7.Controls.Add(this.cbDozppp);
            this.silFlowLayoutPanel7.Controls.Add(this.silEmptyLine6);
            this.silFlowLayoutPanel7.Controls.Add(this.cbDoppdz);
            this.silFlowLayoutPanel7.Controls.Add(this.silEmptyLine8);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel23);
            this.silFlowLayoutPanel7.Controls.Add(this.cbPrenehanjeStecaj);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel17);
            this.silFlowLayoutPanel7.Controls.Add(this.cbDanPredStecaj);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel33);
            this.silFlowLayoutPanel7.Controls.Add(this.cbVCasuPostopkaStecaja);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel32);
            this.silFlowLayoutPanel7.Controls.Add(this.cbObKoncuStecaja);
            this.silFlowLayoutPanel7.Controls.Add(this.silEmptyLine9);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel29);
            this.silFlowLayoutPanel7.Controls.Add(this.cbPrenehanjeLikvidacija);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel34);
            this.silFlowLayoutPanel7.Controls.Add(this.cbDanPredLikvidacijo);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel35);
            this.silFlowLayoutPanel7.Controls.Add(this.cbVCasuLikvidacije);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel41);
            this.silFlowLayoutPanel7.Controls.Add(this.cbObZakljuckuLikvidacije);
            this.silFlowLayoutPanel7.Controls.Add(this.silEmptyLine10);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel27);
            this.silFlowLayoutPanel7.Controls.Add(this.cbPrenehanjeKrajse);
            this.silFlowLayoutPanel7.Controls.Add(this.silEmptyLine11);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel30);
            this.silFlowLayoutPanel7.Controls.Add(this.cbPrenehanjaDrugi);
            this.silFlowLayoutPanel7.Location = new System.Drawing.Point(3, 1035);
            this.silFlowLayoutPanel7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silFlowLayoutPanel7.Name = "silFlowLayoutPanel7";
            this.silFlowLayoutPanel7.Size = new System.Drawing.Size(815, 913);
            this.silFlowLayoutPanel7.TabIndex = 5;
            // 
            // silLabel58
            // 
            this.silLabel58.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "AssessmentOfTaxStatus", true));
            this.silFlowLayoutPanel7.SetFlowBreak(this.silLabel58, true);
            this.silLabel58.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel58.Location = new System.Drawing.Point(3, 6);
            this.silLabel58.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.silLabel58.Name = "silLabel58";
            this.silLabel58.Size = new System.Drawing.Size(140, 20);
            this.silLabel58.TabIndex = 0;
            this.silLabel58.Text = "Vrsta oddanega obračuna:";
            // 
            // silEmptyLine12
            // 
            this.silFlowLayoutPanel7.SetFlowBreak(this.silEmptyLine12, true);
            this.silEmptyLine12.Location = new System.Drawing.Point(3, 26);
            this.silEmptyLine12.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silEmptyLine12.Name = "silEmptyLine12";
            this.silEmptyLine12.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine12.TabIndex = 68;
            this.silEmptyLine12.Text = null;
            // 
            // cbRdo
            // 
            this.cbRdo.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbRdo, true);
            this.cbRdo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbRdo.Location = new System.Drawing.Point(3, 46);
            this.cbRdo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbRdo.Name = "cbRdo";
            this.cbRdo.Size = new System.Drawing.Size(254, 20);
            this.cbRdo.TabIndex = 1;
            this.cbRdo.Text = "Redni davčni obračun (358. člen ZDavP-2)";
            this.cbRdo.CheckedChanged += new System.EventHandler(this.cbRdo_CheckedChanged);
            // 
            // silLabel1
            // 
            this.silLabel1.AutoSize = true;
            this.silLabel1.ForeColor = System.Drawing.Color.Red;
            this.silLabel1.Location = new System.Drawing.Point(3, 69);
            this.silLabel1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(61, 13);
            this.silLabel1.TabIndex = 7;
            this.silLabel1.Text = "                  ";
            // 
            // cbZaKoledarskoLeto
            // 
            this.cbZaKoledarskoLeto.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbZaKoledarskoLeto, true);
            this.cbZaKoledarskoLeto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbZaKoledarskoLeto.Location = new System.Drawing.Point(70, 69);
            this.cbZaKoledarskoLeto.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbZaKoledarskoLeto.Name = "cbZaKoledarskoLeto";
            this.cbZaKoledarskoLeto.Size = new System.Drawing.Size(120, 20);
            this.cbZaKoledarskoLeto.TabIndex = 2;
            this.cbZaKoledarskoLeto.Text = "za koledarsko leto";
            this.cbZaKoledarskoLeto.CheckedChanged += new System.EventHandler(this.cbZaKoledarskoLeto_CheckedChanged);
            // 
            // silLabel3
            // 
            this.silLabel3.AutoSize = true;
            this.silLabel3.ForeColor = System.Drawing.Color.Red;
            this.silLabel3.Location = new System.Drawing.Point(3, 89);
            this.silLabel3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(61, 13);
            this.silLabel3.TabIndex = 38;
            this.silLabel3.Text = "                  ";
            // 
            // cbZaPoslovnoLeto
            // 
            this.cbZaPoslovnoLeto.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbZaPoslovnoLeto, true);
            this.cbZaPoslovnoLeto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbZaPoslovnoLeto.Location = new System.Drawing.Point(70, 89);
            this.cbZaPoslovnoLeto.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbZaPoslovnoLeto.Name = "cbZaPoslovnoLeto";
            this.cbZaPoslovnoLeto.Size = new System.Drawing.Size(293, 20);
            this.cbZaPoslovnoLeto.TabIndex = 3;
            this.cbZaPoslovnoLeto.Text = "za poslovno leto, ki je različno od koledarskega leta";
            this.cbZaPoslovnoLeto.CheckedChanged += new System.EventHandler(this.cbZaPoslovnoLeto_CheckedChanged);
            // 
            // silLabel11
            // 
            this.silLabel11.AutoSize = true;
            this.silLabel11.ForeColor = System.Drawing.Color.Red;
            this.silLabel11.Location = new System.Drawing.Point(3, 109);
            this.silLabel11.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel11.Name = "silLabel11";
            this.silLabel11.Size = new System.Drawing.Size(61, 13);
            this.silLabel11.TabIndex = 40;
            this.silLabel11.Text = "                  ";
            // 
            // cbZaPredhodnoObdobje
            // 
            this.cbZaPredhodnoObdobje.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbZaPredhodnoObdobje, true);
            this.cbZaPredhodnoObdobje.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbZaPredhodnoObdobje.Location = new System.Drawing.Point(70, 109);
            this.cbZaPredhodnoObdobje.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbZaPredhodnoObdobje.Name = "cbZaPredhodnoObdobje";
            this.cbZaPredhodnoObdobje.Size = new System.Drawing.Size(127, 20);
            this.cbZaPredhodnoObdobje.TabIndex = 4;
            this.cbZaPredhodnoObdobje.Text = "za prehodno obdobje";
            this.cbZaPredhodnoObdobje.CheckedChanged += new System.EventHandler(this.cbZaPredhodnoObdobje_CheckedChanged);
            // 
            // silEmptyLine5
            // 
            this.silFlowLayoutPanel7.SetFlowBreak(this.silEmptyLine5, true);
            this.silEmptyLine5.Location = new System.Drawing.Point(3, 129);
            this.silEmptyLine5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silEmptyLine5.Name = "silEmptyLine5";
            this.silEmptyLine5.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine5.TabIndex = 49;
            this.silEmptyLine5.Text = null;
            // 
            // cbDoss
            // 
            this.cbDoss.BindingInProgress = false;
            this.cbDoss.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbDoss.Location = new System.Drawing.Point(3, 152);
            this.cbDoss.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cbDoss.Name = "cbDoss";
            this.cbDoss.Size = new System.Drawing.Size(360, 20);
            this.cbDoss.TabIndex = 5;
            this.cbDoss.Text = "Davčni obračun v primeru statusnih sprememb";
            this.cbDoss.CheckedChanged += new System.EventHandler(this.cbDoss_CheckedChanged);
            // 
            // helpButton1
            // 
            this.helpButton1.GenerateHelpProvider = true;
            this.helpButton1.HelpFile = "";
            this.helpButton1.HelpKeywordShortcut = "navDdpoDruzbe";
            this.helpButton1.Image = ((System.Drawing.Image)(resources.GetObject("helpButton1.Image")));
            this.helpButton1.Location = new System.Drawing.Point(369, 155);
            this.helpButton1.Name = "helpButton1";
            this.SetPrintVisible(this.helpButton1, false);
            this.helpButton1.Size = new System.Drawing.Size(24, 26);
            this.helpButton1.TabIndex = 78;
            // 
            // label1
            // 
            this.silFlowLayoutPanel7.SetFlowBreak(this.label1, true);
            this.label1.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.label1.Location = new System.Drawing.Point(399, 152);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(401, 29);
            this.label1.TabIndex = 79;
            this.label1.Text = "Pomoč za izpolnjevanje obrazca Obračuna DDPO v primeru statusnih sprememb";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel10
            // 
            this.silLabel10.AutoSize = true;
            this.silLabel10.ForeColor = System.Drawing.Color.Red;
            this.silLabel10.Location = new System.Drawing.Point(3, 184);
            this.silLabel10.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(79, 13);
            this.silLabel10.TabIndex = 13;
            this.silLabel10.Text = "                        ";
            // 
            // tlpStatusChange
            // 
            this.tlpStatusChange.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpStatusChange.ColumnCount = 2;
            this.tlpStatusChange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.44828F));
            this.tlpStatusChange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.55172F));
            this.tlpStatusChange.Controls.Add(this.dtRegister, 1, 1);
            this.tlpStatusChange.Controls.Add(this.dtObracunskiDan, 1, 0);
            this.tlpStatusChange.Controls.Add(this.silLabel21, 0, 1);
            this.tlpStatusChange.Controls.Add(this.silLabel22, 0, 0);
            this.silFlowLayoutPanel7.SetFlowBreak(this.tlpStatusChange, true);
            this.tlpStatusChange.Location = new System.Drawing.Point(88, 187);
            this.tlpStatusChange.Name = "tlpStatusChange";
            this.tlpStatusChange.RowCount = 2;
            this.tlpStatusChange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpStatusChange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpStatusChange.Size = new System.Drawing.Size(291, 51);
            this.tlpStatusChange.TabIndex = 22;
            // 
            // dtRegister
            // 
            this.dtRegister.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.statusChangeDataBS, "RegistrationDate", true));
            this.dtRegister.DateTime = new System.DateTime(2010, 9, 6, 0, 0, 0, 0);
            this.dtRegister.Location = new System.Drawing.Point(187, 29);
            this.dtRegister.Name = "dtRegister";
            this.dtRegister.Size = new System.Drawing.Size(98, 21);
            this.dtRegister.TabIndex = 1;
            this.dtRegister.Value = new System.DateTime(2010, 9, 6, 0, 0, 0, 0);
            // 
            // statusChangeDataBS
            // 
            this.statusChangeDataBS.DataSource = typeof(Quataza.Classes.Ddpo.V008.DOD_DDPO.StatusChangeData);
            // 
            // dtObracunskiDan
            // 
            this.dtObracunskiDan.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.statusChangeDataBS, "AssessmentDate", true));
            this.dtObracunskiDan.DateTime = new System.DateTime(2010, 9, 6, 0, 0, 0, 0);
            this.dtObracunskiDan.Location = new System.Drawing.Point(187, 4);
            this.dtObracunskiDan.Name = "dtObracunskiDan";
            this.dtObracunskiDan.Size = new System.Drawing.Size(98, 21);
            this.dtObracunskiDan.TabIndex = 0;
            this.dtObracunskiDan.Value = new System.DateTime(2010, 9, 6, 0, 0, 0, 0);
            // 
            // silLabel21
            // 
            this.silLabel21.AutoSize = true;
            this.silLabel21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.statusChangeDataBS, "RegistrationDate", true));
            this.silLabel21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel21.Location = new System.Drawing.Point(4, 32);
            this.silLabel21.Name = "silLabel21";
            this.silLabel21.Size = new System.Drawing.Size(161, 13);
            this.silLabel21.TabIndex = 1;
            this.silLabel21.Text = "Dan vpisa spremembe v register:";
            // 
            // silLabel22
            // 
            this.silLabel22.AutoSize = true;
            this.silLabel22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.statusChangeDataBS, "AssessmentDate", true));
            this.silLabel22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel22.Location = new System.Drawing.Point(4, 7);
            this.silLabel22.Name = "silLabel22";
            this.silLabel22.Size = new System.Drawing.Size(85, 13);
            this.silLabel22.TabIndex = 2;
            this.silLabel22.Text = "Obračunski dan:";
            // 
            // silLabel15
            // 
            this.silLabel15.AutoSize = true;
            this.silLabel15.ForeColor = System.Drawing.Color.Red;
            this.silLabel15.Location = new System.Drawing.Point(3, 247);
            this.silLabel15.Name = "silLabel15";
            this.silLabel15.Size = new System.Drawing.Size(61, 13);
            this.silLabel15.TabIndex = 20;
            this.silLabel15.Text = "                  ";
            // 
            // cbZdruzitve
            // 
            this.cbZdruzitve.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbZdruzitve, true);
            this.cbZdruzitve.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbZdruzitve.Location = new System.Drawing.Point(70, 244);
            this.cbZdruzitve.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbZdruzitve.Name = "cbZdruzitve";
            this.cbZdruzitve.Size = new System.Drawing.Size(435, 20);
            this.cbZdruzitve.TabIndex = 6;
            this.cbZdruzitve.Text = "davčni obračun pri združitvah - pripojitvah ali spojitvah (361. in 362. člen ZDav" +
                "P-2)";
            this.cbZdruzitve.CheckedChanged += new System.EventHandler(this.cbZdruzitve_CheckedChanged);
            // 
            // silLabel13
            // 
            this.silLabel13.AutoSize = true;
            this.silLabel13.ForeColor = System.Drawing.Color.Red;
            this.silLabel13.Location = new System.Drawing.Point(3, 267);
            this.silLabel13.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.silLabel13.Name = "silLabel13";
            this.silLabel13.Size = new System.Drawing.Size(61, 13);
            this.silLabel13.TabIndex = 42;
            this.silLabel13.Text = "                  ";
            // 
            // cbRazdelitve
            // 
            this.cbRazdelitve.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbRazdelitve, true);
            this.cbRazdelitve.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbRazdelitve.Location = new System.Drawing.Point(70, 264);
            this.cbRazdelitve.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbRazdelitve.Name = "cbRazdelitve";
            this.cbRazdelitve.Size = new System.Drawing.Size(325, 20);
            this.cbRazdelitve.TabIndex = 7;
            this.cbRazdelitve.Text = "davčni obračun pri razdelitvah (363. in 364. člen ZDavP-2)";
            this.cbRazdelitve.CheckedChanged += new System.EventHandler(this.cbRazdelitve_CheckedChanged);
            // 
            // silLabel31
            // 
            this.silLabel31.AutoSize = true;
            this.silLabel31.ForeColor = System.Drawing.Color.Red;
            this.silLabel31.Location = new System.Drawing.Point(3, 284);
            this.silLabel31.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel31.Name = "silLabel31";
            this.silLabel31.Size = new System.Drawing.Size(61, 13);
            this.silLabel31.TabIndex = 46;
            this.silLabel31.Text = "                  ";
            // 
            // cbOddelitve
            // 
            this.cbOddelitve.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbOddelitve, true);
            this.cbOddelitve.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbOddelitve.Location = new System.Drawing.Point(70, 284);
            this.cbOddelitve.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOddelitve.Name = "cbOddelitve";
            this.cbOddelitve.Size = new System.Drawing.Size(325, 20);
            this.cbOddelitve.TabIndex = 8;
            this.cbOddelitve.Text = "davčni obračun pri oddelitvah (365. in 366. člen ZDavP-2)";
            this.cbOddelitve.CheckedChanged += new System.EventHandler(this.cbOddelitve_CheckedChanged);
            // 
            // silLabel44
            // 
            this.silLabel44.AutoSize = true;
            this.silLabel44.ForeColor = System.Drawing.Color.Red;
            this.silLabel44.Location = new System.Drawing.Point(3, 304);
            this.silLabel44.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel44.Name = "silLabel44";
            this.silLabel44.Size = new System.Drawing.Size(61, 13);
            this.silLabel44.TabIndex = 71;
            this.silLabel44.Text = "                  ";
            // 
            // cbIzclenitve
            // 
            this.cbIzclenitve.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbIzclenitve, true);
            this.cbIzclenitve.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbIzclenitve.Location = new System.Drawing.Point(70, 304);
            this.cbIzclenitve.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbIzclenitve.Name = "cbIzclenitve";
            this.cbIzclenitve.Size = new System.Drawing.Size(227, 20);
            this.cbIzclenitve.TabIndex = 70;
            this.cbIzclenitve.Text = "davčni obračun pri izčlenitvah";
            this.cbIzclenitve.CheckedChanged += new System.EventHandler(this.cbIzclenitve_CheckedChanged);
            // 
            // silLabel46
            // 
            this.silLabel46.AutoSize = true;
            this.silLabel46.ForeColor = System.Drawing.Color.Red;
            this.silLabel46.Location = new System.Drawing.Point(3, 324);
            this.silLabel46.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel46.Name = "silLabel46";
            this.silLabel46.Size = new System.Drawing.Size(61, 13);
            this.silLabel46.TabIndex = 72;
            this.silLabel46.Text = "                  ";
            // 
            // cbPrenosPremozenja
            // 
            this.cbPrenosPremozenja.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbPrenosPremozenja, true);
            this.cbPrenosPremozenja.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbPrenosPremozenja.Location = new System.Drawing.Point(70, 324);
            this.cbPrenosPremozenja.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbPrenosPremozenja.Name = "cbPrenosPremozenja";
            this.cbPrenosPremozenja.Size = new System.Drawing.Size(238, 20);
            this.cbPrenosPremozenja.TabIndex = 73;
            this.cbPrenosPremozenja.Text = "davčni obračun pri prenosu premoženja";
            this.cbPrenosPremozenja.CheckedChanged += new System.EventHandler(this.cbPrenosPremozenja_CheckedChanged);
            // 
            // silEmptyLine13
            // 
            this.silFlowLayoutPanel7.SetFlowBreak(this.silEmptyLine13, true);
            this.silEmptyLine13.Location = new System.Drawing.Point(3, 344);
            this.silEmptyLine13.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silEmptyLine13.Name = "silEmptyLine13";
            this.silEmptyLine13.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine13.TabIndex = 69;
            this.silEmptyLine13.Text = null;
            // 
            // silLabel16
            // 
            this.silLabel16.AutoSize = true;
            this.silLabel16.ForeColor = System.Drawing.Color.Red;
            this.silLabel16.Location = new System.Drawing.Point(3, 357);
            this.silLabel16.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel16.Name = "silLabel16";
            this.silLabel16.Size = new System.Drawing.Size(34, 13);
            this.silLabel16.TabIndex = 48;
            this.silLabel16.Text = "         ";
            // 
            // cbPrevzeteDruzbe
            // 
            this.cbPrevzeteDruzbe.BindingInProgress = false;
            this.cbPrevzeteDruzbe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbPrevzeteDruzbe.Location = new System.Drawing.Point(43, 357);
            this.cbPrevzeteDruzbe.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbPrevzeteDruzbe.Name = "cbPrevzeteDruzbe";
            this.cbPrevzeteDruzbe.Size = new System.Drawing.Size(254, 20);
            this.cbPrevzeteDruzbe.TabIndex = 9;
            this.cbPrevzeteDruzbe.Text = "davčni obračun prevzete (prenosne) družbe";
            this.cbPrevzeteDruzbe.CheckedChanged += new System.EventHandler(this.cbPrevzeteDruzbe_CheckedChanged);
            // 
            // cbPrevzemnaDruzba
            // 
            this.cbPrevzemnaDruzba.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbPrevzemnaDruzba, true);
            this.cbPrevzemnaDruzba.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbPrevzemnaDruzba.Location = new System.Drawing.Point(306, 357);
            this.cbPrevzemnaDruzba.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.cbPrevzemnaDruzba.Name = "cbPrevzemnaDruzba";
            this.cbPrevzemnaDruzba.Size = new System.Drawing.Size(197, 20);
            this.cbPrevzemnaDruzba.TabIndex = 10;
            this.cbPrevzemnaDruzba.Text = "davčni obračun prevzemne družbe";
            this.cbPrevzemnaDruzba.CheckedChanged += new System.EventHandler(this.cbPrevzemnaDruzba_CheckedChanged);
            // 
            // silPanel1
            // 
            this.silPanel1.Controls.Add(this.silLabel47);
            this.silPanel1.Controls.Add(this.silDeleteGridLine1);
            this.silPanel1.Controls.Add(this.gridCompaniesData);
            this.silPanel1.Location = new System.Drawing.Point(3, 380);
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.Size = new System.Drawing.Size(759, 172);
            this.silPanel1.TabIndex = 74;
            // 
            // silLabel47
            // 
            this.silLabel47.AutoSize = true;
            this.silLabel47.ForeColor = System.Drawing.Color.Red;
            this.silLabel47.Location = new System.Drawing.Point(3, 19);
            this.silLabel47.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel47.Name = "silLabel47";
            this.silLabel47.Size = new System.Drawing.Size(34, 13);
            this.silLabel47.TabIndex = 49;
            this.silLabel47.Text = "         ";
            // 
            // silDeleteGridLine1
            // 
            this.silDeleteGridLine1.Location = new System.Drawing.Point(43, 0);
            this.silDeleteGridLine1.Name = "silDeleteGridLine1";
            this.SetPrintVisible(this.silDeleteGridLine1, false);
            this.silDeleteGridLine1.SilGrid = this.gridCompaniesData;
            this.silDeleteGridLine1.Size = new System.Drawing.Size(65, 17);
            this.silDeleteGridLine1.TabIndex = 29;
            // 
            // gridCompaniesData
            // 
            this.gridCompaniesData.DataSource = this.companiesDataBS;
            this.gridCompaniesData.Enabled = false;
            this.gridCompaniesData.FirstHeaderLineAttributeIndex = ((byte)(0));
            this.gridCompaniesData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridCompaniesData.Location = new System.Drawing.Point(40, 19);
            this.gridCompaniesData.Name = "gridCompaniesData";
            this.gridCompaniesData.SecondHeaderLineAttributeIndex = ((short)(-1));
            this.gridCompaniesData.Size = new System.Drawing.Size(686, 150);
            this.gridCompaniesData.TabIndex = 26;
            this.gridCompaniesData.Text = "silGrid3";
            appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.gridCompaniesData.DisplayLayout.Appearance = appearance;
            ultraGridColumn8.Header.Caption = "Prevzete družbe v transakciji";
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn9.Header.Caption = "Prevzemne/novoustanovljene družbe v transakciji";
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn9.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn10.Header.Caption = "Naziv";
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn10.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn11.Header.Caption = "Davčna številka";
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn11.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn11.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            ultraGridBand2.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand2.SummaryFooterCaption = "Skupaj";
            this.gridCompaniesData.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gridCompaniesData.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridCompaniesData.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridCompaniesData.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridCompaniesData.DisplayLayout.MaxColScrollRegions = 1;
            this.gridCompaniesData.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridCompaniesData.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.gridCompaniesData.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridCompaniesData.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.gridCompaniesData.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gridCompaniesData.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.gridCompaniesData.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridCompaniesData.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridCompaniesData.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.gridCompaniesData.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridCompaniesData.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridCompaniesData.DisplayLayout.Override.CellPadding = 0;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.gridCompaniesData.DisplayLayout.Override.DataErrorCellAppearance = appearance2;
            this.gridCompaniesData.DisplayLayout.Override.DataErrorRowAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance3.TextHAlignAsString = "Center";
            this.gridCompaniesData.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.gridCompaniesData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BorderColor = System.Drawing.Color.LightGray;
            this.gridCompaniesData.DisplayLayout.Override.RowAppearance = appearance4;
            this.gridCompaniesData.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridCompaniesData.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance5.BackColor = System.Drawing.Color.Navy;
            appearance5.ForeColor = System.Drawing.Color.White;
            this.gridCompaniesData.DisplayLayout.Override.SelectedRowAppearance = appearance5;
            this.gridCompaniesData.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.gridCompaniesData.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.gridCompaniesData.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.gridCompaniesData.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridCompaniesData.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridCompaniesData.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gridCompaniesData.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // companiesDataBS
            // 
            this.companiesDataBS.DataSource = typeof(Quataza.Classes.Ddpo.V008.DOD_DDPO.StatusChangeCompaniesData);
            // 
            // silEmptyLine7
            // 
            this.silFlowLayoutPanel7.SetFlowBreak(this.silEmptyLine7, true);
            this.silEmptyLine7.Location = new System.Drawing.Point(3, 555);
            this.silEmptyLine7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silEmptyLine7.Name = "silEmptyLine7";
            this.silEmptyLine7.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine7.TabIndex = 51;
            this.silEmptyLine7.Text = null;
            // 
            // cbDozppp
            // 
            this.cbDozppp.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbDozppp, true);
            this.cbDozppp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbDozppp.Location = new System.Drawing.Point(3, 575);
            this.cbDozppp.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbDozppp.Name = "cbDozppp";
            this.cbDozppp.Size = new System.Drawing.Size(432, 20);
            this.cbDozppp.TabIndex = 11;
            this.cbDozppp.Text = "Davčni obračun pri začetku postopka prisilne poravnave (367. člen ZDavP-2)";
            this.cbDozppp.CheckedChanged += new System.EventHandler(this.cbDozppp_CheckedChanged);
            // 
            // silEmptyLine6
            // 
            this.silFlowLayoutPanel7.SetFlowBreak(this.silEmptyLine6, true);
            this.silEmptyLine6.Location = new System.Drawing.Point(3, 595);
            this.silEmptyLine6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silEmptyLine6.Name = "silEmptyLine6";
            this.silEmptyLine6.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine6.TabIndex = 50;
            this.silEmptyLine6.Text = null;
            // 
            // cbDoppdz
            // 
            this.cbDoppdz.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbDoppdz, true);
            this.cbDoppdz.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbDoppdz.Location = new System.Drawing.Point(3, 615);
            this.cbDoppdz.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbDoppdz.Name = "cbDoppdz";
            this.cbDoppdz.Size = new System.Drawing.Size(335, 20);
            this.cbDoppdz.TabIndex = 12;
            this.cbDoppdz.Text = "Davčni obračun v primeru prenehanja davčnega zavezanca";
            this.cbDoppdz.CheckedChanged += new System.EventHandler(this.cbDoppdz_CheckedChanged);
            // 
            // silEmptyLine8
            // 
            this.silFlowLayoutPanel7.SetFlowBreak(this.silEmptyLine8, true);
            this.silEmptyLine8.Location = new System.Drawing.Point(3, 635);
            this.silEmptyLine8.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silEmptyLine8.Name = "silEmptyLine8";
            this.silEmptyLine8.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine8.TabIndex = 52;
            this.silEmptyLine8.Text = null;
            // 
            // silLabel23
            // 
            this.silLabel23.AutoSize = true;
            this.silLabel23.ForeColor = System.Drawing.Color.Red;
            this.silLabel23.Location = new System.Drawing.Point(3, 648);
            this.silLabel23.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel23.Name = "silLabel23";
            this.silLabel23.Size = new System.Drawing.Size(61, 13);
            this.silLabel23.TabIndex = 29;
            this.silLabel23.Text = "                  ";
            // 
            // cbPrenehanjeStecaj
            // 
            this.cbPrenehanjeStecaj.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbPrenehanjeStecaj, true);
            this.cbPrenehanjeStecaj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbPrenehanjeStecaj.Location = new System.Drawing.Point(70, 651);
            this.cbPrenehanjeStecaj.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbPrenehanjeStecaj.Name = "cbPrenehanjeStecaj";
            this.cbPrenehanjeStecaj.Size = new System.Drawing.Size(309, 20);
            this.cbPrenehanjeStecaj.TabIndex = 13;
            this.cbPrenehanjeStecaj.Text = "prenehanje po stečajnem postopku (368. člen ZDavP-2):";
            this.cbPrenehanjeStecaj.CheckedChanged += new System.EventHandler(this.cbPrenehanjeStecaj_CheckedChanged);
            // 
            // silLabel17
            // 
            this.silLabel17.AutoSize = true;
            this.silLabel17.ForeColor = System.Drawing.Color.Red;
            this.silLabel17.Location = new System.Drawing.Point(3, 671);
            this.silLabel17.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel17.Name = "silLabel17";
            this.silLabel17.Size = new System.Drawing.Size(91, 13);
            this.silLabel17.TabIndex = 53;
            this.silLabel17.Text = "                            ";
            // 
            // cbDanPredStecaj
            // 
            this.cbDanPredStecaj.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbDanPredStecaj, true);
            this.cbDanPredStecaj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbDanPredStecaj.Location = new System.Drawing.Point(100, 671);
            this.cbDanPredStecaj.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbDanPredStecaj.Name = "cbDanPredStecaj";
            this.cbDanPredStecaj.Size = new System.Drawing.Size(325, 20);
            this.cbDanPredStecaj.TabIndex = 14;
            this.cbDanPredStecaj.Text = "davčni obračun na dan pred začetkom stečajnega postopka";
            this.cbDanPredStecaj.CheckedChanged += new System.EventHandler(this.cbDanPredStecaj_CheckedChanged);
            // 
            // silLabel33
            // 
            this.silLabel33.AutoSize = true;
            this.silLabel33.ForeColor = System.Drawing.Color.Red;
            this.silLabel33.Location = new System.Drawing.Point(3, 691);
            this.silLabel33.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel33.Name = "silLabel33";
            this.silLabel33.Size = new System.Drawing.Size(91, 13);
            this.silLabel33.TabIndex = 57;
            this.silLabel33.Text = "                            ";
            // 
            // cbVCasuPostopkaStecaja
            // 
            this.cbVCasuPostopkaStecaja.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbVCasuPostopkaStecaja, true);
            this.cbVCasuPostopkaStecaja.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbVCasuPostopkaStecaja.Location = new System.Drawing.Point(100, 691);
            this.cbVCasuPostopkaStecaja.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbVCasuPostopkaStecaja.Name = "cbVCasuPostopkaStecaja";
            this.cbVCasuPostopkaStecaja.Size = new System.Drawing.Size(247, 20);
            this.cbVCasuPostopkaStecaja.TabIndex = 15;
            this.cbVCasuPostopkaStecaja.Text = "davčni obračun v času stečajnega postopka";
            this.cbVCasuPostopkaStecaja.CheckedChanged += new System.EventHandler(this.cbVCasuPostopkaStecaja_CheckedChanged);
            // 
            // silLabel32
            // 
            this.silLabel32.AutoSize = true;
            this.silLabel32.ForeColor = System.Drawing.Color.Red;
            this.silLabel32.Location = new System.Drawing.Point(3, 711);
            this.silLabel32.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel32.Name = "silLabel32";
            this.silLabel32.Size = new System.Drawing.Size(91, 13);
            this.silLabel32.TabIndex = 55;
            this.silLabel32.Text = "                            ";
            // 
            // cbObKoncuStecaja
            // 
            this.cbObKoncuStecaja.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbObKoncuStecaja, true);
            this.cbObKoncuStecaja.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbObKoncuStecaja.Location = new System.Drawing.Point(100, 711);
            this.cbObKoncuStecaja.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbObKoncuStecaja.Name = "cbObKoncuStecaja";
            this.cbObKoncuStecaja.Size = new System.Drawing.Size(295, 20);
            this.cbObKoncuStecaja.TabIndex = 16;
            this.cbObKoncuStecaja.Text = "končni davčni obračun ob koncu stečajnega postopka";
            this.cbObKoncuStecaja.CheckedChanged += new System.EventHandler(this.cbObKoncuStecaja_CheckedChanged);
            // 
            // silEmptyLine9
            // 
            this.silFlowLayoutPanel7.SetFlowBreak(this.silEmptyLine9, true);
            this.silEmptyLine9.Location = new System.Drawing.Point(3, 731);
            this.silEmptyLine9.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silEmptyLine9.Name = "silEmptyLine9";
            this.silEmptyLine9.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine9.TabIndex = 65;
            this.silEmptyLine9.Text = null;
            // 
            // silLabel29
            // 
            this.silLabel29.AutoSize = true;
            this.silLabel29.ForeColor = System.Drawing.Color.Red;
            this.silLabel29.Location = new System.Drawing.Point(3, 744);
            this.silLabel29.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel29.Name = "silLabel29";
            this.silLabel29.Size = new System.Drawing.Size(61, 13);
            this.silLabel29.TabIndex = 33;
            this.silLabel29.Text = "                  ";
            // 
            // cbPrenehanjeLikvidacija
            // 
            this.cbPrenehanjeLikvidacija.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbPrenehanjeLikvidacija, true);
            this.cbPrenehanjeLikvidacija.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbPrenehanjeLikvidacija.Location = new System.Drawing.Point(70, 747);
            this.cbPrenehanjeLikvidacija.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbPrenehanjeLikvidacija.Name = "cbPrenehanjeLikvidacija";
            this.cbPrenehanjeLikvidacija.Size = new System.Drawing.Size(309, 20);
            this.cbPrenehanjeLikvidacija.TabIndex = 17;
            this.cbPrenehanjeLikvidacija.Text = "prenehanje po postopku likvidacije (368.a člen ZDavP-2):";
            this.cbPrenehanjeLikvidacija.CheckedChanged += new System.EventHandler(this.cbPrenehanjeLikvidacija_CheckedChanged);
            // 
            // silLabel34
            // 
            this.silLabel34.AutoSize = true;
            this.silLabel34.ForeColor = System.Drawing.Color.Red;
            this.silLabel34.Location = new System.Drawing.Point(3, 767);
            this.silLabel34.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel34.Name = "silLabel34";
            this.silLabel34.Size = new System.Drawing.Size(91, 13);
            this.silLabel34.TabIndex = 59;
            this.silLabel34.Text = "                            ";
            // 
            // cbDanPredLikvidacijo
            // 
            this.cbDanPredLikvidacijo.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbDanPredLikvidacijo, true);
            this.cbDanPredLikvidacijo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbDanPredLikvidacijo.Location = new System.Drawing.Point(100, 767);
            this.cbDanPredLikvidacijo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbDanPredLikvidacijo.Name = "cbDanPredLikvidacijo";
            this.cbDanPredLikvidacijo.Size = new System.Drawing.Size(273, 20);
            this.cbDanPredLikvidacijo.TabIndex = 18;
            this.cbDanPredLikvidacijo.Text = "davčni obračun na dan pred začetkom likvidacije";
            this.cbDanPredLikvidacijo.CheckedChanged += new System.EventHandler(this.cbDanPredLikvidacijo_CheckedChanged);
            // 
            // silLabel35
            // 
            this.silLabel35.AutoSize = true;
            this.silLabel35.ForeColor = System.Drawing.Color.Red;
            this.silLabel35.Location = new System.Drawing.Point(3, 787);
            this.silLabel35.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel35.Name = "silLabel35";
            this.silLabel35.Size = new System.Drawing.Size(91, 13);
            this.silLabel35.TabIndex = 61;
            this.silLabel35.Text = "                            ";
            // 
            // cbVCasuLikvidacije
            // 
            this.cbVCasuLikvidacije.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbVCasuLikvidacije, true);
            this.cbVCasuLikvidacije.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbVCasuLikvidacije.Location = new System.Drawing.Point(100, 787);
            this.cbVCasuLikvidacije.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbVCasuLikvidacije.Name = "cbVCasuLikvidacije";
            this.cbVCasuLikvidacije.Size = new System.Drawing.Size(263, 20);
            this.cbVCasuLikvidacije.TabIndex = 19;
            this.cbVCasuLikvidacije.Text = "davčni obračun v času likvidacijskega postopka";
            this.cbVCasuLikvidacije.CheckedChanged += new System.EventHandler(this.cbVCasuLikvidacije_CheckedChanged);
            // 
            // silLabel41
            // 
            this.silLabel41.AutoSize = true;
            this.silLabel41.ForeColor = System.Drawing.Color.Red;
            this.silLabel41.Location = new System.Drawing.Point(3, 807);
            this.silLabel41.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel41.Name = "silLabel41";
            this.silLabel41.Size = new System.Drawing.Size(91, 13);
            this.silLabel41.TabIndex = 63;
            this.silLabel41.Text = "                            ";
            // 
            // cbObZakljuckuLikvidacije
            // 
            this.cbObZakljuckuLikvidacije.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbObZakljuckuLikvidacije, true);
            this.cbObZakljuckuLikvidacije.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbObZakljuckuLikvidacije.Location = new System.Drawing.Point(100, 807);
            this.cbObZakljuckuLikvidacije.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbObZakljuckuLikvidacije.Name = "cbObZakljuckuLikvidacije";
            this.cbObZakljuckuLikvidacije.Size = new System.Drawing.Size(263, 20);
            this.cbObZakljuckuLikvidacije.TabIndex = 20;
            this.cbObZakljuckuLikvidacije.Text = "končni davčni obračun ob zaključku likvidacije";
            this.cbObZakljuckuLikvidacije.CheckedChanged += new System.EventHandler(this.cbObZakljuckuLikvidacije_CheckedChanged);
            // 
            // silEmptyLine10
            // 
            this.silFlowLayoutPanel7.SetFlowBreak(this.silEmptyLine10, true);
            this.silEmptyLine10.Location = new System.Drawing.Point(3, 827);
            this.silEmptyLine10.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silEmptyLine10.Name = "silEmptyLine10";
            this.silEmptyLine10.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine10.TabIndex = 66;
            this.silEmptyLine10.Text = null;
            // 
            // silLabel27
            // 
            this.silLabel27.AutoSize = true;
            this.silLabel27.ForeColor = System.Drawing.Color.Red;
            this.silLabel27.Location = new System.Drawing.Point(3, 840);
            this.silLabel27.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel27.Name = "silLabel27";
            this.silLabel27.Size = new System.Drawing.Size(61, 13);
            this.silLabel27.TabIndex = 31;
            this.silLabel27.Text = "                  ";
            // 
            // cbPrenehanjeKrajse
            // 
            this.cbPrenehanjeKrajse.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbPrenehanjeKrajse, true);
            this.cbPrenehanjeKrajse.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbPrenehanjeKrajse.Location = new System.Drawing.Point(70, 840);
            this.cbPrenehanjeKrajse.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbPrenehanjeKrajse.Name = "cbPrenehanjeKrajse";
            this.cbPrenehanjeKrajse.Size = new System.Drawing.Size(450, 20);
            this.cbPrenehanjeKrajse.TabIndex = 21;
            this.cbPrenehanjeKrajse.Text = "davčni obračun v primeru prenehanja po skrajšanjem postopku (369. člen ZDavP-2)";
            this.cbPrenehanjeKrajse.CheckedChanged += new System.EventHandler(this.cbPrenehanjeKrajse_CheckedChanged);
            // 
            // silEmptyLine11
            // 
            this.silFlowLayoutPanel7.SetFlowBreak(this.silEmptyLine11, true);
            this.silEmptyLine11.Location = new System.Drawing.Point(3, 860);
            this.silEmptyLine11.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silEmptyLine11.Name = "silEmptyLine11";
            this.silEmptyLine11.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine11.TabIndex = 67;
            this.silEmptyLine11.Text = null;
            // 
            // silLabel30
            // 
            this.silLabel30.AutoSize = true;
            this.silLabel30.ForeColor = System.Drawing.Color.Red;
            this.silLabel30.Location = new System.Drawing.Point(3, 873);
            this.silLabel30.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel30.Name = "silLabel30";
            this.silLabel30.Size = new System.Drawing.Size(61, 13);
            this.silLabel30.TabIndex = 35;
            this.silLabel30.Text = "                  ";
            // 
            // cbPrenehanjaDrugi
            // 
            this.cbPrenehanjaDrugi.BindingInProgress = false;
            this.silFlowLayoutPanel7.SetFlowBreak(this.cbPrenehanjaDrugi, true);
            this.cbPrenehanjaDrugi.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbPrenehanjaDrugi.Location = new System.Drawing.Point(70, 873);
            this.cbPrenehanjaDrugi.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbPrenehanjaDrugi.Name = "cbPrenehanjaDrugi";
            this.cbPrenehanjaDrugi.Size = new System.Drawing.Size(522, 36);
            this.cbPrenehanjaDrugi.TabIndex = 22;
            this.cbPrenehanjaDrugi.Text = "davčni obračun pri drugih postopkih prenehanja (360. člen ZDavP-2) (razen v prime" +
                "rih statusnih sprememb iz 361. do 366. člena ZDavP-2)";
            this.cbPrenehanjaDrugi.CheckedChanged += new System.EventHandler(this.cbPrenehanjaDrugi_CheckedChanged);
            // 
            // silLabel14
            // 
            this.silLabel14.AutoSize = true;
            this.silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroupBS, "PrevisionDate", true));
            this.silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel14.Location = new System.Drawing.Point(824, 1041);
            this.silLabel14.Name = "silLabel14";
            this.silLabel14.Size = new System.Drawing.Size(0, 13);
            this.silLabel14.TabIndex = 50;
            // 
            // silEmptyLine1
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 1951);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(300, 21);
            this.silEmptyLine1.TabIndex = 103;
            this.silEmptyLine1.Text = null;
            // 
            // panelForTable
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.panelForTable, true);
            this.panelForTable.Location = new System.Drawing.Point(3, 1978);
            this.panelForTable.Name = "panelForTable";
            this.SetPageBreak(this.panelForTable, true);
            this.panelForTable.Size = new System.Drawing.Size(823, 4395);
            this.panelForTable.TabIndex = 6;
            // 
            // silEmptyLine4
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine4, true);
            this.silEmptyLine4.Location = new System.Drawing.Point(3, 6379);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new System.Drawing.Size(577, 10);
            this.silEmptyLine4.TabIndex = 118;
            this.silEmptyLine4.Text = null;
            // 
            // silCheckBox10
            // 
            this.silCheckBox10.BindingInProgress = false;
            this.silCheckBox10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ddpoBS, "StatementSendToDradetro", true));
            this.silCheckBox10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox10.Location = new System.Drawing.Point(3, 6398);
            this.silCheckBox10.Name = "silCheckBox10";
            this.silCheckBox10.Size = new System.Drawing.Size(521, 18);
            this.silCheckBox10.TabIndex = 6;
            this.silCheckBox10.Text = "Izjava (izpolnijo zavezanci v skladu z metodologijo, ki je Priloga 3):";
            // 
            // silLabel12
            // 
            this.silLabel12.AttributeIndex = ((short)(1));
            this.silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "StatementSendToDradetro", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel12, true);
            this.silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel12.Location = new System.Drawing.Point(3, 6425);
            this.silLabel12.Name = "silLabel12";
            this.silLabel12.Size = new System.Drawing.Size(570, 16);
            this.silLabel12.TabIndex = 106;
            this.silLabel12.Text = "Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3, ker so bili ti " +
                "podatki predloženi ";
            // 
            // silLabel45
            // 
            this.silLabel45.AttributeIndex = ((short)(3));
            this.silLabel45.AutoSize = true;
            this.silLabel45.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "StatementSendToDradetro", true));
            this.silLabel45.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel45.Location = new System.Drawing.Point(3, 6450);
            this.silLabel45.Name = "silLabel45";
            this.silLabel45.Size = new System.Drawing.Size(333, 13);
            this.silLabel45.TabIndex = 0;
            this.silLabel45.Text = "Agenciji Republike Slovenije za javnopravne evidence in storitve dne";
            // 
            // silDateTimeEditor1
            // 
            this.silDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "SubmitedToDRADETROOnDate", true));
            this.silDateTimeEditor1.DateTime = new System.DateTime(2010, 10, 5, 0, 0, 0, 0);
            this.silFlowLayoutPanel1.SetFlowBreak(this.silDateTimeEditor1, true);
            this.silDateTimeEditor1.Location = new System.Drawing.Point(342, 6447);
            this.silDateTimeEditor1.Name = "silDateTimeEditor1";
            this.silDateTimeEditor1.Size = new System.Drawing.Size(144, 21);
            this.silDateTimeEditor1.TabIndex = 7;
            this.silDateTimeEditor1.Value = new System.DateTime(2010, 10, 5, 0, 0, 0, 0);
            // 
            // silEmptyLine3
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine3, true);
            this.silEmptyLine3.Location = new System.Drawing.Point(3, 6474);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.silEmptyLine3.Size = new System.Drawing.Size(303, 16);
            this.silEmptyLine3.TabIndex = 112;
            this.silEmptyLine3.Text = null;
            // 
            // silLabel4
            // 
            this.silLabel4.AutoSize = true;
            this.silLabel4.ForeColor = System.Drawing.Color.Red;
            this.silLabel4.Location = new System.Drawing.Point(3, 6499);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(16, 13);
            this.silLabel4.TabIndex = 116;
            this.silLabel4.Text = "   ";
            // 
            // silLabel5
            // 
            this.silLabel5.AutoSize = true;
            this.silLabel5.ForeColor = System.Drawing.Color.Red;
            this.silLabel5.Location = new System.Drawing.Point(25, 6499);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(16, 13);
            this.silLabel5.TabIndex = 117;
            this.silLabel5.Text = "   ";
            // 
            // silEmptyLine2
            // 
            this.silEmptyLine2.Location = new System.Drawing.Point(47, 6496);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.SetPageBreak(this.silEmptyLine2, true);
            this.silEmptyLine2.Size = new System.Drawing.Size(336, 16);
            this.silEmptyLine2.TabIndex = 119;
            this.silEmptyLine2.Text = null;
            // 
            // silLabel26
            // 
            this.silLabel26.AttributeIndex = ((short)(3));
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
            this.silLabel1127.AttributeIndex = ((short)(4));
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
            this.silLabel28.AttributeIndex = ((short)(5));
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
            this.silLabel18.Location = new System.Drawing.Point(4, 2712);
            this.silLabel18.Name = "silLabel18";
            this.silLabel18.Size = new System.Drawing.Size(22, 13);
            this.silLabel18.TabIndex = 103;
            this.silLabel18.Text = "17.";
            // 
            // silLabel20
            // 
            this.silLabel20.AttributeIndex = ((short)(4));
            this.silLabel20.AutoSize = true;
            this.silLabel20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E950", true));
            this.silLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.silLabel20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel20.Location = new System.Drawing.Point(210, 5);
            this.silLabel20.Name = "silLabel20";
            this.silLabel20.Size = new System.Drawing.Size(57, 13);
            this.silLabel20.TabIndex = 1;
            this.silLabel20.Text = "odstotkov)";
            // 
            // silLabel19
            // 
            this.silLabel19.AttributeIndex = ((short)(3));
            this.silLabel19.AutoSize = true;
            this.silLabel19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E950", true));
            this.silLabel19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.silLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel19.Location = new System.Drawing.Point(0, 6);
            this.silLabel19.Name = "silLabel19";
            this.silLabel19.Size = new System.Drawing.Size(119, 13);
            this.silLabel19.TabIndex = 1;
            this.silLabel19.Text = "DAVEK (zap. št. 16 krat";
            // 
            // silTextBoxPolje17Per
            // 
            this.silTextBoxPolje17Per.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E950Per", true));
            this.silTextBoxPolje17Per.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.silTextBoxPolje17Per.Location = new System.Drawing.Point(150, 3);
            this.silTextBoxPolje17Per.Name = "silTextBoxPolje17Per";
            this.silTextBoxPolje17Per.Size = new System.Drawing.Size(56, 20);
            this.silTextBoxPolje17Per.TabIndex = 0;
            // 
            // silTextBoxPolje17
            // 
            this.silTextBoxPolje17.BackColor = System.Drawing.SystemColors.Control;
            this.silTextBoxPolje17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E950", true));
            this.silTextBoxPolje17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.silTextBoxPolje17.Location = new System.Drawing.Point(713, 2709);
            this.silTextBoxPolje17.Name = "silTextBoxPolje17";
            this.silTextBoxPolje17.ReadOnly = true;
            this.silTextBoxPolje17.Size = new System.Drawing.Size(96, 20);
            this.silTextBoxPolje17.TabIndex = 96;
            // 
            // assOfTaxStatusDataBS
            // 
            this.assOfTaxStatusDataBS.DataSource = typeof(Quataza.Classes.Ddpo.V008.DOD_DDPO.AssessmentOfTaxStatusData);
            // 
            // Ddpo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Ddpo";
            this.Size = new System.Drawing.Size(894, 5707);
            this.Load += new System.EventHandler(this.Ddpo_Load);
            this.silFlowLayoutPanel11.ResumeLayout(false);
            this.silFlowLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTypeOfDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddpoBS)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.taxSubjectExtBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silActivityControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silActivityControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTaxOfficeBranchControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCommunityComboBox1)).EndInit();
            this.silFlowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox3)).EndInit();
            this.silFlowLayoutPanel8.ResumeLayout(false);
            this.silFlowLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vrstaOdhodkovBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbRedni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbNorm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNormNextYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNotNormNextYear)).EndInit();
            this.silFlowLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox4)).EndInit();
            this.silFlowLayoutPanel10.ResumeLayout(false);
            this.silFlowLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            this.silFlowLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox11)).EndInit();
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
            this.silFlowLayoutPanellTonnage.ResumeLayout(false);
            this.silFlowLayoutPanellTonnage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
            this.silFlowLayoutPanel7.ResumeLayout(false);
            this.silFlowLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRdo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbZaKoledarskoLeto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbZaPoslovnoLeto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbZaPredhodnoObdobje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDoss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            this.tlpStatusChange.ResumeLayout(false);
            this.tlpStatusChange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusChangeDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtObracunskiDan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbZdruzitve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRazdelitve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOddelitve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIzclenitve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrenosPremozenja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrevzeteDruzbe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrevzemnaDruzba)).EndInit();
            this.silPanel1.ResumeLayout(false);
            this.silPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompaniesData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companiesDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDozppp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDoppdz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrenehanjeStecaj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDanPredStecaj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVCasuPostopkaStecaja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbObKoncuStecaja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrenehanjeLikvidacija)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDanPredLikvidacijo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVCasuLikvidacije)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbObZakljuckuLikvidacije)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrenehanjeKrajse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrenehanjaDrugi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.assOfTaxGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1127)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxPolje17Per)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxPolje17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.assOfTaxStatusDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.assOfTaxGroup200BS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



    }
}
