namespace Quataza.UI.Ddpo.V008
{
	partial class Att19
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
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E30");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E40");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E50");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E60");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E70");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E80");
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings5 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E80", 6, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "E80", 6, true);
			Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings6 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E70", 5, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "E70", 5, true);
			Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings7 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E40", 2, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "E40", 2, true);
			Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att19));
			Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
			this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
			this.silLabel5 = new Quataza.UI.Common.SilLabel();
			this.att19BS = new Quataza.UI.Common.SilBindingSource();
			this.silLabel1 = new Quataza.UI.Common.SilLabel();
			this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
			this.silLabel2 = new Quataza.UI.Common.SilLabel();
			this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
			this.silGrid1 = new Quataza.UI.Common.SilGrid();
			this.tableBS = new Quataza.UI.Common.SilBindingSource();
			this.euLab = new System.Windows.Forms.Label();
			this.silFlowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.att19BS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tableBS)).BeginInit();
			this.SuspendLayout();
			// 
			// silFlowLayoutPanel1
			// 
			this.silFlowLayoutPanel1.AutoScroll = true;
			this.silFlowLayoutPanel1.AutoSize = true;
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel5);
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
			this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
			this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine1);
			this.silFlowLayoutPanel1.Controls.Add(this.euLab);
			this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
			this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
			this.silFlowLayoutPanel1.RuntimeOptimization = false;
			this.silFlowLayoutPanel1.Size = new System.Drawing.Size(1089, 569);
			this.silFlowLayoutPanel1.TabIndex = 0;
			// 
			// silLabel5
			// 
			this.silLabel5.AttributeIndex = 1;
			this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att19BS, "ObjectBinding", true));
			this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel5, true);
			this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel5.Location = new System.Drawing.Point(3, 6);
			this.silLabel5.Name = "silLabel5";
			this.silLabel5.Size = new System.Drawing.Size(703, 32);
			this.silLabel5.TabIndex = 23;
			this.silLabel5.Text = "Priloga 19";
			this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// att19BS
			// 
			this.att19BS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att19);
			// 
			// silLabel1
			// 
			this.silLabel1.AutoSize = true;
			this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att19BS, "ObjectBinding", true));
			this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
			this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel1.Location = new System.Drawing.Point(3, 47);
			this.silLabel1.Name = "silLabel1";
			this.silLabel1.Size = new System.Drawing.Size(842, 13);
			this.silLabel1.TabIndex = 24;
			this.silLabel1.Text = "PODATKI V ZVEZI Z USTVARJENIMI DOBIČKI IN IZGUBAMI IZ NALOŽB V DRUŽBE TVEGANEGA KAP" +
    "ITALA (šesti odstavek 25. člena ZDDPO-2)";
			// 
			// silEmptyLine1
			// 
			this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
			this.silEmptyLine1.Location = new System.Drawing.Point(3, 66);
			this.silEmptyLine1.Name = "silEmptyLine1";
			this.silEmptyLine1.Size = new System.Drawing.Size(300, 13);
			this.silEmptyLine1.TabIndex = 29;
			this.silEmptyLine1.Text = null;
			// 
			// silLabel2
			// 
			this.silLabel2.AttributeIndex = 2;
			this.silLabel2.AutoSize = true;
			this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att19BS, "ObjectBinding", true));
			this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
			this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel2.Location = new System.Drawing.Point(3, 91);
			this.silLabel2.Name = "silLabel2";
			this.silLabel2.Size = new System.Drawing.Size(330, 13);
			this.silLabel2.TabIndex = 26;
			this.silLabel2.Text = "PODATEK POD ZAP. ŠT. 2.7 IN 6.36 OBRAČUNA DDPO";
			// 
			// silDeleteGridLine1
			// 
			this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 107);
			this.silDeleteGridLine1.Name = "silDeleteGridLine1";
			this.silDeleteGridLine1.SilGrid = this.silGrid1;
			this.silDeleteGridLine1.Size = new System.Drawing.Size(570, 13);
			this.silDeleteGridLine1.TabIndex = 28;
			// 
			// silGrid1
			// 
			this.silGrid1.DataSource = this.tableBS;
			appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
			this.silGrid1.DisplayLayout.Appearance = appearance2;
			ultraGridColumn9.Format = "";
			ultraGridColumn9.Header.Caption = "Naziv družbe tveganega kapitala\r\n2";
			ultraGridColumn9.Header.VisiblePosition = 6;
			ultraGridColumn9.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			ultraGridColumn9.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(219, 18);
			ultraGridColumn9.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(219, 182);
			ultraGridColumn9.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(219, 18);
			ultraGridColumn9.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(87, 182);
			ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn9.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn9.Width = 86;
			ultraGridColumn10.Format = "N0";
			ultraGridColumn10.Header.Caption = "Davčna številka družbe tveganega kapitala\r\n3";
			ultraGridColumn10.Header.VisiblePosition = 0;
			ultraGridColumn10.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			ultraGridColumn10.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(81, 18);
			ultraGridColumn10.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(81, 182);
			ultraGridColumn10.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(80, 18);
			ultraGridColumn10.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(74, 182);
			ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn10.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn10.Width = 73;
			ultraGridColumn11.Header.Caption = "Znesek naložbe v družbo tveganega kapitala\r\n4";
			ultraGridColumn11.Header.VisiblePosition = 1;
			ultraGridColumn11.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			ultraGridColumn11.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(116, 18);
			ultraGridColumn11.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(116, 182);
			ultraGridColumn11.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(115, 18);
			ultraGridColumn11.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(70, 182);
			ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn11.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn11.Width = 69;
			ultraGridColumn12.Header.Caption = "Datum pridobitve lastniškega deleža na podlagi naložbe v družbo tveganega kapitala" +
    "\r\n5";
			ultraGridColumn12.Header.VisiblePosition = 2;
			ultraGridColumn12.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			ultraGridColumn12.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(73, 18);
			ultraGridColumn12.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(73, 182);
			ultraGridColumn12.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 18);
			ultraGridColumn12.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(72, 182);
			ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn12.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn12.Width = 84;
			ultraGridColumn13.Header.Caption = "Datum odsvojitve lastniškega deleža na podlagi naložbe v družbo tveganega kapital" +
    "a\r\n6";
			ultraGridColumn13.Header.VisiblePosition = 3;
			ultraGridColumn13.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			ultraGridColumn13.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(74, 18);
			ultraGridColumn13.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(74, 182);
			ultraGridColumn13.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 18);
			ultraGridColumn13.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(73, 182);
			ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn13.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn13.Width = 84;
			ultraGridColumn14.Header.Caption = "Znesek dobička, ustvarjenega iz naložbe v družbo tveganega kapitala ob odsvojitvi" +
    " lastniškega deleža\r\n7";
			ultraGridColumn14.Header.VisiblePosition = 4;
			ultraGridColumn14.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			ultraGridColumn14.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(131, 18);
			ultraGridColumn14.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(131, 182);
			ultraGridColumn14.RowLayoutColumnInfo.OriginX = 16;
			ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(130, 18);
			ultraGridColumn14.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(85, 182);
			ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn14.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn14.Width = 84;
			ultraGridColumn15.Header.Caption = "Znesek izgube, ustvarjene iz naložbe v družbo tveganega kapitala ob odsvojitvi las" +
    "tniškega deleža\r\n8";
			ultraGridColumn15.Header.VisiblePosition = 5;
			ultraGridColumn15.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			ultraGridColumn15.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(145, 18);
			ultraGridColumn15.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(145, 182);
			ultraGridColumn15.RowLayoutColumnInfo.OriginX = 18;
			ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(144, 18);
			ultraGridColumn15.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(85, 182);
			ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn15.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn15.Width = 84;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
			ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			appearance72.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			summarySettings5.Appearance = appearance72;
			summarySettings5.GroupBySummaryValueAppearance = appearance73;
			appearance74.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			summarySettings6.Appearance = appearance74;
			summarySettings6.GroupBySummaryValueAppearance = appearance75;
			appearance76.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			summarySettings7.Appearance = appearance76;
			summarySettings7.GroupBySummaryValueAppearance = appearance77;
			ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings5,
            summarySettings6,
            summarySettings7});
			ultraGridBand1.SummaryFooterCaption = "Skupaj";
			ultraGridBand1.UseRowLayout = true;
			this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
			this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
			this.silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
			this.silGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.silGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
			this.silGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
			this.silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
			this.silGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			appearance171.Image = ((object)(resources.GetObject("appearance8.Image")));
			this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance171;
			this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance171;
			appearance166.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			appearance166.TextHAlignAsString = "Center";
			this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance166;
			this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance167.BackColor = System.Drawing.Color.White;
			appearance167.BorderColor = System.Drawing.Color.LightGray;
			this.silGrid1.DisplayLayout.Override.RowAppearance = appearance167;
			this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance168.BackColor = System.Drawing.Color.Navy;
			appearance168.ForeColor = System.Drawing.Color.White;
			this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance168;
			this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
			this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.silGrid1.FirstHeaderLineAttributeIndex = 0;
			this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silGrid1.Location = new System.Drawing.Point(3, 127);
			this.silGrid1.Name = "silGrid1";
			this.silGrid1.SecondHeaderLineAttributeIndex = 1;
			this.silGrid1.Size = new System.Drawing.Size(862, 368);
			this.silGrid1.TabIndex = 22;
			this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.silGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.silGrid1_InitializeLayout);
			this.silGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.silGrid1_InitializeRow);
			// 
			// tableBS
			// 
			this.tableBS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att19.TableData);
			// 
			// euLab
			// 
			this.silFlowLayoutPanel1.SetFlowBreak(this.euLab, true);
			this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.euLab.Location = new System.Drawing.Point(579, 107);
			this.euLab.Name = "euLab";
			this.euLab.Size = new System.Drawing.Size(255, 17);
			this.euLab.TabIndex = 1000000013;
			this.euLab.Text = "Zneski v eurih s centi";
			this.euLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Att19
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.silFlowLayoutPanel1);
			this.Name = "Att19";
			this.Size = new System.Drawing.Size(1089, 569);
			this.silFlowLayoutPanel1.ResumeLayout(false);
			this.silFlowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.att19BS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tableBS)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
		private Quataza.UI.Common.SilLabel silLabel5;
		private Quataza.UI.Common.SilLabel silLabel1;
		private Quataza.UI.Common.SilLabel silLabel2;
		private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine1;
		private Quataza.UI.Common.SilGrid silGrid1;
		private Quataza.UI.Common.SilBindingSource att19BS;
		private Quataza.UI.Common.SilBindingSource tableBS;
		private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
		private System.Windows.Forms.Label euLab;




	}
}
