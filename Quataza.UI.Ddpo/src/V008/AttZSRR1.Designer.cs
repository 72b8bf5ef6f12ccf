namespace Quataza.UI.Ddpo.V008
{
    partial class AttZSRR1
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttZSRR1));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameSurname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Emso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CriterionA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CriterionB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CriterionC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CriterionD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CriterionE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CriterionF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CriterionG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CriterionH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CriterionI");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EmploymentDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Salary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SeventyPerSalary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Relief");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.AttZSRR1BS = new Quataza.UI.Common.SilBindingSource();
            this.tableBS = new Quataza.UI.Common.SilBindingSource();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel7 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine5 = new Quataza.UI.Common.SilEmptyLine();
            this.label4 = new System.Windows.Forms.Label();
            this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.taxPayerBS = new Quataza.UI.Common.SilBindingSource();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbKrajOpravljanjaED = new Quataza.UI.Common.SilComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.silEmptyLine7 = new Quataza.UI.Common.SilEmptyLine();
            this.silFlowLayoutTop = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silFlowLayoutPanel2 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silDeleteGridLine3 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid3 = new Quataza.UI.Common.SilGrid();
            this.euLab = new System.Windows.Forms.Label();
            this.tbTekstSkupaj = new Quataza.UI.Common.SilTextBox();
            this.tbSumBruto = new Quataza.UI.Common.SilTextBox();
            this.tb70 = new Quataza.UI.Common.SilTextBox();
            this.tbKoriscenje = new Quataza.UI.Common.SilTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.label12 = new System.Windows.Forms.Label();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttZSRR1BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBS)).BeginInit();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
            this.silTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taxPayerBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKrajOpravljanjaED)).BeginInit();
            this.silFlowLayoutTop.SuspendLayout();
            this.silFlowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTekstSkupaj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSumBruto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbKoriscenje)).BeginInit();
            this.SuspendLayout();
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel5.ForeColor = System.Drawing.Color.Red;
            this.silLabel5.Location = new System.Drawing.Point(3, 6);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(386, 32);
            this.silLabel5.TabIndex = 0;
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // silLabel1
            // 
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZSRR1BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 47);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(977, 94);
            this.silLabel1.TabIndex = 2;
            this.silLabel1.Text = resources.GetString("silLabel1.Text");
            this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AttZSRR1BS
            // 
            this.AttZSRR1BS.DataSource = typeof(Quataza.Classes.Ddpo.V008.AttZSRR1);
            // 
            // tableBS
            // 
            this.tableBS.DataSource = typeof(Quataza.Classes.Ddpo.V008.AttZSRR1.TableData);
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel7);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine5);
            this.silFlowLayoutPanel1.Controls.Add(this.label4);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine7);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(983, 272);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silLabel7
            // 
            this.silLabel7.AttributeIndex = 1;
            this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZSRR1BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel7, true);
            this.silLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel7.Location = new System.Drawing.Point(395, 6);
            this.silLabel7.Name = "silLabel7";
            this.silLabel7.Size = new System.Drawing.Size(244, 32);
            this.silLabel7.TabIndex = 1;
            this.silLabel7.Text = "UREDBA RDP (zaposlovanje)";
            this.silLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silEmptyLine5
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine5, true);
            this.silEmptyLine5.Location = new System.Drawing.Point(3, 147);
            this.silEmptyLine5.MaximumSize = new System.Drawing.Size(663, 13);
            this.silEmptyLine5.MinimumSize = new System.Drawing.Size(663, 13);
            this.silEmptyLine5.Name = "silEmptyLine5";
            this.silEmptyLine5.Size = new System.Drawing.Size(663, 13);
            this.silEmptyLine5.TabIndex = 73;
            this.silEmptyLine5.Text = null;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.Location = new System.Drawing.Point(3, 169);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(977, 13);
            this.label4.TabIndex = 74;
            this.label4.Text = "PODATKI O DAVČNEM ZAVEZANCU";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silTableLayoutPanel1
            // 
            this.silTableLayoutPanel1.ColumnCount = 4;
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 205F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 369F));
            this.silTableLayoutPanel1.Controls.Add(this.label8, 1, 2);
            this.silTableLayoutPanel1.Controls.Add(this.label7, 1, 1);
            this.silTableLayoutPanel1.Controls.Add(this.cmbKrajOpravljanjaED, 3, 1);
            this.silTableLayoutPanel1.Controls.Add(this.label1, 2, 1);
            this.silTableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.silTableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.silTableLayoutPanel1.Controls.Add(this.label5, 0, 0);
            this.silTableLayoutPanel1.Controls.Add(this.label6, 1, 0);
            this.silTableLayoutPanel1.Location = new System.Drawing.Point(3, 188);
            this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this.silTableLayoutPanel1.RowCount = 3;
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.Size = new System.Drawing.Size(969, 75);
            this.silTableLayoutPanel1.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taxPayerBS, "Item", true));
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(183, 56);
            this.label8.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 13);
            this.label8.TabIndex = 8;
            // 
            // taxPayerBS
            // 
            this.taxPayerBS.DataSource = typeof(Quataza.Common.taxPayerType);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taxPayerBS, "address1", true));
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(183, 31);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 13);
            this.label7.TabIndex = 7;
            // 
            // cmbKrajOpravljanjaED
            // 
            this.cmbKrajOpravljanjaED.DisplayMember = "";
            this.cmbKrajOpravljanjaED.Location = new System.Drawing.Point(688, 28);
            this.cmbKrajOpravljanjaED.Name = "cmbKrajOpravljanjaED";
            this.cmbKrajOpravljanjaED.Size = new System.Drawing.Size(270, 21);
            this.cmbKrajOpravljanjaED.TabIndex = 5;
            this.cmbKrajOpravljanjaED.ValueMember = "FullCode";
            this.cmbKrajOpravljanjaED.SelectionChanged += new System.EventHandler(this.cmbKrajOpravljanjaED_SelectionChanged);
            this.cmbKrajOpravljanjaED.TextChanged += new System.EventHandler(this.cmbKrajOpravljanjaED_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(483, 31);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(194, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Kraj opravljanja gospodarske dejavnosti";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(0, 50);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 25);
            this.label2.TabIndex = 3;
            this.label2.Text = "Davčna številka:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(0, 25);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 25);
            this.label3.TabIndex = 2;
            this.label3.Text = "Sedež oziroma naslov:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(180, 25);
            this.label5.TabIndex = 1;
            this.label5.Text = "Firma in naziv oziroma ime in priimek:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taxPayerBS, "name", true));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(183, 6);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 13);
            this.label6.TabIndex = 6;
            // 
            // silEmptyLine7
            // 
            this.silEmptyLine7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine7, true);
            this.silEmptyLine7.Location = new System.Drawing.Point(3, 269);
            this.silEmptyLine7.MaximumSize = new System.Drawing.Size(589, 0);
            this.silEmptyLine7.MinimumSize = new System.Drawing.Size(589, 0);
            this.silEmptyLine7.Name = "silEmptyLine7";
            this.silEmptyLine7.Size = new System.Drawing.Size(589, 0);
            this.silEmptyLine7.TabIndex = 70;
            this.silEmptyLine7.Text = null;
            // 
            // silFlowLayoutTop
            // 
            this.silFlowLayoutTop.AutoScroll = true;
            this.silFlowLayoutTop.AutoSize = true;
            this.silFlowLayoutTop.Controls.Add(this.silFlowLayoutPanel1);
            this.silFlowLayoutTop.Controls.Add(this.silFlowLayoutPanel2);
            this.silFlowLayoutTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutTop.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutTop.Name = "silFlowLayoutTop";
            this.silFlowLayoutTop.RuntimeOptimization = false;
            this.silFlowLayoutTop.Size = new System.Drawing.Size(990, 856);
            this.silFlowLayoutTop.TabIndex = 0;
            this.silFlowLayoutTop.Paint += new System.Windows.Forms.PaintEventHandler(this.silFlowLayoutTop_Paint);
            // 
            // silFlowLayoutPanel2
            // 
            this.silFlowLayoutPanel2.Controls.Add(this.silDeleteGridLine3);
            this.silFlowLayoutPanel2.Controls.Add(this.euLab);
            this.silFlowLayoutPanel2.Controls.Add(this.silGrid3);
            this.silFlowLayoutPanel2.Controls.Add(this.tbTekstSkupaj);
            this.silFlowLayoutPanel2.Controls.Add(this.tbSumBruto);
            this.silFlowLayoutPanel2.Controls.Add(this.tb70);
            this.silFlowLayoutPanel2.Controls.Add(this.tbKoriscenje);
            this.silFlowLayoutPanel2.Controls.Add(this.label9);
            this.silFlowLayoutPanel2.Controls.Add(this.label10);
            this.silFlowLayoutPanel2.Controls.Add(this.label11);
            this.silFlowLayoutPanel2.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel2.Controls.Add(this.label12);
            this.silFlowLayoutPanel2.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel2.Location = new System.Drawing.Point(3, 281);
            this.silFlowLayoutPanel2.Name = "silFlowLayoutPanel2";
            this.silFlowLayoutPanel2.Size = new System.Drawing.Size(980, 567);
            this.silFlowLayoutPanel2.TabIndex = 24;
            // 
            // silDeleteGridLine3
            // 
            this.silDeleteGridLine3.Location = new System.Drawing.Point(3, 0);
            this.silDeleteGridLine3.Name = "silDeleteGridLine3";
            this.silDeleteGridLine3.SilGrid = this.silGrid3;
            this.silDeleteGridLine3.Size = new System.Drawing.Size(215, 13);
            this.silDeleteGridLine3.TabIndex = 26;
            // 
            // silGrid3
            // 
            this.silGrid3.DataSource = this.tableBS;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid3.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "Ime in priimek brezposelnega delavca\r\n2";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 169;
            ultraGridColumn2.Header.Caption = "Davčna številka\r\n3";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn2.Width = 126;
            ultraGridColumn3.Header.Caption = "EMŠO\r\n4";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.Header.Caption = "A\r\n";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn5.Header.Caption = "B\r\n";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn6.Header.Caption = "C\r\n";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn7.Header.Caption = "D\r\n";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn8.Header.Caption = "E\r\n";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn9.Header.Caption = "F\r\n";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn9.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn10.Header.Caption = "G\r\n";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn10.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn11.Header.Caption = "H\r\n";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn11.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn12.Header.Caption = "I\r\n";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn12.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn13.Header.Caption = "Datum sklenitve delovnega razmerja\r\n6";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn13.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn13.Width = 84;
            ultraGridColumn14.Header.Caption = "Bruto plača zaposlenega in prispevki delodajalca (II. bruto)\r\n7";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn14.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn14.Width = 107;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn15.Header.Caption = "70 odstotkov bruto plače in prispevkov delodajalca  (II. bruto)\r\n8 = 7 * 0,7";
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn15.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn15.Width = 100;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn16.Header.Caption = "Znesek koriščenja davčne olajšave\r\n9";
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn16.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn16.Width = 100;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand1.SummaryFooterCaption = "Skupaj";
            this.silGrid3.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.silGrid3.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid3.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid3.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid3.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid3.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid3.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGrid3.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid3.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid3.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid3.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGrid3.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid3.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid3.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid3.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid3.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGrid3.DisplayLayout.Override.CellPadding = 0;
            appearance2.Image = resources.GetObject("appearance2.Image");
            this.silGrid3.DisplayLayout.Override.DataErrorCellAppearance = appearance2;
            this.silGrid3.DisplayLayout.Override.DataErrorRowAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance3.TextHAlignAsString = "Center";
            this.silGrid3.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.silGrid3.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid3.DisplayLayout.Override.RowAppearance = appearance4;
            this.silGrid3.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid3.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance5.BackColor = System.Drawing.Color.Navy;
            appearance5.ForeColor = System.Drawing.Color.White;
            this.silGrid3.DisplayLayout.Override.SelectedRowAppearance = appearance5;
            this.silGrid3.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.silGrid3.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid3.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid3.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.silGrid3.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silFlowLayoutPanel2.SetFlowBreak(this.silGrid3, true);
            this.silGrid3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid3.Location = new System.Drawing.Point(3, 21);
            this.silGrid3.Name = "silGrid3";
            this.silGrid3.Size = new System.Drawing.Size(958, 341);
            this.silGrid3.TabIndex = 25;
            this.silGrid3.Text = "silGrid3";
            this.silGrid3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // euLab
            // 
            this.silFlowLayoutPanel2.SetFlowBreak(this.euLab, true);
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(224, 0);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(727, 18);
            this.euLab.TabIndex = 32;
            this.euLab.Text = "Zneski v eurih s centi";
            this.euLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTekstSkupaj
            // 
            this.tbTekstSkupaj.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbTekstSkupaj.Location = new System.Drawing.Point(3, 368);
            this.tbTekstSkupaj.Name = "tbTekstSkupaj";
            this.tbTekstSkupaj.ReadOnly = true;
            this.tbTekstSkupaj.Size = new System.Drawing.Size(645, 20);
            this.tbTekstSkupaj.TabIndex = 36;
            this.tbTekstSkupaj.Text = "Skupaj:";
            this.tbTekstSkupaj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbSumBruto
            // 
            this.tbSumBruto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZSRR1BS, "SalarySum", true));
            this.tbSumBruto.Location = new System.Drawing.Point(654, 368);
            this.tbSumBruto.Name = "tbSumBruto";
            this.tbSumBruto.ReadOnly = true;
            this.tbSumBruto.Size = new System.Drawing.Size(86, 20);
            this.tbSumBruto.TabIndex = 33;
            // 
            // tb70
            // 
            this.tb70.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZSRR1BS, "SeventyPerSalarySum", true));
            this.tb70.Location = new System.Drawing.Point(746, 368);
            this.tb70.Name = "tb70";
            this.tb70.ReadOnly = true;
            this.tb70.Size = new System.Drawing.Size(93, 20);
            this.tb70.TabIndex = 34;
            // 
            // tbKoriscenje
            // 
            this.tbKoriscenje.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZSRR1BS, "ReliefSum", true));
            this.tbKoriscenje.Location = new System.Drawing.Point(845, 368);
            this.tbKoriscenje.Name = "tbKoriscenje";
            this.tbKoriscenje.Size = new System.Drawing.Size(97, 20);
            this.tbKoriscenje.TabIndex = 35;
            // 
            // label9
            // 
            this.silFlowLayoutPanel2.SetFlowBreak(this.label9, true);
            this.label9.Location = new System.Drawing.Point(3, 397);
            this.label9.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(897, 26);
            this.label9.TabIndex = 27;
            this.label9.Text = resources.GetString("label9.Text");
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(3, 432);
            this.label10.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(897, 39);
            this.label10.TabIndex = 28;
            this.label10.Text = resources.GetString("label10.Text");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.silFlowLayoutPanel2.SetFlowBreak(this.label11, true);
            this.label11.Location = new System.Drawing.Point(3, 480);
            this.label11.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(773, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "Zaposlitev brezposelnega delavca za koriščenje davčne olajšave mora pomeniti neto povečanje števila zaposlenih v primerjavi s povprečjem v zadnjih 12 mesecih.";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // silEmptyLine2
            // 
            this.silEmptyLine2.Location = new System.Drawing.Point(3, 499);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(914, 13);
            this.silEmptyLine2.TabIndex = 37;
            this.silEmptyLine2.Text = null;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(3, 521);
            this.label12.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(455, 28);
            this.label12.TabIndex = 30;
            this.label12.Text = "Izjavljam, da bom na podlagi poziva davčnega organa nemudoma predložil zahtevana dokazila.";
            // 
            // silEmptyLine1
            // 
            this.silFlowLayoutPanel2.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new System.Drawing.Point(464, 518);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine1.TabIndex = 31;
            this.silEmptyLine1.Text = null;
            // 
            // AttZSRR1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutTop);
            this.Name = "AttZSRR1";
            this.Size = new System.Drawing.Size(990, 856);
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttZSRR1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBS)).EndInit();
            this.silFlowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taxPayerBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKrajOpravljanjaED)).EndInit();
            this.silFlowLayoutTop.ResumeLayout(false);
            this.silFlowLayoutTop.PerformLayout();
            this.silFlowLayoutPanel2.ResumeLayout(false);
            this.silFlowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTekstSkupaj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSumBruto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbKoriscenje)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Quataza.UI.Common.SilLabel silLabel5;
        private Quataza.UI.Common.SilLabel silLabel1;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutTop;
        private Quataza.UI.Common.SilBindingSource AttZSRR1BS;
        private Quataza.UI.Common.SilBindingSource tableBS;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine7;
        private Quataza.UI.Common.SilLabel silLabel7;
        private Quataza.UI.Common.SilBindingSource taxPayerBS;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel1;
        private Quataza.UI.Common.SilComboBox cmbKrajOpravljanjaED;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel2;
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine3;
        private Quataza.UI.Common.SilGrid silGrid3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
        private System.Windows.Forms.Label euLab;
        private System.Windows.Forms.Label label4;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine5;
        private Quataza.UI.Common.SilTextBox tbSumBruto;
        private Quataza.UI.Common.SilTextBox tb70;
        private Quataza.UI.Common.SilTextBox tbKoriscenje;
        private Quataza.UI.Common.SilTextBox tbTekstSkupaj;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine2;
    }
}
