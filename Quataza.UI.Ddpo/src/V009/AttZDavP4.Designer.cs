#pragma warning disable 1591

namespace Quataza.UI.Ddpo.V009 {
    partial class AttZDavP4 {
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
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KindOfObligation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E30Date");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E40");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E50");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E50", 4, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "E50", 4, true);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttZDavP4));
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.AttZDavP4BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid1 = new Quataza.UI.Common.SilGrid();
            this.tableBS = new Quataza.UI.Common.SilBindingSource();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            this.pnZavezanec = new Quataza.UI.Common.SilPanel();
            this.tbObdobje = new Quataza.UI.Common.SilTextBox();
            this.silLabel9 = new Quataza.UI.Common.SilLabel();
            this.silLabel8 = new Quataza.UI.Common.SilLabel();
            this.tbime = new Quataza.UI.Common.SilTextBox();
            this.tbDS = new Quataza.UI.Common.SilTextBox();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silTextBox1 = new Quataza.UI.Common.SilTextBox();
            this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            this.pnRazlog = new Quataza.UI.Common.SilPanel();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.silLabel7 = new Quataza.UI.Common.SilLabel();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.silTextBox2 = new Quataza.UI.Common.SilTextBox();
            this.cb140 = new Quataza.UI.Common.SilCheckBox();
            this.cb55 = new Quataza.UI.Common.SilCheckBox();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.silEmptyLine7 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel10 = new Quataza.UI.Common.SilLabel();
            this.silDTEPayment = new Quataza.UI.Common.SilDateTimeEditor();
            this.silLabel11 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine5 = new Quataza.UI.Common.SilEmptyLine();
            this.label6 = new System.Windows.Forms.Label();
            this.silEmptyLine66 = new Quataza.UI.Common.SilEmptyLine();
            this.helpButton2 = new Quataza.UI.Common.Controls.HelpButton();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttZDavP4BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBS)).BeginInit();
            this.silFlowLayoutPanel1.SuspendLayout();
            this.pnZavezanec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbObdobje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).BeginInit();
            this.pnRazlog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb140)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).BeginInit();
            this.SuspendLayout();
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel5, true);
            this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(3, 6);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(180, 32);
            this.silLabel5.TabIndex = 2;
            this.silLabel5.Text = "Obrazec Samoprijava-1 (55./140.a čl. ZDavP-2)";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AttZDavP4BS
            // 
            this.AttZDavP4BS.DataSource = typeof(Quataza.Classes.Ddpo.V009.AttZDavP4);
            // 
            // silLabel1
            // 
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 47);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(706, 68);
            this.silLabel1.TabIndex = 2;
            this.silLabel1.Text = "Podatki v zvezi s predložitvijo obračuna davka na podlagi samoprijave oziroma v po" +
                "stopku DIN (ne velja za DDV in DFS ter REK in OPSV)";
            this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silDeleteGridLine1
            // 
            this.silDeleteGridLine1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.silDeleteGridLine1.Enabled = false;
            this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 552);
            this.silDeleteGridLine1.Name = "silDeleteGridLine1";
            this.SetPrintVisible(this.silDeleteGridLine1, false);
            this.silDeleteGridLine1.SilGrid = this.silGrid1;
            this.silDeleteGridLine1.Size = new System.Drawing.Size(285, 13);
            this.silDeleteGridLine1.TabIndex = 22;
            // 
            // silGrid1
            // 
            this.silGrid1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.silGrid1.DataSource = this.tableBS;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid1.DisplayLayout.Appearance = appearance6;
            ultraGridColumn1.Header.Caption = "1\r\nVrsta obveznosti";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn1.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(0, 0);
            ultraGridColumn1.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(0, 0);
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(260, 0);
            ultraGridColumn1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(260, 58);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn1.Width = 303;
            ultraGridColumn2.Header.Caption = "2\r\nPremalo obračunan znesek obveznosti";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn2.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(0, 0);
            ultraGridColumn2.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(0, 0);
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(114, 0);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(103, 58);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn2.Width = 140;
            appearance13.TextHAlignAsString = "Center";
            ultraGridColumn3.CellAppearance = appearance13;
            ultraGridColumn3.Header.Caption = "3\r\nDatum, od katerega tečejo obresti";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn3.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(0, 0);
            ultraGridColumn3.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(0, 0);
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(102, 0);
            ultraGridColumn3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(102, 58);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 3;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn3.Width = 84;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn4.Header.Caption = "4\r\nZnesek obračunanih obresti";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn4.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(0, 0);
            ultraGridColumn4.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(0, 0);
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 7;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(106, 0);
            ultraGridColumn4.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(107, 58);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 3;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn4.Width = 138;
            ultraGridColumn5.Header.Caption = "5\r\nSkupaj (2+4)";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn5.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(0, 0);
            ultraGridColumn5.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(0, 0);
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(101, 0);
            ultraGridColumn5.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(102, 58);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 5;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn5.Width = 114;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            summarySettings1.Appearance = appearance15;
            summarySettings1.DisplayFormat = "{0:N0}";
            summarySettings1.GroupBySummaryValueAppearance = appearance16;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1});
            ultraGridBand1.SummaryFooterCaption = "Skupaj";
            this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.silGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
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
            appearance17.Image = ((object)(resources.GetObject("appearance13.Image")));
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance17;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance18.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance19;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.Color.Navy;
            appearance14.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid1, true);
            this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid1.Location = new System.Drawing.Point(3, 576);
            this.silGrid1.Name = "silGrid1";
            this.silGrid1.Size = new System.Drawing.Size(706, 246);
            this.silGrid1.TabIndex = 15;
            this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid1.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.silGrid1_AfterCellUpdate);
            // 
            // tableBS
            // 
            this.tableBS.DataSource = typeof(Quataza.Classes.Ddpo.V009.AttZDavP4.TableData);
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.pnZavezanec);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.pnRazlog);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine7);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel10);
            this.silFlowLayoutPanel1.Controls.Add(this.silDTEPayment);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel11);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine5);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.label6);
            this.silFlowLayoutPanel1.Controls.Add(this.helpButton2);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine66);
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(755, 838);
            this.silFlowLayoutPanel1.TabIndex = 23;
            // 
            // silEmptyLine1
            // 
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 121);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(706, 13);
            this.silEmptyLine1.TabIndex = 83;
            this.silEmptyLine1.Text = null;
            // 
            // silEmptyLine3
            // 
            this.silEmptyLine3.Location = new System.Drawing.Point(3, 140);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.silEmptyLine3.Size = new System.Drawing.Size(706, 13);
            this.silEmptyLine3.TabIndex = 84;
            this.silEmptyLine3.Text = null;
            // 
            // pnZavezanec
            // 
            this.pnZavezanec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnZavezanec.Controls.Add(this.tbObdobje);
            this.pnZavezanec.Controls.Add(this.silLabel9);
            this.pnZavezanec.Controls.Add(this.silLabel8);
            this.pnZavezanec.Controls.Add(this.tbime);
            this.pnZavezanec.Controls.Add(this.tbDS);
            this.pnZavezanec.Controls.Add(this.silLabel2);
            this.pnZavezanec.Controls.Add(this.silTextBox1);
            this.pnZavezanec.Location = new System.Drawing.Point(3, 159);
            this.pnZavezanec.Name = "pnZavezanec";
            this.pnZavezanec.Size = new System.Drawing.Size(706, 131);
            this.pnZavezanec.TabIndex = 81;
            // 
            // tbObdobje
            // 
            this.tbObdobje.Location = new System.Drawing.Point(410, 96);
            this.tbObdobje.Name = "tbObdobje";
            this.tbObdobje.ReadOnly = true;
            this.tbObdobje.Size = new System.Drawing.Size(268, 20);
            this.tbObdobje.TabIndex = 14;
            // 
            // silLabel9
            // 
            this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "TaxNo", true));
            this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel9.Location = new System.Drawing.Point(3, 64);
            this.silLabel9.Name = "silLabel9";
            this.silLabel9.Size = new System.Drawing.Size(108, 13);
            this.silLabel9.TabIndex = 5;
            this.silLabel9.Text = "Davčna številka:";
            // 
            // silLabel8
            // 
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "Zavezanec", true));
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(3, 28);
            this.silLabel8.Name = "silLabel8";
            this.silLabel8.Size = new System.Drawing.Size(113, 13);
            this.silLabel8.TabIndex = 3;
            this.silLabel8.Text = "Zavezanec za davek:";
            // 
            // tbime
            // 
            this.tbime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "Zavezanec", true));
            this.tbime.Location = new System.Drawing.Point(143, 25);
            this.tbime.Name = "tbime";
            this.tbime.ReadOnly = true;
            this.tbime.Size = new System.Drawing.Size(536, 20);
            this.tbime.TabIndex = 4;
            // 
            // tbDS
            // 
            this.tbDS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "TaxNo", true));
            this.tbDS.Location = new System.Drawing.Point(143, 61);
            this.tbDS.Name = "tbDS";
            this.tbDS.ReadOnly = true;
            this.tbDS.Size = new System.Drawing.Size(536, 20);
            this.tbDS.TabIndex = 6;
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = 1;
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "Settlement", true));
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 99);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(134, 13);
            this.silLabel2.TabIndex = 7;
            this.silLabel2.Text = "Vrsta in obdobje obračuna:";
            // 
            // silTextBox1
            // 
            this.silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "Settlement", true));
            this.silTextBox1.Location = new System.Drawing.Point(143, 96);
            this.silTextBox1.Name = "silTextBox1";
            this.silTextBox1.ReadOnly = true;
            this.silTextBox1.Size = new System.Drawing.Size(261, 20);
            this.silTextBox1.TabIndex = 8;
            // 
            // silEmptyLine4
            // 
            this.silEmptyLine4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.silEmptyLine4.Location = new System.Drawing.Point(3, 296);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new System.Drawing.Size(706, 13);
            this.silEmptyLine4.TabIndex = 88;
            this.silEmptyLine4.Text = null;
            // 
            // pnRazlog
            // 
            this.pnRazlog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnRazlog.Controls.Add(this.silLabel6);
            this.pnRazlog.Controls.Add(this.silLabel7);
            this.pnRazlog.Controls.Add(this.silLabel4);
            this.pnRazlog.Controls.Add(this.silTextBox2);
            this.pnRazlog.Controls.Add(this.cb140);
            this.pnRazlog.Controls.Add(this.cb55);
            this.pnRazlog.Location = new System.Drawing.Point(3, 315);
            this.pnRazlog.Name = "pnRazlog";
            this.pnRazlog.Size = new System.Drawing.Size(706, 120);
            this.pnRazlog.TabIndex = 87;
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 4;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "Is55Samoprijava", true));
            this.silLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(3, 41);
            this.silLabel6.Name = "silLabel6";
            this.silLabel6.Size = new System.Drawing.Size(140, 21);
            this.silLabel6.TabIndex = 68;
            this.silLabel6.Text = "(označiti eno od možnosti):";
            // 
            // silLabel7
            // 
            this.silLabel7.AttributeIndex = 3;
            this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "Is55Samoprijava", true));
            this.silLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel7.Location = new System.Drawing.Point(3, 19);
            this.silLabel7.Name = "silLabel7";
            this.silLabel7.Size = new System.Drawing.Size(119, 21);
            this.silLabel7.TabIndex = 65;
            this.silLabel7.Text = "Razlog predložitve";
            // 
            // silLabel4
            // 
            this.silLabel4.AutoSize = true;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "StZadeve", true));
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(159, 71);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(64, 13);
            this.silLabel4.TabIndex = 67;
            this.silLabel4.Text = "v zadevi št.:";
            // 
            // silTextBox2
            // 
            this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "StZadeve", true));
            this.silTextBox2.Location = new System.Drawing.Point(229, 68);
            this.silTextBox2.Name = "silTextBox2";
            this.silTextBox2.Size = new System.Drawing.Size(446, 20);
            this.silTextBox2.TabIndex = 66;
            // 
            // cb140
            // 
            this.cb140.BindingInProgress = false;
            this.cb140.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb140.Location = new System.Drawing.Point(143, 42);
            this.cb140.Name = "cb140";
            this.cb140.Size = new System.Drawing.Size(532, 20);
            this.cb140.TabIndex = 14;
            this.cb140.Text = "Obračun na podlagi 140.a člena ZDavP-2 v postopku davčnega inšpekcijskega nadzora" +
                "";
            this.cb140.CheckedChanged += new System.EventHandler(this.cb140_CheckedChanged);
            // 
            // cb55
            // 
            this.cb55.BindingInProgress = false;
            this.cb55.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb55.Location = new System.Drawing.Point(143, 16);
            this.cb55.Name = "cb55";
            this.cb55.Size = new System.Drawing.Size(444, 20);
            this.cb55.TabIndex = 13;
            this.cb55.Text = "Obračun na podlagi 55. člena ZDavP-2 (samoprijava)";
            this.cb55.CheckedChanged += new System.EventHandler(this.cb55_CheckedChanged);
            // 
            // silEmptyLine2
            // 
            this.silEmptyLine2.Location = new System.Drawing.Point(3, 441);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(706, 13);
            this.silEmptyLine2.TabIndex = 82;
            this.silEmptyLine2.Text = null;
            // 
            // silEmptyLine7
            // 
            this.silEmptyLine7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.silEmptyLine7.Location = new System.Drawing.Point(3, 460);
            this.silEmptyLine7.Name = "silEmptyLine7";
            this.silEmptyLine7.Size = new System.Drawing.Size(706, 13);
            this.silEmptyLine7.TabIndex = 71;
            this.silEmptyLine7.Text = null;
            // 
            // silLabel10
            // 
            this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "PaymentDate", true));
            this.silLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel10.Location = new System.Drawing.Point(3, 482);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(150, 13);
            this.silLabel10.TabIndex = 16;
            this.silLabel10.Text = "Datum plačila:";
            // 
            // silDTEPayment
            // 
            this.silDTEPayment.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttZDavP4BS, "PaymentDate", true));
            this.silDTEPayment.DateTime = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.silFlowLayoutPanel1.SetFlowBreak(this.silDTEPayment, true);
            this.silDTEPayment.Location = new System.Drawing.Point(159, 479);
            this.silDTEPayment.Name = "silDTEPayment";
            this.silDTEPayment.Size = new System.Drawing.Size(94, 21);
            this.silDTEPayment.TabIndex = 17;
            this.silDTEPayment.Value = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            // 
            // silLabel11
            // 
            this.silLabel11.AttributeIndex = 1;
            this.silLabel11.AutoSize = true;
            this.silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "PaymentDate", true));
            this.silLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel11.Location = new System.Drawing.Point(3, 509);
            this.silLabel11.Name = "silLabel11";
            this.silLabel11.Size = new System.Drawing.Size(677, 13);
            this.silLabel11.TabIndex = 86;
            this.silLabel11.Text = "Opozorilo: Obveznost je treba v celoti plačati hkrati s predložitvijo obračuna da" +
                "vka na podlagi samoprijave ali na podlagi 140.a člena ZDavP-2.";
            // 
            // silEmptyLine5
            // 
            this.silEmptyLine5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.silEmptyLine5.Location = new System.Drawing.Point(3, 528);
            this.silEmptyLine5.Name = "silEmptyLine5";
            this.silEmptyLine5.Size = new System.Drawing.Size(706, 13);
            this.silEmptyLine5.TabIndex = 85;
            this.silEmptyLine5.Text = null;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(294, 552);
            this.label6.Name = "label6";
            this.SetPrintVisible(this.label6, false);
            this.label6.Size = new System.Drawing.Size(391, 13);
            this.label6.TabIndex = 74;
            this.label6.Text = "Za pravilnost izračuna in vnosa predhodno preberite navodila v pomoči programa.";
            // 
            // silEmptyLine66
            // 
            this.silEmptyLine66.Location = new System.Drawing.Point(3, 828);
            this.silEmptyLine66.Name = "silEmptyLine66";
            this.silEmptyLine66.Size = new System.Drawing.Size(706, 13);
            this.silEmptyLine66.TabIndex = 72;
            this.silEmptyLine66.Text = null;
            // 
            // helpButton2
            // 
            this.helpButton2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.silFlowLayoutPanel1.SetFlowBreak(this.helpButton2, true);
            this.helpButton2.GenerateHelpProvider = true;
            this.helpButton2.HelpFile = "";
            this.helpButton2.HelpKeywordShortcut = "navSamoprijava1";
            this.helpButton2.Image = ((System.Drawing.Image)(resources.GetObject("helpButton2.Image")));
            this.helpButton2.Location = new System.Drawing.Point(691, 547);
            this.helpButton2.Name = "helpButton2";
            this.SetPrintVisible(this.helpButton2, false);
            this.helpButton2.Size = new System.Drawing.Size(22, 23);
            this.helpButton2.TabIndex = 89;
            // 
            // AttZDavP4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "AttZDavP4";
            this.Size = new System.Drawing.Size(764, 841);
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttZDavP4BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBS)).EndInit();
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            this.pnZavezanec.ResumeLayout(false);
            this.pnZavezanec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbObdobje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).EndInit();
            this.pnRazlog.ResumeLayout(false);
            this.pnRazlog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb140)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Quataza.UI.Common.SilLabel silLabel5;
        private Quataza.UI.Common.SilLabel silLabel1;
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine1;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private Quataza.UI.Common.SilLabel silLabel2;
        private Quataza.UI.Common.SilGrid silGrid1;
        private Quataza.UI.Common.SilBindingSource AttZDavP4BS;
        private Quataza.UI.Common.SilBindingSource tableBS;
        private Quataza.UI.Common.SilTextBox silTextBox1;
        private Quataza.UI.Common.SilLabel silLabel10;
        private Quataza.UI.Common.SilDateTimeEditor silDTEPayment;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine7;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine66;
        private System.Windows.Forms.Label label6;
        private Quataza.UI.Common.SilLabel silLabel7;
        private Quataza.UI.Common.SilTextBox silTextBox2;
        private Quataza.UI.Common.SilTextBox tbDS;
        private Quataza.UI.Common.SilLabel silLabel8;
        private Quataza.UI.Common.SilTextBox tbime;
        private Quataza.UI.Common.SilLabel silLabel9;
        private Quataza.UI.Common.SilPanel pnZavezanec;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine2;
        private Quataza.UI.Common.SilCheckBox cb140;
        private Quataza.UI.Common.SilCheckBox cb55;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine3;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
        private Quataza.UI.Common.SilTextBox tbObdobje;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine5;
        private Quataza.UI.Common.SilLabel silLabel4;
        private Quataza.UI.Common.SilLabel silLabel6;
        private Quataza.UI.Common.SilLabel silLabel11;
        private Quataza.UI.Common.SilPanel pnRazlog;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine4;
        private Quataza.UI.Common.Controls.HelpButton helpButton2;
    }
}
#pragma warning restore 1591
