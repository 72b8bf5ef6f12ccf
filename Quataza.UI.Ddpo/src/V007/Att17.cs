/*
 * Shows the Att17 attachment of a V007 return, with heading labels bound to att17BS above an
 * editable grid of related-person rows bound to tableBS. At construction both binding sources hold
 * only types. BindControls replaces them with the loaded return's Att17 node and its Table.
 * EndEdit then flushes the grid, att17BS and tableBS in that order. The public and the interface
 * Document properties both return that same Att17 node, and only the public one checks Root for
 * null.
 */
namespace Quataza.UI.Ddpo.V007
{
    using Quataza.Classes.Ddpo.V007;
    using Quataza.Common;
    using Quataza.UI.Common;
    using Quataza.UI.Common.Interfaces;
    using System.ComponentModel;

    /// <summary>
    /// Att-17-Pdp
    /// </summary>
    public class Att17 : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilLabel silLabel5;
        private SilLabel silLabel1;
        private SilLabel silLabel2;
        /// <summary>
        /// Tied to silGrid1 through its SilGrid property in InitializeComponent, so it removes rows
        /// from that grid.
        /// </summary>
        private SilDeleteGridLine silDeleteGridLine1;
        private SilGrid silGrid1;
        /// <summary>
        /// Feeds the three heading labels through their ObjectBinding bindings; it holds only the
        /// Att17 type until BindControls sets the real object.
        /// </summary>
        private SilBindingSource att17BS;
        /// <summary>
        /// Row source for silGrid1; it holds the Att17.TableData type until BindControls sets it to
        /// Att17.Table.
        /// </summary>
        private SilBindingSource tableBS;
        private SilEmptyLine silEmptyLine1;
        /// <summary>
        /// Plain label with fixed text and no data binding.
        /// </summary>
        private System.Windows.Forms.Label euLab;

        /// <summary>
        /// Initializes a new instance of the <see cref="Att17"/> class.
        /// </summary>
        public Att17()
        {
            // Leaves the control without data; nothing from a return shows until Root is set and
            // BindControls runs.
            this.InitializeComponent();
        }

        #region IDocumentControl Members

        /// <summary>
        /// Gets the document. In container is loaded on this object.
        /// </summary>
        /// <value></value>
        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                // Returns null while no document is loaded, so callers must handle an empty
                // container.
                return this.Root == null ? null : ((Root)this.Root).Envelope.Body.DOD_DDPO.Att17;
            }
        }

        /// <summary>
        /// Binds the data.
        /// </summary>
        public override void BindControls()
        {
            // Root must be loaded before binding, since there is no null check here. Both sources
            // hang off the same Att17 node, so a reloaded document needs this method called again.
            this.att17BS.DataSource = ((Root)this.Root).Envelope.Body.DOD_DDPO.Att17;
            this.tableBS.DataSource = ((Root)this.Root).Envelope.Body.DOD_DDPO.Att17.Table;
        }

        /// <summary>
        /// Ends the edit.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // The grid's pending cell edits are pushed into the table binding source first, so the
            // two EndEdit calls below commit them; reversing the order could leave the last edited
            // cell out of the document.
            this.silGrid1.UpdateData();
            this.att17BS.EndEdit();
            this.tableBS.EndEdit();
        }
        #endregion

        #region IDocumentContainerControl
        Quataza.Common.DocumentBaseClass IDocumentContainerControl.Document
        {
            // Unlike the public property, this one casts Root without a null check and throws if
            // no document is loaded.
            get { return ((Quataza.Classes.Ddpo.V007.Root)this.Root).Envelope.Body.DOD_DDPO.Att17; }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components may be null when the designer created no container.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelatedPersonName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NoAdjustment");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att17));
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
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
            this.att17BS.DataSource = typeof(Quataza.Classes.Ddpo.V007.Att17);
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
            this.silLabel2.Text = "Podatki v zvezi s transakcijami med povezanimi osebami rezidenti po 17. čl. ZDDPO-" +
    "2";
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
            appearance50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid1.DisplayLayout.Appearance = appearance50;
            ultraGridColumn39.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn39.Header.Caption = "Naziv povezane osebe";
            ultraGridColumn39.Header.VisiblePosition = 0;
            ultraGridColumn39.MaxLength = 93;
            ultraGridColumn39.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn39.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn39.Width = 173;
            ultraGridColumn40.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn40.Format = "";
            ultraGridColumn40.Header.Caption = "Davčna številka";
            ultraGridColumn40.Header.VisiblePosition = 1;
            ultraGridColumn40.MaxLength = 20;
            ultraGridColumn40.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn40.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn40.Width = 94;
            ultraGridColumn41.Header.Caption = "A";
            ultraGridColumn41.Header.VisiblePosition = 2;
            ultraGridColumn41.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn41.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn41.Width = 38;
            ultraGridColumn42.Header.Caption = "B";
            ultraGridColumn42.Header.VisiblePosition = 3;
            ultraGridColumn42.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn42.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn42.Width = 37;
            ultraGridColumn43.Header.Caption = "C";
            ultraGridColumn43.Header.VisiblePosition = 4;
            ultraGridColumn43.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn43.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn43.Width = 38;
            ultraGridColumn44.Header.Caption = "Ni prilagoditve davčne osnove";
            ultraGridColumn44.Header.VisiblePosition = 5;
            ultraGridColumn44.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn44.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn44.Width = 97;
            appearance51.TextHAlignAsString = "Right";
            ultraGridColumn45.CellAppearance = appearance51;
            ultraGridColumn45.Format = "N2";
            ultraGridColumn45.Header.Caption = "Kumulativni promet terjatev";
            ultraGridColumn45.Header.VisiblePosition = 6;
            ultraGridColumn45.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn45.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn45.Width = 96;
            appearance52.TextHAlignAsString = "Right";
            ultraGridColumn46.CellAppearance = appearance52;
            ultraGridColumn46.Format = "N2";
            ultraGridColumn46.Header.Caption = "Kumulativni promet obveznosti";
            ultraGridColumn46.Header.VisiblePosition = 7;
            ultraGridColumn46.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn46.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn46.Width = 96;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46});
            ultraGridBand13.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand13.SummaryFooterCaption = "Skupaj";
            this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.silGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance53.Image = ((object)(resources.GetObject("appearance4.Image")));
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance53;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance53;
            appearance54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance54.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance54;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance55.BackColor = System.Drawing.Color.White;
            appearance55.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance55;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance56.BackColor = System.Drawing.Color.Navy;
            appearance56.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance56;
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
            this.tableBS.DataSource = typeof(Quataza.Classes.Ddpo.V007.Att17.TableData);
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

        #endregion
    }
}
