/*
 * A Windows Forms panel that edits attachment 19 of the DDPO document. Three labels bind through
 * att19BS to the Att19 object, and the grid binds through tableBS to that object's Table. The grid
 * has a bottom-fixed "Skupaj" footer. BindControls replaces the design-time types on both sources
 * with the live document. EndEdit pushes pending edits back into the document. Both Document
 * members reach the same Att19 instance through Root.Envelope.Body.DOD_DDPO.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;





namespace Quataza.UI.Ddpo.V004
{
    /// <summary>
    /// Panel for attachment 19: one grid row per venture capital investment, with footer sums of
    /// columns E40, E70 and E80.
    /// </summary>
    public class Att19 : BaseFormControl, IDocumentContainerControl
    {
        private System.ComponentModel.IContainer components;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilLabel silLabel5;
        private SilLabel silLabel1;
        private SilLabel silLabel2;
        private SilDeleteGridLine silDeleteGridLine1;
        private SilGrid silGrid1;
        /// <summary>
        /// Starts with only the Att19 type as its DataSource. The three labels bind their Text to
        /// its ObjectBinding member, each with a different AttributeIndex.
        /// </summary>
        private SilBindingSource att19BS;
        /// <summary>
        /// Feeds silGrid1. The grid's column keys E20 to E80 and its summary keys are expected to
        /// match property names on Att19.TableData.
        /// </summary>
        private SilBindingSource tableBS;
        private SilEmptyLine silEmptyLine1;
        private Label euLab;


        public Att19()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns null when Root is null, where the explicit interface member below would throw
        /// instead.
        /// </summary>
        public DocumentBaseClass Document => ((Root)Root)?.Envelope.Body.DOD_DDPO.Att19;

        /// <summary>
        /// Root must be set before this runs, because every line here dereferences it without a
        /// null check.
        /// </summary>
        public override void BindControls()
        {
            var theRoot = (Root)Root;

            // Both sources must point into the same Att19 instance, or the labels and the grid
            // would show different documents.
            att19BS.DataSource =((Root)Root).Envelope.Body.DOD_DDPO.Att19;
            // Replacing the list here refreshes the grid rows. The footer sums are recomputed over
            // the rows of the new Table.
            tableBS.DataSource = ((Root) Root).Envelope.Body.DOD_DDPO.Att19.Table;
        }

        /// <summary>
        /// The grid's UpdateData comes before the binding sources' EndEdit so that a cell still
        /// being typed is committed to the row first; in the other order that value is left out.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            silGrid1.UpdateData();
            att19BS.EndEdit();
            tableBS.EndEdit();
        }

        /// <summary>
        /// No null guard here: a null Root throws NullReferenceException.
        /// </summary>
        DocumentBaseClass IDocumentContainerControl.Document => ((Root) Root).Envelope.Body.DOD_DDPO.Att19;

        private void silGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{

		}

        private void silGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E30");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E40");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E50");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E60");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E70");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E80");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E80", 6, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.Right, "E80", 6, true);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E70", 5, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.Right, "E70", 5, true);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings3 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E40", 2, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.Right, "E40", 2, true);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att19));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.att19BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid1 = new Quataza.UI.Common.SilGrid();
            this.tableBS = new Quataza.UI.Common.SilBindingSource();
            this.euLab = new System.Windows.Forms.Label();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att19BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBS)).BeginInit();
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
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(1089, 569);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att19BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel5, true);
            this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(3, 6);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(703, 32);
            this.silLabel5.TabIndex = 23;
            this.silLabel5.Text = "Priloga 19";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // att19BS
            // 
            this.att19BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att19);
            // 
            // silLabel1
            // 
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att19BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 47);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(842, 13);
            this.silLabel1.TabIndex = 24;
            this.silLabel1.Text = "PODATKI V ZVEZI Z USTVARJENIMI DOBIČKI IN IZGUBAMI IZ NALOŽB V DRUŽBE TVEGANEGA KAP" +
    "ITALA (šesti odstavek 25. člena ZDDPO-2)";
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
            this.silLabel2.AttributeIndex = 2;
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att19BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 91);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(330, 13);
            this.silLabel2.TabIndex = 26;
            this.silLabel2.Text = "PODATEK POD ZAP. ŠT. 2.7 IN 6.36 OBRAČUNA DDPO";
            // 
            // silDeleteGridLine1
            // 
            this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 107);
            this.silDeleteGridLine1.Name = "silDeleteGridLine1";
            this.silDeleteGridLine1.SilGrid = this.silGrid1;
            this.silDeleteGridLine1.Size = new System.Drawing.Size(570, 13);
            this.silDeleteGridLine1.TabIndex = 28;
            // 
            // silGrid1
            // 
            this.silGrid1.DataSource = this.tableBS;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn42.Format = "";
            ultraGridColumn42.Header.Caption = "Naziv družbe tveganega kapitala\r\n2";
            ultraGridColumn42.Header.VisiblePosition = 6;
            ultraGridColumn42.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn42.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(219, 18);
            ultraGridColumn42.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(219, 182);
            ultraGridColumn42.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn42.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn42.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(219, 18);
            ultraGridColumn42.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(87, 182);
            ultraGridColumn42.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn42.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn42.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn42.Width = 86;
            ultraGridColumn43.Format = "N0";
            ultraGridColumn43.Header.Caption = "Davčna številka družbe tveganega kapitala\r\n3";
            ultraGridColumn43.Header.VisiblePosition = 0;
            ultraGridColumn43.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn43.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(81, 18);
            ultraGridColumn43.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(81, 182);
            ultraGridColumn43.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn43.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn43.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(80, 18);
            ultraGridColumn43.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(74, 182);
            ultraGridColumn43.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn43.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn43.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn43.Width = 73;
            ultraGridColumn44.Header.Caption = "Znesek naložbe v družbo tveganega kapitala\r\n4";
            ultraGridColumn44.Header.VisiblePosition = 1;
            ultraGridColumn44.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn44.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(116, 18);
            ultraGridColumn44.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(116, 182);
            ultraGridColumn44.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn44.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn44.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(115, 18);
            ultraGridColumn44.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(70, 182);
            ultraGridColumn44.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn44.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn44.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn44.Width = 69;
            ultraGridColumn45.Header.Caption = "Datum pridobitve lastniškega deleža na podlagi naložbe v družbo tveganega kapitala" +
    "\r\n5";
            ultraGridColumn45.Header.VisiblePosition = 2;
            ultraGridColumn45.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn45.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(73, 18);
            ultraGridColumn45.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(73, 182);
            ultraGridColumn45.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn45.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn45.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 18);
            ultraGridColumn45.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(72, 182);
            ultraGridColumn45.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn45.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn45.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn45.Width = 84;
            ultraGridColumn46.Header.Caption = "Datum odsvojitve lastniškega deleža na podlagi naložbe v družbo tveganega kapital" +
    "a\r\n6";
            ultraGridColumn46.Header.VisiblePosition = 3;
            ultraGridColumn46.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn46.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(74, 18);
            ultraGridColumn46.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(74, 182);
            ultraGridColumn46.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn46.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn46.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 18);
            ultraGridColumn46.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(73, 182);
            ultraGridColumn46.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn46.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn46.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn46.Width = 84;
            ultraGridColumn47.Format = "#,##0.00";
            ultraGridColumn47.Header.Caption = "Znesek dobička, ustvarjenega iz naložbe v družbo tveganega kapitala ob odsvojitv" +
    "i lastniškega deleža\r\n7";
            ultraGridColumn47.Header.VisiblePosition = 4;
            ultraGridColumn47.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn47.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(131, 18);
            ultraGridColumn47.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(131, 182);
            ultraGridColumn47.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn47.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn47.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(130, 18);
            ultraGridColumn47.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(85, 182);
            ultraGridColumn47.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn47.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn47.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn47.Width = 84;
            ultraGridColumn48.Format = "#,##0.00";
            ultraGridColumn48.Header.Caption = "Znesek izgube, ustvarjene iz naložbe v družbo tveganega kapitala ob odsvojitvi" +
    " lastniškega deleža\r\n8";
            ultraGridColumn48.Header.VisiblePosition = 5;
            ultraGridColumn48.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn48.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(145, 18);
            ultraGridColumn48.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(145, 182);
            ultraGridColumn48.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn48.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn48.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(144, 18);
            ultraGridColumn48.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(85, 182);
            ultraGridColumn48.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn48.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn48.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn48.Width = 84;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48});
            ultraGridBand5.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            summarySettings1.Appearance = appearance2;
            summarySettings1.GroupBySummaryValueAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            summarySettings2.Appearance = appearance4;
            summarySettings2.GroupBySummaryValueAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            summarySettings3.Appearance = appearance6;
            summarySettings3.GroupBySummaryValueAppearance = appearance7;
            ultraGridBand5.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2,
            summarySettings3});
            ultraGridBand5.SummaryFooterCaption = "Skupaj";
            ultraGridBand5.UseRowLayout = true;
            this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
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
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance8;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance9.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance10;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.Color.Navy;
            appearance11.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid1.FirstHeaderLineAttributeIndex = 0;
            this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid1.Location = new System.Drawing.Point(3, 127);
            this.silGrid1.Name = "silGrid1";
            this.silGrid1.SecondHeaderLineAttributeIndex = 1;
            this.silGrid1.Size = new System.Drawing.Size(897, 368);
            this.silGrid1.TabIndex = 22;
            this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.silGrid1_InitializeLayout);
            this.silGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.silGrid1_InitializeRow);
            // 
            // tableBS
            // 
            this.tableBS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att19.TableData);
            // 
            // euLab
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.euLab, true);
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(579, 107);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(255, 17);
            this.euLab.TabIndex = 1000000013;
            this.euLab.Text = "Zneski v eurih s centi";
            this.euLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Att19
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att19";
            this.Size = new System.Drawing.Size(1089, 569);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att19BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
