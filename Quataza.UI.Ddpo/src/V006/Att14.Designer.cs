namespace Quataza.UI.Ddpo.V006
{
    partial class Att14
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplierName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att14));
            this.soltatroLabel5 = new Quataza.UI.Common.SilLabel();
            this.att14BS = new Quataza.UI.Common.SilBindingSource();
            this.soltatroLabel1 = new Quataza.UI.Common.SilLabel();
            this.soltatroDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
            this.soltatroGrid1 = new Quataza.UI.Common.SilGrid();
            this.tableBS = new Quataza.UI.Common.SilBindingSource();
            this.soltatroFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.soltatroEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            this.soltatroLabel2 = new Quataza.UI.Common.SilLabel();
            this.soltatroEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.euLab = new System.Windows.Forms.Label();
            this.soltatroEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att14BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBS)).BeginInit();
            this.soltatroFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel2)).BeginInit();
            this.SuspendLayout();
            // 
            // soltatroLabel5
            // 
            this.soltatroLabel5.AttributeIndex = 1;
            this.soltatroLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att14BS, "ObjectBinding", true));
            this.soltatroFlowLayoutPanel1.SetFlowBreak(this.soltatroLabel5, true);
            this.soltatroLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.soltatroLabel5.Location = new System.Drawing.Point(3, 6);
            this.soltatroLabel5.Name = "soltatroLabel5";
            this.soltatroLabel5.Size = new System.Drawing.Size(692, 32);
            this.soltatroLabel5.TabIndex = 15;
            this.soltatroLabel5.Text = "Priloga 14";
            this.soltatroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // att14BS
            // 
            this.att14BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att14);
            // 
            // soltatroLabel1
            // 
            this.soltatroLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att14BS, "ObjectBinding", true));
            this.soltatroFlowLayoutPanel1.SetFlowBreak(this.soltatroLabel1, true);
            this.soltatroLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.soltatroLabel1.Location = new System.Drawing.Point(3, 47);
            this.soltatroLabel1.Name = "soltatroLabel1";
            this.soltatroLabel1.Size = new System.Drawing.Size(663, 33);
            this.soltatroLabel1.TabIndex = 16;
            this.soltatroLabel1.Text = "PODATKI V ZVEZI Z OPRAVLJENIMI NABAVAMI STORITEV IN NEOPREDMETENIH DOLGOROČNIH SREDSTEV Z OBMOČIJ OZ. DRŽAV Z DAVČNO UGODNEJŠIM REŽIMOM";
            // 
            // soltatroDeleteGridLine1
            // 
            this.soltatroDeleteGridLine1.Enabled = false;
            this.soltatroDeleteGridLine1.Location = new System.Drawing.Point(3, 195);
            this.soltatroDeleteGridLine1.Name = "soltatroDeleteGridLine1";
            this.soltatroDeleteGridLine1.SilGrid = this.soltatroGrid1;
            this.soltatroDeleteGridLine1.Size = new System.Drawing.Size(477, 13);
            this.soltatroDeleteGridLine1.TabIndex = 22;
            // 
            // soltatroGrid1
            // 
            this.soltatroGrid1.DataSource = this.tableBS;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.soltatroGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.Header.Caption = "Naziv dobavitelja";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MaxLength = 93;
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 151;
            ultraGridColumn2.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn2.Header.Caption = "Davčna številka";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MaxLength = 20;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn2.Width = 161;
            ultraGridColumn3.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn3.Header.Caption = "Država oz. dobavitelj";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaxLength = 3;
            ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.Width = 237;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance2;
            ultraGridColumn4.Format = "N2";
            ultraGridColumn4.Header.Caption = "Kumulativna vrednost nabav storitev in neopredmetenih osnovnih sredstev v davčnem obdobju";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.Width = 148;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand1.SummaryFooterCaption = "Skupaj";
            this.soltatroGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.soltatroGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.soltatroGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.soltatroGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.soltatroGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.soltatroGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.soltatroGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.soltatroGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.soltatroGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.soltatroGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.soltatroGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.soltatroGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.soltatroGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.soltatroGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.soltatroGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.soltatroGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.soltatroGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance3.Image = resources.GetObject("appearance3.Image");
            this.soltatroGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance3;
            this.soltatroGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance4.TextHAlignAsString = "Center";
            this.soltatroGrid1.DisplayLayout.Override.HeaderAppearance = appearance4;
            this.soltatroGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BorderColor = System.Drawing.Color.LightGray;
            this.soltatroGrid1.DisplayLayout.Override.RowAppearance = appearance5;
            this.soltatroGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.Color.Navy;
            appearance6.ForeColor = System.Drawing.Color.White;
            this.soltatroGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance6;
            this.soltatroGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.soltatroGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.soltatroGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.soltatroGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.soltatroGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.soltatroGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.soltatroGrid1.FirstHeaderLineAttributeIndex = 0;
            this.soltatroFlowLayoutPanel1.SetFlowBreak(this.soltatroGrid1, true);
            this.soltatroGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroGrid1.Location = new System.Drawing.Point(3, 215);
            this.soltatroGrid1.Name = "soltatroGrid1";
            this.soltatroGrid1.SecondHeaderLineAttributeIndex = 2;
            this.soltatroGrid1.Size = new System.Drawing.Size(716, 318);
            this.soltatroGrid1.TabIndex = 23;
            this.soltatroGrid1.Text = "soltatroGrid1";
            this.soltatroGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.soltatroGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tableBS
            // 
            this.tableBS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att14.TableData);
            // 
            // soltatroFlowLayoutPanel1
            // 
            this.soltatroFlowLayoutPanel1.AutoScroll = true;
            this.soltatroFlowLayoutPanel1.AutoSize = true;
            this.soltatroFlowLayoutPanel1.Controls.Add(this.soltatroLabel5);
            this.soltatroFlowLayoutPanel1.Controls.Add(this.soltatroLabel1);
            this.soltatroFlowLayoutPanel1.Controls.Add(this.soltatroEmptyLine3);
            this.soltatroFlowLayoutPanel1.Controls.Add(this.soltatroLabel2);
            this.soltatroFlowLayoutPanel1.Controls.Add(this.soltatroEmptyLine1);
            this.soltatroFlowLayoutPanel1.Controls.Add(this.soltatroDeleteGridLine1);
            this.soltatroFlowLayoutPanel1.Controls.Add(this.euLab);
            this.soltatroFlowLayoutPanel1.Controls.Add(this.soltatroGrid1);
            this.soltatroFlowLayoutPanel1.Controls.Add(this.soltatroEmptyLine2);
            this.soltatroFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.soltatroFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.soltatroFlowLayoutPanel1.Name = "soltatroFlowLayoutPanel1";
            this.soltatroFlowLayoutPanel1.RuntimeOptimization = false;
            this.soltatroFlowLayoutPanel1.Size = new System.Drawing.Size(983, 607);
            this.soltatroFlowLayoutPanel1.TabIndex = 23;
            // 
            // soltatroEmptyLine3
            // 
            this.soltatroFlowLayoutPanel1.SetFlowBreak(this.soltatroEmptyLine3, true);
            this.soltatroEmptyLine3.Location = new System.Drawing.Point(3, 86);
            this.soltatroEmptyLine3.Name = "soltatroEmptyLine3";
            this.soltatroEmptyLine3.Size = new System.Drawing.Size(663, 13);
            this.soltatroEmptyLine3.TabIndex = 28;
            this.soltatroEmptyLine3.Text = null;
            // 
            // soltatroLabel2
            // 
            this.soltatroLabel2.AttributeIndex = 2;
            this.soltatroLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att14BS, "ObjectBinding", true));
            this.soltatroLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.soltatroFlowLayoutPanel1.SetFlowBreak(this.soltatroLabel2, true);
            this.soltatroLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.soltatroLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.soltatroLabel2.Location = new System.Drawing.Point(3, 108);
            this.soltatroLabel2.Name = "soltatroLabel2";
            this.soltatroLabel2.Size = new System.Drawing.Size(553, 61);
            this.soltatroLabel2.TabIndex = 24;
            this.soltatroLabel2.Text = resources.GetString("soltatroLabel2.Text");
            // 
            // soltatroEmptyLine1
            // 
            this.soltatroFlowLayoutPanel1.SetFlowBreak(this.soltatroEmptyLine1, true);
            this.soltatroEmptyLine1.Location = new System.Drawing.Point(3, 175);
            this.soltatroEmptyLine1.Name = "soltatroEmptyLine1";
            this.soltatroEmptyLine1.Size = new System.Drawing.Size(286, 17);
            this.soltatroEmptyLine1.TabIndex = 27;
            this.soltatroEmptyLine1.Text = null;
            // 
            // euLab
            // 
            this.soltatroFlowLayoutPanel1.SetFlowBreak(this.euLab, true);
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(486, 195);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(218, 17);
            this.euLab.TabIndex = 1000000008;
            this.euLab.Text = "Zneski v eurih s centi";
            this.euLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // soltatroEmptyLine2
            // 
            this.soltatroEmptyLine2.Location = new System.Drawing.Point(3, 539);
            this.soltatroEmptyLine2.Name = "soltatroEmptyLine2";
            this.soltatroEmptyLine2.Size = new System.Drawing.Size(300, 34);
            this.soltatroEmptyLine2.TabIndex = 26;
            this.soltatroEmptyLine2.Text = null;
            // 
            // Att14
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.soltatroFlowLayoutPanel1);
            this.Name = "Att14";
            this.Size = new System.Drawing.Size(983, 607);
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att14BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soltatroGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBS)).EndInit();
            this.soltatroFlowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.soltatroLabel2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Quataza.UI.Common.SilLabel soltatroLabel5;
        private Quataza.UI.Common.SilLabel soltatroLabel1;
        private Quataza.UI.Common.SilDeleteGridLine soltatroDeleteGridLine1;
        private Quataza.UI.Common.SilFlowLayoutPanel soltatroFlowLayoutPanel1;
        private Quataza.UI.Common.SilLabel soltatroLabel2;
        private Quataza.UI.Common.SilGrid soltatroGrid1;
        private Quataza.UI.Common.SilBindingSource att14BS;
        private Quataza.UI.Common.SilBindingSource tableBS;
        private Quataza.UI.Common.SilEmptyLine soltatroEmptyLine2;
        private Quataza.UI.Common.SilEmptyLine soltatroEmptyLine1;
        private Quataza.UI.Common.SilEmptyLine soltatroEmptyLine3;
        private System.Windows.Forms.Label euLab;
    }
}
