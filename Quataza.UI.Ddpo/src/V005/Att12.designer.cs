namespace Quataza.UI.Ddpo.V005 {
    using System;
    
    
    /// <summary>
    /// Priloga 12
    /// </summary>
    public partial class Att12 : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl {
        
        private System.ComponentModel.IContainer components;
        
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        
        private Quataza.UI.Common.SilGrid silGrid1;
        
        private Quataza.UI.Common.SilBindingSource att12TableABS;
        
        private Quataza.UI.Common.SilBindingSource att12TableBBS;
        
        private Quataza.UI.Common.SilLabel silLabel1;
        
        private Quataza.UI.Common.SilBindingSource LabelBS;
        
        private Quataza.UI.Common.SilLabel silLabel2;
        
        private Quataza.UI.Common.SilLabel silLabel3;
        
        private Quataza.UI.Common.SilGrid silGrid2;
        
        private Quataza.UI.Common.SilLabel silLabel5;
        
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine1;
        
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine2;
        
        private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
        
        private Quataza.UI.Common.SilEmptyLine silEmptyLine3;
        
        private Quataza.UI.Common.SilEmptyLine silEmptyLine2;
        
        private Quataza.UI.Common.SilEmptyLine silEmptyLine5;
        
        private Quataza.UI.Common.SilEmptyLine silEmptyLine4;
        
        private System.Windows.Forms.Label euLab;
        
        private System.Windows.Forms.Label euLab2;
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E30");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E40");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E50");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E60");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E70");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E80");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E90");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att12));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E30");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E40");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E50");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E60");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E70");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E80");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E90");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.LabelBS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid1 = new Quataza.UI.Common.SilGrid();
            this.att12TableABS = new Quataza.UI.Common.SilBindingSource();
            this.euLab = new System.Windows.Forms.Label();
            this.silEmptyLine5 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine2 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid2 = new Quataza.UI.Common.SilGrid();
            this.att12TableBBS = new Quataza.UI.Common.SilBindingSource();
            this.euLab2 = new System.Windows.Forms.Label();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att12TableABS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att12TableBBS)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.euLab);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel3);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.euLab2);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid2);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine4);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(1136, 769);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LabelBS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel5, true);
            this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(3, 6);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(1032, 32);
            this.silLabel5.TabIndex = 14;
            this.silLabel5.Text = "Priloga 12";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelBS
            // 
            this.LabelBS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att12);
            // 
            // silLabel1
            // 
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LabelBS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 47);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(562, 13);
            this.silLabel1.TabIndex = 2;
            this.silLabel1.Text = "PODATKI V ZVEZI Z VREDNOSTNIMI PAPIRJI,  DRUGIMI DELEŽI IN INVESTICIJSKIMI KUPONI" +
                "";
            // 
            // silEmptyLine3
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine3, true);
            this.silEmptyLine3.Location = new System.Drawing.Point(3, 66);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.silEmptyLine3.Size = new System.Drawing.Size(562, 13);
            this.silEmptyLine3.TabIndex = 25;
            this.silEmptyLine3.Text = null;
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = 1;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LabelBS, "TableA", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 88);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(908, 30);
            this.silLabel2.TabIndex = 3;
            this.silLabel2.Text = "PREGLEDNICA A: Deset vrednostno najvišjih posamičnih ustvarjenih dobičkov pri pr" +
                "odaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodars" +
                "kih družbah v davčnem obdobju";
            this.silLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silDeleteGridLine1
            // 
            this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 121);
            this.silDeleteGridLine1.Name = "silDeleteGridLine1";
            this.silDeleteGridLine1.SilGrid = this.silGrid1;
            this.silDeleteGridLine1.Size = new System.Drawing.Size(841, 13);
            this.silDeleteGridLine1.TabIndex = 21;
            // 
            // silGrid1
            // 
            this.silGrid1.DataSource = this.att12TableABS;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.Header.Caption = "Vrednostni papir, inv.kupon oziroma delež\r\n2";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MaxLength = 12;
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 192;
            ultraGridColumn2.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn2.Header.Caption = "Izdajatelj\r\n3";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MaxLength = 100;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn2.Width = 135;
            ultraGridColumn3.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn3.Header.Caption = "Oznaka\r\n4";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaxLength = 12;
            ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.Width = 80;
            ultraGridColumn4.Header.Caption = "Vrsta prodaje\r\n5";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.Width = 187;
            ultraGridColumn5.Header.Caption = "Datum prodaje\r\n6";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn5.Width = 84;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance2;
            ultraGridColumn6.Format = "N4";
            ultraGridColumn6.Header.Caption = "Količina (delež vpišite v decimalkah - npr 0,25 za 25%)\r\n7";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn6.Width = 126;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance3;
            ultraGridColumn7.Format = "N0";
            ultraGridColumn7.Header.Caption = "Cena na enoto\r\n8";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn7.Width = 83;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance4;
            ultraGridColumn8.Format = "N0";
            ultraGridColumn8.Header.Caption = "Skupna vrednost prodaje\r\n9";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn8.Width = 86;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance5;
            ultraGridColumn9.Format = "N0";
            ultraGridColumn9.Header.Caption = "Ustvarjeni dobiček\r\n10";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn9.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn9.Width = 91;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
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
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance6;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance7.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance8;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.Color.Navy;
            appearance9.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid1, true);
            this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid1.Location = new System.Drawing.Point(3, 141);
            this.silGrid1.Name = "silGrid1";
            this.silGrid1.Size = new System.Drawing.Size(1112, 250);
            this.silGrid1.TabIndex = 0;
            this.silGrid1.Text = "silGrid1";
            this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // att12TableABS
            // 
            this.att12TableABS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att12.TableAtt012Data);
            // 
            // euLab
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.euLab, true);
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(850, 121);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(218, 17);
            this.euLab.TabIndex = 1000000006;
            this.euLab.Text = "Zneski v eurih s centi";
            this.euLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // silEmptyLine5
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine5, true);
            this.silEmptyLine5.Location = new System.Drawing.Point(3, 397);
            this.silEmptyLine5.Name = "silEmptyLine5";
            this.SetPageBreak(this.silEmptyLine5, true);
            this.silEmptyLine5.Size = new System.Drawing.Size(388, 13);
            this.silEmptyLine5.TabIndex = 27;
            this.silEmptyLine5.Text = null;
            // 
            // silLabel3
            // 
            this.silLabel3.AttributeIndex = 1;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LabelBS, "TableB", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel3, true);
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(3, 419);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(886, 30);
            this.silLabel3.TabIndex = 4;
            this.silLabel3.Text = "PREGLEDNICA B: Deset vrednostno najvišjih posamičnih ustvarjenih izgub pri prodaj" +
                "i vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih " +
                "družbah v davčnem obdobju";
            this.silLabel3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silDeleteGridLine2
            // 
            this.silDeleteGridLine2.Location = new System.Drawing.Point(3, 452);
            this.silDeleteGridLine2.Name = "silDeleteGridLine2";
            this.silDeleteGridLine2.SilGrid = this.silGrid2;
            this.silDeleteGridLine2.Size = new System.Drawing.Size(841, 13);
            this.silDeleteGridLine2.TabIndex = 22;
            // 
            // silGrid2
            // 
            this.silGrid2.DataSource = this.att12TableBBS;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid2.DisplayLayout.Appearance = appearance10;
            ultraGridColumn10.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn10.Header.Caption = "Vrednostni papir, inv.kupon oziroma delež\r\n2";
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.MaxLength = 12;
            ultraGridColumn10.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn10.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn10.Width = 198;
            ultraGridColumn11.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn11.Header.Caption = "Izdajatelj\r\n3";
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.MaxLength = 100;
            ultraGridColumn11.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn11.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn11.Width = 136;
            ultraGridColumn12.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn12.Header.Caption = "Oznaka\r\n4";
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.MaxLength = 12;
            ultraGridColumn12.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn12.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn12.Width = 79;
            ultraGridColumn13.Header.Caption = "Vrsta prodaje\r\n5";
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn13.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn13.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn13.Width = 187;
            ultraGridColumn14.Header.Caption = "Datum prodaje\r\n6";
            ultraGridColumn14.Header.VisiblePosition = 4;
            ultraGridColumn14.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn14.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn14.Width = 84;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance11;
            ultraGridColumn15.Format = "N4";
            ultraGridColumn15.Header.Caption = "Količina (delež vpišite v decimalkah - npr 0,25 za 25%)\r\n7";
            ultraGridColumn15.Header.VisiblePosition = 5;
            ultraGridColumn15.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn15.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn15.Width = 121;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance12;
            ultraGridColumn16.Format = "N0";
            ultraGridColumn16.Header.Caption = "Cena na enoto\r\n8";
            ultraGridColumn16.Header.VisiblePosition = 6;
            ultraGridColumn16.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn16.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn16.Width = 89;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance13;
            ultraGridColumn17.Format = "N0";
            ultraGridColumn17.Header.Caption = "Skupna vrednost prodaje\r\n9";
            ultraGridColumn17.Header.VisiblePosition = 7;
            ultraGridColumn17.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn17.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn17.Width = 85;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance14;
            ultraGridColumn18.Format = "N0";
            ultraGridColumn18.Header.Caption = "Ustvarjena izguba\r\n10";
            ultraGridColumn18.Header.VisiblePosition = 8;
            ultraGridColumn18.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn18.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn18.Width = 87;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            ultraGridBand2.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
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
            appearance15.Image = ((object)(resources.GetObject("appearance15.Image")));
            this.silGrid2.DisplayLayout.Override.DataErrorCellAppearance = appearance15;
            this.silGrid2.DisplayLayout.Override.DataErrorRowAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance16.TextHAlignAsString = "Center";
            this.silGrid2.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.silGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid2.DisplayLayout.Override.RowAppearance = appearance17;
            this.silGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.Color.Navy;
            appearance18.ForeColor = System.Drawing.Color.White;
            this.silGrid2.DisplayLayout.Override.SelectedRowAppearance = appearance18;
            this.silGrid2.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid2.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid2.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silGrid2.FirstHeaderLineAttributeIndex = 2;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid2, true);
            this.silGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid2.Location = new System.Drawing.Point(3, 472);
            this.silGrid2.Name = "silGrid2";
            this.silGrid2.Size = new System.Drawing.Size(1112, 250);
            this.silGrid2.TabIndex = 5;
            this.silGrid2.Text = "silGrid2";
            this.silGrid2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // att12TableBBS
            // 
            this.att12TableBBS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att12.TableAtt012Data);
            // 
            // euLab2
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.euLab2, true);
            this.euLab2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab2.Location = new System.Drawing.Point(850, 452);
            this.euLab2.Name = "euLab2";
            this.euLab2.Size = new System.Drawing.Size(218, 17);
            this.euLab2.TabIndex = 1000000007;
            this.euLab2.Text = "Zneski v eurih s centi";
            this.euLab2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // silEmptyLine1
            // 
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 728);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(300, 36);
            this.silEmptyLine1.TabIndex = 23;
            this.silEmptyLine1.Text = null;
            // 
            // silEmptyLine2
            // 
            this.silEmptyLine2.Location = new System.Drawing.Point(309, 728);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine2.TabIndex = 24;
            this.silEmptyLine2.Text = null;
            // 
            // silEmptyLine4
            // 
            this.silEmptyLine4.Location = new System.Drawing.Point(615, 728);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new System.Drawing.Size(186, 8);
            this.silEmptyLine4.TabIndex = 26;
            this.silEmptyLine4.Text = null;
            // 
            // Att12
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att12";
            this.Size = new System.Drawing.Size(1136, 769);
            this.Load += new System.EventHandler(this.Att12_Load);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att12TableABS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att12TableBBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
