/*
 * Shows attachment 15 of the return as a WinForms page, with header labels bound through att15BS
 * and an editable Infragistics grid of related-person rows bound through tableBS.
 * InitializeComponent points both binding sources at design-time types. BindControls must run once
 * Root is attached, to swap in the live Att15 object and its Table. EndEdit pushes pending grid
 * edits into those objects, and Document exposes the same Att15 to the container.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V006
{
	/// <summary>
	/// Editor page for attachment 15; the grid edits Att15.Table rows through tableBS, and att15BS
	/// feeds the page labels.
	/// </summary>
	public class Att15 : BaseFormControl, IDocumentContainerControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private SilLabel silLabel2;
		private SilLabel silLabel1;
		private SilFlowLayoutPanel silFlowLayoutPanel1;
		private SilDeleteGridLine silDeleteGridLine1;
		private SilGrid silGrid1;
		/// <summary>
		/// The header labels bind their Text to the ObjectBinding property through this source.
		/// </summary>
		private SilBindingSource att15BS;
		private SilBindingSource tableBS;
		private SilLabel silLabel3;
		private SilEmptyLine silEmptyLine1;
        private Label euLab;

		public Att15()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#region IDocumentContainerControl Members
		public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
		{
			return new Quataza.UI.Common.PrintHandlers.PrintHandler(true);
		}
		public Quataza.Common.DocumentBaseClass Document
		{
			get
			{
				// Returns null while no Root is attached, so callers must handle an unbound page.
				if (base.Root != null)
					return (Root as Root).Envelope.Body.DOD_DDPO.Att15;
				return null;
			}
		}
		#endregion

		/// <summary>
		/// Both binding sources must point at the same Att15 instance that Document returns, or
		/// edits would not reach the saved return.
		/// </summary>
		public override void BindControls()
		{
			Root root = base.Root as Root;
			// Root must already be a Root with a filled Envelope, because the as-cast yields null
			// and is dereferenced at once.
			this.att15BS.DataSource = (base.Root as Root).Envelope.Body.DOD_DDPO.Att15;
			this.tableBS.DataSource = (base.Root as Root).Envelope.Body.DOD_DDPO.Att15.Table;

		}

		/// <summary>
		/// The grid is flushed first so a cell still in edit reaches tableBS before the binding
		/// sources commit.
		/// </summary>
		public override void EndEdit()
		{
			base.EndEdit();
			this.silGrid1.UpdateData();
			att15BS.EndEdit();
			tableBS.EndEdit();

		}

		
		#region IDocumentContainerControl Members

		/// <summary>
		/// Unlike the public Document property, this does not check Root for null.
		/// </summary>
		Quataza.Common.DocumentBaseClass IDocumentContainerControl.Document
		{
			get
			{
				return (base.Root as Root).Envelope.Body.DOD_DDPO.Att15;
			}
		}

		#endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid column keys must match property names on Att15.TableData so the grid can bind
        /// them. The two summaries sum E10 and E20 into a fixed footer captioned Skupaj.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn RelatedPersonName_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelatedPersonName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CountryCode_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn TaxNo_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn RelationA_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn RelationB_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn RelationC_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn RelationD_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn RelationE_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn RelationF_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn RelationG_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn E10_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn E20_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings E20_Summary = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E20", 11, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.Right, "E20", 11, true);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings E10_Summary = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E10", 10, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.Right, "E10", 10, true);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att15));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.att15BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid1 = new Quataza.UI.Common.SilGrid();
            this.tableBS = new Quataza.UI.Common.SilBindingSource();
            this.euLab = new System.Windows.Forms.Label();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att15BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBS)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.euLab);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(1035, 534);
            this.silFlowLayoutPanel1.TabIndex = 29;
            // 
            // silLabel3
            // 
            this.silLabel3.AttributeIndex = 1;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel3, true);
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(3, 6);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(907, 45);
            this.silLabel3.TabIndex = 30;
            this.silLabel3.Text = "Priloga 15";
            this.silLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.att15BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att15);
            // 
            // silLabel2
            // 
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 60);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(358, 13);
            this.silLabel2.TabIndex = 26;
            this.silLabel2.Text = "PODATKI V ZVEZI S POSOJILI  MED POVEZANIMI OSEBAMI";
            // 
            // silEmptyLine1
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 79);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine1.TabIndex = 31;
            this.silEmptyLine1.Text = null;
            // 
            // silLabel1
            // 
            this.silLabel1.AttributeIndex = 2;
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 104);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(442, 13);
            this.silLabel1.TabIndex = 24;
            this.silLabel1.Text = "Podatki v zvezi s transakcijami med povezanimi osebami po 19. čl. ZDDPO-2";
            // 
            // silDeleteGridLine1
            // 
            this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 120);
            this.silDeleteGridLine1.Name = "silDeleteGridLine1";
            this.silDeleteGridLine1.SilGrid = this.silGrid1;
            this.silDeleteGridLine1.Size = new System.Drawing.Size(675, 14);
            this.silDeleteGridLine1.TabIndex = 28;
            // 
            // silGrid1
            // 
            this.silGrid1.DataSource = this.tableBS;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid1.DisplayLayout.Appearance = appearance1;
            RelatedPersonName_Column.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            RelatedPersonName_Column.Header.Caption = "Naziv povezane osebe";
            RelatedPersonName_Column.Header.VisiblePosition = 0;
            RelatedPersonName_Column.MaxLength = 93;
            RelatedPersonName_Column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            RelatedPersonName_Column.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            RelatedPersonName_Column.Width = 147;
            CountryCode_Column.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            CountryCode_Column.Header.Caption = "Država sedeža";
            CountryCode_Column.Header.VisiblePosition = 1;
            CountryCode_Column.MaxLength = 3;
            CountryCode_Column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            CountryCode_Column.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            CountryCode_Column.Width = 228;
            TaxNo_Column.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            TaxNo_Column.Format = "";
            TaxNo_Column.Header.Caption = "Davčna številka";
            TaxNo_Column.Header.VisiblePosition = 2;
            TaxNo_Column.MaxLength = 20;
            TaxNo_Column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            TaxNo_Column.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            TaxNo_Column.Width = 82;
            RelationA_Column.Header.Caption = "A";
            RelationA_Column.Header.VisiblePosition = 3;
            RelationA_Column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            RelationA_Column.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            RelationA_Column.Width = 33;
            RelationB_Column.Header.Caption = "B";
            RelationB_Column.Header.VisiblePosition = 4;
            RelationB_Column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            RelationB_Column.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            RelationB_Column.Width = 33;
            RelationC_Column.Header.Caption = "C";
            RelationC_Column.Header.VisiblePosition = 5;
            RelationC_Column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            RelationC_Column.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            RelationC_Column.Width = 30;
            RelationD_Column.Header.Caption = "D";
            RelationD_Column.Header.VisiblePosition = 6;
            RelationD_Column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            RelationD_Column.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            RelationD_Column.Width = 36;
            RelationE_Column.Header.Caption = "E";
            RelationE_Column.Header.VisiblePosition = 7;
            RelationE_Column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            RelationE_Column.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            RelationE_Column.Width = 35;
            RelationF_Column.Header.Caption = "F";
            RelationF_Column.Header.VisiblePosition = 8;
            RelationF_Column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            RelationF_Column.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            RelationF_Column.Width = 41;
            RelationG_Column.Header.Caption = "G";
            RelationG_Column.Header.VisiblePosition = 9;
            RelationG_Column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            RelationG_Column.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            RelationG_Column.Width = 38;
            appearance11.TextHAlignAsString = "Right";
            E10_Column.CellAppearance = appearance11;
            E10_Column.Format = "N2";
            E10_Column.Header.Caption = "Skupna vrednost prejetih posojil";
            E10_Column.Header.VisiblePosition = 10;
            E10_Column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            E10_Column.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            E10_Column.Width = 96;
            appearance13.TextHAlignAsString = "Right";
            E20_Column.CellAppearance = appearance13;
            E20_Column.Format = "N2";
            E20_Column.Header.Caption = "Skupna vrednost danih posojil";
            E20_Column.Header.VisiblePosition = 11;
            E20_Column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            E20_Column.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            E20_Column.Width = 96;
            ultraGridBand1.Columns.AddRange(new object[] {
            RelatedPersonName_Column,
            CountryCode_Column,
            TaxNo_Column,
            RelationA_Column,
            RelationB_Column,
            RelationC_Column,
            RelationD_Column,
            RelationE_Column,
            RelationF_Column,
            RelationG_Column,
            E10_Column,
            E20_Column});
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            E20_Summary.GroupBySummaryValueAppearance = appearance15;
            E10_Summary.GroupBySummaryValueAppearance = appearance17;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            E20_Summary,
            E10_Summary});
            ultraGridBand1.SummaryFooterCaption = "Skupaj";
            this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGrid1.DisplayLayout.Override.CellPadding = 3;
            appearance4.Image = ((object)(resources.GetObject("appearance15.Image")));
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
            appearance16.BackColor = System.Drawing.Color.Navy;
            appearance16.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silGrid1.FirstHeaderLineAttributeIndex = ((short)(0));
            this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid1.Location = new System.Drawing.Point(3, 140);
            this.silGrid1.Name = "silGrid1";
            this.silGrid1.SecondHeaderLineAttributeIndex = ((short)(-1));
            this.silGrid1.Size = new System.Drawing.Size(944, 350);
            this.silGrid1.TabIndex = 29;
            this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.tableBS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att15.TableData);
            // 
            // euLab
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.euLab, true);
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(684, 120);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(214, 17);
            this.euLab.TabIndex = 1000000009;
            this.euLab.Text = "Zneski v eurih s centi";
            this.euLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Att15
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att15";
            this.Size = new System.Drawing.Size(1035, 534);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att15BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
