namespace Quataza.UI.Ddpo.V003
{
    partial class Ddpo
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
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
            this.silActivityControl2 = new Quataza.UI.Common.SilComboBox();
            this.silLabel40 = new Quataza.UI.Common.SilLabel();
            this.silActivityControl1 = new Quataza.UI.Common.SilComboBox();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.silTaxOfficeBranchControl1 = new Quataza.UI.Common.SilTaxOfficeBranchControl();
            this.silLabel7 = new Quataza.UI.Common.SilLabel();
            this.silCommunityComboBox1 = new Quataza.UI.Common.SilCommunityComboBox();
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
            this.silFlowLayoutPanel7 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel10 = new Quataza.UI.Common.SilLabel();
            this.cbGroup63To67 = new Quataza.UI.Common.SilCheckBox();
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
            this.cbGroup200 = new Quataza.UI.Common.SilCheckBox();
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
            this.panelForTable = new Quataza.UI.Common.SilPanel();
            this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            this.silCheckBox10 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel12 = new Quataza.UI.Common.SilLabel();
            this.silLabel45 = new Quataza.UI.Common.SilLabel();
            this.silDateTimeEditor1 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel16 = new Quataza.UI.Common.SilLabel();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.cbReturn = new Quataza.UI.Common.SilCheckBox();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.cbCompensation = new Quataza.UI.Common.SilCheckBox();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel26 = new Quataza.UI.Common.SilLabel();
            this.silLabel1127 = new Quataza.UI.Common.SilLabel();
            this.silLabel28 = new Quataza.UI.Common.SilLabel();
            this.silLabel18 = new Quataza.UI.Common.SilLabel();
            this.silLabel20 = new Quataza.UI.Common.SilLabel();
            this.silLabel19 = new Quataza.UI.Common.SilLabel();
            this.silTextBoxPolje17Per = new Quataza.UI.Common.SilTextBox();
            this.silTextBoxPolje17 = new Quataza.UI.Common.SilTextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTaxOfficeBranchControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCommunityComboBox1)).BeginInit();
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
            this.silFlowLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup63To67)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup200)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCompensation)).BeginInit();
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
            this.silFlowLayoutPanel1.Controls.Add(this.panelForTable);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox10);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel12);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel45);
            this.silFlowLayoutPanel1.Controls.Add(this.silDateTimeEditor1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel16);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel4);
            this.silFlowLayoutPanel1.Controls.Add(this.cbReturn);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel5);
            this.silFlowLayoutPanel1.Controls.Add(this.cbCompensation);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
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
            this.silFlowLayoutPanel2.Controls.Add(this.silLabel6);
            this.silFlowLayoutPanel2.Controls.Add(this.silTaxOfficeBranchControl1);
            this.silFlowLayoutPanel2.Controls.Add(this.silLabel7);
            this.silFlowLayoutPanel2.Controls.Add(this.silCommunityComboBox1);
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
            this.taxSubjectExtBS.DataSource = typeof(Quataza.Classes.Ddpo.V003.DOD_DDPO.TaxSubjectExtData);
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
            this.silActivityControl1.ValueChanged += new System.EventHandler(this.silActivityControl1_ValueChanged);
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 1;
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
            this.silTaxOfficeBranchControl1.TabIndex = 107;
            // 
            // silLabel7
            // 
            this.silLabel7.AttributeIndex = 1;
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
            this.silCommunityComboBox1.TabIndex = 108;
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
            this.ddpoBS.DataSource = typeof(Quataza.Classes.Ddpo.V003.DOD_DDPO);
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
            this.silCheckBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ddpoBS, "IsTax61Article", true));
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
            this.silFlowLayoutPanel5.Controls.Add(this.silCheckBox11);
            this.silFlowLayoutPanel5.Location = new System.Drawing.Point(3, 285);
            this.silFlowLayoutPanel5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silFlowLayoutPanel5.Name = "silFlowLayoutPanel5";
            this.silFlowLayoutPanel5.Size = new System.Drawing.Size(815, 219);
            this.silFlowLayoutPanel5.TabIndex = 3;
            // 
            // silCheckBox8
            // 
            this.silCheckBox8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBox8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ddpoBS, "IsTax16Article", true));
            this.silFlowLayoutPanel5.SetFlowBreak(this.silCheckBox8, true);
            this.silCheckBox8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox8.Location = new System.Drawing.Point(3, 6);
            this.silCheckBox8.Name = "silCheckBox8";
            this.silCheckBox8.Size = new System.Drawing.Size(517, 23);
            this.silCheckBox8.TabIndex = 0;
            this.silCheckBox8.Text = "Davčni zavezanec opravlja poslovanje med povezanimi osebami po 16. členu ZDDPO-2:";
            // 
            // silCheckBox5
            // 
            this.silCheckBox5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBox5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ddpoBS, "IsTax17Article", true));
            this.silCheckBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox5.Location = new System.Drawing.Point(3, 38);
            this.silCheckBox5.Name = "silCheckBox5";
            this.silCheckBox5.Size = new System.Drawing.Size(517, 21);
            this.silCheckBox5.TabIndex = 1;
            this.silCheckBox5.Text = "Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2:";
            // 
            // silCheckBox6
            // 
            this.silCheckBox6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBox6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ddpoBS, "IsTax17Article6Item", true));
            this.silFlowLayoutPanel5.SetFlowBreak(this.silCheckBox6, true);
            this.silCheckBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox6.Location = new System.Drawing.Point(3, 68);
            this.silCheckBox6.Name = "silCheckBox6";
            this.silCheckBox6.Size = new System.Drawing.Size(517, 41);
            this.silCheckBox6.TabIndex = 2;
            this.silCheckBox6.Text = "Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo:";
            // 
            // silCheckBox7
            // 
            this.silCheckBox7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBox7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ddpoBS, "Loan16Article", true));
            this.silFlowLayoutPanel5.SetFlowBreak(this.silCheckBox7, true);
            this.silCheckBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox7.Location = new System.Drawing.Point(3, 118);
            this.silCheckBox7.Name = "silCheckBox7";
            this.silCheckBox7.Size = new System.Drawing.Size(517, 31);
            this.silCheckBox7.TabIndex = 3;
            this.silCheckBox7.Text = "Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2:";
            // 
            // silCheckBox11
            // 
            this.silCheckBox11.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBox11.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ddpoBS, "Loan17Article", true));
            this.silFlowLayoutPanel5.SetFlowBreak(this.silCheckBox11, true);
            this.silCheckBox11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox11.Location = new System.Drawing.Point(3, 158);
            this.silCheckBox11.Name = "silCheckBox11";
            this.silCheckBox11.Size = new System.Drawing.Size(517, 46);
            this.silCheckBox11.TabIndex = 4;
            this.silCheckBox11.Text = "Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo:";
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
            this.silFlowLayoutPanel7.Controls.Add(this.cbGroup63To67);
            this.silFlowLayoutPanel7.Controls.Add(this.silLabel44);
            this.silFlowLayoutPanel7.Controls.Add(this.silFlowLayoutPanel8);
            this.silFlowLayoutPanel7.Controls.Add(this.cbGroup200);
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
            // cbGroup63To67
            // 
            this.cbGroup63To67.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbGroup63To67.Location = new System.Drawing.Point(3, 40);
            this.cbGroup63To67.Name = "cbGroup63To67";
            this.cbGroup63To67.Size = new System.Drawing.Size(267, 17);
            this.cbGroup63To67.TabIndex = 0;
            this.cbGroup63To67.Text = "skupinsko po 63. do 67. čl. ZDDPO-1 :";
            this.cbGroup63To67.CheckedValueChanged += new System.EventHandler(this.cbGroup63To67_CheckedValueChanged);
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
            this.assOfTaxGroupBS.DataSource = typeof(Quataza.Classes.Ddpo.V003.DOD_DDPO.AssessmentOfTaxData);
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
            // cbGroup200
            // 
            this.cbGroup200.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbGroup200.Location = new System.Drawing.Point(3, 168);
            this.cbGroup200.Name = "cbGroup200";
            this.cbGroup200.Size = new System.Drawing.Size(223, 17);
            this.cbGroup200.TabIndex = 2;
            this.cbGroup200.Text = "skupinsko po 200. členu ZDavP:";
            this.cbGroup200.CheckedValueChanged += new System.EventHandler(this.cbGroup200_CheckedValueChanged);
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
            this.assOfTaxGroup200BS.DataSource = typeof(Quataza.Classes.Ddpo.V003.DOD_DDPO.AssessmentOfTaxData);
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
            this.silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.assOfTaxGroupBS, "PrevisionDate", true));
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
            // panelForTable
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.panelForTable, true);
            this.panelForTable.Location = new System.Drawing.Point(3, 895);
            this.panelForTable.Name = "panelForTable";
            this.SetPageBreak(this.panelForTable, true);
            this.panelForTable.Size = new System.Drawing.Size(818, 3615);
            this.panelForTable.TabIndex = 6;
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
            this.silLabel12.Text = "Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, ker so bili ti podatki predloženi";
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
            // silLabel4
            // 
            this.silLabel4.AutoSize = true;
            this.silLabel4.ForeColor = System.Drawing.Color.Red;
            this.silLabel4.Location = new System.Drawing.Point(3, 4658);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(16, 13);
            this.silLabel4.TabIndex = 116;
            this.silLabel4.Text = "   ";
            // 
            // cbReturn
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.cbReturn, true);
            this.cbReturn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbReturn.Location = new System.Drawing.Point(25, 4658);
            this.cbReturn.Name = "cbReturn";
            this.cbReturn.Size = new System.Drawing.Size(465, 17);
            this.cbReturn.TabIndex = 8;
            this.cbReturn.Text = "Zahtevam vračilo preveč plačane akontacije v znesku iz zap. št. 24 ";
            this.cbReturn.CheckedValueChanged += new System.EventHandler(this.cbReturn_CheckedValueChanged);
            // 
            // silLabel5
            // 
            this.silLabel5.AutoSize = true;
            this.silLabel5.ForeColor = System.Drawing.Color.Red;
            this.silLabel5.Location = new System.Drawing.Point(3, 4684);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(16, 13);
            this.silLabel5.TabIndex = 117;
            this.silLabel5.Text = "   ";
            // 
            // cbCompensation
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.cbCompensation, true);
            this.cbCompensation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbCompensation.Location = new System.Drawing.Point(25, 4684);
            this.cbCompensation.Name = "cbCompensation";
            this.cbCompensation.Size = new System.Drawing.Size(480, 17);
            this.cbCompensation.TabIndex = 9;
            this.cbCompensation.Text = "Preveč plačani znesek davka naj se šteje v naslednja plačila";
            this.cbCompensation.CheckedValueChanged += new System.EventHandler(this.cbCompensation_CheckedValueChanged);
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
            this.silLabel18.Location = new System.Drawing.Point(4, 2712);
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
            this.silLabel20.Location = new System.Drawing.Point(210, 5);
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
            // Ddpo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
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
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTaxOfficeBranchControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCommunityComboBox1)).EndInit();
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
            this.silFlowLayoutPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup63To67)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup200)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCompensation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1127)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxPolje17Per)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxPolje17)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Quataza.UI.Common.SilBindingSource ddpoBS;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private Quataza.UI.Common.SilCheckBox silCheckBox1;
        private Quataza.UI.Common.SilCheckBox silCheckBox7;
        private Quataza.UI.Common.SilLabel silLabel10;
        private Quataza.UI.Common.SilBindingSource assOfTaxGroupBS;
        private Quataza.UI.Common.SilCheckBox silCheckBox3;
        private Quataza.UI.Common.SilCheckBox silCheckBox4;
        private Quataza.UI.Common.SilCheckBox silCheckBox5;
        private Quataza.UI.Common.SilCheckBox silCheckBox6;
        private Quataza.UI.Common.SilCheckBox silCheckBox8;
        private Quataza.UI.Common.SilCheckBox silCheckBox9;
        private Quataza.UI.Common.SilLabel silLabel24;
        private Quataza.UI.Common.SilTextBox silTextBox11;
        private Quataza.UI.Common.SilLabel silLabel25;
        private Quataza.UI.Common.SilLabel silLabel1127;
        private Quataza.UI.Common.SilLabel silLabel28;
        private Quataza.UI.Common.SilLabel silLabel2;
        private Quataza.UI.Common.SilBindingSource taxpayerBS;
        private Quataza.UI.Common.SilTextBox silTextBox13;
        private Quataza.UI.Common.SilLabel silLabel36;
        private Quataza.UI.Common.SilTextBox silTextBox14;
        private Quataza.UI.Common.SilLabel silLabel37;
        private Quataza.UI.Common.SilTextBox silTextBox15;
        private Quataza.UI.Common.SilLabel silLabel38;
        private Quataza.UI.Common.SilTextBox silTextBox16;
        private Quataza.UI.Common.SilLabel silLabel39;
        private Quataza.UI.Common.SilBindingSource taxSubjectExtBS;
        private Quataza.UI.Common.SilLabel silLabel40;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel2;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel3;
        private Quataza.UI.Common.SilCheckBox silCheckBox2;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel6;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel5;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel4;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel7;
        private Quataza.UI.Common.SilLabel silLabel42;
        private Quataza.UI.Common.SilTextBox silTextBox17;
        private Quataza.UI.Common.SilLabel silLabel43;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor3;
        private Quataza.UI.Common.SilTaxOfficeControl silTaxOfficeControl1;
        private Quataza.UI.Common.SilLabel silLabel45;
        private Quataza.UI.Common.SilLabel silLabel44;
        private Quataza.UI.Common.SilLabel silLabel57;
        private Quataza.UI.Common.SilLabel silLabel58;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel9;
        private Quataza.UI.Common.SilLabel silLabel50;
        private Quataza.UI.Common.SilBindingSource assOfTaxGroup200BS;
        private Quataza.UI.Common.SilTextBox silTextBox20;
        private Quataza.UI.Common.SilLabel silLabel51;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor5;
        private Quataza.UI.Common.SilLabel silLabel52;
        private Quataza.UI.Common.SilTaxOfficeControl silTaxOfficeControl3;
        private Quataza.UI.Common.SilLabel silLabel53;
        private Quataza.UI.Common.SilTextBox silTextBox21;
        private Quataza.UI.Common.SilLabel silLabel54;
        private Quataza.UI.Common.SilLabel silLabel55;
        private Quataza.UI.Common.SilTextBox silTextBox22;
        private Quataza.UI.Common.SilLabel silLabel56;
        private Quataza.UI.Common.SilLabel silLabel14;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
        private Quataza.UI.Common.SilLabel silLabel12;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor1;
        private Quataza.UI.Common.SilLabel silLabel16;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine3;
        private Quataza.UI.Common.SilLabel silLabel18;
        private Quataza.UI.Common.SilTextBox silTextBoxPolje17;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel8;
        private Quataza.UI.Common.SilLabel silLabel13;
        private Quataza.UI.Common.SilTextBox silTextBox1;
        private Quataza.UI.Common.SilLabel silLabel46;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor4;
        private Quataza.UI.Common.SilLabel silLabel15;
        private Quataza.UI.Common.SilTaxOfficeControl silTaxOfficeControl2;
        private Quataza.UI.Common.SilLabel silLabel17;
        private Quataza.UI.Common.SilTextBox silTextBox18;
        private Quataza.UI.Common.SilLabel silLabel49;
        private Quataza.UI.Common.SilLabel silLabel47;
        private Quataza.UI.Common.SilTextBox silTextBox19;
        private Quataza.UI.Common.SilLabel silLabel48;
        private Quataza.UI.Common.SilComboBox silActivityControl1;
        private Quataza.UI.Common.SilComboBox silActivityControl2;
        private Quataza.UI.Common.SilDateTimeEditor sildteRecievedOn;
        private Quataza.UI.Common.SilBindingSource metadataBS;
        private System.Windows.Forms.Label lblRecievedOn;
        private Quataza.UI.Common.SilLabel silLabel26;
        private Quataza.UI.Common.SilLabel silLabel19;
        private Quataza.UI.Common.SilTextBox silTextBoxPolje17Per;
        private Quataza.UI.Common.SilLabel silLabel20;
        private Quataza.UI.Common.SilCheckBox silCheckBox10;
        private Quataza.UI.Common.SilLabel silLabel1;
        private Quataza.UI.Common.SilTextBox silTextBox2;
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SilTextBox silTextBox3;
        private Quataza.UI.Common.SilCheckBox silCheckBox11;
        private Quataza.UI.Common.SilCheckBox cbGroup63To67;
        private Quataza.UI.Common.SilCheckBox cbGroup200;
        private Quataza.UI.Common.SilCheckBox cbReturn;
        private Quataza.UI.Common.SilCheckBox cbCompensation;
        private Quataza.UI.Common.SilLabel silLabel4;
        private Quataza.UI.Common.SilLabel silLabel5;
        private Quataza.UI.Common.SilLabel silLabel6;
        private Quataza.UI.Common.SilLabel silLabel7;
        private Quataza.UI.Common.SilTaxOfficeBranchControl silTaxOfficeBranchControl1;
        private Quataza.UI.Common.SilCommunityComboBox silCommunityComboBox1;
        private Quataza.UI.Common.SilPanel panelForTable;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine4;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine2;
    }
}
