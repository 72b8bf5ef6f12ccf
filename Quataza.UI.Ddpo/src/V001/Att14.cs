/*
 * A Windows Forms control that edits the DOD_DDPO.Att14 object of the Root document. The grid is
 * bound to that object's Table rows, and the header labels are bound to the object itself.
 * BindControls must run once Root is set, because it casts Root and follows its Envelope. EndEdit
 * pushes pending edits back before the document is read.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Quataza.Classes.Ddpo.V001;
using Root = Quataza.Classes.Ddpo.V001.Root;

namespace Quataza.UI.Ddpo.V001
{
	public class Att14 :
		BaseFormControl, IDocumentContainerControl
	{
		private System.ComponentModel.IContainer components;

		private SilFlowLayoutPanel silFlowLayoutPanel1;
		private SilGrid silGrid1;
		private SilBindingSource Att14BS;
		private SilLabel silLabel1;
		private SilBindingSource LabelBS;
		private SilLabel silLabel5;
		private SilDeleteGridLine silDeleteGridLine1;
		private SilLabel silLabel2;
		private SilEmptyLine silEmptyLine1;

		public Att14()
		{
			InitializeComponent();
		}

		public override IPrintHandler GetPrintHandler()
		{
			return new PrintHandler(true);
		}

		public override void BindControls()
		{
			var parent = (Root)Root;

			// The designer gave both binding sources only types, so this swaps in the live
			// instances: table rows for the grid, the Att14 object for the labels.
			Att14BS.DataSource = parent.Envelope.Body.DOD_DDPO.Att14.Table;
			LabelBS.DataSource = parent.Envelope.Body.DOD_DDPO.Att14;
		}

		public override void EndEdit()
		{
			base.EndEdit();
			// The grid commits its active cell to the bound row first, so the source EndEdit calls
			// that follow see the last typed value.
			silGrid1.UpdateData();

			Att14BS.EndEdit();
			LabelBS.EndEdit();
		}

		public Quataza.Common.DocumentBaseClass Document
		{
			get
			{
				var r = (Root)Root;
				// This is the same object LabelBS is bound to, so the container and the labels
				// share one instance.
				return r.Envelope.Body.DOD_DDPO.Att14;
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationA");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationB");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelatedPersonName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BeneficialTax");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationD");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelationC");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att14));
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
			this.silLabel5 = new Quataza.UI.Common.SilLabel();
			this.LabelBS = new Quataza.UI.Common.SilBindingSource();
			this.silLabel2 = new Quataza.UI.Common.SilLabel();
			this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
			this.silLabel1 = new Quataza.UI.Common.SilLabel();
			this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
			this.silGrid1 = new Quataza.UI.Common.SilGrid();
			this.Att14BS = new Quataza.UI.Common.SilBindingSource();
			this.silFlowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Att14BS)).BeginInit();
			this.SuspendLayout();
			// 
			// silFlowLayoutPanel1
			// 
			this.silFlowLayoutPanel1.AutoScroll = true;
			this.silFlowLayoutPanel1.AutoSize = true;
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel5);
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
			this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
			this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine1);
			this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
			this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
			this.silFlowLayoutPanel1.RuntimeOptimization = false;
			this.silFlowLayoutPanel1.Size = new System.Drawing.Size(897, 493);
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
			this.silLabel5.Size = new System.Drawing.Size(873, 32);
			this.silLabel5.TabIndex = 14;
			this.silLabel5.Text = "Priloga 14";
			this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LabelBS
			// 
			this.LabelBS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att14);
			// 
			// silLabel2
			// 
			this.silLabel2.AutoSize = true;
			this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LabelBS, "ObjectBinding", true));
			this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
			this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel2.Location = new System.Drawing.Point(3, 47);
			this.silLabel2.Name = "silLabel2";
			this.silLabel2.Size = new System.Drawing.Size(363, 13);
			this.silLabel2.TabIndex = 22;
			this.silLabel2.Text = "PODATKI V ZVEZI Z OBRESTMI MED POVEZANIMI OSEBAMI";
			// 
			// silEmptyLine1
			// 
			this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
			this.silEmptyLine1.Location = new System.Drawing.Point(3, 66);
			this.silEmptyLine1.Name = "silEmptyLine1";
			this.silEmptyLine1.Size = new System.Drawing.Size(300, 13);
			this.silEmptyLine1.TabIndex = 23;
			this.silEmptyLine1.Text = null;
			// 
			// silLabel1
			// 
			this.silLabel1.AttributeIndex = 2;
			this.silLabel1.AutoSize = true;
			this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LabelBS, "ObjectBinding", true));
			this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
			this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel1.Location = new System.Drawing.Point(3, 91);
			this.silLabel1.Name = "silLabel1";
			this.silLabel1.Size = new System.Drawing.Size(442, 13);
			this.silLabel1.TabIndex = 1;
			this.silLabel1.Text = "Podatki v zvezi s transakcijami med povezanimi osebami po 15. čl. ZDDPO-1";
			// 
			// silDeleteGridLine1
			// 
			this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 107);
			this.silDeleteGridLine1.Name = "silDeleteGridLine1";
			this.silDeleteGridLine1.SilGrid = this.silGrid1;
			this.silDeleteGridLine1.Size = new System.Drawing.Size(873, 13);
			this.silDeleteGridLine1.TabIndex = 21;
			// 
			// silGrid1
			// 
			this.silGrid1.DataSource = this.Att14BS;
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
			this.silGrid1.DisplayLayout.Appearance = appearance1;
			ultraGridColumn1.Header.Caption = "A";
			ultraGridColumn1.Header.VisiblePosition = 2;
			ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn1.Width = 40;
			ultraGridColumn2.Header.Caption = "B";
			ultraGridColumn2.Header.VisiblePosition = 3;
			ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn2.Width = 40;
			ultraGridColumn3.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn3.Header.Caption = "Naziv povezane osebe";
			ultraGridColumn3.Header.VisiblePosition = 0;
			ultraGridColumn3.MaxLength = 93;
			ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn3.Width = 160;
			appearance2.TextHAlignAsString = "Right";
			ultraGridColumn4.CellAppearance = appearance2;
			ultraGridColumn4.Format = "N0";
			ultraGridColumn4.Header.Caption = "Skupna vrednost prejetih posojil";
			ultraGridColumn4.Header.VisiblePosition = 8;
			ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn4.Width = 96;
			appearance3.TextHAlignAsString = "Right";
			ultraGridColumn5.CellAppearance = appearance3;
			ultraGridColumn5.Format = "N0";
			ultraGridColumn5.Header.Caption = "Skupna vrednost danih posojil";
			ultraGridColumn5.Header.VisiblePosition = 9;
			ultraGridColumn5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn5.Width = 96;
			ultraGridColumn6.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn6.Format = "";
			ultraGridColumn6.Header.Caption = "Davčna številka";
			ultraGridColumn6.Header.VisiblePosition = 1;
			ultraGridColumn6.MaxLength = 20;
			ultraGridColumn6.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn6.Width = 120;
			ultraGridColumn7.Header.Caption = "Ugodnejši davčni položaj";
			ultraGridColumn7.Header.VisiblePosition = 7;
			ultraGridColumn7.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn7.Width = 180;
			ultraGridColumn8.Header.Caption = "D";
			ultraGridColumn8.Header.VisiblePosition = 5;
			ultraGridColumn8.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn8.Width = 40;
			ultraGridColumn9.Header.Caption = "E";
			ultraGridColumn9.Header.VisiblePosition = 6;
			ultraGridColumn9.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn9.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn9.Width = 40;
			ultraGridColumn10.Header.Caption = "C";
			ultraGridColumn10.Header.VisiblePosition = 4;
			ultraGridColumn10.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn10.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn10.Width = 40;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
			ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			ultraGridBand1.SummaryFooterCaption = "Skupaj";
			this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
			this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
			this.silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
			this.silGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.silGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
			this.silGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
			this.silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
			this.silGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.silGrid1.DisplayLayout.Override.CellPadding = 3;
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
			this.silGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
			this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
			this.silGrid1.FirstHeaderLineAttributeIndex = 0;
			this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silGrid1.Location = new System.Drawing.Point(3, 123);
			this.silGrid1.Name = "silGrid1";
			this.silGrid1.SecondHeaderLineAttributeIndex = -1;
			this.silGrid1.Size = new System.Drawing.Size(873, 350);
			this.silGrid1.TabIndex = 0;
			this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// Att14BS
			// 
			this.Att14BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att14.TableData);
			// 
			// Att14
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.silFlowLayoutPanel1);
			this.Name = "Att14";
			this.Size = new System.Drawing.Size(897, 493);
			this.silFlowLayoutPanel1.ResumeLayout(false);
			this.silFlowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Att14BS)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
