/*
 * Edits the entries of the Att07a1 attachment's List in the document root, one entry at a time.
 * The Index setter is where every path meets: BindControls, btnAdd_Click, DeleteRow, the grid's
 * GoTo button and LoadSubAttachment all set it to rebind the single row editor, scroll to it and
 * select the matching grid row. Pending input of the shown entry is committed with EndEdit before
 * another entry is shown. The grid reads the same List through listBS, which is chained to
 * att07a1BS, so grid rows and list positions stay aligned.
 */
namespace Quataza.UI.Ddpo.V004
{
    using Quataza.UI.Common.Interfaces;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Form for the sheets of this attachment: one Att07a1Row editor is reused for every sheet and
    /// is rebound to a list entry, while the grid above lists all entries with their totals.
    /// </summary>
    public class Att07a1 : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl, Quataza.UI.Common.Interfaces.IMultipleAttachment
    {
        /// <summary>
        /// The only row editor. Its Row is swapped to another RowData instead of new editors being
        /// created, and its DeleteRow event is handled by DeleteRow.
        /// </summary>
        private Att07a1Row _firstItem;
        /// <summary>
        /// Position in List of the entry the editor shows; it starts at 0 and is changed only
        /// through the Index setter.
        /// </summary>
        private int _index;
        private System.ComponentModel.IContainer components;
        private Quataza.UI.Common.SilPanel silFlowLayoutPanel;
        private Quataza.UI.Common.SilLabel silLabel27;
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SoltatroButton btnAdd;
        private Quataza.UI.Common.SilBindingSource att07a1BS;
        private Quataza.UI.Common.SilGrid silGrid1;
        private Quataza.UI.Common.SilBindingSource listBS;
        private Quataza.UI.Common.SilFlowLayoutPanel silPanel1;
        private Quataza.UI.Common.SilLabel silLabel1;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine2;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine1;

        public int Index
        {
            get
            {
                return this._index;
            }
            set
            {
                this._index = value;
                Quataza.Classes.Ddpo.V004.Root root = (Quataza.Classes.Ddpo.V004.Root) base.Root;
                // Throws if value is outside the list, so callers must make sure the list holds at
                // least value + 1 entries; AddEmptyIfNone keeps index 0 valid.
                this._firstItem.Row = root.Envelope.Body.DOD_DDPO.Att07a1.List[value];
                // Brings the editor into view inside the auto-scrolling lower panel.
                this.silPanel1.ScrollControlIntoView(this._firstItem);
                // Clearing first leaves only the row for the new index selected.
                this.silGrid1.Selected.Rows.Clear();
                // Grid rows and list entries share positions because the grid is bound to the same
                // List through listBS.
                this.silGrid1.Rows[this.Index].Selected = true;
            }
        }

        /// <summary>
        /// InitializeComponent must run first because it creates silPanel1, which receives the
        /// editor.
        /// </summary>
        public Att07a1()
        {
            this.InitializeComponent();
            this._firstItem = new Att07a1Row();
            this._firstItem.DeleteRow += new EventHandler(this.DeleteRow);
            // Suspending layout around the add and the flow break lets the panel lay out once; the
            // flow break puts any later control on a new line.
            this.silPanel1.SuspendLayout();
            this.silPanel1.Controls.Add(this._firstItem);
            this.silPanel1.SetFlowBreak(this._firstItem, true);
            this.silPanel1.ResumeLayout();
            // The helper checkboxes of the single row editor are set once here; since the editor
            // is reused rather than recreated, no later call is needed.
            this.SetPrintVisible(this._firstItem);
        }

        /// <summary>
        /// Hides the eight cbTableN0b checkboxes of the given editor from print output.
        /// </summary>
        private void SetPrintVisible(Att07a1Row att07a1Row)
        {
            base.SetPrintVisible(att07a1Row.cbTable10b, false);
            base.SetPrintVisible(att07a1Row.cbTable20b, false);
            base.SetPrintVisible(att07a1Row.cbTable30b, false);
            base.SetPrintVisible(att07a1Row.cbTable40b, false);
            base.SetPrintVisible(att07a1Row.cbTable50b, false);
            base.SetPrintVisible(att07a1Row.cbTable60b, false);
            base.SetPrintVisible(att07a1Row.cbTable70b, false);
            base.SetPrintVisible(att07a1Row.cbTable80b, false);
        }

        /// <summary>
        /// Returns null until Root is set; otherwise it returns the attachment object that holds
        /// List, not a single entry.
        /// </summary>
        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                if (base.Root != null)
                {
                    return ((Quataza.Classes.Ddpo.V004.Root) base.Root).Envelope.Body.DOD_DDPO.Att07a1;
                }
                return null;
            }
        }

        /// <summary>
        /// The base edits are ended first, then the row editor commits its pending values into the
        /// RowData it is bound to.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            this._firstItem.EndEdit();
        }

        public override void BindControls()
        {
            base.BindControls();
            Quataza.Classes.Ddpo.V004.Root root = (Quataza.Classes.Ddpo.V004.Root) base.Root;
            // Mono reads the parent's current row while it is replaced, so the list is bound after it.
            this.listBS.DataSource = null;
            // att07a1BS holds the attachment object, and listBS, whose DataMember is "List",
            // exposes its entries to the grid.
            this.att07a1BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a1;
            this.listBS.DataSource = this.att07a1BS;
            // The row editor is bound only when the attachment is enclosed; otherwise Index keeps
            // its default and nothing is selected.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1)
            {
                // Must run before Index = 0, which reads List[0].
                this.AddEmptyIfNone();
                this.Index = 0;
            }
        }

        /// <summary>
        /// Adds at most one blank RowData and only when List is empty; a non-empty list is left
        /// unchanged.
        /// </summary>
        private void AddEmptyIfNone()
        {
            Quataza.Classes.Ddpo.V004.Root root = (Quataza.Classes.Ddpo.V004.Root) base.Root;
            if (root.Envelope.Body.DOD_DDPO.Att07a1.List.Count == 0)
            {
                root.Envelope.Body.DOD_DDPO.Att07a1.List.Add(new Quataza.Classes.Ddpo.V004.Att07a1.RowData());
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Quataza.Classes.Ddpo.V004.Att07a1.RowData item = new Quataza.Classes.Ddpo.V004.Att07a1.RowData();
            Quataza.Classes.Ddpo.V004.Root root = (Quataza.Classes.Ddpo.V004.Root) base.Root;
            // Commits the shown sheet before Index rebinds the editor to the new entry.
            this._firstItem.EndEdit();
            root.Envelope.Body.DOD_DDPO.Att07a1.List.Add(item);
            // The new entry is appended, so IndexOf returns Count - 1, e.g. 3 for a list that held
            // 3 entries.
            this.Index = root.Envelope.Body.DOD_DDPO.Att07a1.List.IndexOf(item);
        }

        private void DeleteRow(object sender, EventArgs e)
        {
            Quataza.Classes.Ddpo.V004.Root root = (Quataza.Classes.Ddpo.V004.Root) base.Root;
            // Removes the entry currently shown, then shows the first one; deleting the only entry
            // leaves a fresh empty one, so the list is never left empty.
            root.Envelope.Body.DOD_DDPO.Att07a1.List.RemoveAt(this.Index);
            this.AddEmptyIfNone();
            this.Index = 0;
            // Row numbers are set in InitializeRow from the row position, so after a removal every
            // row is re-initialized to renumber, e.g. 1, 3 becomes 1, 2.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.silGrid1.Rows)
            {
                row.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.FireInitializeRow);
            }
        }

        /// <summary>
        /// Runs for each row as the grid initializes it, and again for every row when DeleteRow
        /// refreshes them.
        /// </summary>
        private void silGrid1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Numbering is 1-based: the row at position 0 shows "1".
            e.Row.Cells["ZapSt"].Value = (e.Row.Index + 1).ToString();
            // Sets the button caption, the same text as the column's default cell value.
            e.Row.Cells["GoTo"].Value = "Pojdi na";
        }

        private void silGrid1_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == "GoTo")
            {
                // Commits pending edits of the current sheet before the editor is rebound to
                // another entry.
                this._firstItem.EndEdit();
                // Grid row index equals the entry's position in List, so it can be passed to Index
                // unchanged.
                this.Index = e.Cell.Row.Index;
            }
        }

        private void silGrid1_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            // Only the button column may be activated; other cells stay inert in this read-only
            // overview.
            if (e.Cell.Column.Key != "GoTo")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Valid arguments for LoadSubAttachment are 0 up to this count minus 1.
        /// </summary>
        public int SubAttachmentsCount
        {
            get
            {
                Quataza.Classes.Ddpo.V004.Root root = (Quataza.Classes.Ddpo.V004.Root) base.Root;
                return root.Envelope.Body.DOD_DDPO.Att07a1.List.Count;
            }
        }

        public void LoadSubAttachment(int index)
        {
            // Throws for an index outside List, like the Index setter.
            this.Index = index;
            // The titles are printed only with the first sheet, so a multi-sheet print shows them
            // once.
            bool visible = this.Index == 0;
            base.SetPrintVisible(this.silLabel27, visible);
            base.SetPrintVisible(this.silLabel3, visible);
            base.SetPrintVisible(this.silLabel1, visible);
        }

        /// <summary>
        /// Designer components are released only when disposing is true, then the base class is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the upper panel (title labels bound to att07a1BS, the grid and the add button)
        /// and the scrolling lower panel for the editor. The grid's root band RowData hides the
        /// per-table sum and statement columns and shows the title, the table amounts, the total
        /// and the unbound ZapSt and GoTo columns. A fixed footer counts rows under ZapSt and sums
        /// TableAllSum. The child bands Table10 to Table80 are hidden, and the grid is read-only
        /// and kept out of print output.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(Att07a1));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table10Sum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table20Sum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table30");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table30Sum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table40");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table40Sum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table50");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table50Sum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table60");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table60Sum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table30To60Sum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table10To60Sum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table70");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table70Sum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table80");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table80Sum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table70To80Sum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TableAllSum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatementTabele10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatementTabele20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatementTabele30");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatementTabele40");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatementTabele50");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatementTabele60");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatementTabele70");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatementTabele80");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZapSt", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GoTo", 1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings settings = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Count, null, "ZapSt", 0, false, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "ZapSt", 0, false);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings settings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "TableAllSum", 20, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "TableAllSum", 20, true);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table10", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridBand band3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table20", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridBand band4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table30", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridBand band5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table40", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridBand band6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table50", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridBand band7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table60", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridBand band8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table70", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridBand band9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table80", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.silFlowLayoutPanel = new Quataza.UI.Common.SilPanel();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.att07a1BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel27 = new Quataza.UI.Common.SilLabel();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silGrid1 = new Quataza.UI.Common.SilGrid();
            this.listBS = new Quataza.UI.Common.SilBindingSource();
            this.btnAdd = new Quataza.UI.Common.SoltatroButton();
            this.silPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.silLabel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.att07a1BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.silLabel27).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.silLabel3).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.silGrid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.listBS).BeginInit();
            base.SuspendLayout();
            this.silFlowLayoutPanel.AutoSize = true;
            this.silFlowLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.silFlowLayoutPanel.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel.Controls.Add(this.silLabel27);
            this.silFlowLayoutPanel.Controls.Add(this.silLabel3);
            this.silFlowLayoutPanel.Controls.Add(this.silGrid1);
            this.silFlowLayoutPanel.Controls.Add(this.btnAdd);
            this.silFlowLayoutPanel.Dock = DockStyle.Top;
            this.silFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel.Name = "silFlowLayoutPanel";
            this.silFlowLayoutPanel.Size = new System.Drawing.Size(0x3b4, 0x102);
            this.silFlowLayoutPanel.TabIndex = 0;
            this.silEmptyLine2.Location = new System.Drawing.Point(7, 0x66);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(0x2b9, 10);
            this.silEmptyLine2.TabIndex = 0x3b9aca03;
            this.silEmptyLine2.Text = null;
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 60);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(0x2d1, 10);
            this.silEmptyLine1.TabIndex = 0x3b9aca02;
            this.silEmptyLine1.Text = null;
            this.silLabel1.AttributeIndex = 8;
            this.silLabel1.DataBindings.Add(new Binding("Text", this.att07a1BS, "ObjectBinding", true));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 0x48);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(0x2bd, 0x1d);
            this.silLabel1.TabIndex = 0x3b9aca01;
            this.silLabel1.Text = manager.GetString("silLabel1.Text");
            this.att07a1BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07a1);
            this.silLabel27.AttributeIndex = 1;
            this.silLabel27.DataBindings.Add(new Binding("Text", this.att07a1BS, "ObjectBinding", true));
            this.silLabel27.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xee);
            this.silLabel27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel27.Location = new System.Drawing.Point(3, 6);
            this.silLabel27.Name = "silLabel27";
            this.silLabel27.Size = new System.Drawing.Size(670, 0x1b);
            this.silLabel27.TabIndex = 0x10;
            this.silLabel27.Text = "Priloga Pravilnik (za 7a)";
            this.silLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.silLabel3.DataBindings.Add(new Binding("Text", this.att07a1BS, "ObjectBinding", true));
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xee);
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(3, 0x2a);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(0x2ae, 14);
            this.silLabel3.TabIndex = 14;
            this.silLabel3.Text = "OBRAZEC ZA UVELJAVLJANJE DAVČNIH OLAJŠAV ZA VLAGANJA V RAZISKAVE IN RAZVOJ";
            this.silGrid1.DataSource = this.listBS;
            appearance.BackColor = System.Drawing.Color.FromArgb(0xea, 0xed, 0xf2);
            this.silGrid1.DisplayLayout.Appearance = appearance;
            this.silGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            column.Header.Caption = "Ime projekta oziroma programa:";
            column.Header.VisiblePosition = 1;
            column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column.Width = 0x1ab;
            column2.Header.Caption = "1.\r\nNotranji stroški raziskovanja";
            column2.Header.VisiblePosition = 0x17;
            column2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column3.Header.Caption = "1. Skupaj notranji stroški raziskovanja\r\n1. Notranji stroški raziskovanja *";
            column3.Header.VisiblePosition = 2;
            column3.Hidden = true;
            column3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column4.Header.Caption = "2.\r\nNotranji stroški razvijanja";
            column4.Header.VisiblePosition = 0x18;
            column4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column5.Header.Caption = "2. Skupaj notranji stroški razvijanja\r\n2. Notranji stroški razvijanja";
            column5.Header.VisiblePosition = 3;
            column5.Hidden = true;
            column5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column6.Header.Caption = "Nakup raziskovalno-razvoje opreme:";
            column6.Header.VisiblePosition = 0x19;
            column6.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column7.Header.Caption = "Nakup raziskovalno-razvoje opreme:";
            column7.Header.VisiblePosition = 4;
            column7.Hidden = true;
            column7.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column8.Header.Caption = "Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):";
            column8.Header.VisiblePosition = 0x1a;
            column8.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column9.Header.Caption = "Skupaj stroški materiala in storitev (vključno s stroški podpornih storitev za RR)\r\nStroški materiala in storitev (vključno s stroški podpornih storitev za RR):";
            column9.Header.VisiblePosition = 5;
            column9.Hidden = true;
            column9.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column9.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column10.Header.Caption = "Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:";
            column10.Header.VisiblePosition = 0x1b;
            column10.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column10.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column11.Header.Caption = manager.GetString("resource.Caption");
            column11.Header.VisiblePosition = 6;
            column11.Hidden = true;
            column11.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column11.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column12.Header.Caption = "Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti podjetju zavezanca";
            column12.Header.VisiblePosition = 0x1c;
            column12.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column12.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column13.Header.Caption = manager.GetString("resource.Caption1");
            column13.Header.VisiblePosition = 7;
            column13.Hidden = true;
            column13.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column13.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column14.Header.Caption = "SKUPAJ (Druga vlaganja v notranje raziskovalne in razvojne dejavnosti)\r\n3. Druga vlaganja v notranje raziskovalne in razvojne dejavnosti:";
            column14.Header.VisiblePosition = 10;
            column14.Hidden = true;
            column14.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column14.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column15.Header.Caption = "SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti)";
            column15.Header.VisiblePosition = 11;
            column15.Hidden = true;
            column15.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column15.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column16.Header.Caption = "1.\r\nStroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu";
            column16.Header.VisiblePosition = 0x1d;
            column16.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column16.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column17.Header.Caption = manager.GetString("resource.Caption2");
            column17.Header.VisiblePosition = 8;
            column17.Hidden = true;
            column17.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column17.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column18.Header.Caption = manager.GetString("resource.Caption3");
            column18.Header.VisiblePosition = 0x1e;
            column18.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column18.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column19.Header.Caption = manager.GetString("resource.Caption4");
            column19.Header.VisiblePosition = 9;
            column19.Hidden = true;
            column19.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column19.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column20.Header.Caption = "SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev)";
            column20.Header.VisiblePosition = 12;
            column20.Hidden = true;
            column20.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column20.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column21.Header.Caption = "SKUPAJ";
            column21.Header.VisiblePosition = 13;
            column21.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column21.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column21.Width = 0x55;
            column22.Header.Caption = "Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami),\r\n1.";
            column22.Header.VisiblePosition = 14;
            column22.Hidden = true;
            column22.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column22.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column23.Header.Caption = "Podatki niso specificirani po posameznih zapisih.\r\n2,";
            column23.Header.VisiblePosition = 15;
            column23.Hidden = true;
            column23.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column23.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column24.Header.Caption = "Podatki niso specificirani po posameznih zapisih.\r\n3.";
            column24.Header.VisiblePosition = 0x10;
            column24.Hidden = true;
            column24.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column24.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column25.Header.Caption = "Podatki niso specificirani po posameznih zapisih.";
            column25.Header.VisiblePosition = 0x11;
            column25.Hidden = true;
            column25.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column25.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column26.Header.Caption = "Podatki niso specificirani po posameznih zapisih.";
            column26.Header.VisiblePosition = 0x12;
            column26.Hidden = true;
            column26.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column26.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column27.Header.Caption = "Podatki niso specificirani po posameznih zapisih.";
            column27.Header.VisiblePosition = 0x13;
            column27.Hidden = true;
            column27.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column27.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column28.Header.Caption = "Podatki niso specificirani po posameznih zapisih.\r\n1.";
            column28.Header.VisiblePosition = 20;
            column28.Hidden = true;
            column28.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column28.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column29.Header.Caption = "Podatki niso specificirani po posameznih zapisih.\r\n2.";
            column29.Header.VisiblePosition = 0x15;
            column29.Hidden = true;
            column29.Nullable = Infragistics.Win.UltraWinGrid.Nullable.DBNull;
            column29.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column30.Header.Caption = "Zap. št.";
            column30.Header.VisiblePosition = 0;
            column30.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column30.Width = 60;
            column31.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance2.TextHAlignAsString = "Center";
            column31.CellAppearance = appearance2;
            column31.DefaultCellValue = "Pojdi na";
            column31.Header.Caption = "";
            column31.Header.VisiblePosition = 0x16;
            column31.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column31.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            column31.Width = 0x56;
            Infragistics.Win.UltraWinGrid.ColumnsCollection columns = band.Columns;
            object[] values = new object[] { 
                column, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12, column13, column14, column15, column16, 
                column17, column18, column19, column20, column21, column22, column23, column24, column25, column26, column27, column28, column29, column30, column31
             };
            columns.AddRange(values);
            band.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance3.BackColor = System.Drawing.Color.FromArgb(0xd3, 0xd3, 0xd3);
            settings.Appearance = appearance3;
            settings.DisplayFormat = "{0}";
            settings.GroupBySummaryValueAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.FromArgb(0xd3, 0xd3, 0xd3);
            settings2.Appearance = appearance5;
            settings2.GroupBySummaryValueAppearance = appearance6;
            Infragistics.Win.UltraWinGrid.SummarySettingsCollection summaries = band.Summaries;
            Infragistics.Win.UltraWinGrid.SummarySettings[] items = new Infragistics.Win.UltraWinGrid.SummarySettings[] { settings, settings2 };
            summaries.AddRange(items);
            band.SummaryFooterCaption = "Skupaj";
            column32.Header.VisiblePosition = 0;
            column33.Header.VisiblePosition = 1;
            Infragistics.Win.UltraWinGrid.ColumnsCollection columns2 = band2.Columns;
            values = new object[] { column32, column33 };
            columns2.AddRange(values);
            band2.Hidden = true;
            column34.Header.VisiblePosition = 0;
            column35.Header.VisiblePosition = 1;
            Infragistics.Win.UltraWinGrid.ColumnsCollection columns3 = band3.Columns;
            values = new object[] { column34, column35 };
            columns3.AddRange(values);
            band3.Hidden = true;
            column36.Header.VisiblePosition = 0;
            column37.Header.VisiblePosition = 1;
            Infragistics.Win.UltraWinGrid.ColumnsCollection columns4 = band4.Columns;
            values = new object[] { column36, column37 };
            columns4.AddRange(values);
            band4.Hidden = true;
            column38.Header.VisiblePosition = 0;
            column39.Header.VisiblePosition = 1;
            Infragistics.Win.UltraWinGrid.ColumnsCollection columns5 = band5.Columns;
            values = new object[] { column38, column39 };
            columns5.AddRange(values);
            band5.Hidden = true;
            column40.Header.VisiblePosition = 0;
            column41.Header.VisiblePosition = 1;
            Infragistics.Win.UltraWinGrid.ColumnsCollection columns6 = band6.Columns;
            values = new object[] { column40, column41 };
            columns6.AddRange(values);
            band6.Hidden = true;
            column42.Header.VisiblePosition = 0;
            column43.Header.VisiblePosition = 1;
            Infragistics.Win.UltraWinGrid.ColumnsCollection columns7 = band7.Columns;
            values = new object[] { column42, column43 };
            columns7.AddRange(values);
            band7.Hidden = true;
            column44.Header.VisiblePosition = 0;
            column45.Header.VisiblePosition = 1;
            Infragistics.Win.UltraWinGrid.ColumnsCollection columns8 = band8.Columns;
            values = new object[] { column44, column45 };
            columns8.AddRange(values);
            band8.Hidden = true;
            column46.Header.VisiblePosition = 0;
            column47.Header.VisiblePosition = 1;
            Infragistics.Win.UltraWinGrid.ColumnsCollection columns9 = band9.Columns;
            values = new object[] { column46, column47 };
            columns9.AddRange(values);
            band9.Hidden = true;
            this.silGrid1.DisplayLayout.BandsSerializer.Add(band);
            this.silGrid1.DisplayLayout.BandsSerializer.Add(band2);
            this.silGrid1.DisplayLayout.BandsSerializer.Add(band3);
            this.silGrid1.DisplayLayout.BandsSerializer.Add(band4);
            this.silGrid1.DisplayLayout.BandsSerializer.Add(band5);
            this.silGrid1.DisplayLayout.BandsSerializer.Add(band6);
            this.silGrid1.DisplayLayout.BandsSerializer.Add(band7);
            this.silGrid1.DisplayLayout.BandsSerializer.Add(band8);
            this.silGrid1.DisplayLayout.BandsSerializer.Add(band9);
            this.silGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.silGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.SingleSummary;
            this.silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.silGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance7.Image = manager.GetObject("appearance7.Image");
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance7;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(0xd3, 0xd3, 0xd3);
            appearance8.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance9;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.Color.Navy;
            appearance10.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0xee);
            this.silGrid1.Location = new System.Drawing.Point(3, 0x76);
            this.silGrid1.Name = "silGrid1";
            base.SetPrintVisible(this.silGrid1, false);
            this.silGrid1.ReadOnly = true;
            this.silGrid1.Size = new System.Drawing.Size(0x2c0, 0x89);
            this.silGrid1.TabIndex = 0x3b9aca00;
            this.silGrid1.Text = "silGrid1";
            this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.silGrid1_ClickCellButton);
            this.silGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.silGrid1_InitializeRow);
            this.silGrid1.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.silGrid1_BeforeCellActivate);
            this.listBS.DataMember = "List";
            this.listBS.DataSource = this.att07a1BS;
            this.btnAdd.Location = new System.Drawing.Point(0x2ca, 0xe8);
            this.btnAdd.Margin = new Padding(3, 0x76, 3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(0x74, 0x17);
            this.btnAdd.TabIndex = 0x3b9ac9ff;
            this.btnAdd.Text = "Dodaj obrazec";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.silPanel1.AutoScroll = true;
            this.silPanel1.Dock = DockStyle.Fill;
            this.silPanel1.Location = new System.Drawing.Point(0, 0x102);
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.RuntimeOptimization = false;
            this.silPanel1.Size = new System.Drawing.Size(0x3b4, 0xc6);
            this.silPanel1.TabIndex = 1;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.silPanel1);
            base.Controls.Add(this.silFlowLayoutPanel);
            this.MaximumSize = new System.Drawing.Size(0x5dc, 0x989680);
            base.Name = "Att07a1";
            base.Size = new System.Drawing.Size(0x3b4, 0x1c8);
            this.silFlowLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.silLabel1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.att07a1BS).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.silLabel27).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.silLabel3).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.silGrid1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.listBS).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
