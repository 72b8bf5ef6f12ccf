/*
 * Shows a titled, editable grid whose rows come from the Att16 table inside the loaded document's
 * envelope body. The binding sources set up at design time only carry types. BindControls swaps in
 * the live table, so Root must already hold a document by then. EndEdit pushes pending grid edits
 * into that table before callers read it, and Document returns the same attachment object.
 */
namespace Quataza.UI.Ddpo.V001
{
    using Quataza.Common;
    using Quataza.UI.Common;
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Quataza.UI.Common.Interfaces;
    using Quataza.Classes.Ddpo.V001;
    using Quataza.Validation.Common;

    public class Att16 : BaseFormControl, IDocumentContainerControl
    {
        private IContainer components = null;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilGrid silGrid1;
        private SilBindingSource Att16BS;
        private SilLabel silLabel5;
        private SilLabel silLabel1;
        private SilBindingSource LabelBS;
        private SilDeleteGridLine silDeleteGridLine1;
        private SilEmptyLine silEmptyLine1;
        private SilLabel silLabel2;

        public Att16()
        {
            this.InitializeComponent();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // The grid's open cell edit is flushed first, so the binding-source commit that
            // follows includes the value still being typed.
            this.silGrid1.UpdateData();
            this.Att16BS.EndEdit();
            this.Att16BS.EndEdit();
        }

        public override void BindControls()
        {
            Root root = (Root)this.Root;

            this.Att16BS.DataSource = root.Envelope.Body.DOD_DDPO.Att16.Table;
        }

        private void silBindingSource1_CurrentChanged(object sender, EventArgs e)
        {
        }

        public DocumentBaseClass Document => ((Root)this.Root).Envelope.Body.DOD_DDPO.Att16;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1         = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band1    = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn RelatedPersonName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelatedPersonName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
            Infragistics.Win.Appearance appearance2         = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn TaxNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BeneficialTax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
            Infragistics.Win.Appearance appearance3         = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4         = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources        = new System.ComponentModel.ComponentResourceManager(typeof(Att16));
            Infragistics.Win.Appearance appearance5         = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6         = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7         = new Infragistics.Win.Appearance();
            this.silFlowLayoutPanel1          = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel5                    = new Quataza.UI.Common.SilLabel();
            this.LabelBS                      = new Quataza.UI.Common.SilBindingSource();
            this.silLabel1                    = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1                = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel2                    = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine1           = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid1                     = new Quataza.UI.Common.SilGrid();
            this.Att16BS          = new Quataza.UI.Common.SilBindingSource();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att16BS)).BeginInit();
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
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(712, 482);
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
            this.silLabel5.Size = new System.Drawing.Size(703, 32);
            this.silLabel5.TabIndex = 14;
            this.silLabel5.Text = "Priloga 16";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelBS
            // 
            this.LabelBS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att16);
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
            this.silLabel1.Size = new System.Drawing.Size(699, 13);
            this.silLabel1.TabIndex = 15;
            this.silLabel1.Text = "PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI PO 13. ČLENU ZDDPO-1";
            // 
            // silEmptyLine1
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 66);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine1.TabIndex = 21;
            this.silEmptyLine1.Text = null;
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = 3;
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LabelBS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 88);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(442, 13);
            this.silLabel2.TabIndex = 20;
            this.silLabel2.Text = "Podatki v zvezi s transakcijami med povezanimi osebami po 13. čl. ZDDPO-1";
            // 
            // silDeleteGridLine1
            // 
            this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 104);
            this.silDeleteGridLine1.Name = "silDeleteGridLine1";
            this.silDeleteGridLine1.SilGrid = this.silGrid1;
            this.silDeleteGridLine1.Size = new System.Drawing.Size(703, 13);
            this.silDeleteGridLine1.TabIndex = 19;
            // 
            // silGrid1
            // 
            this.silGrid1.DataSource = this.Att16BS;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid1.DisplayLayout.Appearance = appearance1;
            RelatedPersonName.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            RelatedPersonName.Header.Caption = "Naziv povezane osebe";
            RelatedPersonName.Header.VisiblePosition = 0;
            RelatedPersonName.MaxLength = 93;
            RelatedPersonName.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            RelatedPersonName.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            RelatedPersonName.Width = 186;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance2;
            ultraGridColumn1.Format = "N0";
            ultraGridColumn1.Header.Caption = "Kumulativni promet obveznosti";
            ultraGridColumn1.Header.VisiblePosition = 4;
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 96;
            TaxNumber.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            TaxNumber.Format = "";
            TaxNumber.Header.Caption = "Davčna številka";
            TaxNumber.Header.VisiblePosition = 1;
            TaxNumber.MaxLength = 20;
            TaxNumber.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            TaxNumber.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            TaxNumber.Width = 94;
            ultraGridColumn3.Header.Caption = "Ugodnejši davčni položaj";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.Width = 169;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance3;
            ultraGridColumn4.Format = "N0";
            ultraGridColumn4.Header.Caption = "Kumulativni promet terjatev";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.Width = 96;
            band1.Columns.AddRange(new object[] {
            RelatedPersonName,
            ultraGridColumn1,
            TaxNumber,
            ultraGridColumn3,
            ultraGridColumn4});
            band1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            band1.SummaryFooterCaption = "Skupaj";
            this.silGrid1.DisplayLayout.BandsSerializer.Add(band1);
            this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
            this.silGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance4;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance5.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance6;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.Color.Navy;
            appearance7.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance7;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid1.Location = new System.Drawing.Point(3, 120);
            this.silGrid1.Name = "silGrid1";
            this.silGrid1.Size = new System.Drawing.Size(663, 350);
            this.silGrid1.TabIndex = 0;
            this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att16BS
            // 
            this.Att16BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att16.TableData);
            // 
            // Att16
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att16";
            this.Size = new System.Drawing.Size(712, 482);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att16BS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
