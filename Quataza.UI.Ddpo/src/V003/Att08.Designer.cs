namespace Quataza.UI.Ddpo.V003
{
    partial class Att08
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowAData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameSurname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EmploymentDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReliefType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ThirtyPerSalary");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Salary");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Salary", 5, true, "RowAData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Salary", 5, true);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "ThirtyPerSalary", 4, true, "RowAData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "ThirtyPerSalary", 4, true);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att08));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowBData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameSurname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EmploymentDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ThirtyPerSalary");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Salary");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings3 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "ThirtyPerSalary", 3, true, "RowBData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "ThirtyPerSalary", 3, true);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings4 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Salary", 4, true, "RowBData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Salary", 4, true);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowCData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameSurname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SeventyPerSalary");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EmploymentDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FifthyPerSalary");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReliefType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Salary");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings5 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Salary", 6, true, "RowCData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Salary", 6, true);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings6 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "FifthyPerSalary", 4, true, "RowCData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "FifthyPerSalary", 4, true);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings7 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "SeventyPerSalary", 1, true, "RowCData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "SeventyPerSalary", 1, true);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowDData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumberOfMonths");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameSurname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaxRelief");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumOf5And6");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Salary");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings8 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "MinimumOf5And6", 4, true, "RowDData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "MinimumOf5And6", 4, true);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.Att08BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid1 = new Quataza.UI.Common.SilGrid();
            this.Att08TableA = new Quataza.UI.Common.SilBindingSource();
            this.silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine2 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid2 = new Quataza.UI.Common.SilGrid();
            this.Att08TableB = new Quataza.UI.Common.SilBindingSource();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine3 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid3 = new Quataza.UI.Common.SilGrid();
            this.Att08TableC = new Quataza.UI.Common.SilBindingSource();
            this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine4 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid4 = new Quataza.UI.Common.SilGrid();
            this.Att08TableD = new Quataza.UI.Common.SilBindingSource();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att08BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att08TableA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att08TableB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att08TableC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att08TableD)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel3);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid2);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel4);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid3);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel6);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid4);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.SetPageBreak(this.silFlowLayoutPanel1, false);
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(1149, 1368);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att08BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel5, true);
            this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(3, 6);
            this.silLabel5.Name = "silLabel5";
            this.SetPageBreak(this.silLabel5, false);
            this.silLabel5.Size = new System.Drawing.Size(780, 32);
            this.silLabel5.TabIndex = 13;
            this.silLabel5.Text = "Priloga 8";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Att08BS
            // 
            this.Att08BS.DataSource = typeof(Quataza.Classes.Ddpo.V003.Att08);
            // 
            // silLabel1
            // 
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att08BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 47);
            this.silLabel1.Name = "silLabel1";
            this.SetPageBreak(this.silLabel1, false);
            this.silLabel1.Size = new System.Drawing.Size(432, 13);
            this.silLabel1.TabIndex = 3;
            this.silLabel1.Text = "PODATKI V ZVEZI Z OLAJŠAVO ZA ZAPOSLOVANJE (56., 57. in 78. člen)";
            // 
            // silEmptyLine2
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine2, true);
            this.silEmptyLine2.Location = new System.Drawing.Point(3, 66);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.SetPageBreak(this.silEmptyLine2, false);
            this.silEmptyLine2.Size = new System.Drawing.Size(630, 10);
            this.silEmptyLine2.TabIndex = 29;
            this.silEmptyLine2.Text = null;
            // 
            // silLabel3
            // 
            this.silLabel3.AttributeIndex = 1;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att08BS, "TableA", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel3, true);
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(3, 85);
            this.silLabel3.Name = "silLabel3";
            this.SetPageBreak(this.silLabel3, false);
            this.silLabel3.Size = new System.Drawing.Size(721, 21);
            this.silLabel3.TabIndex = 5;
            this.silLabel3.Text = "TABELA A: Podatki v zvezi z olajšavo za zaposlovanje pripravnikov in brezposelnih oseb (prvi odstavek 50. člena ZDDPO-1)";
            this.silLabel3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silDeleteGridLine1
            // 
            this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 109);
            this.silDeleteGridLine1.Name = "silDeleteGridLine1";
            this.SetPageBreak(this.silDeleteGridLine1, false);
            this.silDeleteGridLine1.SilGrid = this.silGrid1;
            this.silDeleteGridLine1.Size = new System.Drawing.Size(1143, 13);
            this.silDeleteGridLine1.TabIndex = 22;
            // 
            // silGrid1
            // 
            this.silGrid1.DataSource = this.Att08TableA;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.Header.Caption = "Ime in priimek\r\n2";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MaxLength = 23;
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 120;
            ultraGridColumn2.Header.Caption = "Datum sklenitve delovnega razmerja\r\n5";
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn2.Width = 84;
            ultraGridColumn3.Format = "N0";
            ultraGridColumn3.Header.Caption = "Davčna številka\r\n3";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.MaxLength = 8;
            ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.Width = 60;
            ultraGridColumn4.Header.Caption = "Vrsta olajšave za zaposlovanje\r\n4";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.Width = 154;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance2;
            ultraGridColumn5.Format = "N0";
            ultraGridColumn5.Header.Caption = "30 odstotkov plače.\r\n7 = 6 * 0,3";
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn5.Width = 96;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance3;
            ultraGridColumn6.Format = "N0";
            ultraGridColumn6.Header.Caption = "Plača zaposlenega\r\n6";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn6.Width = 96;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance4.TextHAlignAsString = "Right";
            summarySettings1.Appearance = appearance4;
            summarySettings1.DisplayFormat = "{0:N0}";
            summarySettings1.GroupBySummaryValueAppearance = appearance5;
            appearance6.TextHAlignAsString = "Right";
            summarySettings2.Appearance = appearance6;
            summarySettings2.DisplayFormat = "{0:N0}";
            summarySettings2.GroupBySummaryValueAppearance = appearance7;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2});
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
            this.silGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.SingleSummary;
            this.silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance8.Image = resources.GetObject("appearance8.Image");
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance8;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance9.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance10;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.Color.Navy;
            appearance11.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid1, true);
            this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid1.Location = new System.Drawing.Point(3, 125);
            this.silGrid1.Name = "silGrid1";
            this.SetPageBreak(this.silGrid1, false);
            this.silGrid1.Size = new System.Drawing.Size(630, 250);
            this.silGrid1.TabIndex = 0;
            this.silGrid1.Text = "silGrid1";
            this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att08TableA
            // 
            this.Att08TableA.DataSource = typeof(Quataza.Classes.Ddpo.V003.Att08.TableAData);
            // 
            // silEmptyLine3
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine3, true);
            this.silEmptyLine3.Location = new System.Drawing.Point(3, 381);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.SetPageBreak(this.silEmptyLine3, false);
            this.silEmptyLine3.Size = new System.Drawing.Size(708, 13);
            this.silEmptyLine3.TabIndex = 30;
            this.silEmptyLine3.Text = null;
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = 1;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att08BS, "TableB", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 403);
            this.silLabel2.Name = "silLabel2";
            this.SetPageBreak(this.silLabel2, false);
            this.silLabel2.Size = new System.Drawing.Size(741, 19);
            this.silLabel2.TabIndex = 6;
            this.silLabel2.Text = "TABELA B: Podatki v zvezi z olajšavo za zaposlovanje doktorjev znanosti (drugi odstavek 50. člena ZDDPO-1)";
            this.silLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silDeleteGridLine2
            // 
            this.silDeleteGridLine2.Location = new System.Drawing.Point(3, 425);
            this.silDeleteGridLine2.Name = "silDeleteGridLine2";
            this.SetPageBreak(this.silDeleteGridLine2, false);
            this.silDeleteGridLine2.SilGrid = this.silGrid2;
            this.silDeleteGridLine2.Size = new System.Drawing.Size(1143, 13);
            this.silDeleteGridLine2.TabIndex = 23;
            // 
            // silGrid2
            // 
            this.silGrid2.DataSource = this.Att08TableB;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid2.DisplayLayout.Appearance = appearance12;
            ultraGridColumn7.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn7.Header.Caption = "Ime in priimek\r\n2";
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.MaxLength = 23;
            ultraGridColumn7.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn7.Width = 122;
            ultraGridColumn8.Header.Caption = "Datum sklenitve delovnega razmerja\r\n4";
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn8.Width = 84;
            ultraGridColumn9.Format = "N0";
            ultraGridColumn9.Header.Caption = "Davčna številka\r\n3";
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.MaxLength = 8;
            ultraGridColumn9.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn9.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn9.Width = 60;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance13;
            ultraGridColumn10.Format = "N0";
            ultraGridColumn10.Header.Caption = "30 odstotkov plače.\r\n6 = 5 * 0,3";
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn10.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn10.Width = 96;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance14;
            ultraGridColumn11.Format = "N0";
            ultraGridColumn11.Header.Caption = "Plača zaposlenega\r\n5";
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn11.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn11.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn11.Width = 96;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            ultraGridBand2.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            summarySettings3.GroupBySummaryValueAppearance = appearance15;
            summarySettings4.GroupBySummaryValueAppearance = appearance16;
            ultraGridBand2.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings3,
            summarySettings4});
            ultraGridBand2.SummaryFooterCaption = "Skupaj";
            this.silGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.silGrid2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid2.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid2.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid2.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGrid2.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid2.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid2.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid2.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.SingleSummary;
            this.silGrid2.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid2.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGrid2.DisplayLayout.Override.CellPadding = 0;
            appearance17.Image = resources.GetObject("appearance17.Image");
            this.silGrid2.DisplayLayout.Override.DataErrorCellAppearance = appearance17;
            this.silGrid2.DisplayLayout.Override.DataErrorRowAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance18.TextHAlignAsString = "Center";
            this.silGrid2.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.silGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid2.DisplayLayout.Override.RowAppearance = appearance19;
            this.silGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.Color.Navy;
            appearance20.ForeColor = System.Drawing.Color.White;
            this.silGrid2.DisplayLayout.Override.SelectedRowAppearance = appearance20;
            this.silGrid2.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid2.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid2.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid2, true);
            this.silGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid2.Location = new System.Drawing.Point(3, 441);
            this.silGrid2.Name = "silGrid2";
            this.SetPageBreak(this.silGrid2, false);
            this.silGrid2.Size = new System.Drawing.Size(478, 250);
            this.silGrid2.TabIndex = 1;
            this.silGrid2.Text = "silGrid2";
            this.silGrid2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att08TableB
            // 
            this.Att08TableB.DataSource = typeof(Quataza.Classes.Ddpo.V003.Att08.TableBData);
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 1;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att08BS, "TableC", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel4, true);
            this.silLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(3, 700);
            this.silLabel4.Name = "silLabel4";
            this.SetPageBreak(this.silLabel4, true);
            this.silLabel4.Size = new System.Drawing.Size(609, 29);
            this.silLabel4.TabIndex = 7;
            this.silLabel4.Text = "TABELA C: Podatki v zvezi z olajšavo za zaposlovanje invalidov (56. člen ZDDPO-2)";
            this.silLabel4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silDeleteGridLine3
            // 
            this.silDeleteGridLine3.Location = new System.Drawing.Point(3, 732);
            this.silDeleteGridLine3.Name = "silDeleteGridLine3";
            this.SetPageBreak(this.silDeleteGridLine3, false);
            this.silDeleteGridLine3.SilGrid = this.silGrid3;
            this.silDeleteGridLine3.Size = new System.Drawing.Size(1143, 13);
            this.silDeleteGridLine3.TabIndex = 24;
            // 
            // silGrid3
            // 
            this.silGrid3.DataSource = this.Att08TableC;
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid3.DisplayLayout.Appearance = appearance21;
            ultraGridColumn12.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn12.Header.Caption = "Ime in priimek\r\n2";
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.MaxLength = 23;
            ultraGridColumn12.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn12.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn12.Width = 121;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance22.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance22;
            ultraGridColumn13.Format = "N0";
            ultraGridColumn13.Header.Caption = "70 odstotkov plače.\r\n8 = 6 * 0,7";
            ultraGridColumn13.Header.VisiblePosition = 6;
            ultraGridColumn13.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn13.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn13.Width = 96;
            ultraGridColumn14.Header.Caption = "Datum sklenitve delovnega razmerja\r\n5";
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridColumn14.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn14.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn14.Width = 84;
            ultraGridColumn15.Format = "N0";
            ultraGridColumn15.Header.Caption = "Davčna številka\r\n3";
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.MaxLength = 8;
            ultraGridColumn15.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn15.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn15.Width = 60;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance23.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance23;
            ultraGridColumn16.Format = "N0";
            ultraGridColumn16.Header.Caption = "50 odstotkov plače.\r\n7 = 6 * 0,5";
            ultraGridColumn16.Header.VisiblePosition = 5;
            ultraGridColumn16.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn16.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn16.Width = 96;
            ultraGridColumn17.Header.Caption = "Vrsta olajšave za zaposlovanje\r\n4";
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn17.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn17.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn17.Width = 135;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance24;
            ultraGridColumn18.Format = "N0";
            ultraGridColumn18.Header.Caption = "Plača zaposlenega\r\n6";
            ultraGridColumn18.Header.VisiblePosition = 4;
            ultraGridColumn18.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn18.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn18.Width = 96;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            ultraGridBand3.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            summarySettings5.GroupBySummaryValueAppearance = appearance25;
            summarySettings6.GroupBySummaryValueAppearance = appearance26;
            summarySettings7.GroupBySummaryValueAppearance = appearance27;
            ultraGridBand3.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings5,
            summarySettings6,
            summarySettings7});
            ultraGridBand3.SummaryFooterCaption = "Skupaj";
            this.silGrid3.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.silGrid3.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid3.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid3.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid3.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid3.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid3.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGrid3.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid3.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid3.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid3.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.SingleSummary;
            this.silGrid3.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid3.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid3.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid3.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid3.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGrid3.DisplayLayout.Override.CellPadding = 0;
            appearance28.Image = resources.GetObject("appearance28.Image");
            this.silGrid3.DisplayLayout.Override.DataErrorCellAppearance = appearance28;
            this.silGrid3.DisplayLayout.Override.DataErrorRowAppearance = appearance28;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance29.TextHAlignAsString = "Center";
            this.silGrid3.DisplayLayout.Override.HeaderAppearance = appearance29;
            this.silGrid3.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid3.DisplayLayout.Override.RowAppearance = appearance30;
            this.silGrid3.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance31.BackColor = System.Drawing.Color.Navy;
            appearance31.ForeColor = System.Drawing.Color.White;
            this.silGrid3.DisplayLayout.Override.SelectedRowAppearance = appearance31;
            this.silGrid3.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid3.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid3.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid3.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid3.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid3.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid3, true);
            this.silGrid3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid3.Location = new System.Drawing.Point(3, 748);
            this.silGrid3.Name = "silGrid3";
            this.SetPageBreak(this.silGrid3, false);
            this.silGrid3.Size = new System.Drawing.Size(708, 250);
            this.silGrid3.TabIndex = 2;
            this.silGrid3.Text = "silGrid3";
            this.silGrid3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att08TableC
            // 
            this.Att08TableC.DataSource = typeof(Quataza.Classes.Ddpo.V003.Att08.TableCData);
            // 
            // silEmptyLine4
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine4, true);
            this.silEmptyLine4.Location = new System.Drawing.Point(3, 1004);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.SetPageBreak(this.silEmptyLine4, false);
            this.silEmptyLine4.Size = new System.Drawing.Size(718, 10);
            this.silEmptyLine4.TabIndex = 31;
            this.silEmptyLine4.Text = null;
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 1;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att08BS, "TableD", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel6, true);
            this.silLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(3, 1023);
            this.silLabel6.Name = "silLabel6";
            this.SetPageBreak(this.silLabel6, false);
            this.silLabel6.Size = new System.Drawing.Size(708, 22);
            this.silLabel6.TabIndex = 25;
            this.silLabel6.Text = "TABELA D: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (57. člen ZDDPO-2)";
            this.silLabel6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silDeleteGridLine4
            // 
            this.silDeleteGridLine4.Location = new System.Drawing.Point(3, 1048);
            this.silDeleteGridLine4.Name = "silDeleteGridLine4";
            this.SetPageBreak(this.silDeleteGridLine4, false);
            this.silDeleteGridLine4.SilGrid = this.silGrid4;
            this.silDeleteGridLine4.Size = new System.Drawing.Size(1143, 17);
            this.silDeleteGridLine4.TabIndex = 26;
            // 
            // silGrid4
            // 
            this.silGrid4.DataSource = this.Att08TableD;
            appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid4.DisplayLayout.Appearance = appearance32;
            appearance33.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance33;
            ultraGridColumn19.Format = "N0";
            ultraGridColumn19.Header.Caption = "Število mesecev izvajanja praktičnega dela\r\n4";
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridColumn19.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn19.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn19.Width = 99;
            ultraGridColumn20.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn20.Header.Caption = "Ime in priimek\r\n2";
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn20.MaxLength = 23;
            ultraGridColumn20.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn20.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn20.Width = 101;
            appearance34.TextHAlignAsString = "Right";
            ultraGridColumn21.CellAppearance = appearance34;
            ultraGridColumn21.Format = "N0";
            ultraGridColumn21.Header.Caption = "20% povprečne mesečne plače zaposlenih v Sloveniji * št. mesecev iz stolpca 4\r\n6";
            ultraGridColumn21.Header.VisiblePosition = 4;
            ultraGridColumn21.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn21.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn21.Width = 140;
            ultraGridColumn22.Format = "N0";
            ultraGridColumn22.Header.Caption = "Davčna številka\r\n3";
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn22.MaxLength = 8;
            ultraGridColumn22.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn22.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn22.Width = 88;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance35.TextHAlignAsString = "Right";
            ultraGridColumn23.CellAppearance = appearance35;
            ultraGridColumn23.Format = "N0";
            ultraGridColumn23.Header.Caption = "Nižji znesek od zneskov iz stolpca 5 in 6\r\n7";
            ultraGridColumn23.Header.VisiblePosition = 5;
            ultraGridColumn23.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn23.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn23.Width = 96;
            appearance36.TextHAlignAsString = "Right";
            ultraGridColumn24.CellAppearance = appearance36;
            ultraGridColumn24.Format = "N0";
            ultraGridColumn24.Header.Caption = "Višina plačila\r\n5";
            ultraGridColumn24.Header.VisiblePosition = 3;
            ultraGridColumn24.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn24.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn24.Width = 69;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            ultraGridBand4.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            summarySettings8.GroupBySummaryValueAppearance = appearance37;
            ultraGridBand4.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings8});
            ultraGridBand4.SummaryFooterCaption = "Skupaj";
            this.silGrid4.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.silGrid4.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid4.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid4.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid4.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid4.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid4.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGrid4.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid4.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid4.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid4.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.SingleSummary;
            this.silGrid4.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid4.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid4.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid4.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid4.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGrid4.DisplayLayout.Override.CellPadding = 0;
            appearance38.Image = resources.GetObject("appearance38.Image");
            this.silGrid4.DisplayLayout.Override.DataErrorCellAppearance = appearance38;
            this.silGrid4.DisplayLayout.Override.DataErrorRowAppearance = appearance38;
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance39.TextHAlignAsString = "Center";
            this.silGrid4.DisplayLayout.Override.HeaderAppearance = appearance39;
            this.silGrid4.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance40.BackColor = System.Drawing.Color.White;
            appearance40.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid4.DisplayLayout.Override.RowAppearance = appearance40;
            this.silGrid4.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance41.BackColor = System.Drawing.Color.Navy;
            appearance41.ForeColor = System.Drawing.Color.White;
            this.silGrid4.DisplayLayout.Override.SelectedRowAppearance = appearance41;
            this.silGrid4.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid4.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid4.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid4.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid4.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid4.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid4, true);
            this.silGrid4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid4.Location = new System.Drawing.Point(3, 1068);
            this.silGrid4.Name = "silGrid4";
            this.SetPageBreak(this.silGrid4, false);
            this.silGrid4.Size = new System.Drawing.Size(570, 250);
            this.silGrid4.TabIndex = 27;
            this.silGrid4.Text = "silGrid4";
            this.silGrid4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att08TableD
            // 
            this.Att08TableD.DataSource = typeof(Quataza.Classes.Ddpo.V003.Att08.TableDData);
            // 
            // silEmptyLine1
            // 
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 1324);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.SetPageBreak(this.silEmptyLine1, false);
            this.silEmptyLine1.Size = new System.Drawing.Size(757, 42);
            this.silEmptyLine1.TabIndex = 28;
            this.silEmptyLine1.Text = null;
            // 
            // Att08
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att08";
            this.Size = new System.Drawing.Size(1149, 1368);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att08BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att08TableA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att08TableB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att08TableC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att08TableD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private Quataza.UI.Common.SilGrid silGrid1;
        private Quataza.UI.Common.SilGrid silGrid2;
        private Quataza.UI.Common.SilGrid silGrid3;
        private Quataza.UI.Common.SilBindingSource Att08TableA;
        private Quataza.UI.Common.SilBindingSource Att08TableB;
        private Quataza.UI.Common.SilBindingSource Att08TableC;
        private Quataza.UI.Common.SilLabel silLabel1;
        private Quataza.UI.Common.SilBindingSource Att08BS;
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SilLabel silLabel2;
        private Quataza.UI.Common.SilLabel silLabel4;
        private Quataza.UI.Common.SilLabel silLabel5;
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine1;
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine2;
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine3;
        private Quataza.UI.Common.SilLabel silLabel6;
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine4;
        private Quataza.UI.Common.SilGrid silGrid4;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
        private Quataza.UI.Common.SilBindingSource Att08TableD;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine2;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine3;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine4;
    }
}
