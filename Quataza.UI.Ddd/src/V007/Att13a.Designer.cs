namespace Quataza.UI.Ddd.V007
{
	partial class Att13a
	{

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

#region Component Designer generated code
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

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameSurname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att13a));
            Infragistics.Win.Appearance appearance1035 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.silLabel13aT = new Quataza.UI.Common.SilLabel();
            this.Att13aBS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel13aST = new Quataza.UI.Common.SilLabel();
            this.silGrid1 = new Quataza.UI.Common.SilGrid();
            this.Att13aTableABS = new Quataza.UI.Common.SilBindingSource();
            this.Att13aTableBBS = new Quataza.UI.Common.SilBindingSource();
            this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel13bTA = new Quataza.UI.Common.SilLabel();
            this.euLab = new System.Windows.Forms.Label();
            this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.silTableProperty1 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty2 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty3 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty4 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty5 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty6 = new Quataza.UI.Common.SilTableProperty();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13aT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att13aBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13aST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att13aTableABS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att13aTableBBS)).BeginInit();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13bTA)).BeginInit();
            this.silTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).BeginInit();
            this.SuspendLayout();
            // 
            // silLabel13aT
            // 
            this.silLabel13aT.AttributeIndex = 1;
            this.silLabel13aT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att13aBS, "ObjectBinding", true));
            this.silLabel13aT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.silLabel13aT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel13aT.Location = new System.Drawing.Point(3, 6);
            this.silLabel13aT.Name = "silLabel13aT";
            this.silLabel13aT.Size = new System.Drawing.Size(678, 32);
            this.silLabel13aT.TabIndex = 0;
            this.silLabel13aT.Text = "Priloga 13a";
            this.silLabel13aT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Att13aBS
            // 
            this.Att13aBS.DataSource = typeof(Quataza.Classes.Ddd.V007.Att13a);
            // 
            // silLabel13aST
            // 
            this.silLabel13aST.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att13aBS, "ObjectBinding", true));
            this.silLabel13aST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.silLabel13aST.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel13aST.Location = new System.Drawing.Point(3, 47);
            this.silLabel13aST.Name = "silLabel13aST";
            this.silLabel13aST.Size = new System.Drawing.Size(743, 27);
            this.silLabel13aST.TabIndex = 1;
            this.silLabel13aST.Text = "IZRAČUN POVPREČNE STOPNJE AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI ZA ZAVEZAN" +
                "CE IZ DRUGEGA ODSTAVKA 47. ČLENA ZDoh-2";
            // 
            // silGrid1
            // 
            this.silGrid1.DataSource = this.Att13aTableABS;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "Ime in priimek\r\n1.";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn1.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(364, 16);
            ultraGridColumn1.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(364, 33);
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(364, 16);
            ultraGridColumn1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(364, 33);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 364;
            ultraGridColumn2.Header.Caption = "Davčna številka\r\n2";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn2.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(100, 16);
            ultraGridColumn2.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(100, 33);
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(99, 16);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(99, 33);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand1.SummaryFooterCaption = "Skupaj";
            ultraGridBand1.UseRowLayout = true;
            this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.silGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.silGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.silGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance2;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance2;
            appearance1035.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance1035.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance1035;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance3;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.Color.Navy;
            appearance4.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance4;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid1, true);
            this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,   ((byte)(238)));
            this.silGrid1.Location = new System.Drawing.Point(3, 165);
            this.silGrid1.Name = "silGrid1";
            this.silGrid1.Size = new System.Drawing.Size(486, 186);
            this.silGrid1.TabIndex = 2;
            this.silGrid1.Text = "silGrid1";
            this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att13aTableABS
            // 
            this.Att13aTableABS.DataSource = typeof(Quataza.Classes.Ddd.V007.Att13a.TableAData);
            // 
            // Att13aTableBBS
            // 
            this.Att13aTableBBS.DataSource = typeof(Quataza.Classes.Ddd.V007.Att13a.TableBData);
            // 
            // silDeleteGridLine1
            // 
            this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 149);
            this.silDeleteGridLine1.Name = "silDeleteGridLine1";
            this.silDeleteGridLine1.SilGrid = this.silGrid1;
            this.silDeleteGridLine1.Size = new System.Drawing.Size(762, 13);
            this.silDeleteGridLine1.TabIndex = 4;
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel13aT);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel13aST);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel1.Controls.Add(this.label1);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel13bTA);
            this.silFlowLayoutPanel1.Controls.Add(this.euLab);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(845, 637);
            this.silFlowLayoutPanel1.TabIndex = 5;
            this.silFlowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.silFlowLayoutPanel1_Paint);
            // 
            // silEmptyLine2
            // 
            this.silEmptyLine2.Location = new System.Drawing.Point(3, 80);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine2.TabIndex = 10;
            this.silEmptyLine2.Text = null;
            // 
            // silLabel1
            // 
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att13aTableABS, "ObjectBinding", true));
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 102);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(808, 13);
            this.silLabel1.TabIndex = 7;
            this.silLabel1.Text = "TABELA A – Člani kmečkega gospodinjstva, ki so obvezno pokojninsko in invalidsko z" +
                "avarovani iz naslova kmetijske in dopolnilne dejavnosti";
            this.silLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label1
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.label1, true);
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Location = new System.Drawing.Point(3, 118);
            this.label1.Name = "label1";
            this.SetPrintVisible(this.label1, false);
            this.label1.Size = new System.Drawing.Size(553, 31);
            this.label1.TabIndex = 8;
            this.label1.Text = "POZOR! Po vnosu podatkov se bo spremenil izračun davka in akontacije na osnovnem " +
                "obrazcu.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silEmptyLine3
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine3, true);
            this.silEmptyLine3.Location = new System.Drawing.Point(3, 357);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.silEmptyLine3.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine3.TabIndex = 10;
            this.silEmptyLine3.Text = null;
            // 
            // silLabel13bTA
            // 
            this.silLabel13bTA.AutoSize = true;
            this.silLabel13bTA.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att13aTableBBS, "ObjectBinding", true));
            this.silLabel13bTA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.silLabel13bTA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel13bTA.Location = new System.Drawing.Point(3, 382);
            this.silLabel13bTA.Name = "silLabel13bTA";
            this.silLabel13bTA.Size = new System.Drawing.Size(503, 13);
            this.silLabel13bTA.TabIndex = 5;
            this.silLabel13bTA.Text = "TABELA B – Izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnos" +
                "ti";
            this.silLabel13bTA.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // euLab
            // 
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,   ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(512, 376);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(303, 22);
            this.euLab.TabIndex = 142;
            this.euLab.Text = "Zneski v eurih s centi";
            this.euLab.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // silTableLayoutPanel1
            // 
            this.silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel1.ColumnCount = 3;
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 658F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty1, 0, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty2, 0, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty3, 0, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty4, 0, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty5, 0, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty6, 0, 5);
            this.silTableLayoutPanel1.Location = new System.Drawing.Point(3, 401);
            this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this.silTableLayoutPanel1.RowCount = 6;
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.Size = new System.Drawing.Size(813, 163);
            this.silTableLayoutPanel1.TabIndex = 6;
            // 
            // silTableProperty1
            // 
            this.silTableProperty1.AttributeIndexSecondLabel = 2;
            this.silTableProperty1.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty1, 3);
            this.silTableProperty1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att13aTableBBS, "E10", true));
            this.silTableProperty1.Location = new System.Drawing.Point(1, 1);
            this.silTableProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty1.Name = "silTableProperty1";
            this.silTableProperty1.ReadOnly = true;
            this.silTableProperty1.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty1.TabIndex = 0;
            this.silTableProperty1.Value = "";
            // 
            // silTableProperty2
            // 
            this.silTableProperty2.AttributeIndexSecondLabel = 2;
            this.silTableProperty2.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty2, 3);
            this.silTableProperty2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att13aTableBBS, "E20", true));
            this.silTableProperty2.Location = new System.Drawing.Point(1, 28);
            this.silTableProperty2.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty2.Name = "silTableProperty2";
            this.silTableProperty2.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty2.TabIndex = 0;
            this.silTableProperty2.Value = "";
            // 
            // silTableProperty3
            // 
            this.silTableProperty3.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty3, 3);
            this.silTableProperty3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att13aTableBBS, "E30", true));
            this.silTableProperty3.Location = new System.Drawing.Point(1, 55);
            this.silTableProperty3.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty3.Name = "silTableProperty3";
            this.silTableProperty3.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty3.TabIndex = 0;
            this.silTableProperty3.Value = "";
            // 
            // silTableProperty4
            // 
            this.silTableProperty4.AttributeIndexSecondLabel = 2;
            this.silTableProperty4.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty4, 3);
            this.silTableProperty4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att13aTableBBS, "E40", true));
            this.silTableProperty4.Location = new System.Drawing.Point(1, 82);
            this.silTableProperty4.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty4.Name = "silTableProperty4";
            this.silTableProperty4.ReadOnly = true;
            this.silTableProperty4.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty4.TabIndex = 0;
            this.silTableProperty4.Value = "";
            // 
            // silTableProperty5
            // 
            this.silTableProperty5.AttributeIndexSecondLabel = 2;
            this.silTableProperty5.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty5, 3);
            this.silTableProperty5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att13aTableBBS, "E50", true));
            this.silTableProperty5.Location = new System.Drawing.Point(1, 109);
            this.silTableProperty5.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty5.Name = "silTableProperty5";
            this.silTableProperty5.ReadOnly = true;
            this.silTableProperty5.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty5.TabIndex = 0;
            this.silTableProperty5.Value = "";
            // 
            // silTableProperty6
            // 
            this.silTableProperty6.AttributeIndexSecondLabel = 2;
            this.silTableProperty6.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty6, 3);
            this.silTableProperty6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att13aTableBBS, "AverageDegree", true));
            this.silTableProperty6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,   ((byte)(238)));
            this.silTableProperty6.Location = new System.Drawing.Point(1, 136);
            this.silTableProperty6.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty6.Name = "silTableProperty6";
            this.silTableProperty6.ReadOnly = true;
            this.silTableProperty6.Size = new System.Drawing.Size(842, 26);
            this.silTableProperty6.TabIndex = 0;
            this.silTableProperty6.Value = "";
            // 
            // silEmptyLine1
            // 
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 570);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(685, 33);
            this.silEmptyLine1.TabIndex = 9;
            this.silEmptyLine1.Text = null;
            // 
            // Att13a
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att13a";
            this.Size = new System.Drawing.Size(845, 637);
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13aT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att13aBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13aST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att13aTableABS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att13aTableBBS)).EndInit();
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13bTA)).EndInit();
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private Common.SilLabel silLabel13aT;
		private Common.SilBindingSource Att13aBS;
		private Common.SilLabel silLabel13aST;
		private Common.SilGrid silGrid1;
		private Common.SilBindingSource Att13aTableABS;
		private Common.SilBindingSource Att13aTableBBS;
		private Common.SilDeleteGridLine silDeleteGridLine1;
        private Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private Common.SilLabel silLabel13bTA;
		private Common.SilTableLayoutPanel silTableLayoutPanel1;
		private Common.SilTableProperty silTableProperty1;
		private Common.SilTableProperty silTableProperty2;
		private Common.SilTableProperty silTableProperty3;
		private Common.SilTableProperty silTableProperty4;
        private Common.SilTableProperty silTableProperty5;
        private Common.SilTableProperty silTableProperty6;
        private Common.SilLabel silLabel1;
        private System.Windows.Forms.Label label1;
        private Common.SilEmptyLine silEmptyLine1;
        private Common.SilEmptyLine silEmptyLine2;
        private Common.SilEmptyLine silEmptyLine3;
        private System.Windows.Forms.Label euLab;
	}
}
