// Stands in for the Infragistics WinForms grid (UltraGrid), built on the Windows Forms DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum SortIndicator { None, Ascending, Descending, Disabled }
    public enum Nullable { Automatic, EmptyString, Nothing, DBNull }
    public enum ScrollStyle { Deferred, Immediate }
    public enum AllowColMoving { Default, NotAllowed }
    public enum AllowColSizing { Default, None, Free }
    public enum SupportDataErrorInfo { Default, RowsOnly, RowsAndCells }
    public enum RowSizing { Default, Fixed, Free, AutoFixed, AutoFree }
    /// <summary>
    /// Only sums and counts exist in this stub; Infragistics also offers other summary kinds, such
    /// as average, minimum and maximum.
    /// </summary>
    public enum SummaryType { Sum, Count }
    public enum CellClickAction { Default, CellSelect, EditAndSelectText, RowSelect }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum SummaryPosition { Right, UseSummaryPositionColumn }
    public enum AllowRowSummaries { Default, False, True, SingleSummary, BasedOnDataType, BelowCells }
    [Flags] public enum SummaryDisplayAreas { Default = 0, BottomFixed = 16, InGroupByRows = 32, GroupByRowsFooter = 64 }
    public enum AllowAddNew { Default, No, TemplateOnBottom, TemplateOnTop, TemplateOnTopWithTabRepeat, TemplateOnBottomWithTabRepeat, FixedAddRowOnTop, FixedAddRowOnBottom }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill, MaintainPageLock }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum RowConnectorStyle { Default, None }
    public enum ColumnStyle { Default, DropDownValidate, Button }
    public enum ButtonDisplayStyle { OnMouseEnter, Always }
    public enum Scrollbars { Default, None }
    public enum RefreshRow { RefreshDisplay, FireInitializeRow, ReloadData }
    public enum SelectType { Default, None, Single, ExtendedAutoDrag }
    public enum CardStyle { MergedLabels, StandardLabels }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);
    public delegate void CellDataErrorEventHandler(object sender, CellDataErrorEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs { public InitializeLayoutEventArgs(UltraGridLayout l) { Layout = l; } public UltraGridLayout Layout { get; } }
    public class InitializeRowEventArgs : EventArgs { public InitializeRowEventArgs(UltraGridRow r, bool re) { Row = r; ReInitialize = re; } public UltraGridRow Row { get; } public bool ReInitialize { get; } }
    public class CellEventArgs : EventArgs { public CellEventArgs(UltraGridCell c) { Cell = c; } public UltraGridCell Cell { get; } }
    public class CancelableCellEventArgs : CancelEventArgs { public CancelableCellEventArgs(UltraGridCell c) { Cell = c; } public UltraGridCell Cell { get; } }
    public class BeforeCellUpdateEventArgs : CancelableCellEventArgs { public BeforeCellUpdateEventArgs(UltraGridCell c, object v) : base(c) { NewValue = v; } public object NewValue { get; } }
    /// <summary>
    /// ParentRow is always null in this stub, where Infragistics gives a row being inserted into a
    /// child band its parent row.
    /// </summary>
    public class BeforeRowInsertEventArgs : CancelEventArgs { public BeforeRowInsertEventArgs(UltraGridBand b) { Band = b; } public UltraGridBand Band { get; } public UltraGridRow ParentRow => null; }
    public class DoubleClickRowEventArgs : EventArgs { public DoubleClickRowEventArgs(UltraGridRow r) { Row = r; } public UltraGridRow Row { get; } }
    public class AfterSelectChangeEventArgs : EventArgs { public AfterSelectChangeEventArgs(Type t) { Type = t; } public Type Type { get; } }
    public class CellDataErrorEventArgs : EventArgs
    {
        public CellDataErrorEventArgs(bool forceExit) { ForceExit = forceExit; }
        public bool ForceExit { get; }
        public bool RaiseErrorEvent { get; set; } = true;
        public bool RestoreOriginalValue { get; set; } = true;
        public bool StayInEditMode { get; set; } = true;
    }

    public class UltraGridOverride
    {
        internal UltraGridBase G;
        AllowAddNew _add; DefaultableBoolean _del, _upd, _sel; CellClickAction _click; RowSizing _size;
        public AllowAddNew AllowAddNew { get => _add; set { _add = value; G?.ApplyLayout(); } }
        public DefaultableBoolean AllowDelete { get => _del; set { _del = value; G?.ApplyLayout(); } }
        public DefaultableBoolean AllowUpdate { get => _upd; set { _upd = value; G?.ApplyLayout(); } }
        public DefaultableBoolean RowSelectors { get => _sel; set { _sel = value; G?.ApplyLayout(); } }
        public CellClickAction CellClickAction { get => _click; set { _click = value; G?.ApplyLayout(); } }
        /// <summary>
        /// Column moving and sizing, like the row-summary, header-style, wrapping, border, padding
        /// and select-type settings below, are only stored in this stub and change nothing in the
        /// grid, unlike Infragistics, where they shape it.
        /// </summary>
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public SupportDataErrorInfo SupportDataErrorInfo { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public RowSizing RowSizing { get => _size; set { _size = value; G?.ApplyLayout(); } }
        public DefaultableBoolean WrapHeaderText { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleHeader { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public int CellPadding { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance DataErrorCellAppearance { get; set; }
        public Appearance DataErrorRowAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance SelectedRowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
    }

    public class GroupByBox
    {
        /// <summary>
        /// The stub shows no group-by box, so these settings are only stored; Infragistics draws
        /// the box that groups rows by a dragged column.
        /// </summary>
        public bool Hidden { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
    }

    public class RowLayoutColumnInfo
    {
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public Size PreferredLabelSize { get; set; }
        public Size PreferredCellSize { get; set; }
        public Size ActualLabelSize { get; set; }
        public Size ActualCellSize { get; set; }
    }

    public class CardSettings { public CardStyle Style { get; set; } }

    public class BandHeader
    {
        readonly UltraGridBand _b;
        internal BandHeader(UltraGridBand b) { _b = b; }
        public UIElement GetUIElement() { var g = _b.Layout?.G; return g == null || !g.ColumnHeadersVisible ? null : new UIElement { ClipRect = new Rectangle(0, 0, g.Width, g.ColumnHeadersHeight) }; }
    }

    public class HeaderBase
    {
        internal UltraGridColumn Col;
        string _caption; int _pos;
        public string Caption { get => _caption ?? Col?.Key; set { _caption = value; Col?.Apply(); } }
        public int VisiblePosition { get => _pos; set { _pos = value; Col?.Band?.Layout?.G?.Rebuild(); } }
        public Appearance Appearance { get; set; } = new Appearance();
    }

    public class ColumnHeader : HeaderBase { }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key) { Key = key; Header.Col = this; }
        /// <summary>A column whose values the grid keeps itself, not taken from the list.</summary>
        public UltraGridColumn(string key, int unboundIndex) : this(key) { Unbound = true; }
        public UltraGridColumn(string key, int visiblePosition, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden) : this(key)
        {
            if (visiblePosition >= 0) Header.VisiblePosition = visiblePosition;
            ValueList = valueList as ValueList; SortIndicator = sortIndicator; Hidden = hidden;
        }
        internal UltraGridBand Band;
        internal bool Unbound;
        internal void Apply() => Band?.Layout?.G?.ApplyColumn(this);
        bool _hidden; int _width, _maxLength; string _format; Activation _act; DefaultableBoolean _multi; Nullable _null; Control _editor; ColumnStyle _style; ValueList _vl;
        public string Key { get; }
        public int Index => Band == null ? -1 : Band.Columns.IndexOf(this);
        public bool IsBound => !Unbound && Band?.Layout?.G?.Prop(Key) != null;
        public ColumnHeader Header { get; } = new ColumnHeader();
        public bool Hidden { get => _hidden; set { _hidden = value; Apply(); } }
        public int Width { get => _width > 0 ? _width : Band?.Layout?.G?.DgvColumn(this)?.Width ?? 100; set { _width = value; Apply(); } }
        public string Format { get => _format; set { _format = value; Apply(); } }
        public int MaxLength { get => _maxLength; set { _maxLength = value; Apply(); } }
        public Activation CellActivation { get => _act; set { _act = value; Apply(); } }
        public DefaultableBoolean CellMultiLine { get => _multi; set { _multi = value; Apply(); } }
        public Nullable Nullable { get => _null; set { _null = value; Apply(); } }
        public Control EditorControl { get => _editor; set { _editor = value; Apply(); } }
        public ColumnStyle Style { get => _style; set { _style = value; Apply(); } }
        public ValueList ValueList { get => _vl; set { _vl = value; Apply(); } }
        /// <summary>
        /// Setting SortIndicator re-sorts nothing here until the rows are next reset, as by a
        /// header click; in Infragistics, setting it sorts the band at once.
        /// </summary>
        public SortIndicator SortIndicator { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance GroupBySummaryValueAppearance { get; set; }
        public bool AutoEdit { get; set; } = true;
        public DefaultableBoolean AutoSizeEdit { get; set; }
        /// <summary>
        /// This stub uses DefaultCellValue only for an unbound cell that was never set; a row added
        /// through the add row gets no default, unlike in Infragistics.
        /// </summary>
        public object DefaultCellValue { get; set; }
        public string ColumnChooserCaption { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public bool TabStop { get; set; } = true;
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; } = new RowLayoutColumnInfo();
        public Size CellSizeResolved { get { var g = Band?.Layout?.G; var c = g?.DgvColumn(this); return new Size(c?.Width ?? Width, g?.RowTemplate.Height ?? 0); } }
    }

    public class ColumnsCollection : IEnumerable
    {
        readonly List<UltraGridColumn> _l = new List<UltraGridColumn>();
        internal UltraGridBand Band;
        public int Count => _l.Count;
        public UltraGridColumn this[int i] => _l[i];
        public UltraGridColumn this[string key] => _l.Find(c => c.Key == key) ?? throw new ArgumentException("Key not found: " + key);
        public bool Exists(string key) => _l.Exists(c => c.Key == key);
        public bool Contains(string key) => Exists(key);
        public int IndexOf(UltraGridColumn c) => _l.IndexOf(c);
        public UltraGridColumn Add(string key) { var c = new UltraGridColumn(key); Add(c); return c; }
        internal void Add(UltraGridColumn c) { c.Band = Band; _l.Add(c); }
        public void AddRange(object[] cols) { foreach (UltraGridColumn c in cols) Add(c); }
        public IEnumerator GetEnumerator() => _l.GetEnumerator();
    }

    public class SummarySettings
    {
        readonly string _src, _pos;
        /// <summary>
        /// Only the key, summary type, source column, position and position column are kept; the
        /// indexes, relative flags, band and custom calculator are ignored, where Infragistics uses
        /// the calculator for custom summaries.
        /// </summary>
        public SummarySettings(string key, SummaryType summaryType, object customSummaryCalculator, string sourceColumn, int sourceColumnIndex, bool sourceColumnIsRelative,
            string band, int bandIndex, SummaryPosition summaryPosition, string summaryPositionColumn, int summaryPositionColumnIndex, bool summaryPositionColumnIsRelative)
        { Key = key; SummaryType = summaryType; _src = sourceColumn; _pos = summaryPositionColumn; SummaryPosition = summaryPosition; }
        internal UltraGridBand Band;
        public string Key { get; set; }
        public SummaryType SummaryType { get; set; }
        public SummaryPosition SummaryPosition { get; set; }
        public string DisplayFormat { get; set; } = "{0}";
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance GroupBySummaryValueAppearance { get; set; }
        public UltraGridColumn SourceColumn => Band != null && Band.Columns.Exists(_src) ? Band.Columns[_src] : null;
        public UltraGridColumn SummaryPositionColumn => Band != null && Band.Columns.Exists(_pos ?? "") ? Band.Columns[_pos] : SourceColumn;

        /// <summary>The sum or count of the source column over the rows of the grid.</summary>
        public object Value
        {
            get
            {
                var g = Band?.Layout?.G;
                if (g == null || SourceColumn == null) return null;
                decimal s = 0; int n = 0;
                foreach (UltraGridRow r in g.Rows)
                {
                    var v = r.Cells[_src].Value;
                    if (v == null || v is DBNull) continue;
                    n++;
                    if (SummaryType != SummaryType.Count) try { s += Convert.ToDecimal(v); } catch (FormatException) { } catch (InvalidCastException) { }
                }
                return SummaryType == SummaryType.Count ? (object)n : s;
            }
        }
        public string Text => string.Format(DisplayFormat ?? "{0}", Value);
    }

    public class SummarySettingsCollection : IEnumerable
    {
        readonly List<SummarySettings> _l = new List<SummarySettings>();
        internal UltraGridBand Band;
        public int Count => _l.Count;
        public SummarySettings this[int i] => _l[i];
        public void AddRange(SummarySettings[] s) { foreach (var x in s) { x.Band = Band; _l.Add(x); } }
        public IEnumerator GetEnumerator() => _l.GetEnumerator();
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { Key = key; Columns.Band = this; Summaries.Band = this; }
        internal UltraGridLayout Layout;
        internal bool Auto;
        public string Key { get; }
        public int Index => Layout == null ? -1 : Layout.BandsSerializer.IndexOf(this);
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
        public SummarySettingsCollection Summaries { get; } = new SummarySettingsCollection();
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public CardSettings CardSettings { get; } = new CardSettings();
        public BandHeader Header => new BandHeader(this);
        public string SummaryFooterCaption { get; set; }
        public bool Hidden { get; set; }
        public bool UseRowLayout { get; set; }
    }

    public class BandsCollection : IEnumerable
    {
        readonly List<UltraGridBand> _l = new List<UltraGridBand>();
        internal UltraGridLayout Layout;
        public int Count => _l.Count;
        public UltraGridBand this[int i] => _l[i];
        public UltraGridBand this[string key] => _l.Find(b => b.Key == key);
        public int IndexOf(UltraGridBand b) => _l.IndexOf(b);
        public void Add(UltraGridBand b)
        {
            if (_l.Count == 1 && _l[0].Auto) _l.Clear();
            b.Layout = Layout; b.Override.G = Layout?.G; _l.Add(b);
            Layout?.G?.Rebuild();
        }
        public void Clear() => _l.Clear();
        public IEnumerator GetEnumerator() => _l.GetEnumerator();
    }

    public class UltraGridLayout
    {
        internal UltraGridBase G;
        public UltraGridLayout(UltraGridBase g) { G = g; BandsSerializer.Layout = this; Override.G = g; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public BandsCollection BandsSerializer { get; } = new BandsCollection();
        /// <summary>The bands, the first one completed with the columns of the bound list.</summary>
        public BandsCollection Bands { get { G?.SyncBand(); return BandsSerializer; } }
        public RowsCollection Rows => G.Rows;
        public ValueListsCollection ValueLists { get; } = new ValueListsCollection();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public ArrayList RowScrollRegions { get; } = new ArrayList();
        public ArrayList ColScrollRegions { get; } = new ArrayList();
        public Appearance Appearance { get; set; } = new Appearance();
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        /// <summary>
        /// OutlookGroupBy groups nothing in this stub; every row stays in one flat list.
        /// </summary>
        public ViewStyleBand ViewStyleBand { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public Scrollbars Scrollbars { get; set; }
        AutoFitStyle _fit;
        public AutoFitStyle AutoFitStyle { get => _fit; set { _fit = value; G?.ApplyLayout(); } }
    }

    public class CellUIElement : UIElement { }
    public class DataErrorIconUIElement : UIElement { }

    public class EmbeddableEditor
    {
        readonly UltraGridBase _g;
        internal EmbeddableEditor(UltraGridBase g) { _g = g; }
        public bool ExitEditMode(bool forceExit, bool applyChanges) => applyChanges ? _g.EndEdit() || forceExit : _g.CancelEdit();
    }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow r, UltraGridColumn c) { Row = r; Column = c; }
        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        internal DataGridViewCell C { get { var c = Row.G.DgvColumn(Column); return c == null || Row.R.Index < 0 ? null : Row.R.Cells[c.Index]; } }
        public object Value { get => Row.G.Read(Row.Index, Column.Key); set => Row.G.Write(this, value); }
        public string Text
        {
            get
            {
                var c = C;
                if (c == null) return Value?.ToString() ?? "";
                if (c.IsInEditMode && Row.G.EditingControl != null) return Row.G.EditingControl.Text;
                return c.FormattedValue?.ToString() ?? "";
            }
        }
        Activation _act;
        /// <summary>
        /// Any activation other than AllowEdit only makes the cell read-only here; in Infragistics,
        /// Disabled also greys the cell and keeps it from being activated.
        /// </summary>
        public Activation Activation { get => _act; set { _act = value; var c = C; if (c != null && !Row.G.ReadOnly) c.ReadOnly = value != Activation.AllowEdit || c.OwningColumn.ReadOnly; } }
        public Appearance Appearance { get; set; } = new Appearance();
        public bool Hidden => Column.Hidden;
        public DefaultableBoolean TabStop { get; set; }
        public bool Selected { get => C?.Selected ?? false; set { var c = C; if (c != null) c.Selected = value; } }
        public EmbeddableEditor EditorResolved => new EmbeddableEditor(Row.G);
        public void CancelUpdate() { if (C != null && C.IsInEditMode) Row.G.CancelEdit(); }
        public void Activate() { var c = C; if (c != null && c.Visible) Row.G.CurrentCell = c; }

        /// <summary>The cell's element while it is shown (Mono marks no cell displayed), with the data error icon when its row object reports an error.</summary>
        public UIElement GetUIElement()
        {
            var c = C;
            if (c == null || !c.Visible) return null;
            var e = new CellUIElement();
            if (!string.IsNullOrEmpty(DataError))
            {
                var i = new DataErrorIconUIElement();
                i.ChildElements.Add(new ImageUIElement(Row.G.DisplayLayout.Override.DataErrorCellAppearance?.Image as Image));
                e.ChildElements.Add(i);
            }
            return e;
        }

        /// <summary>The error its row object reports for its column, where the grid shows such errors.</summary>
        internal string DataError => Row.G.DisplayLayout.Override.SupportDataErrorInfo == SupportDataErrorInfo.RowsAndCells ? (Row.ListObject as IDataErrorInfo)?[Column.Key] : null;
    }

    public class CellsCollection : IEnumerable
    {
        readonly UltraGridRow _r;
        readonly Dictionary<UltraGridColumn, UltraGridCell> _d = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow r) { _r = r; }
        public UltraGridCell this[UltraGridColumn c] { get { if (!_d.TryGetValue(c, out var x)) _d[c] = x = new UltraGridCell(_r, c); return x; } }
        public UltraGridCell this[string key] => this[_r.Band.Columns[key]];
        public UltraGridCell this[int i] => this[_r.Band.Columns[i]];
        public int Count => _r.Band.Columns.Count;
        public IEnumerator GetEnumerator() { foreach (UltraGridColumn c in _r.Band.Columns) yield return this[c]; }
    }

    public class UltraGridRow
    {
        internal readonly UltraGridBase G;
        internal readonly DataGridViewRow R;
        internal bool Initialized, InInit;
        internal readonly Dictionary<string, object> Unbound = new Dictionary<string, object>();
        internal UltraGridRow(UltraGridBase g, DataGridViewRow r) { G = g; R = r; Cells = new CellsCollection(this); }
        public CellsCollection Cells { get; }
        /// <summary>
        /// Every row reports the first band in this stub, where Infragistics gives the rows of a
        /// child band their own band.
        /// </summary>
        public UltraGridBand Band => G.DisplayLayout.Bands[0];
        public int Index => R.Index;
        public int ListIndex => IsAddRow ? -1 : G.LI(R.Index);
        public object ListObject => G.Item(R.Index);
        internal bool IsAddRow => G.IsTemplate(R.Index);
        public bool IsUnmodifiedTemplateAddRow => IsAddRow;
        public bool Selected { get => R.Selected; set => R.Selected = value; }
        public bool Hidden { get => !R.Visible; set => R.Visible = !value; }
        public Activation Activation { get => R.ReadOnly ? Activation.NoEdit : Activation.AllowEdit; set => R.ReadOnly = value != Activation.AllowEdit; }
        /// <summary>
        /// A row's appearance is stored but never drawn in this stub, unlike in Infragistics.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
        public int Height { get => R.Height; set => R.Height = value; }
        public bool Activate() { G.ActiveRow = this; return G.ActiveRow == this; }
        public string GetCellText(UltraGridColumn c) => Cells[c].Text;
        public void PerformAutoSize() { if (R.Index >= 0) G.AutoResizeRow(R.Index); }
        /// <summary>
        /// Update returns true whatever the ending of the edit gives, where Infragistics reports a
        /// failed or cancelled update with false.
        /// </summary>
        public bool Update() { G.EndEdit(); G.CM?.EndCurrentEdit(); return true; }
        public void CancelUpdate() { G.CancelEdit(); if (!IsAddRow) G.CM?.CancelCurrentEdit(); }
        public bool Delete() => Delete(true);
        public bool Delete(bool displayPrompt) { if (IsAddRow || R.Index < 0) return false; G.DeleteRows(new[] { this }, displayPrompt); return true; }
        public void Refresh(RefreshRow action = RefreshRow.RefreshDisplay)
        {
            // ReloadData does no more than RefreshDisplay here, where Infragistics reads the row
            // again from its data source.
            if (action == RefreshRow.FireInitializeRow) G.FireInitializeRow(this, true);
            if (R.Index >= 0) G.InvalidateRow(R.Index);
        }
    }

    public class RowsCollection : ICollection
    {
        readonly UltraGridBase _g;
        internal RowsCollection(UltraGridBase g) { _g = g; }
        public int Count => Math.Min(_g.N, _g.BaseRows.Count);
        public UltraGridRow this[int i] => _g.Wrap(_g.BaseRows[i]);
        public int IndexOf(UltraGridRow r) => r == null || r.IsAddRow ? -1 : r.Index;
        public IEnumerator GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
        public void CopyTo(Array a, int i) { foreach (var r in this) a.SetValue(r, i++); }
        public object SyncRoot => this;
        public bool IsSynchronized => false;
    }

    public class SelectedRowsCollection : ICollection
    {
        readonly UltraGridBase _g;
        internal SelectedRowsCollection(UltraGridBase g) { _g = g; }
        internal List<UltraGridRow> L { get { var l = new List<UltraGridRow>(); foreach (DataGridViewRow r in _g.SelectedRows) if (r.Index < _g.N) l.Add(_g.Wrap(r)); l.Sort((a, b) => a.Index - b.Index); return l; } }
        public int Count => L.Count;
        public UltraGridRow this[int i] => L[i];
        public void Clear() => _g.ClearSelection();
        public void Add(UltraGridRow r) => r.Selected = true;
        public IEnumerator GetEnumerator() => L.GetEnumerator();
        public void CopyTo(Array a, int i) { foreach (var r in L) a.SetValue(r, i++); }
        public object SyncRoot => this;
        public bool IsSynchronized => false;
    }

    public class Selected
    {
        internal Selected(UltraGridBase g) { Rows = new SelectedRowsCollection(g); }
        public SelectedRowsCollection Rows { get; }
    }

    public class UltraControlBase : DataGridView
    {
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    /// <summary>
    /// Shows and edits the items of its data source in a DataGridView in virtual mode: the layout's
    /// first band names the columns, values are read from and written to the list items, and the
    /// DataGridView events are raised as the grid's own events. The last row is the add row when
    /// the layout allows adding.
    /// </summary>
    public class UltraGridBase : UltraControlBase
    {
        object _ds;
        string _dm = "";
        CurrencyManager _cm;
        BindingContext _bc;
        PropertyDescriptorCollection _props;
        bool _built, _layoutOk, _writing, _deleting;
        int _activeRow = -1;
        List<int> _map;

        public UltraGridBase()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
            Selected = new Selected(this);
            VirtualMode = true;
            AllowUserToAddRows = false;
            BackgroundColor = SystemColors.Window;
        }

        public UltraGridLayout DisplayLayout { get; }
        public new RowsCollection Rows { get; }
        internal DataGridViewRowCollection BaseRows => base.Rows;
        public Selected Selected { get; }
        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event CellEventHandler AfterCellUpdate, CellChange, ClickCellButton;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event CancelableCellEventHandler BeforeCellActivate, BeforeCellListDropDown;
        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event EventHandler AfterRowActivate, AfterCellActivate;
        public event CellDataErrorEventHandler CellDataError;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event DoubleClickRowEventHandler DoubleClickRow;

        public new object DataSource { get => _ds; set { if (_ds == value) return; _ds = value; Rebind(); } }
        public new string DataMember { get => _dm; set { _dm = value ?? ""; Rebind(); } }

        internal CurrencyManager CM => _cm;
        internal int N => _cm?.Count ?? 0;
        /// <summary>Grid rows: the list items, the add row when adding is allowed, and the summary row when the band has summaries.</summary>
        int RowsWanted => _cm == null || Columns.Count == 0 ? 0 : N + (Template ? 1 : 0) + (DisplayLayout.BandsSerializer[0].Summaries.Count > 0 ? 1 : 0);
        bool IsSum(int i) => i >= N + (Template ? 1 : 0) && i < base.Rows.Count;
        bool Template
        {
            get
            {
                var a = DisplayLayout.Override.AllowAddNew;
                // Every template and fixed add-row setting puts the add row last in this stub,
                // including the on-top ones that Infragistics places above the rows.
                return a != AllowAddNew.No && a != AllowAddNew.Default && !base.ReadOnly && _cm?.List is IBindingList b && b.AllowNew;
            }
        }
        internal bool IsTemplate(int i) => i >= 0 && i == N && Template;
        internal object Item(int i) => i >= 0 && i < N ? _cm.List[LI(i)] : null;
        /// <summary>The list index of a grid row (rows follow the sorted column, if any).</summary>
        internal int LI(int row) => _map != null && row >= 0 && row < _map.Count ? _map[row] : row;

        void Rebind()
        {
            if (_cm != null) _cm.ListChanged -= OnListChanged;
            _cm = null; _props = null; _built = _layoutOk = false;
            if (_ds != null) try { _cm = (BindingContext ?? (_bc = _bc ?? new BindingContext()))[_ds, _dm] as CurrencyManager; } catch (ArgumentException) { }
            if (_cm != null) _cm.ListChanged += OnListChanged;
            SyncBand();
            ApplyLayout();
            ResetRows();
            FireLayout();
        }

        void FireLayout()
        {
            if (_layoutOk || _cm == null || !IsHandleCreated) return;
            _layoutOk = true;
            InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
            InitRows();
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); FireLayout(); }
        protected override void Dispose(bool disposing) { if (disposing && _cm != null) _cm.ListChanged -= OnListChanged; base.Dispose(disposing); }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            if (_ds == null || BindingContext == null) return;
            try { if (BindingContext[_ds, _dm] != _cm) Rebind(); } catch (ArgumentException) { }
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { Invalidate(); return; }
            if (e.ListChangedType == ListChangedType.ItemAdded && e.NewIndex == N - 1 && Columns.Count > 0 && _map == null) { ResetRowsIfShort(); InitRows(); Invalidate(); return; }
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType >= ListChangedType.PropertyDescriptorAdded)
            {
                _props = null;
                SyncBand();
                BuildColumns();
            }
            ResetRows();
        }

        PropertyDescriptorCollection Props()
        {
            if (_props == null && _cm != null) _props = ListTypeItem() is Type t ? TypeDescriptor.GetProperties(t) : _cm.GetItemProperties();
            return _props;
        }

        /// <summary>Item type of a list type that a BindingSource holds as its DataSource type (the designer state); Mono's BindingSource would list the list type's own properties.</summary>
        Type ListTypeItem() =>
            _cm.List is BindingSource b && b.DataSource is Type t && string.IsNullOrEmpty(b.DataMember) && typeof(IList).IsAssignableFrom(t)
                ? t.GetProperty("Item", new[] { typeof(int) })?.PropertyType : null;

        internal PropertyDescriptor Prop(string key) => key == null ? null : Props()?.Find(key, false);

        internal DataGridViewColumn DgvColumn(UltraGridColumn c)
        {
            foreach (DataGridViewColumn x in Columns) if (x.DataPropertyName == c.Key) return x;
            return null;
        }

        internal UltraGridColumn UColumn(DataGridViewColumn c)
        {
            var b = DisplayLayout.Bands[0];
            return b.Columns.Exists(c.DataPropertyName) ? b.Columns[c.DataPropertyName] : null;
        }

        internal UltraGridRow Wrap(DataGridViewRow r)
        {
            if (r.Index >= 0 && r.Tag == null) r = base.Rows[r.Index];
            if (!(r.Tag is UltraGridRow u)) r.Tag = u = new UltraGridRow(this, r);
            return u;
        }

        internal UltraGridCell Wrap(DataGridViewCell c)
        {
            var col = c == null || c.RowIndex < 0 || IsSum(c.RowIndex) ? null : UColumn(c.OwningColumn);
            return col == null ? null : Wrap(base.Rows[c.RowIndex]).Cells[col];
        }

        /// <summary>Makes sure the first band exists; one not laid out in the designer gets a column for each property of the bound list.</summary>
        internal void SyncBand()
        {
            var bands = DisplayLayout.BandsSerializer;
            if (bands.Count == 0) bands.Add(new UltraGridBand(_dm, -1) { Auto = true });
            var ps = Props();
            var b = bands[0];
            if (ps == null || !b.Auto) return;
            foreach (PropertyDescriptor p in ps)
                if (!b.Columns.Exists(p.Name) && !typeof(IList).IsAssignableFrom(p.PropertyType)) { var c = b.Columns.Add(p.Name); c.Header.VisiblePosition = b.Columns.Count - 1; }
        }

        internal void ApplyLayout()
        {
            var o = DisplayLayout.Override;
            bool ro = o.AllowUpdate == DefaultableBoolean.False, roChanged = base.ReadOnly != ro;
            base.ReadOnly = ro;
            AllowUserToDeleteRows = o.AllowDelete != DefaultableBoolean.False;
            RowHeadersVisible = o.RowSelectors != DefaultableBoolean.False;
            SelectionMode = o.CellClickAction == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            var z = DisplayLayout.BandsSerializer.Count > 0 && DisplayLayout.BandsSerializer[0].Override.RowSizing != RowSizing.Default ? DisplayLayout.BandsSerializer[0].Override.RowSizing : o.RowSizing;
            AutoSizeRowsMode = z == RowSizing.AutoFree || z == RowSizing.AutoFixed ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            // ExtendLastColumn gets no fill here, just as with None; Infragistics widens the last
            // column to fill the grid.
            AutoSizeColumnsMode = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (_cm == null) return;
            if (!_built) BuildColumns();
            else if (roChanged) foreach (UltraGridColumn c in DisplayLayout.BandsSerializer[0].Columns) ApplyColumn(c);
            if (Columns.Count > 0 && base.Rows.Count != RowsWanted) ResetRows();
        }

        internal void Rebuild() { _built = false; if (_cm != null) BuildColumns(); }

        /// <summary>
        /// Makes one DataGridView column for each column of the first band that the bound list has, in VisiblePosition order;
        /// a band in row layout places them by their row-layout origin, under headers of their label height as laid out.
        /// </summary>
        void BuildColumns()
        {
            _built = true;
            var cols = new List<UltraGridColumn>();
            var b = DisplayLayout.Bands[0];
            foreach (UltraGridColumn c in b.Columns) if (c.Unbound || Prop(c.Key) != null) cols.Add(c);
            // Row layout only orders the columns by OriginX here, and OriginY and the spans are
            // ignored; Infragistics places each cell by its origins and spans.
            cols = cols.OrderBy(c => b.UseRowLayout ? c.RowLayoutColumnInfo.OriginX : c.Header.VisiblePosition).ToList();
            int label = b.UseRowLayout ? cols.Select(c => Math.Max(c.RowLayoutColumnInfo.PreferredLabelSize.Height, c.RowLayoutColumnInfo.ActualLabelSize.Height)).DefaultIfEmpty().Max() : 0;
            if (label > 0) ColumnHeadersHeight = label;
            bool same = cols.Count == Columns.Count;
            for (int i = 0; same && i < cols.Count; i++) same = Columns[i].DataPropertyName == cols[i].Key;
            if (!same)
            {
                Columns.Clear();
                foreach (var u in cols) Columns.Add(NewColumn(u));
                ResetRows();
            }
            foreach (var u in cols) ApplyColumn(u);
        }

        DataGridViewColumn NewColumn(UltraGridColumn u)
        {
            var n = (DataGridViewColumn)Activator.CreateInstance(ColumnType(u));
            n.DataPropertyName = n.Name = u.Key;
            n.ValueType = n is DataGridViewCheckBoxColumn ? Prop(u.Key).PropertyType : typeof(object); // the grid parses edits itself
            n.SortMode = DataGridViewColumnSortMode.NotSortable;
            if (n is DataGridViewComboBoxColumn cc) cc.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            return n;
        }

        Type ColumnType(UltraGridColumn u)
        {
            var t = u.Unbound ? typeof(object) : Prop(u.Key).PropertyType;
            return u.ValueList != null || u.EditorControl is ComboBox ? typeof(DataGridViewComboBoxColumn) : u.Style == ColumnStyle.Button ? typeof(DataGridViewButtonColumn)
                : (System.Nullable.GetUnderlyingType(t) ?? t) == typeof(bool) ? typeof(DataGridViewCheckBoxColumn) : typeof(DataGridViewTextBoxColumn);
        }

        /// <summary>Copies the column's settings onto its DataGridView column.</summary>
        internal void ApplyColumn(UltraGridColumn u)
        {
            var c = DgvColumn(u);
            if (c == null || u.Band != DisplayLayout.BandsSerializer[0]) return;
            if (ColumnType(u) != c.GetType()) { int i = c.Index; Columns.RemoveAt(i); Columns.Insert(i, c = NewColumn(u)); }
            var cb = u.EditorControl as ComboBox;
            if (c is DataGridViewComboBoxColumn cc)
            {
                bool items = u.ValueList != null || cb.DataSource == null;
                object src = u.ValueList != null ? new ArrayList(u.ValueList.ValueListItems) : cb.DataSource ?? new ArrayList(cb.Items);
                string key = u.ValueList?.GetHashCode() + "/" + cb?.DataSource?.GetHashCode() + "/" + cb?.DisplayMember + "/" + cb?.ValueMember + "/" + ((ICollection)src).Count;
                if (!Equals(c.Tag, key))
                {
                    c.Tag = key;
                    cc.DataSource = null; cc.DisplayMember = cc.ValueMember = "";
                    cc.DataSource = src;
                    cc.DisplayMember = items ? "DisplayText" : cb.DisplayMember;
                    cc.ValueMember = items ? "DataValue" : cb.ValueMember;
                }
            }
            var p = Prop(u.Key);
            c.HeaderText = u.Header.Caption;
            c.Visible = !u.Hidden && !u.Band.Hidden;
            if (u.Width != c.Width) c.Width = u.Width;
            var s = c.DefaultCellStyle;
            s.Format = u.Format;
            s.WrapMode = u.CellMultiLine == DefaultableBoolean.True ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
            // Only the horizontal text alignment of a column's cell appearance reaches the grid;
            // Infragistics also applies the appearance's colours and fonts.
            var h = u.CellAppearance.TextHAlign;
            s.Alignment = h == HAlign.Right ? DataGridViewContentAlignment.MiddleRight : h == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.NotSet;
            if (c is DataGridViewTextBoxColumn t && u.MaxLength > 0) t.MaxInputLength = u.MaxLength;
            if (!base.ReadOnly) c.ReadOnly = u.CellActivation != Activation.AllowEdit || p != null && p.IsReadOnly;
        }

        /// <summary>Gives the grid one row per list item, and the add row when adding is allowed.</summary>
        internal void ResetRows()
        {
            int n = RowsWanted;
            if (_writing) { if (base.Rows.Count < n) RowCount = n; return; }
            var cc = CurrentCellAddress;
            if (IsCurrentCellInEditMode) CancelEdit();
            _map = null;
            UltraGridColumn sc = null;
            if (n > 0) foreach (UltraGridColumn c in DisplayLayout.BandsSerializer[0].Columns) if ((c.SortIndicator == SortIndicator.Ascending || c.SortIndicator == SortIndicator.Descending) && Prop(c.Key) != null) { sc = c; break; }
            if (sc != null)
            {
                var p = Prop(sc.Key); var l = _cm.List;
                var cmp = Comparer<object>.Create((a, b) => Comparer.Default.Compare(a, b));
                var idx = Enumerable.Range(0, N);
                _map = (sc.SortIndicator == SortIndicator.Ascending ? idx.OrderBy(i => p.GetValue(l[i]), cmp) : idx.OrderByDescending(i => p.GetValue(l[i]), cmp)).ToList();
            }
            try
            {
                RowCount = 0;
                if (n > 0) RowCount = n;
                StyleRows();
                CurrentCell = cc.Y >= 0 && cc.Y < n && Columns[cc.X].Visible ? this[cc.X, cc.Y] : null;
            }
            catch (InvalidOperationException) { }
            InitRows();
            Invalidate();
        }

        internal void FireInitializeRow(UltraGridRow r, bool re)
        {
            if (r.InInit) return;
            r.Initialized = r.InInit = true;
            try { InitializeRow?.Invoke(this, new InitializeRowEventArgs(r, re)); }
            finally { r.InInit = false; }
        }

        void InitRows()
        {
            if (!_layoutOk) return;
            for (int i = 0; i < base.Rows.Count && i < N; i++) { var u = Wrap(base.Rows[i]); if (!u.Initialized) FireInitializeRow(u, false); }
        }

        internal object Read(int row, string key)
        {
            var b = DisplayLayout.Bands[0].Columns;
            if (b.Exists(key) && b[key].Unbound) return row < 0 || row >= base.Rows.Count ? null : Wrap(base.Rows[row]).Unbound.TryGetValue(key, out var x) ? x : b[key].DefaultCellValue;
            var o = Item(row);
            var p = Prop(key);
            return o == null || p == null ? null : p.GetValue(o);
        }

        /// <summary>Stores a cell's value in its list item (adding the item first when the cell is in the add row).</summary>
        internal void Write(UltraGridCell cell, object v)
        {
            if (cell.Column.Unbound) { cell.Row.Unbound[cell.Column.Key] = v; if (cell.Row.Index >= 0) InvalidateRow(cell.Row.Index); return; }
            var p = Prop(cell.Column.Key);
            if (p == null) return;
            var r = cell.Row;
            bool add = r.IsAddRow;
            if (add)
            {
                _writing = true;
                try { _cm.AddNew(); }
                finally { _writing = false; }
            }
            p.SetValue(Item(r.Index), v is DBNull && !(_cm.List is DataView) ? null : v);
            if (add) { _cm.EndCurrentEdit(); ResetRowsIfShort(); }
            InvalidateRow(r.Index);
            OnAfterCellUpdate(new CellEventArgs(cell));
            FireInitializeRow(r, true);
            if (DisplayLayout.BandsSerializer[0].Summaries.Count > 0) Invalidate();
        }

        void ResetRowsIfShort() { if (base.Rows.Count < RowsWanted) RowCount = RowsWanted; if (_map != null) while (_map.Count < N) _map.Add(_map.Count); StyleRows(); }

        /// <summary>Greys the summary row read-only; the row before it, the summary row before an item was added at the end, is a list row again.</summary>
        void StyleRows()
        {
            for (int i = Math.Max(N - 1, 0); i < base.Rows.Count; i++)
            {
                var r = base.Rows[i];
                r.ReadOnly = IsSum(i);
                r.DefaultCellStyle.BackColor = IsSum(i) ? SystemColors.Control : Color.Empty;
            }
        }

        /// <summary>Turns an edited text into a value of the column's type; throws when it cannot.</summary>
        object Parse(UltraGridColumn u, DataGridViewColumn c, object fv)
        {
            var t = u.Unbound ? typeof(object) : Prop(u.Key).PropertyType;
            var bt = System.Nullable.GetUnderlyingType(t) ?? t;
            if (fv is CheckState cs) fv = cs == CheckState.Checked;
            if (fv == null || fv is string e && e.Trim() == "")
            {
                if (u.Nullable == Nullable.EmptyString && t == typeof(string)) return "";
                if (bt.IsValueType && bt == t) throw new FormatException(u.Header.Caption + ": vrednost je obvezna.");
                return _cm.List is DataView ? DBNull.Value : null;
            }
            if (c is DataGridViewComboBoxColumn cc)
            {
                foreach (var i in (IEnumerable)cc.DataSource)
                    if (Equals(Member(i, cc.DisplayMember)?.ToString(), fv.ToString())) return Member(i, cc.ValueMember);
                throw new FormatException(fv + ": ni na seznamu.");
            }
            if (bt.IsInstanceOfType(fv)) return fv;
            var ci = CultureInfo.CurrentCulture;
            if (bt.IsPrimitive && bt != typeof(bool) && bt != typeof(char) || bt == typeof(decimal))
                return Convert.ChangeType(decimal.Parse(fv.ToString(), NumberStyles.Number, ci), bt, ci);
            return TypeDescriptor.GetConverter(bt).ConvertFromString(null, ci, fv.ToString());
        }

        static object Member(object o, string m) => string.IsNullOrEmpty(m) ? o : TypeDescriptor.GetProperties(o).Find(m, false)?.GetValue(o);

        public UltraGridRow ActiveRow
        {
            get => CurrentCell == null || IsSum(CurrentCell.RowIndex) ? null : Wrap(base.Rows[CurrentCell.RowIndex]);
            set
            {
                if (value == null) { CurrentCell = null; return; }
                foreach (DataGridViewCell c in value.R.Cells) if (c.Visible) { CurrentCell = c; return; }
            }
        }

        public UltraGridCell ActiveCell { get => Wrap(CurrentCell); set => CurrentCell = value?.C; }

        public void BeginInit() => ((ISupportInitialize)this).BeginInit();
        public void EndInit() => ((ISupportInitialize)this).EndInit();
        public void UpdateData() { EndEdit(); _cm?.EndCurrentEdit(); }
        public void DataBind() => Rebind();

        internal void DeleteRows(UltraGridRow[] rows, bool prompt = true)
        {
            if (prompt && MessageBox.Show(this, "Izbrisanih bo vrstic: " + rows.Length + ". Nadaljujem?", "", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            if (IsCurrentCellInEditMode) CancelEdit();
            foreach (var i in rows.Select(r => r.ListIndex).OrderByDescending(i => i)) if (i >= 0 && i < N) _cm.RemoveAt(i);
            ResetRows();
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValueNeeded(e);
            if (!IsSum(e.RowIndex)) { e.Value = Read(e.RowIndex, Columns[e.ColumnIndex].DataPropertyName); return; }
            var b = DisplayLayout.BandsSerializer[0];
            // A summary shows under its source column even when SummaryPosition names another
            // column, where Infragistics places it under SummaryPositionColumn.
            foreach (SummarySettings m in b.Summaries) if (m.SourceColumn?.Key == Columns[e.ColumnIndex].DataPropertyName) { e.Value = m.Text; return; }
            if (Columns[e.ColumnIndex].DisplayIndex == 0) e.Value = b.SummaryFooterCaption;
        }

        /// <summary>A cell whose row object reports an error for its column shows it: the error icon with its text and the colour its appearance was given.</summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            var u = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? Wrap(base.Rows[e.RowIndex].Cells[e.ColumnIndex]) : null;
            if (u != null)
            {
                var err = u.DataError;
                u.C.ErrorText = err ?? "";
                if (!string.IsNullOrEmpty(err) && !u.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = u.Appearance.BackColor;
            }
            if (e.FormattingApplied || e.Value == null || !(Columns[e.ColumnIndex] is DataGridViewComboBoxColumn cc) || !(cc.DataSource is IEnumerable l)) return;
            foreach (var i in l) if (Equals(Member(i, cc.ValueMember), e.Value)) { e.Value = Member(i, cc.DisplayMember)?.ToString(); e.FormattingApplied = true; return; }
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            var cell = Wrap(CurrentCell);
            if (e.Cancel || cell == null) return;
            var a = new CancelableCellEventArgs(cell);
            // BeforeCellActivate is raised here only as an edit begins, and cancelling it stops
            // the edit; Infragistics raises it whenever a cell is about to become active.
            BeforeCellActivate?.Invoke(this, a);
            if (!a.Cancel && cell.Row.IsAddRow) { var b = new BeforeRowInsertEventArgs(DisplayLayout.Bands[0]); OnBeforeRowInsert(b); a.Cancel = b.Cancel; }
            if (!a.Cancel && CurrentCell is DataGridViewComboBoxCell) OnBeforeCellListDropDown(a);
            e.Cancel = a.Cancel;
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            // Mono's editing combo starts on its list's first item: it shows the cell's own value (none: nothing chosen)
            if (e.Control is ComboBox cb) cb.SelectedIndex = cb.FindStringExact(Convert.ToString(CurrentCell.FormattedValue));
            e.Control.TextChanged -= EditTextChanged;
            e.Control.TextChanged += EditTextChanged;
            e.Control.KeyPress -= EditKeyPress;
            e.Control.KeyPress += EditKeyPress;
        }

        void EditKeyPress(object sender, KeyPressEventArgs e) => OnKeyPress(e);

        /// <summary>Tab is reported to KeyDown before the grid moves on.</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Tab) { var a = new KeyEventArgs(keyData); OnKeyDown(a); if (a.Handled) return true; }
            return base.ProcessDialogKey(keyData);
        }

        void EditTextChanged(object sender, EventArgs e)
        {
            var c = ActiveCell;
            if (c != null && IsCurrentCellInEditMode) OnCellChange(new CellEventArgs(c));
        }

        /// <summary>Commits an edit: parses it, asks BeforeCellUpdate and writes it to the list item.</summary>
        void Commit(UltraGridCell cell, object fv)
        {
            var v = Parse(cell.Column, DgvColumn(cell.Column), fv);
            if (Equals(v, cell.Value) || v is DBNull && cell.Value == null) return;
            var a = new BeforeCellUpdateEventArgs(cell, v);
            OnBeforeCellUpdate(a);
            if (!a.Cancel) Write(cell, v);
        }

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            var cell = Wrap(CurrentCell);
            if (e.Cancel || !IsCurrentCellInEditMode || cell == null) return;
            try { Commit(cell, e.FormattedValue); }
            catch (Exception x) when (!(x is NullReferenceException)) { e.Cancel = DataErr(x); }
        }

        /// <summary>Reports an edit that cannot be stored; true keeps the cell in edit mode.</summary>
        bool DataErr(Exception x)
        {
            // ForceExit is always false here, where Infragistics sets it when leaving edit mode is
            // forced.
            var a = new CellDataErrorEventArgs(false);
            OnCellDataError(a);
            // RaiseErrorEvent shows the message box at once in this stub; Infragistics raises its
            // Error event instead, and handlers there can replace the default message.
            if (a.RaiseErrorEvent) MessageBox.Show(this, (x.InnerException ?? x).Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return a.StayInEditMode && !a.RestoreOriginalValue;
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            var cell = ActiveCell;
            if ((e.Context & (DataGridViewDataErrorContexts.Commit | DataGridViewDataErrorContexts.Parsing)) == 0 || !IsCurrentCellInEditMode || cell == null) return;
            try { Commit(cell, (EditingControl as IDataGridViewEditingControl)?.GetEditingControlFormattedValue(e.Context)); e.Cancel = false; }
            catch (Exception x) when (!(x is NullReferenceException)) { e.Cancel = DataErr(x); }
            if (!e.Cancel) CancelEdit();
        }

        protected override void OnUserDeletingRow(DataGridViewRowCancelEventArgs e)
        {
            base.OnUserDeletingRow(e);
            e.Cancel = true;
            if (_deleting) return;
            _deleting = true;
            var row = Wrap(e.Row);
            BeginInvoke((Action)(() => { _deleting = false; var l = Selected.Rows.L; if (l.Count == 0) l.Add(row); DeleteRows(l.ToArray()); }));
        }

        /// <summary>
        /// The selection type is always reported as rows here, where Infragistics reports the type
        /// of the changed selection, such as cells or columns.
        /// </summary>
        protected override void OnSelectionChanged(EventArgs e) { base.OnSelectionChanged(e); AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs(typeof(UltraGridRow))); }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            var u = UColumn(Columns[e.ColumnIndex]);
            var h = DisplayLayout.Override.HeaderClickAction;
            if (u == null || u.SortIndicator == SortIndicator.Disabled || h != HeaderClickAction.SortSingle && h != HeaderClickAction.SortMulti) return;
            var s = u.SortIndicator == SortIndicator.Ascending ? SortIndicator.Descending : SortIndicator.Ascending;
            // SortMulti sorts by the clicked column alone, as SortSingle does, where Infragistics
            // lets several columns sort together.
            foreach (UltraGridColumn c in u.Band.Columns) if (c.SortIndicator != SortIndicator.Disabled) c.SortIndicator = SortIndicator.None;
            u.SortIndicator = s;
            ResetRows();
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0 && !IsSum(e.RowIndex)) DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(Wrap(base.Rows[e.RowIndex])));
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (e.RowIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewButtonColumn) ClickCellButton?.Invoke(this, new CellEventArgs(Wrap(base.Rows[e.RowIndex].Cells[e.ColumnIndex])));
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            int i = CurrentCell?.RowIndex ?? -1;
            if (IsSum(i) || IsTemplate(i)) return;
            if (i != _activeRow)
            {
                _activeRow = i;
                if (i >= 0 && i < N && !_writing) try { _cm.Position = LI(i); } catch (IndexOutOfRangeException) { }
                if (i >= 0) AfterRowActivate?.Invoke(this, EventArgs.Empty);
            }
            if (CurrentCell != null) AfterCellActivate?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e) { InitRows(); base.OnPaint(e); }

        protected virtual void OnAfterCellUpdate(CellEventArgs e) => AfterCellUpdate?.Invoke(this, e);
        protected virtual void OnBeforeCellUpdate(BeforeCellUpdateEventArgs e) => BeforeCellUpdate?.Invoke(this, e);
        protected virtual void OnCellChange(CellEventArgs e) => CellChange?.Invoke(this, e);
        protected virtual void OnBeforeRowInsert(BeforeRowInsertEventArgs e) => BeforeRowInsert?.Invoke(this, e);
        protected virtual void OnCellDataError(CellDataErrorEventArgs e) => CellDataError?.Invoke(this, e);
        protected virtual void OnBeforeCellListDropDown(CancelableCellEventArgs e) => BeforeCellListDropDown?.Invoke(this, e);
    }

    public class UltraGrid : UltraGridBase { }
}
