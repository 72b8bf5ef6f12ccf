/*
 * Shows attachment 15 of a V003 document: three labels read from the attachment through att15BS,
 * and a grid shows its Table rows through tableBS, with a delete-line control tied to the grid.
 * The owner sets Root and calls BindControls before any data shows, then calls EndEdit to push
 * grid and binding-source edits back into the document. Both Document properties return the same
 * attachment for the container interface.
 */
using Infragistics.Win.UltraWinGrid;
using Quataza.Common;
using Quataza.Classes.Ddpo.V003;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using System;
using System.Windows.Forms;

namespace Quataza.UI.Ddpo.V003
{
	/// <summary>
	/// Form control for attachment 15 (loans between related persons).
	/// </summary>
	public class Att15 : BaseFormControl, IDocumentContainerControl
	{
		#region Designer variables

		private System.ComponentModel.IContainer components;
		private Quataza.UI.Common.SilLabel silLabel2;
		private Quataza.UI.Common.SilLabel silLabel1;
		private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
		/// <summary>
		/// Linked to silGrid1 in InitializeComponent, so it removes lines from that grid.
		/// </summary>
		private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine1;
		private Quataza.UI.Common.SilGrid silGrid1;
		/// <summary>
		/// Bound to the Att15 object; all three labels take their Text from its ObjectBinding
		/// member.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource att15BS;
		/// <summary>
		/// Holds the Table rows; the grid layout expects a band named RowData whose columns match
		/// TableData members by name.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource tableBS;
		private Quataza.UI.Common.SilLabel silLabel3;
		private Quataza.UI.Common.SilEmptyLine silEmptyLine1;

		#endregion

		public Att15()
		{
			InitializeComponent();
		}

		public override IPrintHandler GetPrintHandler()
		{
			return new Quataza.UI.Common.PrintHandlers.PrintHandler(true);
		}

		public Quataza.Common.DocumentBaseClass Document 
		{
			get
			{
				// Returns null when Root is not yet set, so callers must check.
				if (this.Root != null)
					return ((Quataza.Classes.Ddpo.V003.Root)Root).Envelope.Body.DOD_DDPO.Att15;

				return null;
			}
		}
		/// <summary>
		/// Use this method to bind controls to underlying class 
		/// instances. To be implemented by derived classes.
		/// </summary>
		public override void BindControls()
		{
			// Assumes Root is set; unlike Document, this throws if Root is null. The grid columns
			// match TableData members by name, such as E10 and E20.
			att15BS.DataSource = ((Quataza.Classes.Ddpo.V003.Root)Root).Envelope.Body.DOD_DDPO.Att15;
			tableBS.DataSource = ((Quataza.Classes.Ddpo.V003.Root)Root).Envelope.Body.DOD_DDPO.Att15.Table;
	}

		/// <summary>
		/// Commits pending edits of the grid and the binding sources.
		/// </summary>
		public override void EndEdit()
		{
			base.EndEdit();

			// Grid edits are pushed to the binding source before the binding sources commit, so a
			// cell still being edited reaches the table.
			silGrid1.UpdateData();

			att15BS.EndEdit();
			tableBS.EndEdit();
		}
		#region IDocumentContainerControl Members

		Quataza.Common.DocumentBaseClass IDocumentContainerControl.Document
		{
			get
			{
				// Unlike the public Document, this casts without a null check and throws if Root
				// is null.
				return ((Root)Root).Envelope.Body.DOD_DDPO.Att15;
			}
		}

		#endregion


		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer components are disposed only when called from Dispose(), not from the
			// finalizer.
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Adds two footer sums, of E20 and E10, shown in a fixed bottom area under the caption
		/// Skupaj; both columns use format N0, so values show as whole numbers with group
		/// separators.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NoAdjustment");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelatedPersonName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationD");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationF");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationG");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationA");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationB");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationC");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E20", 1, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "E20", 1, true);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E10", 11, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "E10", 11, true);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att15));
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
			this.silLabel3 = new Quataza.UI.Common.SilLabel();
			this.att15BS = new Quataza.UI.Common.SilBindingSource();
			this.silLabel2 = new Quataza.UI.Common.SilLabel();
			this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
			this.silLabel1 = new Quataza.UI.Common.SilLabel();
			this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
			this.silGrid1 = new Quataza.UI.Common.SilGrid();
			this.tableBS = new Quataza.UI.Common.SilBindingSource();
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
			this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
			this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
			this.SetPageBreak(this.silFlowLayoutPanel1, false);
			this.silFlowLayoutPanel1.RuntimeOptimization = false;
			this.silFlowLayoutPanel1.Size = new System.Drawing.Size(1035, 534);
			this.silFlowLayoutPanel1.TabIndex = 29;
			// 
			// silLabel3
			// 
			this.silLabel3.AttributeIndex = 1;
			this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "ObjectBinding", true));
			this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel3, true);
			this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel3.Location = new System.Drawing.Point(3, 6);
			this.silLabel3.Name = "silLabel3";
			this.SetPageBreak(this.silLabel3, false);
			this.silLabel3.Size = new System.Drawing.Size(907, 45);
			this.silLabel3.TabIndex = 30;
			this.silLabel3.Text = "Priloga 15";
			this.silLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// att15BS
			// 
			this.att15BS.DataSource = typeof(Quataza.Classes.Ddpo.V003.Att15);
			// 
			// silLabel2
			// 
			this.silLabel2.AutoSize = true;
			this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "ObjectBinding", true));
			this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
			this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel2.Location = new System.Drawing.Point(3, 60);
			this.silLabel2.Name = "silLabel2";
			this.SetPageBreak(this.silLabel2, false);
			this.silLabel2.Size = new System.Drawing.Size(358, 13);
			this.silLabel2.TabIndex = 26;
			this.silLabel2.Text = "PODATKI V ZVEZI S POSOJILI  MED POVEZANIMI OSEBAMI";
			// 
			// silEmptyLine1
			// 
			this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
			this.silEmptyLine1.Location = new System.Drawing.Point(3, 79);
			this.silEmptyLine1.Name = "silEmptyLine1";
			this.SetPageBreak(this.silEmptyLine1, false);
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
			this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel1.Location = new System.Drawing.Point(3, 104);
			this.silLabel1.Name = "silLabel1";
			this.SetPageBreak(this.silLabel1, false);
			this.silLabel1.Size = new System.Drawing.Size(442, 13);
			this.silLabel1.TabIndex = 24;
			this.silLabel1.Text = "Podatki v zvezi s transakcijami med povezanimi osebami po 19. čl. ZDDPO-2";
			// 
			// silDeleteGridLine1
			// 
			this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 120);
			this.silDeleteGridLine1.Name = "silDeleteGridLine1";
			this.SetPageBreak(this.silDeleteGridLine1, false);
			this.silDeleteGridLine1.SilGrid = this.silGrid1;
			this.silDeleteGridLine1.Size = new System.Drawing.Size(907, 14);
			this.silDeleteGridLine1.TabIndex = 28;
			// 
			// silGrid1
			// 
			this.silGrid1.DataSource = this.tableBS;
			appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
			this.silGrid1.DisplayLayout.Appearance = appearance4;
			ultraGridColumn1.Header.Caption = "Ni prilagoditve davčne osnove";
			ultraGridColumn1.Header.VisiblePosition = 10;
			ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn1.Width = 96;
			appearance8.TextHAlignAsString = "Right";
			ultraGridColumn4.CellAppearance = appearance8;
			ultraGridColumn4.Format = "N0";
			ultraGridColumn4.Header.Caption = "Skupna vrednost danih posojil";
			ultraGridColumn4.Header.VisiblePosition = 12;
			ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn4.Width = 96;
			ultraGridColumn5.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn5.Header.Caption = "Naziv povezane osebe";
			ultraGridColumn5.Header.VisiblePosition = 0;
			ultraGridColumn5.MaxLength = 93;
			ultraGridColumn5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn5.Width = 147;
			ultraGridColumn9.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn9.Header.Caption = "Država sedeža";
			ultraGridColumn9.Header.VisiblePosition = 1;
			ultraGridColumn9.MaxLength = 3;
			ultraGridColumn9.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn9.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn9.Width = 228;
			ultraGridColumn10.Header.Caption = "D";
			ultraGridColumn10.Header.VisiblePosition = 6;
			ultraGridColumn10.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn10.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn10.Width = 36;
			ultraGridColumn12.Header.Caption = "E";
			ultraGridColumn12.Header.VisiblePosition = 7;
			ultraGridColumn12.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn12.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn12.Width = 35;
			ultraGridColumn14.Header.Caption = "F";
			ultraGridColumn14.Header.VisiblePosition = 8;
			ultraGridColumn14.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn14.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn14.Width = 41;
			ultraGridColumn16.Header.Caption = "G";
			ultraGridColumn16.Header.VisiblePosition = 9;
			ultraGridColumn16.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn16.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn16.Width = 38;
			ultraGridColumn6.Header.Caption = "A";
			ultraGridColumn6.Header.VisiblePosition = 3;
			ultraGridColumn6.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn6.Width = 33;
			ultraGridColumn7.Header.Caption = "B";
			ultraGridColumn7.Header.VisiblePosition = 4;
			ultraGridColumn7.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn7.Width = 33;
			ultraGridColumn8.Header.Caption = "C";
			ultraGridColumn8.Header.VisiblePosition = 5;
			ultraGridColumn8.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn8.Width = 30;
			appearance9.TextHAlignAsString = "Right";
			ultraGridColumn2.CellAppearance = appearance9;
			ultraGridColumn2.Format = "N0";
			ultraGridColumn2.Header.Caption = "Skupna vrednost prejetih posojil";
			ultraGridColumn2.Header.VisiblePosition = 11;
			ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn2.Width = 96;
			ultraGridColumn15.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn15.Format = "";
			ultraGridColumn15.Header.Caption = "Davčna številka";
			ultraGridColumn15.Header.VisiblePosition = 2;
			ultraGridColumn15.MaxLength = 20;
			ultraGridColumn15.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn15.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn15.Width = 82;
			ultraGridBand1.Columns.AddRange(new object[] {
																											 ultraGridColumn1,
																											 ultraGridColumn4,
																											 ultraGridColumn5,
																											 ultraGridColumn9,
																											 ultraGridColumn10,
																											 ultraGridColumn12,
																											 ultraGridColumn14,
																											 ultraGridColumn16,
																											 ultraGridColumn6,
																											 ultraGridColumn7,
																											 ultraGridColumn8,
																											 ultraGridColumn2,
																											 ultraGridColumn15});
			ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			summarySettings1.GroupBySummaryValueAppearance = appearance2;
			summarySettings2.GroupBySummaryValueAppearance = appearance3;
			ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
																																					 summarySettings1,
																																					 summarySettings2});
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
			appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
			this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance6;
			this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance6;
			appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			appearance5.TextHAlignAsString = "Center";
			this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance5;
			this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance.BackColor = System.Drawing.Color.White;
			appearance.BorderColor = System.Drawing.Color.LightGray;
			this.silGrid1.DisplayLayout.Override.RowAppearance = appearance;
			this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance7.BackColor = System.Drawing.Color.Navy;
			appearance7.ForeColor = System.Drawing.Color.White;
			this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance7;
			this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
			this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.silGrid1.FirstHeaderLineAttributeIndex = 0;
			this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.silGrid1.Location = new System.Drawing.Point(3, 137);
			this.silGrid1.Name = "silGrid1";
			this.SetPageBreak(this.silGrid1, false);
			this.silGrid1.SecondHeaderLineAttributeIndex = -1;
			this.silGrid1.Size = new System.Drawing.Size(1011, 350);
			this.silGrid1.TabIndex = 29;
			this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// tableBS
			// 
			this.tableBS.DataSource = typeof(Quataza.Classes.Ddpo.V003.Att15.TableData);
			// 
			// Att15
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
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
		#endregion

	}
}
