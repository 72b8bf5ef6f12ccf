namespace Quataza.UI.Ddpo.V001
{
    partial class Att12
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
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E30");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E50");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E70");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E40");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E90");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E60");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E80");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att12));
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E30");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E50");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E70");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E40");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E90");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E60");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E80");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.att12TableABS = new Quataza.UI.Common.SilBindingSource();
            this.LabelBS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid1 = new Quataza.UI.Common.SilGrid();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine2 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid2 = new Quataza.UI.Common.SilGrid();
            this.att12TableBBS = new Quataza.UI.Common.SilBindingSource();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att12TableABS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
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
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel3);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid2);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(1130, 682);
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
            this.silLabel5.Size = new System.Drawing.Size(1079, 32);
            this.silLabel5.TabIndex = 14;
            this.silLabel5.Text = "Priloga 12";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // att12TableABS
            // 
            this.att12TableABS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att12.TableAtt012Data);
            // 
            // LabelBS
            // 
            this.LabelBS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att12);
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
            this.silLabel1.Size = new System.Drawing.Size(275, 13);
            this.silLabel1.TabIndex = 2;
            this.silLabel1.Text = "PODATKI V ZVEZI Z VREDNOSTNIMI PAPIRJI";
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = 1;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LabelBS, "TableA", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 69);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(908, 30);
            this.silLabel2.TabIndex = 3;
            this.silLabel2.Text = "TABELA A: Deset vrednostno najvišjih posamičnih ustvarjenih dobičkov pri prodaji " +
                "vrednostnih papirjev in deležev v gospodarskih družbah v davčnem obdobju";
            this.silLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silDeleteGridLine1
            // 
            this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 102);
            this.silDeleteGridLine1.Name = "silDeleteGridLine1";
            this.silDeleteGridLine1.SilGrid = this.silGrid1;
            this.silDeleteGridLine1.Size = new System.Drawing.Size(1103, 13);
            this.silDeleteGridLine1.TabIndex = 21;
            // 
            // silGrid1
            // 
            this.silGrid1.DataSource = this.att12TableABS;
            appearance15.BackColor = System.Drawing.Color.FromArgb(234, 237, 242);
            this.silGrid1.DisplayLayout.Appearance = appearance15;
            ultraGridColumn15.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn15.Header.Caption = "Oznaka\r\n4";
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn15.MaxLength = 12;
            ultraGridColumn15.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn15.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn15.Width = 110;
            ultraGridColumn16.Header.Caption = "Datum prodaje\r\n6";
            ultraGridColumn16.Header.VisiblePosition = 4;
            ultraGridColumn16.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn16.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn16.Width = 84;
            ultraGridColumn17.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn17.Header.Caption = "Izdajatelj\r\n3";
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn17.MaxLength = 100;
            ultraGridColumn17.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn17.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn17.Width = 210;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance18;
            ultraGridColumn18.Format = "N0";
            ultraGridColumn18.Header.Caption = "Cena na enoto\r\n8";
            ultraGridColumn18.Header.VisiblePosition = 6;
            ultraGridColumn18.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn18.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn18.Width = 96;
            ultraGridColumn19.Header.Caption = "Vrsta prodaje\r\n5";
            ultraGridColumn19.Header.VisiblePosition = 3;
            ultraGridColumn19.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn19.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn19.Width = 210;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn20.CellAppearance = appearance20;
            ultraGridColumn20.Format = "N0";
            ultraGridColumn20.Header.Caption = "Ustvarjena dobiček/izguba\r\n10";
            ultraGridColumn20.Header.VisiblePosition = 8;
            ultraGridColumn20.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn20.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn20.Width = 96;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn21.CellAppearance = appearance14;
            ultraGridColumn21.Format = "N2";
            ultraGridColumn21.Header.Caption = "Količina (delež vpišite v decimalkah - npr 0,25 za 25%)\r\n7";
            ultraGridColumn21.Header.VisiblePosition = 5;
            ultraGridColumn21.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn21.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn21.Width = 80;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance22.TextHAlignAsString = "Right";
            ultraGridColumn22.CellAppearance = appearance22;
            ultraGridColumn22.Format = "N0";
            ultraGridColumn22.Header.Caption = "Skupna vrednost prodaje (7 * 8)\r\n9";
            ultraGridColumn22.Header.VisiblePosition = 7;
            ultraGridColumn22.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn22.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn22.Width = 96;
            ultraGridColumn23.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn23.Header.Caption = "Vrednostni papir oziroma delež\r\n2";
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn23.MaxLength = 12;
            ultraGridColumn23.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn23.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn23.Width = 100;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            ultraGridBand3.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand3.SummaryFooterCaption = "Skupaj";
            this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.silGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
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
            this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.silGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance17.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance17;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance17;
            appearance21.BackColor = System.Drawing.Color.FromArgb(211, 211, 211);
            appearance21.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance28;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.Color.Navy;
            appearance29.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance29;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid1, true);
            this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid1.Location = new System.Drawing.Point(3, 118);
            this.silGrid1.Name = "silGrid1";
            this.silGrid1.Size = new System.Drawing.Size(1103, 250);
            this.silGrid1.TabIndex = 0;
            this.silGrid1.Text = "silGrid1";
            this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // silLabel3
            // 
            this.silLabel3.AttributeIndex = 1;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LabelBS, "TableB", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel3, true);
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(3, 377);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(886, 30);
            this.silLabel3.TabIndex = 4;
            this.silLabel3.Text = "TABELA B: Deset vrednostno najvišjih posamičnih ustvarjenih izgub pri prodaji vre" +
                "dnostnih papirjev in deležev v gospodarskih družbah v davčnem obdobju";
            this.silLabel3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silDeleteGridLine2
            // 
            this.silDeleteGridLine2.Location = new System.Drawing.Point(3, 410);
            this.silDeleteGridLine2.Name = "silDeleteGridLine2";
            this.silDeleteGridLine2.SilGrid = this.silGrid2;
            this.silDeleteGridLine2.Size = new System.Drawing.Size(1079, 13);
            this.silDeleteGridLine2.TabIndex = 22;
            // 
            // silGrid2
            // 
            this.silGrid2.DataSource = this.att12TableBBS;
            appearance30.BackColor = System.Drawing.Color.FromArgb(234, 237, 242);
            this.silGrid2.DisplayLayout.Appearance = appearance30;
            ultraGridColumn24.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn24.Header.Caption = "Oznaka\r\n4";
            ultraGridColumn24.Header.VisiblePosition = 2;
            ultraGridColumn24.MaxLength = 12;
            ultraGridColumn24.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn24.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn24.Width = 110;
            ultraGridColumn25.Header.Caption = "Datum prodaje\r\n6";
            ultraGridColumn25.Header.VisiblePosition = 4;
            ultraGridColumn25.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn25.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn25.Width = 84;
            ultraGridColumn26.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn26.Header.Caption = "Izdajatelj\r\n3";
            ultraGridColumn26.Header.VisiblePosition = 1;
            ultraGridColumn26.MaxLength = 100;
            ultraGridColumn26.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn26.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn26.Width = 210;
            appearance31.TextHAlignAsString = "Right";
            ultraGridColumn27.CellAppearance = appearance31;
            ultraGridColumn27.Format = "N0";
            ultraGridColumn27.Header.Caption = "Cena na enoto\r\n8";
            ultraGridColumn27.Header.VisiblePosition = 6;
            ultraGridColumn27.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn27.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn27.Width = 96;
            ultraGridColumn28.Header.Caption = "Vrsta prodaje\r\n5";
            ultraGridColumn28.Header.VisiblePosition = 3;
            ultraGridColumn28.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn28.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn28.Width = 210;
            appearance32.TextHAlignAsString = "Right";
            ultraGridColumn29.CellAppearance = appearance32;
            ultraGridColumn29.Format = "N0";
            ultraGridColumn29.Header.Caption = "Ustvarjena dobiček/izguba\r\n10";
            ultraGridColumn29.Header.VisiblePosition = 8;
            ultraGridColumn29.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn29.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn29.Width = 96;
            appearance33.TextHAlignAsString = "Right";
            ultraGridColumn30.CellAppearance = appearance33;
            ultraGridColumn30.Format = "N2";
            ultraGridColumn30.Header.Caption = "Količina (delež vpišite v decimalkah - npr 0,25 za 25%)\r\n7";
            ultraGridColumn30.Header.VisiblePosition = 5;
            ultraGridColumn30.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn30.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn30.Width = 80;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance34.TextHAlignAsString = "Right";
            ultraGridColumn31.CellAppearance = appearance34;
            ultraGridColumn31.Format = "N0";
            ultraGridColumn31.Header.Caption = "Skupna vrednost prodaje (7 * 8)\r\n9";
            ultraGridColumn31.Header.VisiblePosition = 7;
            ultraGridColumn31.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn31.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn31.Width = 96;
            ultraGridColumn32.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn32.Header.Caption = "Vrednostni papir oziroma delež\r\n2";
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn32.MaxLength = 12;
            ultraGridColumn32.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn32.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn32.Width = 100;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32});
            ultraGridBand4.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand4.SummaryFooterCaption = "Skupaj";
            this.silGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.silGrid2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid2.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid2.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid2.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.silGrid2.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid2.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid2.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid2.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGrid2.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid2.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.silGrid2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGrid2.DisplayLayout.Override.CellPadding = 0;
            appearance35.Image = ((object)(resources.GetObject("appearance15.Image")));
            this.silGrid2.DisplayLayout.Override.DataErrorCellAppearance = appearance35;
            this.silGrid2.DisplayLayout.Override.DataErrorRowAppearance = appearance35;
            appearance36.BackColor = System.Drawing.Color.FromArgb(211, 211, 211);
            appearance36.TextHAlignAsString = "Center";
            this.silGrid2.DisplayLayout.Override.HeaderAppearance = appearance36;
            this.silGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance37.BackColor = System.Drawing.Color.White;
            appearance37.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid2.DisplayLayout.Override.RowAppearance = appearance37;
            this.silGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.Color.Navy;
            appearance38.ForeColor = System.Drawing.Color.White;
            this.silGrid2.DisplayLayout.Override.SelectedRowAppearance = appearance38;
            this.silGrid2.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid2.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid2.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.silGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid2, true);
            this.silGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid2.Location = new System.Drawing.Point(3, 426);
            this.silGrid2.Name = "silGrid2";
            this.silGrid2.Size = new System.Drawing.Size(1103, 250);
            this.silGrid2.TabIndex = 5;
            this.silGrid2.Text = "silGrid2";
            this.silGrid2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // att12TableBBS
            // 
            this.att12TableBBS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att12.TableAtt012Data);
            // 
            // Att12
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att12";
            this.Size = new System.Drawing.Size(1130, 682);
            this.Load += new System.EventHandler(this.Att12_Load);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att12TableABS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att12TableBBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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


    }
}
