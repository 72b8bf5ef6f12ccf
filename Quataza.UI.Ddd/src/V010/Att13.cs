/*
 * Shows attachment 13 of the document: bold headings bound to the attachment object and a grid of
 * supported family members bound to its Table. After Root is set, BindControls points Att13BS at
 * the attachment and tableBS at its Table, and EndEdit writes pending edits back into the
 * document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V010
{
	public class Att13 : BaseFormControl, IDocumentContainerControl
	{
		#region fields

		private IContainer components;
		private SilLabel silLabel5;
		private SilLabel silLabel1;
		private SilDeleteGridLine silDeleteGridLine1;
		private SilFlowLayoutPanel silFlowLayoutPanel1;
		private SilLabel silLabel2;
		private SilGrid silGrid1;
		private SilBindingSource Att13BS;
		private SilBindingSource tableBS;
		private SilEmptyLine silEmptyLine3;
		private SilEmptyLine silEmptyLine2;
		private System.Windows.Forms.Label label1;

		#endregion fields

		#region constructor

		public Att13()
		{
			InitializeComponent();
		}

		#endregion constructor

		#region properties

		public DocumentBaseClass Document
		{
			get
			{
				// Returns null until Root is assigned, so callers can query this before any
				// binding has happened.
				if (Root != null)
				{
					Root root = (Root) Root;
					return root.Envelope.Body.DDD_DDD.Att13;
				}
				else
					return null;
			}
		}

		#endregion properties

		#region public methods

		public override void BindControls()
		{
			Root root = (Root) Root;
			// The labels read this source through their "ObjectBinding" text binding.
			Att13BS.DataSource = ((Root) Root).Envelope.Body.DDD_DDD.Att13;
			tableBS.DataSource = ((Root) Root).Envelope.Body.DDD_DDD.Att13.Table;
		}

		public override void EndEdit()
		{
			base.EndEdit();
			// Commits the grid cell still being edited into tableBS first, so that the following
			// EndEdit calls include the value typed last.
			silGrid1.UpdateData();
			Att13BS.EndEdit();
			tableBS.EndEdit();
		}

		#endregion public methods

		#region IDocumentContainerControl Members

		DocumentBaseClass IDocumentContainerControl.Document
		{
			get
			{
				// Reads Root without a null check, so this path needs Root to be set already.
				return ((Root) Root).Envelope.Body.DDD_DDD.Att13;
			}
		}

		#endregion IDocumentContainerControl Members

		#region Windows Form Designer generated code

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
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameSurname");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YearOfBirth");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FamilyRelationship");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupportFromMonth");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupportToMonth");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att13));
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			this.silLabel5 = new Quataza.UI.Common.SilLabel();
			this.Att13BS = new Quataza.UI.Common.SilBindingSource();
			this.silLabel1 = new Quataza.UI.Common.SilLabel();
			this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
			this.silGrid1 = new Quataza.UI.Common.SilGrid();
			this.tableBS = new Quataza.UI.Common.SilBindingSource();
			this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
			this.silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
			this.silLabel2 = new Quataza.UI.Common.SilLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
			((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Att13BS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tableBS)).BeginInit();
			this.silFlowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
			this.SuspendLayout();
			// 
			// silLabel5
			// 
			this.silLabel5.AttributeIndex = 1;
			this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att13BS, "ObjectBinding", true));
			this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel5.Location = new System.Drawing.Point(3, 6);
			this.silLabel5.Name = "silLabel5";
			this.silLabel5.Size = new System.Drawing.Size(743, 32);
			this.silLabel5.TabIndex = 15;
			this.silLabel5.Text = "Priloga 13";
			this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Att13BS
			// 
			this.Att13BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att13);
			// 
			// silLabel1
			// 
			this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att13BS, "ObjectBinding", true));
			this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
			this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel1.Location = new System.Drawing.Point(3, 47);
			this.silLabel1.Name = "silLabel1";
			this.silLabel1.Size = new System.Drawing.Size(743, 27);
			this.silLabel1.TabIndex = 16;
			this.silLabel1.Text = "OBVESTILO O UVELJAVLJANJU OLAJŠAVE ZA VZDRŽEVANE DRUŽINSKE ČLANE PRI IZRAČUNU AKON" +
    "TACIJE DOHODNINE";
			// 
			// silDeleteGridLine1
			// 
			this.silDeleteGridLine1.Enabled = false;
			this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 129);
			this.silDeleteGridLine1.Name = "silDeleteGridLine1";
			this.silDeleteGridLine1.SilGrid = this.silGrid1;
			this.silDeleteGridLine1.Size = new System.Drawing.Size(459, 13);
			this.silDeleteGridLine1.TabIndex = 22;
			// 
			// silGrid1
			// 
			this.silGrid1.DataSource = this.tableBS;
			appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
			this.silGrid1.DisplayLayout.Appearance = appearance12;
			ultraGridColumn65.Header.Caption = "Ime in priimek";
			ultraGridColumn65.Header.VisiblePosition = 0;
			ultraGridColumn65.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn65.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
			ultraGridColumn65.Width = 153;
			ultraGridColumn66.Header.Caption = "Leto rojstva";
			ultraGridColumn66.Header.VisiblePosition = 1;
			ultraGridColumn66.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn66.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
			ultraGridColumn66.Width = 81;
			ultraGridColumn67.AutoEdit = false;
			ultraGridColumn67.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn67.Header.Caption = "Davčna številka";
			ultraGridColumn67.Header.VisiblePosition = 2;
			ultraGridColumn67.MaxLength = 20;
			ultraGridColumn67.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn67.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
			ultraGridColumn67.Width = 119;
			ultraGridColumn68.Header.Caption = "Sorodstveno razmerje";
			ultraGridColumn68.Header.VisiblePosition = 3;
			ultraGridColumn68.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn68.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
			ultraGridColumn68.Width = 148;
			ultraGridColumn69.Header.Caption = "Vzdrževan od meseca";
			ultraGridColumn69.Header.VisiblePosition = 4;
			ultraGridColumn69.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn69.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
			ultraGridColumn69.Width = 89;
			ultraGridColumn70.Header.Caption = "Vzdrževan do meseca";
			ultraGridColumn70.Header.VisiblePosition = 5;
			ultraGridColumn70.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn70.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
			ultraGridColumn70.Width = 87;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70});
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
			this.silGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
			this.silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
			this.silGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.silGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.silGrid1.DisplayLayout.Override.CellPadding = 0;
			appearance13.Image = ((object)(resources.GetObject("appearance12.Image")));
			this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance13;
			this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance13;
			appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			appearance14.TextHAlignAsString = "Center";
			this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance14;
			this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance15.BackColor = System.Drawing.Color.White;
			appearance15.BorderColor = System.Drawing.Color.LightGray;
			this.silGrid1.DisplayLayout.Override.RowAppearance = appearance15;
			this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance16.BackColor = System.Drawing.Color.Navy;
			appearance16.ForeColor = System.Drawing.Color.White;
			this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance16;
			this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
			this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
			this.silGrid1.FirstHeaderLineAttributeIndex = 2;
			this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silGrid1.Location = new System.Drawing.Point(3, 145);
			this.silGrid1.Name = "silGrid1";
			this.silGrid1.SecondHeaderLineAttributeIndex = 1;
			this.silGrid1.Size = new System.Drawing.Size(638, 318);
			this.silGrid1.TabIndex = 23;
			this.silGrid1.Text = "silGrid1";
			this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// tableBS
			// 
			this.tableBS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att13.TableData);
			// 
			// silFlowLayoutPanel1
			// 
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel5);
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
			this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
			this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine1);
			this.silFlowLayoutPanel1.Controls.Add(this.label1);
			this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
			this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
			this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
			this.silFlowLayoutPanel1.Size = new System.Drawing.Size(784, 531);
			this.silFlowLayoutPanel1.TabIndex = 23;
			// 
			// silEmptyLine3
			// 
			this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine3, true);
			this.silEmptyLine3.Location = new System.Drawing.Point(3, 80);
			this.silEmptyLine3.Name = "silEmptyLine3";
			this.silEmptyLine3.Size = new System.Drawing.Size(300, 17);
			this.silEmptyLine3.TabIndex = 27;
			this.silEmptyLine3.Text = null;
			// 
			// silLabel2
			// 
			this.silLabel2.AttributeIndex = 2;
			this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att13BS, "ObjectBinding", true));
			this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
			this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel2.Location = new System.Drawing.Point(3, 109);
			this.silLabel2.Name = "silLabel2";
			this.silLabel2.Size = new System.Drawing.Size(382, 17);
			this.silLabel2.TabIndex = 24;
			this.silLabel2.Text = "ZA NASLEDNJE VZDRŽEVANE DRUŽINSKE ČLANE:";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new System.Drawing.Point(468, 129);
			this.label1.Name = "label1";
			this.SetPrintVisible(this.label1, false);
			this.label1.Size = new System.Drawing.Size(301, 13);
			this.label1.TabIndex = 28;
			this.label1.Text = "(Vnesite mesec s številko)";
			// 
			// silEmptyLine2
			// 
			this.silEmptyLine2.Location = new System.Drawing.Point(3, 469);
			this.silEmptyLine2.Name = "silEmptyLine2";
			this.silEmptyLine2.Size = new System.Drawing.Size(580, 35);
			this.silEmptyLine2.TabIndex = 26;
			this.silEmptyLine2.Text = null;
			// 
			// Att13
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.silFlowLayoutPanel1);
			this.Name = "Att13";
			this.Size = new System.Drawing.Size(784, 531);
			((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Att13BS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tableBS)).EndInit();
			this.silFlowLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion Component Designer generated code

		#endregion Windows Form Designer generated code
	}
}
