/*
 * A WinForms user control that shows the Att18 attachment of the root document, with heading
 * labels bound to the attachment object and an editable Infragistics grid bound to its Table rows.
 * BindControls points both binding sources at Root.Envelope.Body.DOD_DDPO.Att18 and its Table, so
 * Root must be set before it is called. EndEdit writes pending grid edits into the rows, then
 * commits both binding sources. The layout, columns and the summed footer are built in
 * InitializeComponent.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Quataza.UI.Ddpo.V004
{
    /// <summary>
    /// Class defining UI for Att18
    /// </summary>
    public class Att18 : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Disposed in Dispose only when non-null.
        /// </summary>
        private IContainer components;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilLabel silLabel5;
        private SilLabel silLabel1;
        private SilLabel silLabel2;
        private SilDeleteGridLine silDeleteGridLine1;
        private SilGrid silGrid1;
        /// <summary>
        /// Bound to the attachment object; the labels read its ObjectBinding property through it.
        /// </summary>
        private SilBindingSource att18BS;
        /// <summary>
        /// Supplies silGrid1 with the attachment's Table rows.
        /// </summary>
        private SilBindingSource tableBS;
        private SilEmptyLine silEmptyLine1;
        private Label euLab;

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public Att18()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Attachment object which this instance of GUI represents
        /// </summary>
        public DocumentBaseClass Document 
        {
            get 
            {
                // If Root is set but is not a Root, the as-cast yields null and the member access
                // throws instead of returning null.
                if (Root != null)
                    return (Root as Root).Envelope.Body.DOD_DDPO.Att18; 
                else
                    return null;
            }
        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// Fills I/O controls with data from associated object 
        /// </summary>
        public override void BindControls()
        {
			Root root = Root as Root;
            // Unlike Document, this path has no null check, so calling it before Root is set
            // throws.
            att18BS.DataSource = (Root as Root).Envelope.Body.DOD_DDPO.Att18;
            tableBS.DataSource = (Root as Root).Envelope.Body.DOD_DDPO.Att18.Table;
        }

		/// <summary>
		/// Runs EndEdit() method of all binding sources in the current form.
		/// EndEdit() commits pending changes in bound data objects.
		/// </summary>
    	public override void EndEdit()
        {
        	base.EndEdit();
            
            // The grid goes first so that a cell still being edited reaches its row before the
            // binding sources commit; otherwise that last value could be lost.
            silGrid1.UpdateData();
			att18BS.EndEdit();
			tableBS.EndEdit();
        }

        #endregion

        #region IDocumentContainerControl

        DocumentBaseClass IDocumentContainerControl.Document
        {
            // Same object as the public Document, but without its null check.
            get { return (Root as Root).Envelope.Body.DOD_DDPO.Att18; }
        }

        #endregion

        private void silGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }
        #region Initialize UI Components

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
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
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn silDataGridViewTextBoxColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodStart");
			Infragistics.Win.UltraWinGrid.UltraGridColumn silDataGridViewTextBoxColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodEnd");
			Infragistics.Win.UltraWinGrid.UltraGridColumn silDataGridViewTextBoxColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn silDataGridViewTextBoxColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn silDataGridViewTextBoxColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E30");
			Infragistics.Win.UltraWinGrid.UltraGridColumn silDataGridViewTextBoxColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E40");
			Infragistics.Win.UltraWinGrid.UltraGridColumn silDataGridViewTextBoxColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E50");
			Infragistics.Win.UltraWinGrid.UltraGridColumn silDataGridViewTextBoxColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E60");
			Infragistics.Win.UltraWinGrid.UltraGridColumn silDataGridViewTextBoxColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E70");
			Infragistics.Win.UltraWinGrid.UltraGridColumn silDataGridViewTextBoxColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E80");
			Infragistics.Win.UltraWinGrid.UltraGridColumn silDataGridViewTextBoxColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E90");
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E90", 10, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "E90", 10, true);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Att18));
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			this.silFlowLayoutPanel1 = new SilFlowLayoutPanel();
			this.silLabel5 = new SilLabel();
			this.att18BS = new SilBindingSource();
			this.silLabel1 = new SilLabel();
			this.silEmptyLine1 = new SilEmptyLine();
			this.silLabel2 = new SilLabel();
			this.silDeleteGridLine1 = new SilDeleteGridLine();
			this.silGrid1 = new SilGrid();
			this.tableBS = new SilBindingSource();
			this.euLab = new Label();
			this.silFlowLayoutPanel1.SuspendLayout();
			((ISupportInitialize)(this.silLabel5)).BeginInit();
			((ISupportInitialize)(this.att18BS)).BeginInit();
			((ISupportInitialize)(this.silLabel1)).BeginInit();
			((ISupportInitialize)(this.silLabel2)).BeginInit();
			((ISupportInitialize)(this.silGrid1)).BeginInit();
			((ISupportInitialize)(this.tableBS)).BeginInit();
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
			this.silFlowLayoutPanel1.Controls.Add(this.euLab);
			this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
			this.silFlowLayoutPanel1.Dock = DockStyle.Fill;
			this.silFlowLayoutPanel1.Location = new Point(0, 0);
			this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
			this.silFlowLayoutPanel1.RuntimeOptimization = false;
			this.silFlowLayoutPanel1.Size = new Size(1089, 569);
			this.silFlowLayoutPanel1.TabIndex = 0;
			// 
			// silLabel5
			// 
			this.silLabel5.AttributeIndex = 1;
			this.silLabel5.DataBindings.Add(new Binding("Text", this.att18BS, "ObjectBinding", true));
			this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel5, true);
			this.silLabel5.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.silLabel5.ForeColor = SystemColors.ControlText;
			this.silLabel5.Location = new Point(3, 6);
			this.silLabel5.Name = "silLabel5";
			this.silLabel5.Size = new Size(703, 32);
			this.silLabel5.TabIndex = 23;
			this.silLabel5.Text = "Priloga 18";
			this.silLabel5.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// att18BS
			// 
			this.att18BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att18);
			// 
			// silLabel1
			// 
			this.silLabel1.AutoSize = true;
			this.silLabel1.DataBindings.Add(new Binding("Text", this.att18BS, "ObjectBinding", true));
			this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
			this.silLabel1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.silLabel1.ForeColor = SystemColors.ControlText;
			this.silLabel1.Location = new Point(3, 47);
			this.silLabel1.Name = "silLabel1";
			this.silLabel1.Size = new Size(1028, 26);
			this.silLabel1.TabIndex = 24;
			this.silLabel1.Text = "PODATKI V ZVEZI S SPREMLJANJEM IZPLAČIL UDELEŽBE PRI DOBIČKU DELAVCEM IN PODATKI V ZVEZI Z OLAJŠAVO ZA PRIP" +
				"ADAJOČI ZNESEK DOBIČKA, KI SE IZPLAČA DELAVCEM V SKLADU Z ZUDDob";
			// 
			// silEmptyLine1
			// 
			this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
			this.silEmptyLine1.Location = new Point(3, 79);
			this.silEmptyLine1.Name = "silEmptyLine1";
			this.silEmptyLine1.Size = new Size(300, 13);
			this.silEmptyLine1.TabIndex = 29;
			this.silEmptyLine1.Text = null;
			// 
			// silLabel2
			// 
			this.silLabel2.AttributeIndex = 2;
			this.silLabel2.AutoSize = true;
			this.silLabel2.DataBindings.Add(new Binding("Text", this.att18BS, "ObjectBinding", true));
			this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
			this.silLabel2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.silLabel2.ForeColor = SystemColors.ControlText;
			this.silLabel2.Location = new Point(3, 104);
			this.silLabel2.Name = "silLabel2";
			this.silLabel2.Size = new Size(423, 13);
			this.silLabel2.TabIndex = 26;
			this.silLabel2.Text = "PODATEK POD ZAP. ŠT. 6.43 IN POD ZAP. ŠT. 15.9 OBRAČUNA DDPO";
			// 
			// silDeleteGridLine1
			// 
			this.silDeleteGridLine1.Location = new Point(3, 120);
			this.silDeleteGridLine1.Name = "silDeleteGridLine1";
			this.silDeleteGridLine1.SilGrid = this.silGrid1;
			this.silDeleteGridLine1.Size = new Size(651, 13);
			this.silDeleteGridLine1.TabIndex = 28;
			// 
			// silGrid1
			// 
			this.silGrid1.DataSource = this.tableBS;
			appearance5.BackColor = Color.FromArgb(234, 237, 242);
			this.silGrid1.DisplayLayout.Appearance = appearance5;
			silDataGridViewTextBoxColumn1.ColumnChooserCaption = "3";
			silDataGridViewTextBoxColumn1.Header.Caption = "Poslovno leto, za katero je bila izplačana udeležba pri dobičku delavcem po pogodbi " +
				"o udeležbi pri dobičku (Obdobje od)\r\n1";
			silDataGridViewTextBoxColumn1.Header.VisiblePosition = 0;
			silDataGridViewTextBoxColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			silDataGridViewTextBoxColumn1.RowLayoutColumnInfo.ActualCellSize = new Size(84, 18);
			silDataGridViewTextBoxColumn1.RowLayoutColumnInfo.ActualLabelSize = new Size(84, 182);
			silDataGridViewTextBoxColumn1.RowLayoutColumnInfo.OriginX = 0;
			silDataGridViewTextBoxColumn1.RowLayoutColumnInfo.OriginY = 0;
			silDataGridViewTextBoxColumn1.RowLayoutColumnInfo.PreferredCellSize = new Size(84, 18);
			silDataGridViewTextBoxColumn1.RowLayoutColumnInfo.PreferredLabelSize = new Size(84, 182);
			silDataGridViewTextBoxColumn1.RowLayoutColumnInfo.SpanX = 2;
			silDataGridViewTextBoxColumn1.RowLayoutColumnInfo.SpanY = 2;
			silDataGridViewTextBoxColumn1.SortIndicator = SortIndicator.Disabled;
			silDataGridViewTextBoxColumn1.Width = 84;
			silDataGridViewTextBoxColumn2.Header.Caption = "Poslovno leto, za katero je bila izplačana udeležba pri dobičku delavcem po pogodbi" +
				" o udeležbi pri dobičku (Obdobje do)\r\n1";
			silDataGridViewTextBoxColumn2.Header.VisiblePosition = 1;
			silDataGridViewTextBoxColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			silDataGridViewTextBoxColumn2.RowLayoutColumnInfo.ActualCellSize = new Size(86, 18);
			silDataGridViewTextBoxColumn2.RowLayoutColumnInfo.ActualLabelSize = new Size(86, 182);
			silDataGridViewTextBoxColumn2.RowLayoutColumnInfo.OriginX = 2;
			silDataGridViewTextBoxColumn2.RowLayoutColumnInfo.OriginY = 0;
			silDataGridViewTextBoxColumn2.RowLayoutColumnInfo.PreferredCellSize = new Size(85, 18);
			silDataGridViewTextBoxColumn2.RowLayoutColumnInfo.PreferredLabelSize = new Size(85, 182);
			silDataGridViewTextBoxColumn2.RowLayoutColumnInfo.SpanX = 2;
			silDataGridViewTextBoxColumn2.RowLayoutColumnInfo.SpanY = 2;
			silDataGridViewTextBoxColumn2.SortIndicator = SortIndicator.Disabled;
			silDataGridViewTextBoxColumn2.Width = 84;
			silDataGridViewTextBoxColumn3.AllowRowSummaries = AllowRowSummaries.True;
			appearance1.TextHAlignAsString = "Right";
			silDataGridViewTextBoxColumn3.CellAppearance = appearance1;
			silDataGridViewTextBoxColumn3.Format = "N0";
			silDataGridViewTextBoxColumn3.Header.Caption = "Znesek čistega dobička poslovnega leta\r\n2";
			silDataGridViewTextBoxColumn3.Header.VisiblePosition = 8;
			silDataGridViewTextBoxColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			silDataGridViewTextBoxColumn3.RowLayoutColumnInfo.ActualCellSize = new Size(81, 18);
			silDataGridViewTextBoxColumn3.RowLayoutColumnInfo.ActualLabelSize = new Size(81, 182);
			silDataGridViewTextBoxColumn3.RowLayoutColumnInfo.OriginX = 4;
			silDataGridViewTextBoxColumn3.RowLayoutColumnInfo.OriginY = 0;
			silDataGridViewTextBoxColumn3.RowLayoutColumnInfo.PreferredCellSize = new Size(80, 18);
			silDataGridViewTextBoxColumn3.RowLayoutColumnInfo.PreferredLabelSize = new Size(80, 182);
			silDataGridViewTextBoxColumn3.RowLayoutColumnInfo.SpanX = 2;
			silDataGridViewTextBoxColumn3.RowLayoutColumnInfo.SpanY = 2;
			silDataGridViewTextBoxColumn3.SortIndicator = SortIndicator.Disabled;
			silDataGridViewTextBoxColumn3.Width = 79;
			appearance2.TextHAlignAsString = "Right";
			silDataGridViewTextBoxColumn4.CellAppearance = appearance2;
			silDataGridViewTextBoxColumn4.Format = "N0";
			silDataGridViewTextBoxColumn4.Header.Caption = "Znesek čistega dobička, ki je namenjen delitvi delavcem v skladu z ZUDDob\r\n3";
			silDataGridViewTextBoxColumn4.Header.VisiblePosition = 10;
			silDataGridViewTextBoxColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			silDataGridViewTextBoxColumn4.RowLayoutColumnInfo.ActualCellSize = new Size(88, 18);
			silDataGridViewTextBoxColumn4.RowLayoutColumnInfo.ActualLabelSize = new Size(88, 182);
			silDataGridViewTextBoxColumn4.RowLayoutColumnInfo.OriginX = 6;
			silDataGridViewTextBoxColumn4.RowLayoutColumnInfo.OriginY = 0;
			silDataGridViewTextBoxColumn4.RowLayoutColumnInfo.PreferredCellSize = new Size(87, 18);
			silDataGridViewTextBoxColumn4.RowLayoutColumnInfo.PreferredLabelSize = new Size(87, 182);
			silDataGridViewTextBoxColumn4.RowLayoutColumnInfo.SpanX = 2;
			silDataGridViewTextBoxColumn4.RowLayoutColumnInfo.SpanY = 2;
			silDataGridViewTextBoxColumn4.SortIndicator = SortIndicator.Disabled;
			silDataGridViewTextBoxColumn4.Width = 86;
			silDataGridViewTextBoxColumn5.Header.Caption = "10 odstotkov zneska letnih bruto plač, izplačanih v družbi v poslovnem letu\r\n4";
			silDataGridViewTextBoxColumn5.Header.VisiblePosition = 2;
			silDataGridViewTextBoxColumn5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			silDataGridViewTextBoxColumn5.RowLayoutColumnInfo.ActualCellSize = new Size(75, 18);
			silDataGridViewTextBoxColumn5.RowLayoutColumnInfo.ActualLabelSize = new Size(75, 182);
			silDataGridViewTextBoxColumn5.RowLayoutColumnInfo.OriginX = 8;
			silDataGridViewTextBoxColumn5.RowLayoutColumnInfo.OriginY = 0;
			silDataGridViewTextBoxColumn5.RowLayoutColumnInfo.PreferredCellSize = new Size(74, 18);
			silDataGridViewTextBoxColumn5.RowLayoutColumnInfo.PreferredLabelSize = new Size(74, 182);
			silDataGridViewTextBoxColumn5.RowLayoutColumnInfo.SpanX = 2;
			silDataGridViewTextBoxColumn5.RowLayoutColumnInfo.SpanY = 2;
			silDataGridViewTextBoxColumn5.SortIndicator = SortIndicator.Disabled;
			silDataGridViewTextBoxColumn5.Width = 73;
			silDataGridViewTextBoxColumn6.Header.Caption = "Število delavcev, ki so pridobili pravico do izplačila udeležbe pri dobičku za to" +
				" poslovno leto\r\n5";
			silDataGridViewTextBoxColumn6.Header.VisiblePosition = 3;
			silDataGridViewTextBoxColumn6.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			silDataGridViewTextBoxColumn6.RowLayoutColumnInfo.ActualCellSize = new Size(71, 18);
			silDataGridViewTextBoxColumn6.RowLayoutColumnInfo.ActualLabelSize = new Size(71, 182);
			silDataGridViewTextBoxColumn6.RowLayoutColumnInfo.OriginX = 10;
			silDataGridViewTextBoxColumn6.RowLayoutColumnInfo.OriginY = 0;
			silDataGridViewTextBoxColumn6.RowLayoutColumnInfo.PreferredCellSize = new Size(70, 18);
			silDataGridViewTextBoxColumn6.RowLayoutColumnInfo.PreferredLabelSize = new Size(70, 182);
			silDataGridViewTextBoxColumn6.RowLayoutColumnInfo.SpanX = 2;
			silDataGridViewTextBoxColumn6.RowLayoutColumnInfo.SpanY = 2;
			silDataGridViewTextBoxColumn6.SortIndicator = SortIndicator.Disabled;
			silDataGridViewTextBoxColumn6.Width = 69;
			silDataGridViewTextBoxColumn7.Header.Caption = "Skupni znesek pripadajočega dela dobička, za katerega se lahko uveljavlja davčna" +
				" olajšava\r\n6";
			silDataGridViewTextBoxColumn7.Header.VisiblePosition = 4;
			silDataGridViewTextBoxColumn7.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			silDataGridViewTextBoxColumn7.RowLayoutColumnInfo.ActualCellSize = new Size(82, 18);
			silDataGridViewTextBoxColumn7.RowLayoutColumnInfo.ActualLabelSize = new Size(82, 182);
			silDataGridViewTextBoxColumn7.RowLayoutColumnInfo.OriginX = 12;
			silDataGridViewTextBoxColumn7.RowLayoutColumnInfo.OriginY = 0;
			silDataGridViewTextBoxColumn7.RowLayoutColumnInfo.PreferredCellSize = new Size(81, 18);
			silDataGridViewTextBoxColumn7.RowLayoutColumnInfo.PreferredLabelSize = new Size(81, 182);
			silDataGridViewTextBoxColumn7.RowLayoutColumnInfo.SpanX = 2;
			silDataGridViewTextBoxColumn7.RowLayoutColumnInfo.SpanY = 2;
			silDataGridViewTextBoxColumn7.SortIndicator = SortIndicator.Disabled;
			silDataGridViewTextBoxColumn7.Width = 80;
			silDataGridViewTextBoxColumn8.Header.Caption = "Skupni znesek obresti po drugem odstavku 13. člena ZUDDob\r\n7";
			silDataGridViewTextBoxColumn8.Header.VisiblePosition = 5;
			silDataGridViewTextBoxColumn8.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			silDataGridViewTextBoxColumn8.RowLayoutColumnInfo.ActualCellSize = new Size(74, 18);
			silDataGridViewTextBoxColumn8.RowLayoutColumnInfo.ActualLabelSize = new Size(74, 182);
			silDataGridViewTextBoxColumn8.RowLayoutColumnInfo.OriginX = 14;
			silDataGridViewTextBoxColumn8.RowLayoutColumnInfo.OriginY = 0;
			silDataGridViewTextBoxColumn8.RowLayoutColumnInfo.PreferredCellSize = new Size(73, 18);
			silDataGridViewTextBoxColumn8.RowLayoutColumnInfo.PreferredLabelSize = new Size(73, 182);
			silDataGridViewTextBoxColumn8.RowLayoutColumnInfo.SpanX = 2;
			silDataGridViewTextBoxColumn8.RowLayoutColumnInfo.SpanY = 2;
			silDataGridViewTextBoxColumn8.SortIndicator = SortIndicator.Disabled;
			silDataGridViewTextBoxColumn8.Width = 72;
			silDataGridViewTextBoxColumn9.Header.Caption = "Datum sklepa o sprejetju letnega poročila, ko delavci pridobijo pravico do pripad" +
				"ajočega zneska dobička\r\n8";
			silDataGridViewTextBoxColumn9.Header.VisiblePosition = 6;
			silDataGridViewTextBoxColumn9.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			silDataGridViewTextBoxColumn9.RowLayoutColumnInfo.ActualCellSize = new Size(86, 18);
			silDataGridViewTextBoxColumn9.RowLayoutColumnInfo.ActualLabelSize = new Size(86, 182);
			silDataGridViewTextBoxColumn9.RowLayoutColumnInfo.OriginX = 16;
			silDataGridViewTextBoxColumn9.RowLayoutColumnInfo.OriginY = 0;
			silDataGridViewTextBoxColumn9.RowLayoutColumnInfo.PreferredCellSize = new Size(85, 18);
			silDataGridViewTextBoxColumn9.RowLayoutColumnInfo.PreferredLabelSize = new Size(85, 182);
			silDataGridViewTextBoxColumn9.RowLayoutColumnInfo.SpanX = 2;
			silDataGridViewTextBoxColumn9.RowLayoutColumnInfo.SpanY = 2;
			silDataGridViewTextBoxColumn9.SortIndicator = SortIndicator.Disabled;
			silDataGridViewTextBoxColumn9.Width = 84;
			silDataGridViewTextBoxColumn10.Header.Caption = "Datum izplačila udeležbe pri dobičku delavcem\r\n9";
			silDataGridViewTextBoxColumn10.Header.VisiblePosition = 7;
			silDataGridViewTextBoxColumn10.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			silDataGridViewTextBoxColumn10.RowLayoutColumnInfo.ActualCellSize = new Size(86, 18);
			silDataGridViewTextBoxColumn10.RowLayoutColumnInfo.ActualLabelSize = new Size(86, 182);
			silDataGridViewTextBoxColumn10.RowLayoutColumnInfo.OriginX = 18;
			silDataGridViewTextBoxColumn10.RowLayoutColumnInfo.OriginY = 0;
			silDataGridViewTextBoxColumn10.RowLayoutColumnInfo.PreferredCellSize = new Size(85, 18);
			silDataGridViewTextBoxColumn10.RowLayoutColumnInfo.PreferredLabelSize = new Size(85, 182);
			silDataGridViewTextBoxColumn10.RowLayoutColumnInfo.SpanX = 2;
			silDataGridViewTextBoxColumn10.RowLayoutColumnInfo.SpanY = 2;
			silDataGridViewTextBoxColumn10.SortIndicator = SortIndicator.Disabled;
			silDataGridViewTextBoxColumn10.Width = 84;
			silDataGridViewTextBoxColumn11.CellActivation = Activation.ActivateOnly;
			silDataGridViewTextBoxColumn11.Header.Caption = "Znesek možne olajšave (70 oziroma 100 odstotkov pripadajočega zneska dobička)\r\n1" +
				"0=(6+7)*0,7 ali 1";
			silDataGridViewTextBoxColumn11.Header.VisiblePosition = 9;
			silDataGridViewTextBoxColumn11.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			silDataGridViewTextBoxColumn11.RowLayoutColumnInfo.ActualCellSize = new Size(78, 18);
			silDataGridViewTextBoxColumn11.RowLayoutColumnInfo.ActualLabelSize = new Size(78, 182);
			silDataGridViewTextBoxColumn11.RowLayoutColumnInfo.OriginX = 20;
			silDataGridViewTextBoxColumn11.RowLayoutColumnInfo.OriginY = 0;
			silDataGridViewTextBoxColumn11.RowLayoutColumnInfo.PreferredCellSize = new Size(77, 18);
			silDataGridViewTextBoxColumn11.RowLayoutColumnInfo.PreferredLabelSize = new Size(77, 182);
			silDataGridViewTextBoxColumn11.RowLayoutColumnInfo.SpanX = 2;
			silDataGridViewTextBoxColumn11.RowLayoutColumnInfo.SpanY = 2;
			silDataGridViewTextBoxColumn11.SortIndicator = SortIndicator.Disabled;
			silDataGridViewTextBoxColumn11.Width = 76;
			ultraGridBand1.Columns.AddRange(new object[] {
				silDataGridViewTextBoxColumn1,
				silDataGridViewTextBoxColumn2,
				silDataGridViewTextBoxColumn3,
				silDataGridViewTextBoxColumn4,
				silDataGridViewTextBoxColumn5,
				silDataGridViewTextBoxColumn6,
				silDataGridViewTextBoxColumn7,
				silDataGridViewTextBoxColumn8,
				silDataGridViewTextBoxColumn9,
				silDataGridViewTextBoxColumn10,
				silDataGridViewTextBoxColumn11});
			ultraGridBand1.Override.RowSizing = RowSizing.AutoFree;
			appearance3.BackColor = Color.FromArgb(211, 211, 211);
			summarySettings1.Appearance = appearance3;
			summarySettings1.GroupBySummaryValueAppearance = appearance4;
			ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
				summarySettings1});
			ultraGridBand1.SummaryFooterCaption = "Skupaj";
			ultraGridBand1.UseRowLayout = true;
			this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
			this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
			this.silGrid1.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
			this.silGrid1.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
			this.silGrid1.DisplayLayout.Override.AllowColSizing = AllowColSizing.None;
			this.silGrid1.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
			this.silGrid1.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.SingleSummary;
			this.silGrid1.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
			this.silGrid1.DisplayLayout.Override.BorderStyleHeader = UIElementBorderStyle.RaisedSoft;
			this.silGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
			appearance6.Image = resources.GetObject("appearance6.Image");
			this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance6;
			this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance6;
			appearance7.BackColor = Color.FromArgb(211, 211, 211);
			appearance7.TextHAlignAsString = "Center";
			this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance7;
			this.silGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			appearance8.BackColor = Color.White;
			appearance8.BorderColor = Color.LightGray;
			this.silGrid1.DisplayLayout.Override.RowAppearance = appearance8;
			this.silGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
			appearance9.BackColor = Color.Navy;
			appearance9.ForeColor = Color.White;
			this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance9;
			this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
			this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
			this.silGrid1.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
			this.silGrid1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
			this.silGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			this.silGrid1.FirstHeaderLineAttributeIndex = 0;
			this.silGrid1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.silGrid1.Location = new Point(3, 140);
			this.silGrid1.Name = "silGrid1";
			this.silGrid1.SecondHeaderLineAttributeIndex = 1;
			this.silGrid1.Size = new Size(897, 368);
			this.silGrid1.TabIndex = 22;
			this.silGrid1.UseFlatMode = DefaultableBoolean.True;
			this.silGrid1.UseOsThemes = DefaultableBoolean.False;
			this.silGrid1.InitializeLayout += new InitializeLayoutEventHandler(this.silGrid1_InitializeLayout);
			// 
			// tableBS
			// 
			this.tableBS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att18.TableData);
			// 
			// euLab
			// 
			this.silFlowLayoutPanel1.SetFlowBreak(this.euLab, true);
			this.euLab.Font = new Font("Microsoft Sans Serif", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.euLab.Location = new Point(660, 120);
			this.euLab.Name = "euLab";
			this.euLab.Size = new Size(222, 17);
			this.euLab.TabIndex = 1000000012;
			this.euLab.Text = "Zneski v eurih s centi";
			this.euLab.TextAlign = ContentAlignment.MiddleRight;
			// 
			// Att18
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.silFlowLayoutPanel1);
			this.Name = "Att18";
			this.Size = new Size(1089, 569);
			this.silFlowLayoutPanel1.ResumeLayout(false);
			this.silFlowLayoutPanel1.PerformLayout();
			((ISupportInitialize)(this.silLabel5)).EndInit();
			((ISupportInitialize)(this.att18BS)).EndInit();
			((ISupportInitialize)(this.silLabel1)).EndInit();
			((ISupportInitialize)(this.silLabel2)).EndInit();
			((ISupportInitialize)(this.silGrid1)).EndInit();
			((ISupportInitialize)(this.tableBS)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#endregion

	}
}
