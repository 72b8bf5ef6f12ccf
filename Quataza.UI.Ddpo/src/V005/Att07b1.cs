/*
 * Data flows from the Root document's Att07b1 object into Att07b1BS, then through listBS (its List
 * member) into the read-only grid, while the single editor is rebound by the Index setter. Index
 * is the shared state tying list position, grid row and editor together, and every path that
 * changes it (add, grid button, delete, binding, printing) goes through that setter. BindControls
 * must run before Index is used, because the grid rows it selects only exist once listBS is bound.
 * Pending editor edits are committed with EndEdit before any switch, so they are not lost when the
 * editor is rebound.
 */
namespace Quataza.UI.Ddpo.V005
{
    using Quataza.Classes.Ddpo.V005;
    using Quataza.Common;
    using RowData = Quataza.Classes.Ddpo.V005.Att07b1.RowData;
    using Quataza.UI.Common;
    using Quataza.UI.Common.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;

    /// <summary>
    /// Page for this attachment: a read-only grid lists every claim form, and one shared Att07b1Row
    /// editor below shows whichever form is selected; it adds, opens and deletes forms.
    /// </summary>
    public class Att07b1 : BaseFormControl, IDocumentContainerControl, IMultipleAttachment
    {
        private Att07b1Row _firstItem;
        private int _index;
        private IContainer components;

        private SilPanel silFlowLayoutPanel;
        private SilLabel silLabel27;
        private SilLabel silLabel3;
        private SoltatroButton btnAdd;
        private SilBindingSource Att07b1BS;
        private SilGrid silGrid1;
        private SilBindingSource listBS;
        private SilFlowLayoutPanel silPanel1;
        private SilLabel silLabel1;
        private SilEmptyLine silEmptyLine2;
        private SilEmptyLine silEmptyLine1;

        public int Index
        {
            get { return _index; }
            set
            {
                _index = value;
                // Casting Root assumes it is set; before a document is attached this setter
                // throws.
                var root = (Root)Root;
                // Rebinds the single editor to the chosen form rather than creating one editor per
                // form; an index outside the list throws here.
                _firstItem.Row = root.Envelope.Body.DOD_DDPO.Att07b1.List[value];
                
                // Keeps the editor visible in the scrolling panel after switching forms.
                silPanel1.ScrollControlIntoView(_firstItem);

                // The grid row is selected by the same index, so list order and grid row order
                // must stay in step.
                silGrid1.Selected.Rows.Clear();
                // Reads back the value just stored, so the grid must already hold at least value +
                // 1 rows.
                silGrid1.Rows[Index].Selected = true;
            }
        }

        public Att07b1()
        {
            this.InitializeComponent();
            _firstItem = new Att07b1Row();
            // The editor raises this event only after the user confirms the delete, so DeleteRow
            // below asks no question itself.
            this._firstItem.DeleteRow += DeleteRow;

            this.silPanel1.SuspendLayout();

            this.silPanel1.Controls.Add(_firstItem);
            // A flow break keeps the editor on its own line below anything added to the panel
            // later.
            this.silPanel1.SetFlowBreak(_firstItem, true);

            this.silPanel1.ResumeLayout();
            SetPrintVisible(_firstItem);
        }
        private void SetPrintVisible(Att07b1Row Att07b1Row)
        {
        }

        public DocumentBaseClass Document
        {
            // Returns null instead of throwing while no document is attached.
            get { return (Root != null) ? ((Root)Root).Envelope.Body.DOD_DDPO.Att07b1 : null; }
        }
        #region Ok
        public override void EndEdit()
        {
            base.EndEdit();
            this._firstItem.EndEdit();
        }
        #endregion
        #region Ok
        public override void BindControls()
        {
            base.BindControls();
            var root = (Root)Root;
            // Mono reads the parent's current row while it is replaced, so the list is bound after it.
            this.listBS.DataSource = null;
            this.Att07b1BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b1;
            this.listBS.DataSource = this.Att07b1BS;

            // Forms are added and the editor bound only when the attachment is marked as enclosed.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07b1)
            {
                this.AddEmptyIfNone();
                // AddEmptyIfNone runs first, so index 0 always exists here.
                this.Index = 0;
            }
        }
        #endregion
        #region Ok
        private void AddEmptyIfNone()
        {
            var root = (Root)Root;

            // Only an empty list gets a row; existing forms are left as they are.
            if (root.Envelope.Body.DOD_DDPO.Att07b1.List.Count == 0)
                root.Envelope.Body.DOD_DDPO.Att07b1.List.Add(new RowData());
        }
        #endregion
        private void btnAdd_Click(object sender, EventArgs e)
        {
            var row = new RowData();
            var root = (Root)Root;
            // Commits the editor into the current form before the list changes and the editor is
            // rebound.
            _firstItem.EndEdit();
            root.Envelope.Body.DOD_DDPO.Att07b1.List.Add(row);
            // The new row is appended, so its index equals the previous count; with two forms it
            // becomes 2.
            this.Index = root.Envelope.Body.DOD_DDPO.Att07b1.List.IndexOf(row);
        }
        private void DeleteRow(object sender, EventArgs e)
        {
            var root = (Root)Root;
            // Removes the form currently shown in the editor, not a row clicked in the grid.
            root.Envelope.Body.DOD_DDPO.Att07b1.List.RemoveAt(this.Index);
            // Keeps at least one form so that Index = 0 below always has a row to bind; deleting
            // the only form leaves one empty form.
            AddEmptyIfNone();
            this.Index = 0;
            // Forces the grid to re-run InitializeRow so the ZapSt numbers close up after the
            // removal.
            foreach (UltraGridRow gridRow in this.silGrid1.Rows)
            {
                gridRow.Refresh(RefreshRow.ReloadData);
            }
        }

        private void silGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // ZapSt is unbound and rebuilt from the row position, so rows show 1, 2, 3 and never a
            // stored value.
            e.Row.Cells["ZapSt"].Value = (e.Row.Index + 1).ToString();
            // Set on every row initialisation, so reloaded rows still show the button text.
            e.Row.Cells["GoTo"].Value = "Pojdi na";
        }

        private void silGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "GoTo")
            {
                // Commits pending edits in the editor before it is rebound, so they land in the
                // form being left.
                _firstItem.EndEdit();
                Index = e.Cell.Row.Index; 
            }
        }

        private void silGrid1_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
           // Only the GoTo button cell may become active, so its click still fires while every
           // other cell stays inert.
           if(e.Cell.Column.Key!="GoTo")
           {
               e.Cancel = true;
           }
        }

   
        public int SubAttachmentsCount
        {
            get
            {
                Root root = (Root)Root;
                // After BindControls with the attachment enclosed this is at least one; otherwise
                // it can be zero.
                return root.Envelope.Body.DOD_DDPO.Att07b1.List.Count;
            }
        }

        public void LoadSubAttachment(Int32 index)
        {
            // The editor is rebound to the requested form before the heading print flags are set.
            Index = index;
            // The page headings print only with the first sub-attachment, so a multi-form printout
            // has one set of titles.
            bool print = Index == 0;
            SetPrintVisible(silLabel27,print );
            SetPrintVisible(silLabel3, print);
            SetPrintVisible(silLabel1, print);
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container only on an explicit dispose, not from a
            // finaliser.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the page: a top band RowData whose eight Table child bands stay hidden, a fixed
        /// footer that counts ZapSt and sums TableAllSum, and a grid that is read-only and left out
        /// of printing.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Att07b1));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand resource = new UltraGridBand("RowData", -1);
            UltraGridColumn ultraGridColumn = new UltraGridColumn("Title");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("Table10");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("Table10Sum");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("Table20");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("Table20Sum");
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("Table30");
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("Table30Sum");
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("Table40");
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("Table40Sum");
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("Table50");
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("Table50Sum");
            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("Table10To50Sum");
            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("Table60");
            UltraGridColumn ultraGridColumn14 = new UltraGridColumn("Table60Sum");
            UltraGridColumn ultraGridColumn15 = new UltraGridColumn("Table70");
            UltraGridColumn ultraGridColumn16 = new UltraGridColumn("Table70Sum");
            UltraGridColumn ultraGridColumn17 = new UltraGridColumn("Table80");
            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("Table80Sum");
            UltraGridColumn ultraGridColumn19 = new UltraGridColumn("Table60To80Sum");
            UltraGridColumn ultraGridColumn20 = new UltraGridColumn("TableAllSum");
            UltraGridColumn ultraGridColumn21 = new UltraGridColumn("StatementTabele10");
            UltraGridColumn ultraGridColumn22 = new UltraGridColumn("StatementTabele20");
            UltraGridColumn ultraGridColumn23 = new UltraGridColumn("StatementTabele30");
            UltraGridColumn ultraGridColumn24 = new UltraGridColumn("StatementTabele40");
            UltraGridColumn ultraGridColumn25 = new UltraGridColumn("StatementTabele50");
            UltraGridColumn ultraGridColumn26 = new UltraGridColumn("StatementTabele60");
            UltraGridColumn ultraGridColumn27 = new UltraGridColumn("StatementTabele70");
            UltraGridColumn ultraGridColumn28 = new UltraGridColumn("StatementTabele80");
            UltraGridColumn ultraGridColumn29 = new UltraGridColumn("ZapSt", 0);
            UltraGridColumn ultraGridColumn30 = new UltraGridColumn("GoTo", 1);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings resource2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Count, null, "ZapSt", 0, false, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "ZapSt", 0, false);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings resource3 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "TableAllSum", 19, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "TableAllSum", 19, true);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand resource4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table10", 0);
            UltraGridColumn ultraGridColumn31 = new UltraGridColumn("Description");
            UltraGridColumn ultraGridColumn32 = new UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridBand resource5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table20", 0);
            UltraGridColumn ultraGridColumn33 = new UltraGridColumn("Description");
            UltraGridColumn ultraGridColumn34 = new UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridBand resource6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table30", 0);
            UltraGridColumn ultraGridColumn35 = new UltraGridColumn("Description");
            UltraGridColumn ultraGridColumn36 = new UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridBand resource7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table40", 0);
            UltraGridColumn ultraGridColumn37 = new UltraGridColumn("Description");
            UltraGridColumn ultraGridColumn38 = new UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridBand resource8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table50", 0);
            UltraGridColumn ultraGridColumn39 = new UltraGridColumn("Description");
            UltraGridColumn ultraGridColumn40 = new UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridBand resource9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table60", 0);
            UltraGridColumn ultraGridColumn41 = new UltraGridColumn("Description");
            UltraGridColumn ultraGridColumn42 = new UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridBand resource10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table70", 0);
            UltraGridColumn ultraGridColumn43 = new UltraGridColumn("Description");
            UltraGridColumn ultraGridColumn44 = new UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridBand resource11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table80", 0);
            UltraGridColumn ultraGridColumn45 = new UltraGridColumn("Description");
            UltraGridColumn ultraGridColumn46 = new UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            silFlowLayoutPanel = new SilPanel();
            this.silEmptyLine2 = new SilEmptyLine();
            this.silEmptyLine1 = new SilEmptyLine();
            this.silLabel1 = new SilLabel();
            this.Att07b1BS = new SilBindingSource();
            this.silLabel27 = new SilLabel();
            this.silLabel3 = new SilLabel();
            this.silGrid1 = new SilGrid();
            this.listBS = new SilBindingSource();
            this.btnAdd = new SoltatroButton();
            this.silPanel1 = new SilFlowLayoutPanel();
            silFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBS)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel
            // 
            silFlowLayoutPanel.AutoSize = true;
            silFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            silFlowLayoutPanel.Controls.Add(this.silEmptyLine2);
            silFlowLayoutPanel.Controls.Add(this.silEmptyLine1);
            silFlowLayoutPanel.Controls.Add(this.silLabel1);
            silFlowLayoutPanel.Controls.Add(this.silLabel27);
            silFlowLayoutPanel.Controls.Add(this.silLabel3);
            silFlowLayoutPanel.Controls.Add(this.silGrid1);
            silFlowLayoutPanel.Controls.Add(this.btnAdd);
            silFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            silFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            silFlowLayoutPanel.Name = "silFlowLayoutPanel";
            silFlowLayoutPanel.Size = new System.Drawing.Size(948, 285);
            silFlowLayoutPanel.TabIndex = 0;
            // 
            // silEmptyLine2
            // 
            this.silEmptyLine2.Location = new System.Drawing.Point(3, 129);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(697, 10);
            this.silEmptyLine2.TabIndex = 1000000003;
            this.silEmptyLine2.Text = null;
            // 
            // silEmptyLine1
            // 
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 60);
            this.silEmptyLine1.Margin = new System.Windows.Forms.Padding(0);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(721, 10);
            this.silEmptyLine1.TabIndex = 1000000002;
            this.silEmptyLine1.Text = null;
            // 
            // silLabel1
            // 
            this.silLabel1.AttributeIndex = 7;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07b1BS, "ObjectBinding", true));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(4, 76);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(701, 58);
            this.silLabel1.TabIndex = 1000000001;
            this.silLabel1.Text = resources.GetString("silLabel1.Text");
            // 
            // Att07b1BS
            // 
            this.Att07b1BS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att07b1);
            // 
            // silLabel27
            // 
            this.silLabel27.AttributeIndex = 1;
            this.silLabel27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07b1BS, "ObjectBinding", true));
            this.silLabel27.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel27.Location = new System.Drawing.Point(3, 6);
            this.silLabel27.Name = "silLabel27";
            this.silLabel27.Size = new System.Drawing.Size(670, 27);
            this.silLabel27.TabIndex = 16;
            this.silLabel27.Text = "Priloga Uredba (za 7b)";
            this.silLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel3
            // 
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07b1BS, "ObjectBinding", true));
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(3, 42);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(686, 14);
            this.silLabel3.TabIndex = 14;
            this.silLabel3.Text = "OBRAZEC ZA UVELJAVLJANJE DAVČNE REGIJSKE OLAJŠAVE ZA VLAGANJA V RAZISKAVE IN RAZV" +
    "OJ";
            // 
            // silGrid1
            // 
            this.silGrid1.DataSource = this.listBS;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid1.DisplayLayout.Appearance = appearance1;
            this.silGrid1.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            ultraGridColumn.Header.Caption = "Naslov programa/projekta:";
            ultraGridColumn.Header.VisiblePosition = 1;

            ultraGridColumn.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn.Width = 427;
            ultraGridColumn2.Header.Caption = "Stroški osebja";
            ultraGridColumn2.Header.VisiblePosition = 22;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.Header.Caption = "1. Stroški osebja";

            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.Header.Caption = "Stroški instrumentov, opreme, zemljišč in zgradb";
            ultraGridColumn4.Header.VisiblePosition = 23;
            ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn5.Header.Caption = "2. Stroški instrumentov, opreme, zemljišč in zgradb";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn6.Header.Caption = "Režijski stroški, nastali neposredno zaradi raziskovalno razvojne dejavnosti";
            ultraGridColumn6.Header.VisiblePosition = 24;
            ultraGridColumn6.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn7.Header.Caption = "3. Režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti";
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn8.Header.Caption = "Drugi stroški delovanja";
            ultraGridColumn8.Header.VisiblePosition = 25;
            ultraGridColumn8.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn9.Header.Caption = "4. Drugi stroški delovanja";
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn9.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn10.Header.Caption = "Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij";
            ultraGridColumn10.Header.VisiblePosition = 26;
            ultraGridColumn10.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn10.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn11.Header.Caption = "5. Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij";
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn11.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn12.Header.Caption = "6. SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti)(zap. š" +
    "t. 1. do 5.)";
            ultraGridColumn12.Header.VisiblePosition = 10;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn12.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn13.Header.Caption = "Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-raz" +
    "vojnem projektu ali programu";
            ultraGridColumn13.Header.VisiblePosition = 27;
            ultraGridColumn13.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn13.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn14.Header.Caption = "7. Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-r" +
    "azvojnem projektu ali programu";
            ultraGridColumn14.Header.VisiblePosition = 7;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn14.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn15.Header.Caption = resources.GetString("resource.Caption");
            ultraGridColumn15.Header.VisiblePosition = 28;
            ultraGridColumn15.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn15.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn16.Header.Caption = resources.GetString("resource.Caption1");
            ultraGridColumn16.Header.VisiblePosition = 8;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn16.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn17.Header.Caption = "Stroški licenčnih pogodb";
            ultraGridColumn17.Header.VisiblePosition = 29;
            ultraGridColumn17.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn17.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn18.Header.Caption = "9. Stroški licenčnih pogodb";
            ultraGridColumn18.Header.VisiblePosition = 9;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn18.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn19.Header.Caption = "10. SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev (zap. št." +
    " 7. do 9.)";
            ultraGridColumn19.Header.VisiblePosition = 16;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn19.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn20.Header.Caption = "SKUPAJ";
            ultraGridColumn20.Header.VisiblePosition = 11;
            ultraGridColumn20.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn20.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn20.Width = 85;
            ultraGridColumn21.Header.Caption = "1,\r\nPodatki niso specificirani po posameznih zapisih.";
            ultraGridColumn21.Header.VisiblePosition = 12;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn21.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn22.Header.Caption = "2,";
            ultraGridColumn22.Header.VisiblePosition = 13;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn22.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn23.Header.Caption = "3,";
            ultraGridColumn23.Header.VisiblePosition = 14;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn23.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn24.Header.Caption = "4,";
            ultraGridColumn24.Header.VisiblePosition = 15;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn24.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn25.Header.Caption = "5,";
            ultraGridColumn25.Header.VisiblePosition = 17;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn25.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn26.Header.Caption = "7,";
            ultraGridColumn26.Header.VisiblePosition = 18;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn26.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn27.Header.Caption = "8,";
            ultraGridColumn27.Header.VisiblePosition = 19;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn27.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn28.Header.Caption = "9,";
            ultraGridColumn28.Header.VisiblePosition = 20;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn28.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn28.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn29.Header.Caption = "Zap. št.";
            ultraGridColumn29.Header.VisiblePosition = 0;
            ultraGridColumn29.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn29.Width = 60;
            ultraGridColumn30.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance7.TextHAlignAsString = "Center";
            ultraGridColumn30.CellAppearance = appearance7;
            ultraGridColumn30.DefaultCellValue = "Pojdi na";
            ultraGridColumn30.Header.Caption = "";
            ultraGridColumn30.Header.VisiblePosition = 21;
            ultraGridColumn30.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn30.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn30.Width = 86;
            resource.Columns.AddRange(new object[] {
            ultraGridColumn,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30});
            resource.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            resource2.Appearance = appearance9;
            resource2.DisplayFormat = "{0}";
            resource2.GroupBySummaryValueAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            resource3.Appearance = appearance11;
            resource3.GroupBySummaryValueAppearance = appearance12;
            resource.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            resource2,
            resource3});
            resource.SummaryFooterCaption = "Skupaj";
            ultraGridColumn31.Header.VisiblePosition = 0;
            ultraGridColumn32.Header.VisiblePosition = 1;
            resource4.Columns.AddRange(new object[] {
            ultraGridColumn31,
            ultraGridColumn32});
            resource4.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 0;
            ultraGridColumn34.Header.VisiblePosition = 1;
            resource5.Columns.AddRange(new object[] {
            ultraGridColumn33,
            ultraGridColumn34});
            resource5.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 0;
            ultraGridColumn36.Header.VisiblePosition = 1;
            resource6.Columns.AddRange(new object[] {
            ultraGridColumn35,
            ultraGridColumn36});
            resource6.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 0;
            ultraGridColumn38.Header.VisiblePosition = 1;
            resource7.Columns.AddRange(new object[] {
            ultraGridColumn37,
            ultraGridColumn38});
            resource7.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 0;
            ultraGridColumn40.Header.VisiblePosition = 1;
            resource8.Columns.AddRange(new object[] {
            ultraGridColumn39,
            ultraGridColumn40});
            resource8.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 0;
            ultraGridColumn42.Header.VisiblePosition = 1;
            resource9.Columns.AddRange(new object[] {
            ultraGridColumn41,
            ultraGridColumn42});
            resource9.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 0;
            ultraGridColumn44.Header.VisiblePosition = 1;
            resource10.Columns.AddRange(new object[] {
            ultraGridColumn43,
            ultraGridColumn44});
            resource10.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 0;
            ultraGridColumn46.Header.VisiblePosition = 1;
            resource11.Columns.AddRange(new object[] {
            ultraGridColumn45,
            ultraGridColumn46});
            resource11.Hidden = true;
            this.silGrid1.DisplayLayout.BandsSerializer.Add(resource);
            this.silGrid1.DisplayLayout.BandsSerializer.Add(resource4);
            this.silGrid1.DisplayLayout.BandsSerializer.Add(resource5);
            this.silGrid1.DisplayLayout.BandsSerializer.Add(resource6);
            this.silGrid1.DisplayLayout.BandsSerializer.Add(resource7);
            this.silGrid1.DisplayLayout.BandsSerializer.Add(resource8);
            this.silGrid1.DisplayLayout.BandsSerializer.Add(resource9);
            this.silGrid1.DisplayLayout.BandsSerializer.Add(resource10);
            this.silGrid1.DisplayLayout.BandsSerializer.Add(resource11);
            this.silGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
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
            appearance13.Image = resources.GetObject("appearance7.Image");
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance13;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance14.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BorderColor = System.Drawing.Color.LightGray;
            // unselectedrow

            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance15;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.Color.Navy;
            appearance16.ForeColor = System.Drawing.Color.White;
            // selectedrow
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid1.FirstHeaderLineAttributeIndex = 0;
            this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid1.Location = new System.Drawing.Point(3, 145);
            this.silGrid1.Name = "silGrid1";
            base.SetPrintVisible(this.silGrid1, false);
            this.silGrid1.ReadOnly = true;
            this.silGrid1.SecondHeaderLineAttributeIndex = 5;
            this.silGrid1.Size = new System.Drawing.Size(704, 137);
            this.silGrid1.TabIndex = 1000000000;
            this.silGrid1.Text = "silGrid1";
            this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid1.ClickCellButton += new CellEventHandler(this.silGrid1_ClickCellButton);
            this.silGrid1.InitializeRow += new InitializeRowEventHandler(this.silGrid1_InitializeRow);
            this.silGrid1.BeforeCellActivate += new CancelableCellEventHandler(this.silGrid1_BeforeCellActivate);
            // 
            // listBS
            // 
            this.listBS.DataMember = "List";
            this.listBS.DataSource = this.Att07b1BS;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(710, 259);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 118, 3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(116, 23);
            this.btnAdd.TabIndex = 999999999;
            this.btnAdd.Text = "Dodaj obrazec";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // silPanel1
            // 
            this.silPanel1.AutoScroll = true;
            this.silPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel1.Location = new System.Drawing.Point(0, 285);
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.RuntimeOptimization = false;
            this.silPanel1.Size = new System.Drawing.Size(948, 171);
            this.silPanel1.TabIndex = 1;
            // 
            // Att07b1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silPanel1);
            this.Controls.Add(silFlowLayoutPanel);
            this.MaximumSize = new System.Drawing.Size(1500, 10000000);
            this.Name = "Att07b1";
            this.Size = new System.Drawing.Size(948, 456);
            silFlowLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
