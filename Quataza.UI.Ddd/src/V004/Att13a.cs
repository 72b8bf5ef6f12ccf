/*
 * A Windows Forms control that edits one tax-return attachment by binding three binding sources to
 * it: the attachment object, its TableA list and its TableB record. A grid edits the TableA list
 * and has a fixed add-row on top and a delete line. Six table-property rows show TableB's E10 to
 * E50 and AverageDegree fields, and most of those rows are read-only. BindControls needs Root to
 * be set, and EndEdit commits pending edits.
 */
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddd;
using Quataza.Classes.Ddd.V004;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ColumnStyle = System.Windows.Forms.ColumnStyle;

namespace Quataza.UI.Ddd.V004
{
	/// <summary>
	/// Summary description for Att13a.
	/// </summary>
	public class Att13a : BaseFormControl, IDocumentContainerControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
		private SilLabel silLabel13aT;
		/// <summary>
		/// Att13aBS holds the attachment object, and both title labels bind their Text to its
		/// ObjectBinding property.
		/// </summary>
		private SilBindingSource Att13aBS;
		private SilLabel silLabel13aST;
		/// <summary>
		/// Edits the TableA rows through Att13aTableABS, with NameSurname and TaxNo columns.
		/// </summary>
		private SilGrid silGrid1;
		/// <summary>
		/// Att13aTableABS is the grid's data source and also feeds the Table A heading label
		/// through ObjectBinding.
		/// </summary>
		private SilBindingSource Att13aTableABS;
		/// <summary>
		/// Att13aTableBBS holds the TableB record, and the six table-property rows bind their Value
		/// to its E10, E20, E30, E40, E50 and AverageDegree fields in that order.
		/// </summary>
		private SilBindingSource Att13aTableBBS;
		/// <summary>
		/// silDeleteGridLine1 acts on silGrid1 through its SilGrid property and sits in the flow
		/// just above the grid.
		/// </summary>
		private SilDeleteGridLine silDeleteGridLine1;
		private SilFlowLayoutPanel silFlowLayoutPanel1;
		private SilLabel silLabel13bTA;
		private SilTableLayoutPanel silTableLayoutPanel1;
		/// <summary>
		/// The six table-property rows each span all three columns of silTableLayoutPanel1, one per
		/// 26-pixel row, and only the E20 and E30 rows leave ReadOnly unset.
		/// </summary>
		private SilTableProperty silTableProperty1;
		private SilTableProperty silTableProperty2;
		private SilTableProperty silTableProperty3;
		private SilTableProperty silTableProperty4;
		private SilTableProperty silTableProperty5;
		private SilTableProperty silTableProperty6;
		private SilLabel silLabel1;
		/// <summary>
		/// label1 is a plain Label that SetPrintVisible marks as not printed, so its warning shows
		/// on screen only.
		/// </summary>
		private Label label1;
		private SilEmptyLine silEmptyLine1;
		private SilEmptyLine silEmptyLine2;
		private SilEmptyLine silEmptyLine3;

		public Att13a()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

        DocumentBaseClass IDocumentContainerControl.Document
        {
            // Returns the same Att13a object that BindControls binds. The cast throws if Root is
            // not the V004 Root type.
            get { return ((Quataza.Classes.Ddd.V004.Root)Root).Envelope.Body.DDD_DDD.Att13a; }
        }

		public override void BindControls()
		{
			Root R = (Root) this.Root;

			// These assignments replace the type-only data sources set in InitializeComponent with
			// the live objects, so bound controls show real data.
			this.Att13aBS.DataSource  = ((Root) Root).Envelope.Body.DDD_DDD.Att13a;
            // TableA and TableB come from the same attachment that Att13aBS gets on the line
            // above, so all three sources share one object graph.
            this.Att13aTableABS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att13a.TableA;
            this.Att13aTableBBS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att13a.TableB;
		}

        public override void EndEdit()
        {
            // The base class commits its own edits before this control commits the grid and its
            // three sources.
            base.EndEdit();
            // The grid commits its active cell to the TableA list before the binding sources end
            // their edits. Without this, a value still being typed could be lost.
            this.silGrid1.UpdateData();
            // The attachment source commits first, then the TableA list, then the TableB record.
            Att13aBS.EndEdit();
            Att13aTableABS.EndEdit();
            Att13aTableBBS.EndEdit();
        }

        private void silTableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// InitializeComponent attaches this handler to silFlowLayoutPanel1.Paint, and it draws
        /// nothing.
        /// </summary>
        private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void silLabel16_Click(object sender, EventArgs e)
        {

        }


		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never creates components, so it stays null here.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			UltraGridBand ultraGridBand1 = new UltraGridBand("RowData", -1);
			UltraGridColumn ultraGridColumn1 = new UltraGridColumn("NameSurname");
			UltraGridColumn ultraGridColumn2 = new UltraGridColumn("TaxNo");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Att13a));
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			this.silLabel13aT = new SilLabel();
			this.Att13aBS = new SilBindingSource();
			this.silLabel13aST = new SilLabel();
			this.silGrid1 = new SilGrid();
			this.Att13aTableABS = new SilBindingSource();
			this.Att13aTableBBS = new SilBindingSource();
			this.silDeleteGridLine1 = new SilDeleteGridLine();
			this.silFlowLayoutPanel1 = new SilFlowLayoutPanel();
			this.silEmptyLine2 = new SilEmptyLine();
			this.silLabel1 = new SilLabel();
			this.label1 = new Label();
			this.silEmptyLine3 = new SilEmptyLine();
			this.silLabel13bTA = new SilLabel();
			this.silTableLayoutPanel1 = new SilTableLayoutPanel();
			this.silTableProperty1 = new SilTableProperty();
			this.silTableProperty2 = new SilTableProperty();
			this.silTableProperty3 = new SilTableProperty();
			this.silTableProperty4 = new SilTableProperty();
			this.silTableProperty5 = new SilTableProperty();
			this.silTableProperty6 = new SilTableProperty();
			this.silEmptyLine1 = new SilEmptyLine();
			((ISupportInitialize)(this.silLabel13aT)).BeginInit();
			((ISupportInitialize)(this.Att13aBS)).BeginInit();
			((ISupportInitialize)(this.silLabel13aST)).BeginInit();
			((ISupportInitialize)(this.silGrid1)).BeginInit();
			((ISupportInitialize)(this.Att13aTableABS)).BeginInit();
			((ISupportInitialize)(this.Att13aTableBBS)).BeginInit();
			this.silFlowLayoutPanel1.SuspendLayout();
			((ISupportInitialize)(this.silLabel1)).BeginInit();
			((ISupportInitialize)(this.silLabel13bTA)).BeginInit();
			this.silTableLayoutPanel1.SuspendLayout();
			((ISupportInitialize)(this.silTableProperty1)).BeginInit();
			((ISupportInitialize)(this.silTableProperty2)).BeginInit();
			((ISupportInitialize)(this.silTableProperty3)).BeginInit();
			((ISupportInitialize)(this.silTableProperty4)).BeginInit();
			((ISupportInitialize)(this.silTableProperty5)).BeginInit();
			((ISupportInitialize)(this.silTableProperty6)).BeginInit();
			this.SuspendLayout();
			//
			// silLabel13aT
			//
			this.silLabel13aT.AttributeIndex = 1;
			this.silLabel13aT.DataBindings.Add(new Binding("Text", this.Att13aBS, "ObjectBinding", true));
			this.silLabel13aT.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold);
			this.silLabel13aT.ForeColor = SystemColors.ControlText;
			this.silLabel13aT.Location = new Point(3, 6);
			this.silLabel13aT.Name = "silLabel13aT";
			this.silLabel13aT.Size = new Size(678, 32);
			this.silLabel13aT.TabIndex = 0;
			this.silLabel13aT.Text = "Priloga 13a";
			this.silLabel13aT.TextAlign = ContentAlignment.MiddleCenter;
			//
			// Att13aBS
			//
			this.Att13aBS.DataSource = typeof(Quataza.Classes.Ddd.V004.Att13a);
			//
			// silLabel13aST
			//
			this.silLabel13aST.DataBindings.Add(new Binding("Text", this.Att13aBS, "ObjectBinding", true));
			this.silLabel13aST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			this.silLabel13aST.ForeColor = SystemColors.ControlText;
			this.silLabel13aST.Location = new Point(3, 47);
			this.silLabel13aST.Name = "silLabel13aST";
			this.silLabel13aST.Size = new Size(743, 27);
			this.silLabel13aST.TabIndex = 1;
			this.silLabel13aST.Text = "IZRAČUN POVPREČNE STOPNJE AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI ZA ZAVEZANCE IZ DRUGEGA ODSTAVKA 47. ČLENA ZDoh-2";
			//
			// silGrid1
			//
			this.silGrid1.DataSource = this.Att13aTableABS;
			appearance1.BackColor = Color.FromArgb(234, 237, 242);
			this.silGrid1.DisplayLayout.Appearance = appearance1;
			ultraGridColumn1.Header.Caption = "Ime in priimek\r\n1.";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn1.SortIndicator = SortIndicator.Disabled;
			ultraGridColumn1.Width = 364;
			ultraGridColumn2.Header.Caption = "Davčna številka\r\n2";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn2.SortIndicator = SortIndicator.Disabled;
			ultraGridBand1.Columns.AddRange(new object[] {
				ultraGridColumn1,
				ultraGridColumn2});
			ultraGridBand1.Override.RowSizing = RowSizing.AutoFree;
			ultraGridBand1.SummaryFooterCaption = "Skupaj";
			this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.silGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.silGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.silGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
			this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
			this.silGrid1.DisplayLayout.Override.AllowAddNew = AllowAddNew.FixedAddRowOnTop;
			this.silGrid1.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
			this.silGrid1.DisplayLayout.Override.AllowColSizing = AllowColSizing.None;
			this.silGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.SingleSummary;
			this.silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
			this.silGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.silGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
			this.silGrid1.DisplayLayout.Override.CellPadding = 0;
			appearance2.Image = resources.GetObject("appearance2.Image");
			this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance2;
			this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance2;
			appearance3.BackColor = Color.FromArgb(211, 211, 211);
			appearance3.TextHAlignAsString = "Center";
			this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance3;
			this.silGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			appearance4.BackColor = Color.White;
			appearance4.BorderColor = Color.LightGray;
			this.silGrid1.DisplayLayout.Override.RowAppearance = appearance4;
			this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance5.BackColor = Color.Navy;
			appearance5.ForeColor = Color.White;
			this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance5;
			this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
			this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
			this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
			this.silGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			this.silGrid1.DisplayLayout.ViewStyleBand = ViewStyleBand.Horizontal;
			this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid1, true);
			this.silGrid1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.silGrid1.Location = new Point(3, 165);
			this.silGrid1.Name = "silGrid1";
			this.silGrid1.Size = new Size(446, 186);
			this.silGrid1.TabIndex = 2;
			this.silGrid1.Text = "silGrid1";
			this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			//
			// Att13aTableABS
			//
			this.Att13aTableABS.DataSource = typeof(Quataza.Classes.Ddd.V004.Att13a.TableAData);
			//
			// Att13aTableBBS
			//
			this.Att13aTableBBS.DataSource = typeof(Quataza.Classes.Ddd.V004.Att13a.TableBData);
			//
			// silDeleteGridLine1
			//
			this.silDeleteGridLine1.Location = new Point(3, 149);
			this.silDeleteGridLine1.Name = "silDeleteGridLine1";
			this.silDeleteGridLine1.SilGrid = this.silGrid1;
			this.silDeleteGridLine1.Size = new Size(762, 13);
			this.silDeleteGridLine1.TabIndex = 4;
			//
			// silFlowLayoutPanel1
			//
			this.silFlowLayoutPanel1.AutoScroll = true;
			this.silFlowLayoutPanel1.AutoSize = true;
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel13aT);
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel13aST);
			this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
			this.silFlowLayoutPanel1.Controls.Add(this.label1);
			this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine1);
			this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
			this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel13bTA);
			this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel1);
			this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
			this.silFlowLayoutPanel1.Dock = DockStyle.Fill;
			this.silFlowLayoutPanel1.Location = new Point(0, 0);
			this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
			this.silFlowLayoutPanel1.Size = new Size(845, 637);
			this.silFlowLayoutPanel1.TabIndex = 5;
			this.silFlowLayoutPanel1.Paint += new PaintEventHandler(this.silFlowLayoutPanel1_Paint);
			//
			// silEmptyLine2
			//
			this.silEmptyLine2.Location = new Point(3, 80);
			this.silEmptyLine2.Name = "silEmptyLine2";
			this.silEmptyLine2.Size = new Size(300, 13);
			this.silEmptyLine2.TabIndex = 10;
			this.silEmptyLine2.Text = null;
			//
			// silLabel1
			//
			this.silLabel1.AutoSize = true;
			this.silLabel1.DataBindings.Add(new Binding("Text", this.Att13aTableABS, "ObjectBinding", true));
			this.silLabel1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			this.silLabel1.ForeColor = SystemColors.ControlText;
			this.silLabel1.Location = new Point(3, 102);
			this.silLabel1.Name = "silLabel1";
			this.silLabel1.Size = new Size(808, 13);
			this.silLabel1.TabIndex = 7;
			this.silLabel1.Text = "TABELA A – Člani kmečkega gospodinjstva, ki so obvezno pokojninsko in invalidsko zavarovani iz naslova kmetijske in dopolnilne dejavnosti";
			this.silLabel1.TextAlign = ContentAlignment.BottomLeft;
			//
			// label1
			//
			this.silFlowLayoutPanel1.SetFlowBreak(this.label1, true);
			this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			this.label1.ForeColor = Color.DarkRed;
			this.label1.Location = new Point(3, 118);
			this.label1.Name = "label1";
			this.SetPrintVisible(this.label1, false);
			this.label1.Size = new Size(553, 31);
			this.label1.TabIndex = 8;
			this.label1.Text = "POZOR! Po vnosu podatkov se bo spremenil izračun davka in akontacije na osnovnem obrazcu.";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			//
			// silEmptyLine3
			//
			this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine3, true);
			this.silEmptyLine3.Location = new Point(3, 357);
			this.silEmptyLine3.Name = "silEmptyLine3";
			this.silEmptyLine3.Size = new Size(300, 13);
			this.silEmptyLine3.TabIndex = 10;
			this.silEmptyLine3.Text = null;
			//
			// silLabel13bTA
			//
			this.silLabel13bTA.AutoSize = true;
			this.silLabel13bTA.DataBindings.Add(new Binding("Text", this.Att13aTableBBS, "ObjectBinding", true));
			this.silLabel13bTA.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			this.silLabel13bTA.ForeColor = SystemColors.ControlText;
			this.silLabel13bTA.Location = new Point(3, 382);
			this.silLabel13bTA.Name = "silLabel13bTA";
			this.silLabel13bTA.Size = new Size(503, 13);
			this.silLabel13bTA.TabIndex = 5;
			this.silLabel13bTA.Text = "TABELA B – Izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnosti";
			this.silLabel13bTA.TextAlign = ContentAlignment.BottomLeft;
			//
			// silTableLayoutPanel1
			//
			this.silTableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			this.silTableLayoutPanel1.ColumnCount = 3;
			this.silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 49F));
			this.silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 658F));
			this.silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 129F));
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty1, 0, 0);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty2, 0, 1);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty3, 0, 2);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty4, 0, 3);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty5, 0, 4);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty6, 0, 5);
			this.silTableLayoutPanel1.Location = new Point(3, 401);
			this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
			this.silTableLayoutPanel1.RowCount = 6;
			this.silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.Size = new Size(813, 163);
			this.silTableLayoutPanel1.TabIndex = 6;
			//
			// silTableProperty1
			//
			this.silTableProperty1.AttributeIndexSecondLabel = 2;
			this.silTableProperty1.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty1, 3);
			this.silTableProperty1.DataBindings.Add(new Binding("Value", this.Att13aTableBBS, "E10", true));
			this.silTableProperty1.Location = new Point(1, 1);
			this.silTableProperty1.Margin = new Padding(0);
			this.silTableProperty1.Name = "silTableProperty1";
			this.silTableProperty1.ReadOnly = true;
			this.silTableProperty1.Size = new Size(811, 26);
			this.silTableProperty1.TabIndex = 0;
			this.silTableProperty1.Value = "";
			//
			// silTableProperty2
			//
			this.silTableProperty2.AttributeIndexSecondLabel = 2;
			this.silTableProperty2.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty2, 3);
			this.silTableProperty2.DataBindings.Add(new Binding("Value", this.Att13aTableBBS, "E20", true));
			this.silTableProperty2.Location = new Point(1, 28);
			this.silTableProperty2.Margin = new Padding(0);
			this.silTableProperty2.Name = "silTableProperty2";
			this.silTableProperty2.Size = new Size(811, 26);
			this.silTableProperty2.TabIndex = 0;
			this.silTableProperty2.Value = "";
			//
			// silTableProperty3
			//
			this.silTableProperty3.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty3, 3);
			this.silTableProperty3.DataBindings.Add(new Binding("Value", this.Att13aTableBBS, "E30", true));
			this.silTableProperty3.Location = new Point(1, 55);
			this.silTableProperty3.Margin = new Padding(0);
			this.silTableProperty3.Name = "silTableProperty3";
			this.silTableProperty3.Size = new Size(811, 26);
			this.silTableProperty3.TabIndex = 0;
			this.silTableProperty3.Value = "";
			//
			// silTableProperty4
			//
			this.silTableProperty4.AttributeIndexSecondLabel = 2;
			this.silTableProperty4.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty4, 3);
			this.silTableProperty4.DataBindings.Add(new Binding("Value", this.Att13aTableBBS, "E40", true));
			this.silTableProperty4.Location = new Point(1, 82);
			this.silTableProperty4.Margin = new Padding(0);
			this.silTableProperty4.Name = "silTableProperty4";
			this.silTableProperty4.ReadOnly = true;
			this.silTableProperty4.Size = new Size(811, 26);
			this.silTableProperty4.TabIndex = 0;
			this.silTableProperty4.Value = "";
			//
			// silTableProperty5
			//
			this.silTableProperty5.AttributeIndexSecondLabel = 2;
			this.silTableProperty5.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty5, 3);
			this.silTableProperty5.DataBindings.Add(new Binding("Value", this.Att13aTableBBS, "E50", true));
			this.silTableProperty5.Location = new Point(1, 109);
			this.silTableProperty5.Margin = new Padding(0);
			this.silTableProperty5.Name = "silTableProperty5";
			this.silTableProperty5.ReadOnly = true;
			this.silTableProperty5.Size = new Size(811, 26);
			this.silTableProperty5.TabIndex = 0;
			this.silTableProperty5.Value = "";
			//
			// silTableProperty6
			//
			this.silTableProperty6.AttributeIndexSecondLabel = 2;
			this.silTableProperty6.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty6, 3);
			this.silTableProperty6.DataBindings.Add(new Binding("Value", this.Att13aTableBBS, "AverageDegree", true));
			this.silTableProperty6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty6.Location = new Point(1, 136);
			this.silTableProperty6.Margin = new Padding(0);
			this.silTableProperty6.Name = "silTableProperty6";
			this.silTableProperty6.ReadOnly = true;
			this.silTableProperty6.Size = new Size(838, 26);
			this.silTableProperty6.TabIndex = 0;
			this.silTableProperty6.Value = "";
			//
			// silEmptyLine1
			//
			this.silEmptyLine1.Location = new Point(3, 570);
			this.silEmptyLine1.Name = "silEmptyLine1";
			this.silEmptyLine1.Size = new Size(685, 33);
			this.silEmptyLine1.TabIndex = 9;
			this.silEmptyLine1.Text = null;
			//
			// Att13a
			//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.silFlowLayoutPanel1);
			this.Name = "Att13a";
			this.Size = new Size(845, 637);
			((ISupportInitialize)(this.silLabel13aT)).EndInit();
			((ISupportInitialize)(this.Att13aBS)).EndInit();
			((ISupportInitialize)(this.silLabel13aST)).EndInit();
			((ISupportInitialize)(this.silGrid1)).EndInit();
			((ISupportInitialize)(this.Att13aTableABS)).EndInit();
			((ISupportInitialize)(this.Att13aTableBBS)).EndInit();
			this.silFlowLayoutPanel1.ResumeLayout(false);
			this.silFlowLayoutPanel1.PerformLayout();
			((ISupportInitialize)(this.silLabel1)).EndInit();
			((ISupportInitialize)(this.silLabel13bTA)).EndInit();
			this.silTableLayoutPanel1.ResumeLayout(false);
			this.silTableLayoutPanel1.PerformLayout();
			((ISupportInitialize)(this.silTableProperty1)).EndInit();
			((ISupportInitialize)(this.silTableProperty2)).EndInit();
			((ISupportInitialize)(this.silTableProperty3)).EndInit();
			((ISupportInitialize)(this.silTableProperty4)).EndInit();
			((ISupportInitialize)(this.silTableProperty5)).EndInit();
			((ISupportInitialize)(this.silTableProperty6)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
