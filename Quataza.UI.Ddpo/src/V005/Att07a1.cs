/*
 * A user control that lists the entries of the document's Att07a1 list in a read-only grid and
 * edits one entry at a time in a single Att07a1Row editor below it. The att07a1BS binding source
 * holds the attachment object, and listBS exposes its "List" member to the grid. Index is the
 * shared cursor: setting it loads that list entry into the editor, scrolls to the editor and
 * selects the matching grid row. Adding, deleting, the grid's "GoTo" button and print-time
 * LoadSubAttachment all move the editor by setting Index. The code calls EndEdit on the editor
 * before switching entries, so pending edits land on the entry they were made in.
 */
namespace Quataza.UI.Ddpo.V005
{
    using System;
    using System.Drawing;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Quataza.Classes.Ddpo.V005;
    using Quataza.Common;
    using Quataza.UI.Common;
    using System.ComponentModel;
    using System.Resources;
    using System.Windows.Forms;
    using Quataza.UI.Common.Interfaces;
    using RowData = Quataza.Classes.Ddpo.V005.Att07a1.RowData;
    
    /// <summary>
    /// This screen shows the Att07a1 entries in a summary grid with totals. One Att07a1Row below
    /// the grid edits the selected entry.
    /// </summary>
    public class Att07a1 : BaseFormControl, IDocumentContainerControl, IMultipleAttachment
    {
        /// <summary>
        /// The only editor instance, created in the constructor and kept for the control's
        /// lifetime. Its DeleteRow event is handled by this class.
        /// </summary>
        private Att07a1Row _firstItem;
        /// <summary>
        /// Backing value for Index. The setter uses it to keep the grid selection and the editor's
        /// row in step.
        /// </summary>
        private int _index;

        private System.ComponentModel.IContainer components = null;
        private SilPanel silFlowLayoutPanel;
        private SilLabel silLabel27;
        private SilLabel silLabel3;
        private SoltatroButton btnAdd;
        private SilBindingSource att07a1BS;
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
                Root root = (Root) Root;
                // One editor control is reused for every entry, and setting Index swaps the data
                // row it shows. The value must be a valid position in List, because both the list
                // lookup and silGrid1.Rows[Index] use it directly.
                _firstItem.Row = root.Envelope.Body.DOD_DDPO.Att07a1.List[value];
                // The editor is inside the auto-scrolling silPanel1, so this brings it into view
                // after its row changes.
                silPanel1.ScrollControlIntoView(_firstItem);

                // Clearing the selection first leaves exactly one selected grid row, the one
                // matching the editor.
                silGrid1.Selected.Rows.Clear();
                silGrid1.Rows[Index].Selected = true;
            }
        }

        public Att07a1()
        {
            InitializeComponent();

            _firstItem = new Att07a1Row();
            // A delete request from the editor removes the entry at the current Index, not a row
            // chosen in the grid.
            _firstItem.DeleteRow += new EventHandler(DeleteRow);

            silPanel1.SuspendLayout();
            silPanel1.Controls.Add(_firstItem);
            // The flow break keeps the editor on its own line in the flow panel.
            silPanel1.SetFlowBreak(_firstItem, true);
            silPanel1.ResumeLayout();

            SetPrintVisible(_firstItem);
        }

        /// <summary>
        /// The eight per-table checkboxes on the entry editor are excluded from printing.
        /// </summary>
        private void SetPrintVisible(Att07a1Row att07a1Row)
        {
            SetPrintVisible(att07a1Row.cbTable10b, false);
            SetPrintVisible(att07a1Row.cbTable20b, false);
            SetPrintVisible(att07a1Row.cbTable30b, false);
            SetPrintVisible(att07a1Row.cbTable40b, false);
            SetPrintVisible(att07a1Row.cbTable50b, false);
            SetPrintVisible(att07a1Row.cbTable60b, false);
            SetPrintVisible(att07a1Row.cbTable70b, false);
            SetPrintVisible(att07a1Row.cbTable80b, false);
        }

        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                if (Root != null)
                {
                    // Returns null until Root has been assigned.
                    return ((Root)Root).Envelope.Body.DOD_DDPO.Att07a1;
                }
                else
                {
                    return null;
                }
            }        
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Both the base control and the single editor flush their pending edits.
            _firstItem.EndEdit();
        }

        public override void BindControls()
        {
            base.BindControls();
            Root root = (Root) Root;

            // Mono reads the parent's current row while it is replaced, so the list is bound after it.

            listBS.DataSource = null;

            // att07a1BS now holds the live attachment object. The type set in InitializeComponent
            // only served the designer binding.
            att07a1BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a1;

            listBS.DataSource = att07a1BS;
            // The entries are shown only when the attachment is enclosed. The editor then needs at
            // least one entry, so an empty list gets a blank one before it opens on entry 0.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1)
            {
                AddEmptyIfNone();
                Index = 0;                
            }
        }

        private void AddEmptyIfNone()
        {
            Root root = (Root) Root;
            // Called from BindControls and DeleteRow. Each adds a blank entry only when the list
            // is empty, so repeated calls never add duplicates.
            if (root.Envelope.Body.DOD_DDPO.Att07a1.List.Count == 0)
            {
                root.Envelope.Body.DOD_DDPO.Att07a1.List.Add(new RowData());
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            RowData row = new RowData();
            Root root = (Root)Root;
            // Commits edits to the entry currently shown before Index moves the editor to the new
            // entry.
            _firstItem.EndEdit();
            root.Envelope.Body.DOD_DDPO.Att07a1.List.Add(row);
            // The new entry is appended at the end, so Index moves the editor and the grid
            // selection to the last row.
            Index = root.Envelope.Body.DOD_DDPO.Att07a1.List.IndexOf(row);
        }

        private void DeleteRow(object sender, EventArgs e)
        {
            Root root = (Root)Root;
            // The entry being removed is the one currently in the editor, identified by Index. The
            // list is never left empty: a blank entry is added back, and the editor moves to the
            // first entry.
            root.Envelope.Body.DOD_DDPO.Att07a1.List.RemoveAt(Index);
            AddEmptyIfNone();
            Index = 0;

            // Refreshing with FireInitializeRow runs silGrid1_InitializeRow again, so the "ZapSt"
            // numbers close up after the removal. For example, deleting the second of three
            // entries renumbers the old third entry from 3 to 2.
            foreach (UltraGridRow gridRow in silGrid1.Rows)
            {
                gridRow.Refresh(RefreshRow.FireInitializeRow);
            }
        }

        private void silGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // "ZapSt" and "GoTo" are unbound columns, so they are filled in here for each row. The
            // sequence number is one-based: row index 0 shows "1".
            e.Row.Cells["ZapSt"].Value = (e.Row.Index + 1).ToString();
            e.Row.Cells["GoTo"].Value = "Pojdi na";
        }

        private void silGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "GoTo")
            {
                // The pending edits are committed to the current entry before the editor is
                // pointed at another one.
                _firstItem.EndEdit();
                Index = e.Cell.Row.Index;
            }
        }

        private void silGrid1_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Cell activation is cancelled for every column except "GoTo", so only the button cell
            // can take focus in the read-only grid.
            if (e.Cell.Column.Key != "GoTo")
            {
                e.Cancel = true;
            }
        }

        #region IMultipleAttachment Members

        public int SubAttachmentsCount
        {
            get
            {
                Root root = (Root)Root;
                // After BindControls runs with EnclosedAtt07a1 set, this is at least 1. If the
                // flag is not set, the list may be empty.
                return root.Envelope.Body.DOD_DDPO.Att07a1.List.Count;
            }
        }

        /// <summary>
        /// When printing, each entry is loaded in turn. The headings are marked printable only for
        /// entry 0, so they appear once and not above every entry.
        /// </summary>
        public void LoadSubAttachment(int index)
        {
            // Reuses the Index setter, so each printed entry is also shown in the editor and
            // selected in the grid.
            Index = index;
            bool visible = Index == 0;

            SetPrintVisible(silLabel27, visible);
            SetPrintVisible(silLabel3, visible);
            SetPrintVisible(silLabel1, visible);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a column bound by key to a RowData member. It uses a fixed header position, and
        /// sort indicators are disabled. Hidden columns still carry their values and can be read
        /// from the row.
        /// </summary>
        private static UltraGridColumn CreateBoundColumn(string key, string caption, int visiblePosition, bool hidden)
        {
            UltraGridColumn column = new UltraGridColumn(key);
            column.Header.Caption = caption;
            column.Header.VisiblePosition = visiblePosition;
            column.Hidden = hidden;
            column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            column.SortIndicator = SortIndicator.Disabled;
            return column;
        }

        private static UltraGridBand CreateHiddenTableBand(string key)
        {
            // Builds a hidden band with Description and Amount columns for one of the nested
            // tables, so the grid does not expand those tables under a row.
            UltraGridBand band = new UltraGridBand(key, 0);
            UltraGridColumn descriptionColumn = new UltraGridColumn("Description");
            UltraGridColumn amountColumn = new UltraGridColumn("Amount");
            descriptionColumn.Header.VisiblePosition = 0;
            amountColumn.Header.VisiblePosition = 1;
            band.Columns.AddRange(new object[] { descriptionColumn, amountColumn });
            band.Hidden = true;
            return band;
        }

        /// <summary>
        /// Builds the layout in code. The visible columns are ZapSt (position 0), Title (1),
        /// TableAllSum (13), GoTo (22) and Table10 to Table80 (23 to 30). The per-table sums, the
        /// combined sums and the statement columns are bound but hidden. The fixed bottom footer,
        /// captioned "Skupaj", shows a count on ZapSt and a sum on TableAllSum. The band keys must
        /// match the bound member names for the columns to bind.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Att07a1));

            silFlowLayoutPanel = new SilPanel();
            silEmptyLine2 = new SilEmptyLine();
            silEmptyLine1 = new SilEmptyLine();
            silLabel1 = new SilLabel();
            att07a1BS = new SilBindingSource();
            silLabel27 = new SilLabel();
            silLabel3 = new SilLabel();
            silGrid1 = new SilGrid();
            listBS = new SilBindingSource();
            btnAdd = new SoltatroButton();
            silPanel1 = new SilFlowLayoutPanel();

            silFlowLayoutPanel.SuspendLayout();
            ((ISupportInitialize)silLabel1).BeginInit();
            ((ISupportInitialize)att07a1BS).BeginInit();
            ((ISupportInitialize)silLabel27).BeginInit();
            ((ISupportInitialize)silLabel3).BeginInit();
            ((ISupportInitialize)silGrid1).BeginInit();
            ((ISupportInitialize)listBS).BeginInit();
            SuspendLayout();

            // silFlowLayoutPanel
            silFlowLayoutPanel.AutoSize = true;
            silFlowLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            silFlowLayoutPanel.Controls.Add(silEmptyLine2);
            silFlowLayoutPanel.Controls.Add(silEmptyLine1);
            silFlowLayoutPanel.Controls.Add(silLabel1);
            silFlowLayoutPanel.Controls.Add(silLabel27);
            silFlowLayoutPanel.Controls.Add(silLabel3);
            silFlowLayoutPanel.Controls.Add(silGrid1);
            silFlowLayoutPanel.Controls.Add(btnAdd);
            silFlowLayoutPanel.Dock = DockStyle.Top;
            silFlowLayoutPanel.Location = new Point(0, 0);
            silFlowLayoutPanel.Name = "silFlowLayoutPanel";
            silFlowLayoutPanel.Size = new Size(948, 258);
            silFlowLayoutPanel.TabIndex = 0;

            // silEmptyLine2
            silEmptyLine2.Location = new Point(7, 102);
            silEmptyLine2.Name = "silEmptyLine2";
            silEmptyLine2.Size = new Size(697, 10);
            silEmptyLine2.TabIndex = 1000000003;
            silEmptyLine2.Text = null;

            // silEmptyLine1
            silEmptyLine1.Location = new Point(3, 60);
            silEmptyLine1.Name = "silEmptyLine1";
            silEmptyLine1.Size = new Size(721, 10);
            silEmptyLine1.TabIndex = 1000000002;
            silEmptyLine1.Text = null;

            // silLabel1
            silLabel1.AttributeIndex = 8;
            silLabel1.DataBindings.Add(new Binding("Text", att07a1BS, "ObjectBinding", true));
            silLabel1.ForeColor = SystemColors.ControlText;
            silLabel1.Location = new Point(3, 72);
            silLabel1.Name = "silLabel1";
            silLabel1.Size = new Size(701, 29);
            silLabel1.TabIndex = 1000000001;
            silLabel1.Text = resources.GetString("silLabel1.Text");

            // att07a1BS
            att07a1BS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att07a1);

            // silLabel27
            silLabel27.AttributeIndex = 1;
            silLabel27.DataBindings.Add(new Binding("Text", att07a1BS, "ObjectBinding", true));
            silLabel27.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            silLabel27.ForeColor = SystemColors.ControlText;
            silLabel27.Location = new Point(3, 6);
            silLabel27.Name = "silLabel27";
            silLabel27.Size = new Size(670, 27);
            silLabel27.TabIndex = 16;
            silLabel27.Text = "Priloga Pravilnik (za 7a)";
            silLabel27.TextAlign = ContentAlignment.MiddleCenter;

            // silLabel3
            silLabel3.DataBindings.Add(new Binding("Text", att07a1BS, "ObjectBinding", true));
            silLabel3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            silLabel3.ForeColor = SystemColors.ControlText;
            silLabel3.Location = new Point(3, 42);
            silLabel3.Name = "silLabel3";
            silLabel3.Size = new Size(686, 14);
            silLabel3.TabIndex = 14;
            silLabel3.Text = "OBRAZEC ZA UVELJAVLJANJE DAVČNIH OLAJŠAV ZA VLAGANJA V RAZISKAVE IN RAZVOJ";

            // silGrid1
            silGrid1.DataSource = listBS;

            Infragistics.Win.Appearance gridAppearance = new Infragistics.Win.Appearance();
            gridAppearance.BackColor = Color.FromArgb(234, 237, 242);
            silGrid1.DisplayLayout.Appearance = gridAppearance;
            silGrid1.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

            UltraGridBand rowDataBand = new UltraGridBand("RowData", -1);

            UltraGridColumn titleColumn = CreateBoundColumn("Title", "Ime projekta oziroma programa:", 1, false);
            titleColumn.Width = 427;
            UltraGridColumn table10Column = CreateBoundColumn("Table10", "1.\r\nNotranji stroški raziskovanja", 23, false);
            UltraGridColumn table10SumColumn = CreateBoundColumn("Table10Sum", "1. Skupaj notranji stroški raziskovanja\r\n1. Notranji stroški raziskovanja *", 2, true);
            UltraGridColumn table20Column = CreateBoundColumn("Table20", "2.\r\nNotranji stroški razvijanja", 24, false);
            UltraGridColumn table20SumColumn = CreateBoundColumn("Table20Sum", "2. Skupaj notranji stroški razvijanja\r\n2. Notranji stroški razvijanja", 3, true);
            UltraGridColumn table30Column = CreateBoundColumn("Table30", "Nakup raziskovalno-razvoje opreme:", 25, false);
            UltraGridColumn table30SumColumn = CreateBoundColumn("Table30Sum", "Nakup raziskovalno-razvoje opreme:", 4, true);
            UltraGridColumn table40Column = CreateBoundColumn("Table40", "Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):", 26, false);
            UltraGridColumn table40SumColumn = CreateBoundColumn("Table40Sum", "Skupaj stroški materiala in storitev (vključno s stroški podpornih storitev za RR)\r\nStroški materiala in storitev (vključno s stroški podpornih storitev za RR):", 5, true);
            UltraGridColumn table50Column = CreateBoundColumn("Table50", "Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:", 27, false);
            UltraGridColumn table50SumColumn = CreateBoundColumn("Table50Sum", resources.GetString("resource.Caption"), 6, true);
            UltraGridColumn table60Column = CreateBoundColumn("Table60", "Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti podjetju zavezanca", 28, false);
            UltraGridColumn table60SumColumn = CreateBoundColumn("Table60Sum", resources.GetString("resource.Caption1"), 7, true);
            UltraGridColumn table30To60SumColumn = CreateBoundColumn("Table30To60Sum", "SKUPAJ (Druga vlaganja v notranje raziskovalne in razvojne dejavnosti)\r\n3. Druga vlaganja v notranje raziskovalne in razvojne dejavnosti:", 10, true);
            UltraGridColumn table10To60SumColumn = CreateBoundColumn("Table10To60Sum", "SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti)", 11, true);
            UltraGridColumn table70Column = CreateBoundColumn("Table70", "1.\r\nStroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 29, false);
            UltraGridColumn table70SumColumn = CreateBoundColumn("Table70Sum", resources.GetString("resource.Caption2"), 8, true);
            UltraGridColumn table80Column = CreateBoundColumn("Table80", resources.GetString("resource.Caption3"), 30, false);
            UltraGridColumn table80SumColumn = CreateBoundColumn("Table80Sum", resources.GetString("resource.Caption4"), 9, true);
            UltraGridColumn table70To80SumColumn = CreateBoundColumn("Table70To80Sum", "SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev)", 12, true);
            UltraGridColumn tableAllSumColumn = CreateBoundColumn("TableAllSum", "SKUPAJ", 13, false);
            tableAllSumColumn.Width = 85;
            UltraGridColumn statement10Column = CreateBoundColumn("StatementTabele10", "Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami),\r\n1.", 14, true);
            UltraGridColumn statement20Column = CreateBoundColumn("StatementTabele20", "Podatki niso specificirani po posameznih zapisih.\r\n2,", 15, true);
            UltraGridColumn statement30Column = CreateBoundColumn("StatementTabele30", "Podatki niso specificirani po posameznih zapisih.\r\n3.", 16, true);
            UltraGridColumn statement40Column = CreateBoundColumn("StatementTabele40", "Podatki niso specificirani po posameznih zapisih.", 17, true);
            UltraGridColumn statement50Column = CreateBoundColumn("StatementTabele50", "Podatki niso specificirani po posameznih zapisih.", 18, true);
            UltraGridColumn statement60Column = CreateBoundColumn("StatementTabele60", "Podatki niso specificirani po posameznih zapisih.", 19, true);
            UltraGridColumn statement70Column = CreateBoundColumn("StatementTabele70", "Podatki niso specificirani po posameznih zapisih.\r\n1.", 20, true);
            UltraGridColumn statement80Column = CreateBoundColumn("StatementTabele80", "Podatki niso specificirani po posameznih zapisih.\r\n2.", 21, true);

            UltraGridColumn zapStColumn = new UltraGridColumn("ZapSt", 0);
            zapStColumn.Header.Caption = "Zap. št.";
            zapStColumn.Header.VisiblePosition = 0;
            zapStColumn.SortIndicator = SortIndicator.Disabled;
            zapStColumn.Width = 60;

            UltraGridColumn goToColumn = new UltraGridColumn("GoTo", 1);
            Infragistics.Win.Appearance goToCellAppearance = new Infragistics.Win.Appearance();
            goToCellAppearance.TextHAlignAsString = "Center";
            goToColumn.ButtonDisplayStyle = ButtonDisplayStyle.Always;
            goToColumn.CellAppearance = goToCellAppearance;
            goToColumn.DefaultCellValue = "Pojdi na";
            goToColumn.Header.Caption = "";
            goToColumn.Header.VisiblePosition = 22;
            goToColumn.SortIndicator = SortIndicator.Disabled;
            goToColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            goToColumn.Width = 86;

            rowDataBand.Columns.AddRange(new object[] {
                titleColumn,
                table10Column,
                table10SumColumn,
                table20Column,
                table20SumColumn,
                table30Column,
                table30SumColumn,
                table40Column,
                table40SumColumn,
                table50Column,
                table50SumColumn,
                table60Column,
                table60SumColumn,
                table30To60SumColumn,
                table10To60SumColumn,
                table70Column,
                table70SumColumn,
                table80Column,
                table80SumColumn,
                table70To80SumColumn,
                tableAllSumColumn,
                statement10Column,
                statement20Column,
                statement30Column,
                statement40Column,
                statement50Column,
                statement60Column,
                statement70Column,
                statement80Column,
                zapStColumn,
                goToColumn});
            rowDataBand.Override.RowSizing = RowSizing.AutoFree;

            SummarySettings zapStSummary = new SummarySettings("", SummaryType.Count, null, "ZapSt", 0, false, "RowData", 0, SummaryPosition.UseSummaryPositionColumn, "ZapSt", 0, false);
            Infragistics.Win.Appearance zapStSummaryAppearance = new Infragistics.Win.Appearance();
            zapStSummaryAppearance.BackColor = Color.FromArgb(211, 211, 211);
            zapStSummary.Appearance = zapStSummaryAppearance;
            zapStSummary.DisplayFormat = "{0}";
            zapStSummary.GroupBySummaryValueAppearance = new Infragistics.Win.Appearance();

            SummarySettings totalSummary = new SummarySettings("", SummaryType.Sum, null, "TableAllSum", 20, true, "RowData", 0, SummaryPosition.UseSummaryPositionColumn, "TableAllSum", 20, true);
            Infragistics.Win.Appearance totalSummaryAppearance = new Infragistics.Win.Appearance();
            totalSummaryAppearance.BackColor = Color.FromArgb(211, 211, 211);
            totalSummary.Appearance = totalSummaryAppearance;
            totalSummary.GroupBySummaryValueAppearance = new Infragistics.Win.Appearance();

            rowDataBand.Summaries.AddRange(new SummarySettings[] { zapStSummary, totalSummary });
            rowDataBand.SummaryFooterCaption = "Skupaj";

            silGrid1.DisplayLayout.BandsSerializer.Add(rowDataBand);
            silGrid1.DisplayLayout.BandsSerializer.Add(CreateHiddenTableBand("Table10"));
            silGrid1.DisplayLayout.BandsSerializer.Add(CreateHiddenTableBand("Table20"));
            silGrid1.DisplayLayout.BandsSerializer.Add(CreateHiddenTableBand("Table30"));
            silGrid1.DisplayLayout.BandsSerializer.Add(CreateHiddenTableBand("Table40"));
            silGrid1.DisplayLayout.BandsSerializer.Add(CreateHiddenTableBand("Table50"));
            silGrid1.DisplayLayout.BandsSerializer.Add(CreateHiddenTableBand("Table60"));
            silGrid1.DisplayLayout.BandsSerializer.Add(CreateHiddenTableBand("Table70"));
            silGrid1.DisplayLayout.BandsSerializer.Add(CreateHiddenTableBand("Table80"));

            silGrid1.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            silGrid1.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            silGrid1.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            silGrid1.DisplayLayout.MaxColScrollRegions = 1;
            silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            silGrid1.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            silGrid1.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            silGrid1.DisplayLayout.Override.AllowColSizing = AllowColSizing.None;
            silGrid1.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
            silGrid1.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.SingleSummary;
            silGrid1.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            silGrid1.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            silGrid1.DisplayLayout.Override.BorderStyleHeader = UIElementBorderStyle.Raised;
            silGrid1.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            silGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
            silGrid1.DisplayLayout.Override.CellPadding = 0;

            Infragistics.Win.Appearance dataErrorAppearance = new Infragistics.Win.Appearance();
            dataErrorAppearance.Image = resources.GetObject("appearance7.Image");
            silGrid1.DisplayLayout.Override.DataErrorCellAppearance = dataErrorAppearance;
            silGrid1.DisplayLayout.Override.DataErrorRowAppearance = dataErrorAppearance;

            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            headerAppearance.BackColor = Color.FromArgb(211, 211, 211);
            headerAppearance.TextHAlignAsString = "Center";
            silGrid1.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            silGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;

            Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
            rowAppearance.BackColor = Color.White;
            rowAppearance.BorderColor = Color.LightGray;
            silGrid1.DisplayLayout.Override.RowAppearance = rowAppearance;
            silGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;

            Infragistics.Win.Appearance selectedRowAppearance = new Infragistics.Win.Appearance();
            selectedRowAppearance.BackColor = Color.Navy;
            selectedRowAppearance.ForeColor = Color.White;
            silGrid1.DisplayLayout.Override.SelectedRowAppearance = selectedRowAppearance;
            silGrid1.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
            silGrid1.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
            silGrid1.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            silGrid1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            silGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            silGrid1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            silGrid1.Location = new Point(3, 118);
            silGrid1.Name = "silGrid1";
            SetPrintVisible(silGrid1, false);
            silGrid1.ReadOnly = true;
            silGrid1.Size = new Size(704, 137);
            silGrid1.TabIndex = 1000000000;
            silGrid1.Text = "silGrid1";
            silGrid1.UseFlatMode = DefaultableBoolean.True;
            silGrid1.UseOsThemes = DefaultableBoolean.False;
            silGrid1.ClickCellButton += new CellEventHandler(silGrid1_ClickCellButton);
            silGrid1.InitializeRow += new InitializeRowEventHandler(silGrid1_InitializeRow);
            silGrid1.BeforeCellActivate += new CancelableCellEventHandler(silGrid1_BeforeCellActivate);

            // listBS
            listBS.DataMember = "List";
            listBS.DataSource = att07a1BS;

            // btnAdd
            btnAdd.Location = new Point(714, 232);
            btnAdd.Margin = new System.Windows.Forms.Padding(3, 118, 3, 3);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(116, 23);
            btnAdd.TabIndex = 999999999;
            btnAdd.Text = "Dodaj obrazec";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new EventHandler(btnAdd_Click);

            // silPanel1
            silPanel1.AutoScroll = true;
            silPanel1.Dock = DockStyle.Fill;
            silPanel1.Location = new Point(0, 258);
            silPanel1.Name = "silPanel1";
            silPanel1.RuntimeOptimization = false;
            silPanel1.Size = new Size(948, 198);
            silPanel1.TabIndex = 1;

            // Att07a1
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(silPanel1);
            Controls.Add(silFlowLayoutPanel);
            this.MaximumSize = new Size(1500, 10000000);
            Name = "Att07a1";
            Size = new Size(948, 456);

            silFlowLayoutPanel.ResumeLayout(false);
            ((ISupportInitialize)silLabel1).EndInit();
            ((ISupportInitialize)att07a1BS).EndInit();
            ((ISupportInitialize)silLabel27).EndInit();
            ((ISupportInitialize)silLabel3).EndInit();
            ((ISupportInitialize)silGrid1).EndInit();
            ((ISupportInitialize)listBS).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
