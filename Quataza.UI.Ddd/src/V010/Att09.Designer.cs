namespace Quataza.UI.Ddd.V010
{
	partial class Att09
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowAData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameSurname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReliefType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EmploymentDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Salary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FifthyPerSalary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SeventyPerSalary");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings9 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Salary", 4, true, "RowAData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Salary", 4, true);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings10 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "FifthyPerSalary", 5, true, "RowAData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "FifthyPerSalary", 5, true);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings11 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "SeventyPerSalary", 6, true, "RowAData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "SeventyPerSalary", 6, true);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att09));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowBData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameSurname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumberOfMonths");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Salary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaxRelief");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumOf5And6");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings12 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "MinimumOf5And6", 5, true, "RowBData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "MinimumOf5And6", 5, true);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowCData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameSurname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReliefType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EmploymentDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Salary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FortyFivePerSalary");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings13 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Salary", 4, true, "RowCData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Salary", 4, true);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings14 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "FortyFivePerSalary", 5, true, "RowCData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "FortyFivePerSalary", 5, true);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.Att09BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine5 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine3 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid3 = new Quataza.UI.Common.SilGrid();
            this.Att09TableA = new Quataza.UI.Common.SilBindingSource();
            this.euLab = new System.Windows.Forms.Label();
            this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine4 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid4 = new Quataza.UI.Common.SilGrid();
            this.Att09TableB = new Quataza.UI.Common.SilBindingSource();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid1 = new Quataza.UI.Common.SilGrid();
            this.Att09TableC = new Quataza.UI.Common.SilBindingSource();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.panel1 = new System.Windows.Forms.Panel();
            this.silCheckBox9 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silPanel1 = new Quataza.UI.Common.SilPanel();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att09BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att09TableA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att09TableB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att09TableC)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            this.silPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel4);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.euLab);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid3);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel6);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid4);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.panel1);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(808, 1126);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att09BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel5, true);
            this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(3, 6);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(780, 32);
            this.silLabel5.TabIndex = 13;
            this.silLabel5.Text = "Priloga 9";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Att09BS
            // 
            this.Att09BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att09);
            // 
            // silLabel1
            // 
            this.silLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att09BS, "ObjectBinding", true));
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 47);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(780, 13);
            this.silLabel1.TabIndex = 3;
            this.silLabel1.Text = "PODATKI V ZVEZI Z OLAJŠAVAMI ZA ZAPOSLOVANJE pod zap. 15.6, 15.8 in 15.14 davčneg" +
                "a obračuna ";
            // 
            // silEmptyLine5
            // 
            this.silEmptyLine5.Location = new System.Drawing.Point(3, 66);
            this.silEmptyLine5.Name = "silEmptyLine5";
            this.silEmptyLine5.Size = new System.Drawing.Size(780, 10);
            this.silEmptyLine5.TabIndex = 32;
            this.silEmptyLine5.Text = null;
            // 
            // silLabel4
            // 
            this.silLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.silLabel4.AttributeIndex = 1;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att09BS, "TableA", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel4, true);
            this.silLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(3, 85);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(780, 15);
            this.silLabel4.TabIndex = 7;
            this.silLabel4.Text = "TABELA A: Podatki v zvezi z olajšavo za zaposlovanje invalidov (prvi in drugi odst" +
                ". 62. člena ZDoh-2)";
            this.silLabel4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.silLabel4.Click += new System.EventHandler(this.silLabel4_Click);
            // 
            // silDeleteGridLine3
            // 
            this.silDeleteGridLine3.Location = new System.Drawing.Point(3, 103);
            this.silDeleteGridLine3.Name = "silDeleteGridLine3";
            this.silDeleteGridLine3.SilGrid = this.silGrid3;
            this.silDeleteGridLine3.Size = new System.Drawing.Size(387, 13);
            this.silDeleteGridLine3.TabIndex = 24;
            // 
            // silGrid3
            // 
            this.silGrid3.DataSource = this.Att09TableA;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid3.DisplayLayout.Appearance = appearance1;
            ultraGridColumn26.Header.Caption = "Ime in priimek\r\n2";
            ultraGridColumn26.Header.VisiblePosition = 0;
            ultraGridColumn26.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn26.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn26.Width = 200;
            ultraGridColumn27.Header.Caption = "Davčna številka\r\n3";
            ultraGridColumn27.Header.VisiblePosition = 1;
            ultraGridColumn27.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn27.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn27.Width = 90;
            ultraGridColumn28.Header.Caption = "Vrsta olajšave za zaposlovanje invalida\r\n4";
            ultraGridColumn28.Header.VisiblePosition = 2;
            ultraGridColumn28.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn28.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn28.Width = 119;
            ultraGridColumn29.Header.Caption = "Datum sklenitve delovnega razmerja\r\n5";
            ultraGridColumn29.Header.VisiblePosition = 3;
            ultraGridColumn29.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn29.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn29.Width = 84;
            ultraGridColumn30.Header.Caption = "Izplačana plača zaposlenega\r\n6";
            ultraGridColumn30.Header.VisiblePosition = 4;
            ultraGridColumn30.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn30.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn31.Header.Caption = "50% izplačane plače\r\n7 = 6 * 0,5";
            ultraGridColumn31.Header.VisiblePosition = 5;
            ultraGridColumn31.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn31.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn31.Width = 129;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn32.Header.Caption = "70% izplačane plače\r\n8 = 6 * 0,7";
            ultraGridColumn32.Header.VisiblePosition = 6;
            ultraGridColumn32.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn32.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn32.Width = 127;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32});
            ultraGridBand6.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            summarySettings9.GroupBySummaryValueAppearance = appearance2;
            summarySettings10.GroupBySummaryValueAppearance = appearance3;
            summarySettings11.GroupBySummaryValueAppearance = appearance4;
            ultraGridBand6.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings9,
            summarySettings10,
            summarySettings11});
            ultraGridBand6.SummaryFooterCaption = "Skupaj";
            this.silGrid3.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.silGrid3.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid3.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid3.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid3.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid3.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid3.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGrid3.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid3.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid3.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid3.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGrid3.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid3.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid3.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid3.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid3.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGrid3.DisplayLayout.Override.CellPadding = 0;
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            this.silGrid3.DisplayLayout.Override.DataErrorCellAppearance = appearance5;
            this.silGrid3.DisplayLayout.Override.DataErrorRowAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance6.TextHAlignAsString = "Center";
            this.silGrid3.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.silGrid3.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid3.DisplayLayout.Override.RowAppearance = appearance7;
            this.silGrid3.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.Color.Navy;
            appearance8.ForeColor = System.Drawing.Color.White;
            this.silGrid3.DisplayLayout.Override.SelectedRowAppearance = appearance8;
            this.silGrid3.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.silGrid3.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid3.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid3.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.silGrid3.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid3.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid3, true);
            this.silGrid3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid3.Location = new System.Drawing.Point(3, 121);
            this.silGrid3.Name = "silGrid3";
            this.silGrid3.Size = new System.Drawing.Size(780, 250);
            this.silGrid3.TabIndex = 2;
            this.silGrid3.Text = "silGrid3";
            this.silGrid3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att09TableA
            // 
            this.Att09TableA.DataSource = typeof(Quataza.Classes.Ddd.V010.Att09.TableAData);
            // 
            // euLab
            // 
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(396, 103);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(375, 15);
            this.euLab.TabIndex = 139;
            this.euLab.Text = "Zneski v eurih s centi";
            this.euLab.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // silEmptyLine4
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine4, true);
            this.silEmptyLine4.Location = new System.Drawing.Point(3, 377);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new System.Drawing.Size(529, 10);
            this.silEmptyLine4.TabIndex = 31;
            this.silEmptyLine4.Text = null;
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 1;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att09BS, "TableB", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel6, true);
            this.silLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(3, 396);
            this.silLabel6.Name = "silLabel6";
            this.silLabel6.Size = new System.Drawing.Size(708, 13);
            this.silLabel6.TabIndex = 25;
            this.silLabel6.Text = "TABELA B: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem i" +
                "zobraževanju (64. člen ZDoh-2))";
            this.silLabel6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silDeleteGridLine4
            // 
            this.silDeleteGridLine4.Location = new System.Drawing.Point(3, 412);
            this.silDeleteGridLine4.Name = "silDeleteGridLine4";
            this.silDeleteGridLine4.SilGrid = this.silGrid4;
            this.silDeleteGridLine4.Size = new System.Drawing.Size(708, 17);
            this.silDeleteGridLine4.TabIndex = 26;
            // 
            // silGrid4
            // 
            this.silGrid4.DataSource = this.Att09TableB;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid4.DisplayLayout.Appearance = appearance9;
            ultraGridColumn33.Header.Caption = "Ime in priimek\r\n2";
            ultraGridColumn33.Header.VisiblePosition = 0;
            ultraGridColumn33.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn33.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn33.Width = 200;
            ultraGridColumn34.Header.Caption = "Davčna številka\r\n3";
            ultraGridColumn34.Header.VisiblePosition = 1;
            ultraGridColumn34.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn34.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn34.Width = 90;
            ultraGridColumn35.Header.Caption = "Število mesecev izvajanja praktičnega dela\r\n4";
            ultraGridColumn35.Header.VisiblePosition = 2;
            ultraGridColumn35.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn35.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn35.Width = 81;
            ultraGridColumn36.Header.Caption = "Višina plačila\r\n5";
            ultraGridColumn36.Header.VisiblePosition = 3;
            ultraGridColumn36.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn36.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn36.Width = 126;
            ultraGridColumn37.Header.Caption = "20% povprečne mesečne plače zaposlenih v Sloveniji * št. mesecev iz stolpca 4\r\n6" +
                "";
            ultraGridColumn37.Header.VisiblePosition = 4;
            ultraGridColumn37.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn37.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn37.Width = 146;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn38.Header.Caption = "Nižji znesek od zneskov iz stolpca 5 in 6\r\n7";
            ultraGridColumn38.Header.VisiblePosition = 5;
            ultraGridColumn38.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn38.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn38.Width = 186;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38});
            ultraGridBand7.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            summarySettings12.GroupBySummaryValueAppearance = appearance10;
            ultraGridBand7.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings12});
            ultraGridBand7.SummaryFooterCaption = "Skupaj";
            this.silGrid4.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.silGrid4.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid4.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid4.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid4.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid4.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid4.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGrid4.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid4.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid4.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid4.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGrid4.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid4.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid4.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid4.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid4.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGrid4.DisplayLayout.Override.CellPadding = 0;
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            this.silGrid4.DisplayLayout.Override.DataErrorCellAppearance = appearance11;
            this.silGrid4.DisplayLayout.Override.DataErrorRowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance12.TextHAlignAsString = "Center";
            this.silGrid4.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.silGrid4.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid4.DisplayLayout.Override.RowAppearance = appearance13;
            this.silGrid4.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.Color.Navy;
            appearance14.ForeColor = System.Drawing.Color.White;
            this.silGrid4.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.silGrid4.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.silGrid4.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid4.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid4.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.silGrid4.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid4.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silGrid4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid4.Location = new System.Drawing.Point(3, 432);
            this.silGrid4.Name = "silGrid4";
            this.silGrid4.Size = new System.Drawing.Size(780, 250);
            this.silGrid4.TabIndex = 27;
            this.silGrid4.Text = "silGrid4";
            this.silGrid4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att09TableB
            // 
            this.Att09TableB.DataSource = typeof(Quataza.Classes.Ddd.V010.Att09.TableBData);
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = 1;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att09BS, "TableC", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 691);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(708, 13);
            this.silLabel2.TabIndex = 140;
            this.silLabel2.Text = "TABELA  C: Podatki v zvezi z olajšavo za zaposlovanje brezposelnih oseb (61. a čle" +
                "n ZDoh-2)";
            this.silLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silDeleteGridLine1
            // 
            this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 707);
            this.silDeleteGridLine1.Name = "silDeleteGridLine1";
            this.silDeleteGridLine1.SilGrid = this.silGrid1;
            this.silDeleteGridLine1.Size = new System.Drawing.Size(708, 17);
            this.silDeleteGridLine1.TabIndex = 141;
            // 
            // silGrid1
            // 
            this.silGrid1.DataSource = this.Att09TableC;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid1.DisplayLayout.Appearance = appearance15;
            ultraGridColumn39.Header.Caption = "Ime in priimek\r\n2";
            ultraGridColumn39.Header.VisiblePosition = 0;
            ultraGridColumn39.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn39.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn39.Width = 203;
            ultraGridColumn40.Header.Caption = "Davčna številka\r\n3";
            ultraGridColumn40.Header.VisiblePosition = 1;
            ultraGridColumn40.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn40.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn41.Header.Caption = "Vrsta olajšave za zaposlovanje\r\n4";
            ultraGridColumn41.Header.VisiblePosition = 2;
            ultraGridColumn41.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn41.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn41.Width = 127;
            ultraGridColumn42.Header.Caption = "Datum sklenitve delovnega razmerja\r\n5";
            ultraGridColumn42.Header.VisiblePosition = 3;
            ultraGridColumn42.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn42.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn42.Width = 84;
            ultraGridColumn43.Header.Caption = "Izplačana plača zaposlenega\r\n6";
            ultraGridColumn43.Header.VisiblePosition = 4;
            ultraGridColumn43.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn43.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn43.Width = 130;
            ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn44.Header.Caption = "45 odstotkov izplačane plače zaposlenega.\r\n7 = 6 * 0,45";
            ultraGridColumn44.Header.VisiblePosition = 5;
            ultraGridColumn44.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn44.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn44.Width = 201;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44});
            ultraGridBand8.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            summarySettings13.GroupBySummaryValueAppearance = appearance16;
            summarySettings14.GroupBySummaryValueAppearance = appearance17;
            ultraGridBand8.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings13,
            summarySettings14});
            ultraGridBand8.SummaryFooterCaption = "Skupaj";
            this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.silGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance18.Image = ((object)(resources.GetObject("appearance18.Image")));
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance18;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance19.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance20;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.Color.Navy;
            appearance21.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance21;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid1, true);
            this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid1.Location = new System.Drawing.Point(3, 727);
            this.silGrid1.Name = "silGrid1";
            this.silGrid1.Size = new System.Drawing.Size(780, 250);
            this.silGrid1.TabIndex = 142;
            this.silGrid1.Text = "silGrid1";
            this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att09TableC
            // 
            this.Att09TableC.DataSource = typeof(Quataza.Classes.Ddd.V010.Att09.TableCData);
            // 
            // silEmptyLine2
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine2, true);
            this.silEmptyLine2.Location = new System.Drawing.Point(3, 983);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(780, 13);
            this.silEmptyLine2.TabIndex = 145;
            this.silEmptyLine2.Text = null;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.silCheckBox9);
            this.panel1.Controls.Add(this.silLabel3);
            this.silFlowLayoutPanel1.SetFlowBreak(this.panel1, true);
            this.panel1.Location = new System.Drawing.Point(3, 1002);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 114);
            this.panel1.TabIndex = 147;
            // 
            // silCheckBox9
            // 
            appearance22.FontData.BoldAsString = "True";
            this.silCheckBox9.Appearance = appearance22;
            this.silCheckBox9.AttributeIndex = 1;
            this.silCheckBox9.BindingInProgress = false;
            this.silCheckBox9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.Att09BS, "StatementAtt9", true));
            this.silCheckBox9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox9.Location = new System.Drawing.Point(3, 6);
            this.silCheckBox9.Name = "silCheckBox9";
            this.silCheckBox9.Size = new System.Drawing.Size(83, 16);
            this.silCheckBox9.TabIndex = 144;
            this.silCheckBox9.Text = "IZJAVA:";
            // 
            // silLabel3
            // 
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att09BS, "StatementAtt9", true));
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(0, 31);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(768, 80);
            this.silLabel3.TabIndex = 143;
            this.silLabel3.Text = resources.GetString("silLabel3.Text");
            // 
            // silPanel1
            // 
            this.silPanel1.AutoScroll = true;
            this.silPanel1.Controls.Add(this.silFlowLayoutPanel1);
            this.silPanel1.Location = new System.Drawing.Point(3, 3);
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.Size = new System.Drawing.Size(808, 1126);
            this.silPanel1.TabIndex = 1;
            // 
            // Att09
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.silPanel1);
            this.Name = "Att09";
            this.Size = new System.Drawing.Size(819, 1144);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att09BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att09TableA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att09TableB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att09TableC)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            this.silPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		private Common.SilFlowLayoutPanel silFlowLayoutPanel1;
		private Common.SilGrid silGrid3;
		private Common.SilBindingSource Att09TableA;
		private Common.SilBindingSource Att09BS;
		private Common.SilLabel silLabel4;
		private Common.SilLabel silLabel5;
		private Common.SilDeleteGridLine silDeleteGridLine3;
		private Common.SilLabel silLabel6;
		private Common.SilDeleteGridLine silDeleteGridLine4;
		private Common.SilGrid silGrid4;
		private Common.SilBindingSource Att09TableB;
		private Common.SilEmptyLine silEmptyLine4;
		private Common.SilEmptyLine silEmptyLine5;
		private Common.SilLabel silLabel1;
		private System.Windows.Forms.Label euLab;
		private Common.SilLabel silLabel2;
		private Common.SilDeleteGridLine silDeleteGridLine1;
		private Common.SilGrid silGrid1;
		private Common.SilBindingSource Att09TableC;
		private Common.SilLabel silLabel3;
		private Common.SilCheckBox silCheckBox9;
		private Common.SilEmptyLine silEmptyLine2;
        private System.Windows.Forms.Panel panel1;
        private Common.SilPanel silPanel1;


	}
}
