namespace Quataza.UI.Ddpo.V008 {
	partial class Att13 {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TypeDescription");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E30");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E40");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E50");
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E20", 3, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "E20", 3, true);
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E30", 4, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "E30", 4, true);
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings3 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E40", 5, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "E40", 5, true);
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings4 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E50", 6, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "E50", 6, true);
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att13));
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
			this.silLabel5 = new Quataza.UI.Common.SilLabel();
			this.att13BS = new Quataza.UI.Common.SilBindingSource();
			this.silLabel1 = new Quataza.UI.Common.SilLabel();
			this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
			this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
			this.silGrid1 = new Quataza.UI.Common.SilGrid();
			this.tableBS = new Quataza.UI.Common.SilBindingSource();
			this.euLab = new System.Windows.Forms.Label();
			this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
			this.silFlowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.att13BS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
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
			this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine1);
			this.silFlowLayoutPanel1.Controls.Add(this.euLab);
			this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
			this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
			this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
			this.silFlowLayoutPanel1.RuntimeOptimization = false;
			this.silFlowLayoutPanel1.Size = new System.Drawing.Size(860, 589);
			this.silFlowLayoutPanel1.TabIndex = 0;
			// 
			// silLabel5
			// 
			this.silLabel5.AttributeIndex = 1;
			this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att13BS, "ObjectBinding", true));
			this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel5, true);
			this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel5.Location = new System.Drawing.Point(3, 6);
			this.silLabel5.Name = "silLabel5";
			this.silLabel5.Size = new System.Drawing.Size(680, 32);
			this.silLabel5.TabIndex = 14;
			this.silLabel5.Text = "Priloga 13";
			this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// att13BS
			// 
			this.att13BS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att13);
			// 
			// silLabel1
			// 
			this.silLabel1.AutoSize = true;
			this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att13BS, "ObjectBinding", true));
			this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
			this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel1.Location = new System.Drawing.Point(3, 47);
			this.silLabel1.Name = "silLabel1";
			this.silLabel1.Size = new System.Drawing.Size(327, 13);
			this.silLabel1.TabIndex = 1;
			this.silLabel1.Text = "PODATKI V ZVEZI Z DOLGOROČNIMI REZERVACIJAMI";
			// 
			// silEmptyLine1
			// 
			this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
			this.silEmptyLine1.Location = new System.Drawing.Point(3, 66);
			this.silEmptyLine1.Name = "silEmptyLine1";
			this.silEmptyLine1.Size = new System.Drawing.Size(300, 13);
			this.silEmptyLine1.TabIndex = 22;
			this.silEmptyLine1.Text = null;
			// 
			// silDeleteGridLine1
			// 
			this.silDeleteGridLine1.Enabled = false;
			this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 82);
			this.silDeleteGridLine1.Name = "silDeleteGridLine1";
			this.silDeleteGridLine1.SilGrid = this.silGrid1;
			this.silDeleteGridLine1.Size = new System.Drawing.Size(442, 13);
			this.silDeleteGridLine1.TabIndex = 21;
			this.silDeleteGridLine1.SetEnabledTrue += new System.ComponentModel.CancelEventHandler(this.silDeleteGridLine1_SetEnabledTrue);
			// 
			// silGrid1
			// 
			this.silGrid1.DataSource = this.tableBS;
			appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
			this.silGrid1.DisplayLayout.Appearance = appearance15;
			ultraGridColumn1.Header.Caption = "Vrsta dolgoročne rezervacije" + System.Environment.NewLine + "1";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn2.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn2.Header.Caption = "Vrsta dolgoročne rezervacije" + System.Environment.NewLine + "1";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.MaxLength = 100;
			ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn2.Width = 180;
			appearance16.TextHAlignAsString = "Right";
			ultraGridColumn3.CellAppearance = appearance16;
			ultraGridColumn3.Format = "N0";
			ultraGridColumn3.Header.Caption = "Stanje na začetku davčnega obdobja" + System.Environment.NewLine + "2";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn3.Width = 96;
			appearance17.TextHAlignAsString = "Right";
			ultraGridColumn4.CellAppearance = appearance17;
			ultraGridColumn4.Format = "N0";
			ultraGridColumn4.Header.Caption = "Oblikovanje v davčnem obdobju" + System.Environment.NewLine + "3";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn4.Width = 96;
			appearance18.TextHAlignAsString = "Right";
			ultraGridColumn5.CellAppearance = appearance18;
			ultraGridColumn5.Format = "N0";
			ultraGridColumn5.Header.Caption = "Poraba rezervacij v davčnem obdobju" + System.Environment.NewLine + "4";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn5.Width = 96;
			appearance19.TextHAlignAsString = "Right";
			ultraGridColumn6.CellAppearance = appearance19;
			ultraGridColumn6.Format = "N0";
			ultraGridColumn6.Header.Caption = "Odprava rezervacij v davčnem obdobju" + System.Environment.NewLine + "5";
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn6.Width = 96;
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance20.TextHAlignAsString = "Right";
			ultraGridColumn7.CellAppearance = appearance20;
			ultraGridColumn7.Format = "N0";
			ultraGridColumn7.Header.Caption = "Stanje na koncu davčnega obdobja" + System.Environment.NewLine + "6=2+3-4-5";
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn7.Width = 96;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
			ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			appearance26.TextHAlignAsString = "Right";
			summarySettings1.Appearance = appearance26;
			summarySettings1.DisplayFormat = "{0:N0}";
			summarySettings1.GroupBySummaryValueAppearance = appearance27;
			appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			appearance28.TextHAlignAsString = "Right";
			summarySettings2.Appearance = appearance28;
			summarySettings2.DisplayFormat = "{0:N0}";
			summarySettings2.GroupBySummaryValueAppearance = appearance29;
			appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			appearance30.TextHAlignAsString = "Right";
			summarySettings3.Appearance = appearance30;
			summarySettings3.DisplayFormat = "{0:N0}";
			summarySettings3.GroupBySummaryValueAppearance = appearance31;
			appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			appearance32.TextHAlignAsString = "Right";
			summarySettings4.Appearance = appearance32;
			summarySettings4.DisplayFormat = "{0:N0}";
			summarySettings4.GroupBySummaryValueAppearance = appearance33;
			ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2,
            summarySettings3,
            summarySettings4});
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
			appearance21.Image = ((object)(resources.GetObject("appearance15.Image")));
			this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance21;
			appearance22.Image = ((object)(resources.GetObject("appearance16.Image")));
			this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance22;
			appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			appearance23.TextHAlignAsString = "Center";
			this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance23;
			this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance24.BackColor = System.Drawing.Color.White;
			appearance24.BorderColor = System.Drawing.Color.LightGray;
			this.silGrid1.DisplayLayout.Override.RowAppearance = appearance24;
			this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance25.BackColor = System.Drawing.Color.Navy;
			appearance25.ForeColor = System.Drawing.Color.White;
			this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance25;
			this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
			this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid1, true);
			this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silGrid1.Location = new System.Drawing.Point(3, 102);
			this.silGrid1.Name = "silGrid1";
			this.silGrid1.Size = new System.Drawing.Size(680, 420);
			this.silGrid1.TabIndex = 0;
			this.silGrid1.Text = "silGrid1";
			this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.silGrid1.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.silGrid1_AfterCellUpdate);
			this.silGrid1.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.silGrid1_BeforeCellActivate);
			// 
			// tableBS
			// 
			this.tableBS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att13.TableData);
			// 
			// euLab
			// 
			this.silFlowLayoutPanel1.SetFlowBreak(this.euLab, true);
			this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.euLab.Location = new System.Drawing.Point(451, 82);
			this.euLab.Name = "euLab";
			this.euLab.Size = new System.Drawing.Size(218, 17);
			this.euLab.TabIndex = 1000000007;
			this.euLab.Text = "Zneski v eurih s centi";
			this.euLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// silEmptyLine2
			// 
			this.silEmptyLine2.Location = new System.Drawing.Point(3, 528);
			this.silEmptyLine2.Name = "silEmptyLine2";
			this.silEmptyLine2.Size = new System.Drawing.Size(300, 31);
			this.silEmptyLine2.TabIndex = 23;
			this.silEmptyLine2.Text = null;
			// 
			// Att13
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.silFlowLayoutPanel1);
			this.Name = "Att13";
			this.Size = new System.Drawing.Size(860, 589);
			this.silFlowLayoutPanel1.ResumeLayout(false);
			this.silFlowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.att13BS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tableBS)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Common.SilFlowLayoutPanel silFlowLayoutPanel1;
		private Common.SilBindingSource tableBS;
		private Common.SilGrid silGrid1;
		private Common.SilLabel silLabel1;
		private Common.SilBindingSource att13BS;
		private Common.SilLabel silLabel5;
		private Common.SilDeleteGridLine silDeleteGridLine1;
		private Common.SilEmptyLine silEmptyLine1;
		private Common.SilEmptyLine silEmptyLine2;
		private System.Windows.Forms.Label euLab;
	}
}
