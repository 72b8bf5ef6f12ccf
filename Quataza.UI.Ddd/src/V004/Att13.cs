/*
 * Shows the dependants form and connects it to the tax document. The header labels are bound to
 * the document's Att13 object, and the grid is bound to that object's Table rows. Until
 * BindControls runs, the two binding sources hold only design-time types, so it must be called
 * after Root is set. EndEdit copies the grid edits and any pending binding-source edits back into
 * the document.
 */
namespace Quataza.UI.Ddd.V004 {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Quataza.Common;
	using Quataza.UI.Common;
	using Quataza.UI.Common.Interfaces;
	using Quataza.Classes.Ddd.V004;

	public class Att13 : BaseFormControl, IDocumentContainerControl {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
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
		private Label label1;

		public Att13() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Document property
		/// </summary>
		public DocumentBaseClass Document {get {
				// Returns null while Root is null. Otherwise it walks the envelope chain, which
				// assumes every level below Root exists.
				return  ((Root)Root) == null ? null : ((Root) Root).Envelope.Body.DDD_DDD.Att13;
			}
		}

		#region Superclass Implementor

		/// <summary>
		/// Bind all kinds of controls to the document.
		/// Call this method in the form's load method.
		/// </summary>
		public override void BindControls() {
			Root root=(Root) Root;

			(Att13BS).DataSource=((Root)Root).Envelope.Body.DDD_DDD.Att13;
			(tableBS).DataSource=((Root)Root).Envelope.Body.DDD_DDD.Att13.Table;
		}

		/// <summary>
		/// Synchronize data in documents and controls.
		/// Call method in your form on OnValidating.
		/// </summary>
		public override void EndEdit() {
			base.EndEdit();

			// The grid commits the cell being edited first, so that the last typed value is in the
			// row before the binding sources end their edits.
			silGrid1.UpdateData();

			(Att13BS).EndEdit();
			(tableBS).EndEdit();       
		}
		#endregion

		#region IDocumentContainerControl members
		/// <summary>
		/// Reads the same Att13 object as Document but without its null guard, so Root must already
		/// be set.
		/// </summary>
		DocumentBaseClass IDocumentContainerControl.Document { get {return((Root) Root).Envelope.Body.DDD_DDD.Att13;}			 }
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameSurname");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YearOfBirth");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FamilyRelationship");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupportFromMonth");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupportToMonth");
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
			this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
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
			this.Att13BS.DataSource = typeof(Quataza.Classes.Ddd.V004.Att13);
			// 
			// silLabel1
			// 
			this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att13BS, "ObjectBinding", true));
			this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
			this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel1.Location = new System.Drawing.Point(3, 47);
			this.silLabel1.Name = "silLabel1";
			this.silLabel1.Size = new System.Drawing.Size(743, 27);
			this.silLabel1.TabIndex = 16;
			this.silLabel1.Text = "OBVESTILO O UVELJAVLJANJU OLAJŠAVE ZA VZDRŽEVANE DRUŽINSKE ČLANE PRI IZRAČUNU AKONT" +
				"ACIJE DOHODNINE";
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
			ultraGridColumn1.Header.Caption = "Ime in priimek";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn1.Width = 153;
			ultraGridColumn2.Header.Caption = "Leto rojstva";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn2.Width = 81;
			ultraGridColumn3.AutoEdit = false;
			ultraGridColumn3.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn3.Header.Caption = "Davčna številka";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.MaxLength = 20;
			ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn3.Width = 119;
			ultraGridColumn4.Header.Caption = "Sorodstveno razmerje";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn4.Width = 148;
			ultraGridColumn5.Header.Caption = "Vzdrževan od meseca";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn5.Width = 89;
			ultraGridColumn6.Header.Caption = "Vzdrževan do meseca";
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn6.Width = 87;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2,
															 ultraGridColumn3,
															 ultraGridColumn4,
															 ultraGridColumn5,
															 ultraGridColumn6});
			ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			ultraGridBand1.SummaryFooterCaption = "Skupaj";
			this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.silGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
			this.silGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.silGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
			this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
			this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
			this.silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
			this.silGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.silGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
			this.silGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
			this.silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
			this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
			this.silGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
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
			this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
			this.silGrid1.FirstHeaderLineAttributeIndex = 2;
			this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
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
			this.tableBS.DataSource = typeof(Quataza.Classes.Ddd.V004.Att13.TableData);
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
			this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel2.Location = new System.Drawing.Point(3, 109);
			this.silLabel2.Name = "silLabel2";
			this.silLabel2.Size = new System.Drawing.Size(382, 17);
			this.silLabel2.TabIndex = 24;
			this.silLabel2.Text = "ZA NASLEDNJE VZDRŽEVANE DRUŽINSKE ČLANE:";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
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
		#endregion

	}
}
