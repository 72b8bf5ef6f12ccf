/*
 * Shows one page of the return: a flow panel stacks headings whose text binds to the Att17 object,
 * plus a grid that edits that object's Table rows. Once Root is set, BindControls points att17BS
 * at Att17 and tableBS at its Table. EndEdit later flushes grid edits through both binding
 * sources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Quataza.UI.Common;
using System.Windows.Forms;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V006

{
    /// <summary>
    /// Form page that binds the labels and the related-company grid to the Att17 part of the
    /// return.
    /// </summary>
    public class Att17 : BaseFormControl, IDocumentContainerControl
    {
        public Att17()
        {
            InitializeComponent();
        }

        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                // Returns null until a Root is attached, unlike the explicit interface property
                // below, which casts Root without a null check.
                if (this.Root != null) return ((Quataza.Classes.Ddpo.V006.Root)this.Root).Envelope.Body.DOD_DDPO.Att17;
                return null;
            }
        }

        public override void BindControls()
        {
            Quataza.Classes.Ddpo.V006.Root r = (Quataza.Classes.Ddpo.V006.Root)this.Root;
            // Throws if Root is null or is not a V006 Root, so BindControls must run only after
            // the Root is attached.
            this.att17BS.DataSource = ((Quataza.Classes.Ddpo.V006.Root)this.Root).Envelope.Body.DOD_DDPO.Att17;
            // The grid binds through tableBS, so its rows come from this Table list of the same
            // Att17 object that att17BS holds.
            this.tableBS.DataSource = ((Quataza.Classes.Ddpo.V006.Root)this.Root).Envelope.Body.DOD_DDPO.Att17.Table;
        }
        public override void EndEdit()
        {
            base.EndEdit();

            // Pushes any cell still being edited in the grid into its row before the binding
            // sources end edit; without this the last typed value would not reach the table.
            silGrid1.UpdateData();
            this.att17BS.EndEdit();
            this.tableBS.EndEdit();
        }

        /// <summary>
        /// Callers holding the control as IDocumentContainerControl reach this accessor, not the
        /// public Document property.
        /// </summary>
        Quataza.Common.DocumentBaseClass IDocumentContainerControl.Document
        {
            get { return ((Quataza.Classes.Ddpo.V006.Root)this.Root).Envelope.Body.DOD_DDPO.Att17; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns bind by property name to TableData. E10 and E20 use N2 format, so 1234.5
        /// shows with two decimals. MaxLength limits the name to 93 characters and the tax number
        /// to 20.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelatedPersonName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NoAdjustment");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att17));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.att17BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid1 = new Quataza.UI.Common.SilGrid();
            this.tableBS = new Quataza.UI.Common.SilBindingSource();
            this.euLab = new System.Windows.Forms.Label();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att17BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBS)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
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
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(1088, 569);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att17BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel5, true);
            this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(3, 6);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(703, 32);
            this.silLabel5.TabIndex = 23;
            this.silLabel5.Text = "Priloga 17";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // att17BS
            // 
            this.att17BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att17);
            // 
            // silLabel1
            // 
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att17BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 47);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(770, 13);
            this.silLabel1.TabIndex = 24;
            this.silLabel1.Text = "PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI REZIDE" +
    "NTI PO 17. ČLENU ZDDPO-2";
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
            this.silLabel2.AttributeIndex = 3;
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att17BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 91);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(494, 13);
            this.silLabel2.TabIndex = 26;
            this.silLabel2.Text = "Podatki v zvezi s transakcijami med povezanimi osebami rezidenti po 17. čl. ZDDPO" +
    "-2";
            // 
            // silDeleteGridLine1
            // 
            this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 107);
            this.silDeleteGridLine1.Name = "silDeleteGridLine1";
            this.silDeleteGridLine1.SilGrid = this.silGrid1;
            this.silDeleteGridLine1.Size = new System.Drawing.Size(447, 13);
            this.silDeleteGridLine1.TabIndex = 28;
            // 
            // silGrid1
            // 
            this.silGrid1.DataSource = this.tableBS;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn63.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn63.Header.Caption = "Naziv povezane osebe";
            ultraGridColumn63.Header.VisiblePosition = 0;
            ultraGridColumn63.MaxLength = 93;
            ultraGridColumn63.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn63.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn63.Width = 173;
            ultraGridColumn64.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn64.Format = "";
            ultraGridColumn64.Header.Caption = "Davčna številka";
            ultraGridColumn64.Header.VisiblePosition = 1;
            ultraGridColumn64.MaxLength = 20;
            ultraGridColumn64.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn64.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn64.Width = 94;
            ultraGridColumn65.Header.Caption = "A";
            ultraGridColumn65.Header.VisiblePosition = 2;
            ultraGridColumn65.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn65.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn65.Width = 38;
            ultraGridColumn66.Header.Caption = "B";
            ultraGridColumn66.Header.VisiblePosition = 3;
            ultraGridColumn66.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn66.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn66.Width = 37;
            ultraGridColumn67.Header.Caption = "C";
            ultraGridColumn67.Header.VisiblePosition = 4;
            ultraGridColumn67.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn67.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn67.Width = 38;
            ultraGridColumn68.Header.Caption = "Ni prilagoditve davčne osnove";
            ultraGridColumn68.Header.VisiblePosition = 5;
            ultraGridColumn68.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn68.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn68.Width = 97;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn84.CellAppearance = appearance10;
            ultraGridColumn84.Format = "N2";
            ultraGridColumn84.Header.Caption = "Kumulativni promet terjatev";
            ultraGridColumn84.Header.VisiblePosition = 6;
            ultraGridColumn84.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn84.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn84.Width = 96;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn85.CellAppearance = appearance11;
            ultraGridColumn85.Format = "N2";
            ultraGridColumn85.Header.Caption = "Kumulativni promet obveznosti";
            ultraGridColumn85.Header.VisiblePosition = 7;
            ultraGridColumn85.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn85.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn85.Width = 96;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn84,
            ultraGridColumn85});
            ultraGridBand3.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand3.SummaryFooterCaption = "Skupaj";
            this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTopWithTabRepeat;
            this.silGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.SingleSummary;
            this.silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance12.Image = ((object)(resources.GetObject("appearance4.Image")));
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance12;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance13.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance14;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.Color.Navy;
            appearance15.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance15;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silGrid1.FirstHeaderLineAttributeIndex = 0;
            this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid1.Location = new System.Drawing.Point(3, 127);
            this.silGrid1.Name = "silGrid1";
            this.silGrid1.SecondHeaderLineAttributeIndex = 3;
            this.silGrid1.Size = new System.Drawing.Size(690, 350);
            this.silGrid1.TabIndex = 22;
            this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tableBS
            // 
            this.tableBS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att17.TableData);
            // 
            // euLab
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.euLab, true);
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(456, 107);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(218, 17);
            this.euLab.TabIndex = 1000000011;
            this.euLab.Text = "Zneski v eurih s centi";
            this.euLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Att17
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att17";
            this.Size = new System.Drawing.Size(1088, 569);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att17BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBS)).EndInit();
            this.ResumeLayout(false);

        }

        private IContainer components;

        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilLabel silLabel5;
        private SilLabel silLabel1;
        private SilLabel silLabel2;
        private SilDeleteGridLine silDeleteGridLine1;
        private SilGrid silGrid1;
        /// <summary>
        /// Starts typed to the Att17 type so the label bindings have a schema; BindControls later
        /// replaces it with the live instance.
        /// </summary>
        private SilBindingSource att17BS;
        private SilBindingSource tableBS;
        private SilEmptyLine silEmptyLine1;
        private System.Windows.Forms.Label euLab;
    }
}
