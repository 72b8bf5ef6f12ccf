/*
 * Draws an editable grid of countries, each with its detail lines and a subtotal row, followed by
 * a grand-total row; child controls are placed at absolute coordinates and the separators are
 * painted by the grid itself. DataSource and DataMember go through Set_ListManager, which fetches
 * a CurrencyManager from the BindingContext. DataBind then clears the controls, LoadData wraps the
 * first list item's countries and lines in grid row objects, AddEmptyRows appends blank entries,
 * and BuildTable lays everything out and records the segments that OnPaint draws. Deleting acts on
 * the focused line or its country and rebuilds the layout.
 */
namespace Quataza.UI.Common
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;

    public class SoltatroCountriesGrid : Control, ISupportInitialize
    {
        internal int currentRow;
        /// <summary>
        /// Root collection built by LoadData; its SumLabel and SumControls form the grand-total row
        /// at the bottom.
        /// </summary>
        private GridCountryRows _countries;
        /// <summary>
        /// The line whose FucusedLine flag is set; BuildTable defaults it to the first line of the
        /// first country.
        /// </summary>
        private GridCountryLine _focusedCountryLine;
        private object dataSource;
        private string dataMember;
        private CurrencyManager listManager;
        /// <summary>
        /// Separator segments computed by BuildTable and drawn by OnPaint; null until the first
        /// build, so nothing is drawn before then.
        /// </summary>
        private SoltatroCountriesGrid.Line[] _lines = null;
        /// <summary>
        /// Height of every body, subtotal and total row; each row also takes one separator pixel
        /// below it, so rows advance by 23.
        /// </summary>
        private static int _rowHeight = 22;

        /// <summary>
        /// Both header rows default to the body row height, and each also takes one separator
        /// pixel.
        /// </summary>
        private int _firstHeaderRowHeight = _rowHeight;
        private int _secondHeaderRowHeight = _rowHeight;
        /// <summary>
        /// Copied into the AttributeIndex of the column header labels in the first and second
        /// header rows; the country column uses its own pair below.
        /// </summary>
        private int _firstHeaderLineAttributeIndex =1;
        private int _secondHeaderLineAttributeIndex = 0;
        private int _firstCountryHeaderLineAttributeIndex =1;
        private int _secondCountryHeaderLineAttributeIndex = 0;
        private string _innerListProperty;
        private string _listProperty;
        /// <summary>
        /// Element types found by reflection in LoadData and used as the data sources of the header
        /// label bindings.
        /// </summary>
        private Type _lineDataType;
        private Type _countryType;
        private List<Label> _header1Labels = new List<Label>();
        private List<Label> _header2Labels = new List<Label>();
        /// <summary>
        /// Member names bound by the column headers; BuildTable indexes the first line's controls
        /// and every sum control list by position up to Columns.Length, so each must have at least
        /// that many entries.
        /// </summary>
        private string[] _columns;

        internal GridCountryLine FocusedCountryLine
        {
            get { return _focusedCountryLine; }
            set
            {
                // Clears the flag on the previous line before moving it, so the old line stops
                // showing as focused; value must not be null because it is dereferenced next.
                if (_focusedCountryLine != null)
                {
                    _focusedCountryLine.FucusedLine = false;
                }
                _focusedCountryLine = value;
                _focusedCountryLine.FucusedLine = true;
                OnFocusedLineChanged();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GridCountryRows Countries
        {
            get { return _countries; }
            set { _countries = value; }
        }

        public SoltatroCountriesGrid()
        {
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
        }

        private void ClearControls()
        {
            // The controls are dropped for new ones: hidden first, as Mono's error provider keeps
            // drawing a new icon for a while beside a box that is still shown, and fails once the
            // box has left the grid.
            foreach (Control control in this.Controls)
                control.Visible = false;
            this.Controls.Clear();
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
        }

        #region Design Properties
        [Description("Properti, ki ima seznam vrstic za državo."), Category("Data")]
        public string InnerListProperty
        {
            get { return _innerListProperty; }
            set
            {
                _innerListProperty = value;
            }
        }
        [Description("Properti, ki ima seznam držav."), Category("Data")]
        public string ListProperty
        {
            get { return _listProperty; }
            set
            {
                _listProperty = value;
            }
        }

        internal Type LineDataType
        {
            get { return _lineDataType; }
            set { _lineDataType = value; }
        }

        internal Type CountryType
        {
            get { return _countryType; }
            set { _countryType = value; }
        }
        
        private void LoadData()
        {
            // Without a list manager there is nothing to read, and _countries is left as it was.
            if (listManager == null) { return; }
            // Commits any pending edit on the current item, so the objects read below hold the
            // latest values.
            listManager.EndCurrentEdit();

            IList list = (IList)listManager.List;
            // Only the first item of the bound list is used, so the list must not be empty.
            object dataClass = list[0];

            // The focused line of an earlier load belongs to the rows dropped here; BuildTable
            // focuses the first line of the new ones.
            _focusedCountryLine = null;
            _countries = new GridCountryRows(dataClass, this);

            System.Reflection.PropertyInfo pi = dataClass.GetType().GetProperty(ListProperty);

            // Takes the element type from the base class of the list property's type: for a
            // property typed as a class derived from List<Country>, BaseType is List<Country> and
            // the argument is Country. The line type is found the same way through
            // InnerListProperty on that country type.
            _countryType = pi.PropertyType.BaseType.GetGenericArguments()[0];
            _lineDataType = _countryType.GetProperty(InnerListProperty).PropertyType.BaseType.GetGenericArguments()[0];

            ClearControls();

            foreach (Quataza.Common.Interfaces.ICountryRow country in _countries.ListData)
            {
                // Each data country and each of its lines gets a grid wrapper marked
                // IsInCollection, which the delete checks require.
                GridCountryRow gridCountry = new GridCountryRow(country, _countries, this);
                gridCountry.IsInCollection = true;
                Countries.Add(gridCountry);
                foreach (object countryLine in gridCountry.ListData)
                {
                    GridCountryLine gridCountryLine = new GridCountryLine(countryLine, gridCountry, this);
                    gridCountryLine.IsInCollection = true;
                    gridCountry.CountryLines.Add(gridCountryLine);
                }
            }
        }

        private void AddEmptyRows()
        {
            // Walks the existing countries before adding the empty country, so the new country
            // gets no extra line from this loop.
            foreach (GridCountryRow gridCountry in Countries)
            {
                gridCountry.AddEmptyLine();
            }
            _countries.AddEmptyCountry();
        }

        [Category("Data")]
        public string[] Columns
        {
            get
            {
                return _columns;
            }
            set
            {
                _columns = value;
            }
        }

        [Category("Appearance")]
        [DefaultValue(22)]
        public int FirstHeaderRowHeight
        {
            get 
            { 
                return _firstHeaderRowHeight; 
            }
            set 
            { 
                _firstHeaderRowHeight = value;
            }
        }
        [Category("Appearance")]
        [DefaultValue(22)]
        public int SecondHeaderRowHeight
        {
            get
            {
                return _secondHeaderRowHeight;
            }
            set
            {
                _secondHeaderRowHeight = value;
            }
        }

        [Category("Data")]
        [DefaultValue(1)]
        public int FirstHeaderLineAttributeIndex
        {
            get
            {
                return _firstHeaderLineAttributeIndex;
            }
            set
            {
                _firstHeaderLineAttributeIndex = value;
            }
        }

        [Category("Data")]
        [DefaultValue(0)]
        public int SecondHeaderLineAttributeIndex
        {
            get
            {
                return _secondHeaderLineAttributeIndex;
            }
            set
            {
                _secondHeaderLineAttributeIndex = value;
            }
        }
        
        
        [Category("Data")]
        [DefaultValue(1)]
        public int FirstCountryHeaderLineAttributeIndex
        {
            get
            {
                return _firstCountryHeaderLineAttributeIndex;
            }
            set
            {
                _firstCountryHeaderLineAttributeIndex = value;
            }
        }

        [Category("Data")]
        [DefaultValue(0)]
        public int SecondCountryHeaderLineAttributeIndex
        {
            get
            {
                return _secondCountryHeaderLineAttributeIndex;
            }
            set
            {
                _secondCountryHeaderLineAttributeIndex = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<Label> Header1Labels
        {
            get { return _header1Labels; }
            set { _header1Labels = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<Label> Header2Labels
        {
            get { return _header2Labels; }
            set { _header2Labels = value; }
        }
        #endregion 

        /// <summary>
        /// Lays out every control from top to bottom, advancing y by a row height plus one
        /// separator pixel per row, and collects the separator segments. It needs at least one
        /// country with at least one line, whose controls set the column widths.
        /// </summary>
        internal void BuildTable()
        {
            List<Line> lines = new List<Line>();
            int y = 0;
            int tabIndex = 0;
            // The country column width is the first country cell's width plus one pixel for its
            // right separator.
            int countryWidth = _countries[0].Control.Width + 1;
            int extensionLine = 0;

            // Starts focus on the first line of the first country when nothing is focused yet; the
            // setter raises FocusedLineChanged.
            if (FocusedCountryLine == null)
            {
                FocusedCountryLine = _countries[0].CountryLines[0];
            }

            // The full width adds each line control's width plus a separator pixel: a country cell
            // of 80 gives 81, and columns of 100 and 60 bring it to 81 + 101 + 61 = 243.
            int grafSizeWidth = countryWidth;
            foreach (Control c in _countries[0].CountryLines[0].Controls)
            {
                grafSizeWidth += c.Width + 1; 
            }

            
            Header1Labels.Clear();
            Header2Labels.Clear();

            // Leaves row 0 for the top border line.
            y++;


            // With both header heights at 22, y becomes 1 + 23 + 23 = 47, where the first body row
            // starts.
            y += FirstHeaderRowHeight+1;
            y += SecondHeaderRowHeight + 1;
            tabIndex += 2;

            // Horizontal separator between the two header rows, then the vertical separator right
            // of the country column through both header rows.
            lines.Add(new Line(0, FirstHeaderRowHeight+1, grafSizeWidth, FirstHeaderRowHeight+1));
            lines.Add(new Line(countryWidth, 0, countryWidth, y));

             //HEADER

                            SilLabel header1lbl = new SilLabel();
                            // The two country header cells bind the same CountryCode member of the
                            // country type and differ only in AttributeIndex and row.
                            header1lbl.DataBindings.Add("Text", _countryType, "CountryCode");
                            header1lbl.AttributeIndex = FirstCountryHeaderLineAttributeIndex;
                            header1lbl.Location = new Point(1, 1);
                            header1lbl.Size = new Size(countryWidth - 1, FirstHeaderRowHeight);
                            header1lbl.AutoSize = false;
                            header1lbl.TextAlign = ContentAlignment.MiddleCenter;
                            Header1Labels.Add(header1lbl);
                            // extensionLine is the running tab index, so header cells come first
                            // in tab order, followed by body controls in layout order.
                            AddControl(header1lbl, ref extensionLine);

                            SilLabel header2lbl = new SilLabel();
                            header2lbl.DataBindings.Add("Text", _countryType, "CountryCode");
                            header2lbl.AttributeIndex = SecondCountryHeaderLineAttributeIndex;
                            header2lbl.Location = new Point(1, FirstHeaderRowHeight + 2);
                            header2lbl.Size = new Size(countryWidth - 1, SecondHeaderRowHeight);
                            header2lbl.AutoSize = false;
                            header2lbl.TextAlign = ContentAlignment.MiddleCenter;
                            Header2Labels.Add(header2lbl);
                            AddControl(header2lbl, ref extensionLine);

                            // Column headers start one pixel right of the country separator and
                            // advance by each column's width plus one, matching the body controls
                            // placed below.
                            int location = countryWidth + 1;
                             for (int columnCount = 0; columnCount < Columns.Length; columnCount++)
                            {
                                // Widths come from the first line of the first country, so all
                                // lines are taken to share these column widths.
                                Control c = _countries[0].CountryLines[0].Controls[columnCount];
                                
                                    SilLabel hlbl = new SilLabel();
                                    hlbl.DataBindings.Add("Text", _lineDataType, Columns[columnCount]); 
                                    hlbl.AttributeIndex = FirstHeaderLineAttributeIndex;
                                    hlbl.Location = new Point(location, 1);
                                   hlbl.Size = new Size(c.Width, FirstHeaderRowHeight);
                                    hlbl.AutoSize = false;
                                    hlbl.TextAlign = ContentAlignment.MiddleCenter;
                                    Header1Labels.Add(hlbl);
                                    AddControl(hlbl, ref extensionLine);

                                    SilLabel h2lbl = new SilLabel();
                                    h2lbl.DataBindings.Add("Text", _lineDataType, Columns[columnCount]); 
                                    h2lbl.AttributeIndex = SecondHeaderLineAttributeIndex;
                                    h2lbl.Location = new Point(location, FirstHeaderRowHeight + 2);
                                    h2lbl.Size = new Size(c.Width, SecondHeaderRowHeight);
                                    h2lbl.AutoSize = false;
                                    h2lbl.TextAlign = ContentAlignment.MiddleCenter;
                                    Header2Labels.Add(h2lbl);
                                    AddControl(h2lbl, ref extensionLine);

                                    location+= c.Width + 1;
                                
                            }

            //BODY

            foreach (GridCountryRow gridCountry in _countries)
            {
                // Remembers the top of the block so the left border and the country separator can
                // span the whole block.
                int countryStart = y;
                lines.Add(new Line(0, y - 1, grafSizeWidth, y - 1));

                // A deleted country has its cell removed from the grid; its lines and subtotal row
                // are still laid out below.
                if (!gridCountry.Deleted)
                {
                    gridCountry.Control.Location = new Point(1, y);

                    AddControl(gridCountry.Control, ref extensionLine);
                    y += _rowHeight + 1;
                }
                else
                {
                    // deleted from CountryGrid
                    RemoveControl(gridCountry.Control);
                }
                bool first = true;
                foreach (GridCountryLine gridCountryLine in gridCountry.CountryLines)
                {
                    if (first)
                    {
                        first = false;
                        // Undoes the advance made for the country cell, so the first line sits on
                        // the same row as the cell: with the cell at 47, y went to 70 and comes
                        // back to 47.
                        y -= _rowHeight + 1;
                    }
                    else
                    {
                        // Separators between a country's lines start at the country column edge,
                        // so the country cell reads as one merged cell beside all its lines.
                        lines.Add(new Line(countryWidth, y - 1, grafSizeWidth, y - 1));
                    }

                    int linePosition = countryWidth;
                    foreach (Control linePartControl in gridCountryLine.Controls)
                    {
                        // Each line control is placed one pixel after the previous separator, in
                        // the order the line exposes them.
                        linePartControl.Location = new Point(linePosition + 1, y);
                        AddControl(linePartControl, ref extensionLine);
                        linePosition += linePartControl.Width + 1;
                    }
                    y += _rowHeight + 1;
                }

                // Closes the block with a full-width line under the last detail line, then draws
                // the country column's right edge from the block top down to there.
                lines.Add(new Line(0, y - 1, grafSizeWidth, y - 1));
                lines.Add(new Line(countryWidth, countryStart, countryWidth, y - 1));


                // The subtotal row goes directly under the lines, with its label in the country
                // column.
                gridCountry.SumLabel.Location = new Point(1, y);
                gridCountry.SumLabel.Size = new Size(countryWidth, _rowHeight);


                AddControl(gridCountry.SumLabel, ref extensionLine);


                int sumLocation = countryWidth;
                for (int columnCount1 = 0; columnCount1 < Columns.Length; columnCount1++)
                {
                    Control c = gridCountry.SumControls[columnCount1];
                    
                    c.Location = new Point(sumLocation+1, y);
                    // Subtotal cells take their widths from the first line's controls, so they
                    // line up with the body columns whatever size they had.
                    c.Size = new Size(_countries[0].CountryLines[0].Controls[columnCount1].Size.Width, _rowHeight);
                    AddControl(c, ref extensionLine);
                    sumLocation += c.Width + 1;
                }

                y += _rowHeight + 1;

                // Left border for the block, including its subtotal row.
                lines.Add(new Line(0, countryStart, 0, y));
            }
            // Separator above the grand-total row, which uses the root collection's label and
            // controls the same way a subtotal does.
            lines.Add(new Line(0, y - 1, grafSizeWidth, y - 1));

            _countries.SumLabel.Location = new Point(1, y);
            _countries.SumLabel.Size = new Size(countryWidth, _rowHeight);

            AddControl(_countries.SumLabel, ref extensionLine);

            int locationCountryRows = countryWidth;
                        for (int columnCount2 = 0; columnCount2 < Columns.Length; columnCount2++)
            {
                Control c = _countries.SumControls[columnCount2];
                c.Location = new Point(locationCountryRows + 1, y);
                c.Size = new Size(_countries[0].CountryLines[0].Controls[columnCount2].Size.Width, _rowHeight);

                AddControl(c, ref extensionLine);

                locationCountryRows += c.Width + 1;
            }

            // For one country with two lines, the lines sit at 47 and 70, the subtotal at 93 and
            // the grand total at 116, so the final y and the control height are 139.
            y += _rowHeight + 1;

            int locationGrid = countryWidth;
            // Vertical separators after every column, running the full height from the top edge to
            // the bottom.
            foreach (Control cl in _countries[0].CountryLines[0].Controls)
            {
                locationGrid += cl.Width + 1;
                lines.Add(new Line(locationGrid, 0, locationGrid, y));
            }

            // grid of countries size
            this.Size = new Size(grafSizeWidth + 1, y);
            // The outer border is drawn against the new size, one pixel inside the right and
            // bottom edges, so it stays within the client area.
            lines.Add(new Line(0, 0, this.Width - 1, 0));
            lines.Add(new Line(0, this.Height - 1, this.Width - 1, this.Height - 1));
            lines.Add(new Line(0, 0, 0, this.Height - 1));
            lines.Add(new Line(this.Width - 1, 0, this.Width - 1, this.Height - 1));

            // Only stores the segments; callers that need a repaint, as RefreshGrid does, must
            // Invalidate afterwards.
            _lines = lines.ToArray();

        }

        /// <summary>
        /// Removes the control only if this grid holds it, so it can be called for controls that
        /// were never added. Its error icon goes first: Mono's error provider leaves the icon of a
        /// control taken from its parent in the parent.
        /// </summary>
        internal void RemoveControl(Control control)
        {
            if (this.Controls.Contains(control))
            {
                ((SilBindingSource)DataSource).ClearWarningAndError(control);
                this.Controls.Remove(control);
            }
        }

        /// <summary>
        /// Adds each control only once, so rebuilds reuse the existing children, and assigns the
        /// next tab index from the shared counter on every call, so tab order follows layout order.
        /// </summary>
        private void AddControl(Control control, ref int tabIndex)
        {
            if (!this.Controls.Contains(control))
            {
                this.Controls.Add(control);
            }
            control.TabIndex = tabIndex;
            tabIndex++;
        }

        

        /// <summary>
        /// Handler for a binding's BindingComplete; it subscribes to CurrentItemChanged on that
        /// binding's manager, so error icons follow the current item.
        /// </summary>
        internal void BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.Binding.BindingManagerBase != null)
            {
                e.Binding.BindingManagerBase.CurrentItemChanged += new EventHandler(BindingCurrentItemChanged);
            }
        }

        /// <summary>
        /// Mono binds a cell only when its binding context changes, which a cell added to a grid
        /// not yet shown (as a reopened return's) never sees, and its bindings do not follow the
        /// data's PropertyChanged as .NET's do: the cells join the grid's binding context at once,
        /// so they show the loaded values, and the cells bound to a changed property show its new
        /// value (the box being left once the focus has moved on, SilBindingSource.ReadValue) and
        /// the icons are set again, as .NET does on a change of the current item.
        /// </summary>
        internal void BindCells(object data, IEnumerable<Control> cells)
        {
            foreach (Control cell in cells)
                cell.BindingContext = BindingContext;
            ((INotifyPropertyChanged)data).PropertyChanged += delegate(object sender, PropertyChangedEventArgs e)
            {
                foreach (Control cell in cells)
                    foreach (Binding binding in cell.DataBindings)
                        if (binding.BindingMemberInfo.BindingField == e.PropertyName)
                            SilBindingSource.ReadValue(binding);
                BindingCurrentItemChanged(BindingContext[data], EventArgs.Empty);
            };
        }

        /// <summary>
        /// Needs DataSource to be a SilBindingSource, or the cast throws; it passes along the
        /// manager whose current item changed.
        /// </summary>
        private void BindingCurrentItemChanged(object sender, EventArgs e)
        {
            ((SilBindingSource)DataSource).ShowErrorIcon((BindingManagerBase)sender);
        }

        // Properties

        [Category("Data"), DefaultValue((string)null), Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        public string DataMember
        {
            get
            {
                return this.dataMember;
            }
            set
            {
                // Only a changed member reaches Set_ListManager; the first assignment always does,
                // because dataMember starts null.
                if ((this.dataMember == null) || !this.dataMember.Equals(value))
                {
                    Set_ListManager(this.DataSource, value, false);
                }
            }
        }

        [AttributeProvider(typeof(IListSource)), RefreshProperties(RefreshProperties.Repaint), DefaultValue((object)null), Category("Data")]
        public object DataSource
        {
            get
            {
                return this.dataSource;
            }
            set
            {
                // Rejects anything that is not a list or a list source, as complex binding needs.
                if ((value != null) && !(value is IList) && !(value is IListSource))
                {
                    throw new ArgumentException("Bad data source for complex binding");
                }

                if (((this.dataSource == null) || !this.dataSource.Equals(value)))
                {
                    // Clearing the source while a member is set also resets the member to empty,
                    // which goes through the DataMember setter.
                    if (((value == null) || (value == Convert.DBNull)) && ((this.DataMember != null) && (this.DataMember.Length != 0)))
                    {
                        this.dataSource = null;
                        this.DataMember = "";
                    }
                    else
                    {
                        if (value != null)
                        {
                            // Checks the current member against the new source before the manager
                            // is fetched, dropping the member when the pair cannot be resolved.
                            this.EnforceValidDataMember(value);
                        }
                        this.Set_ListManager(value, this.DataMember, false);
                    }
                }
            }
        }


        private void EnforceValidDataMember(object value)
        {
            if (((this.DataMember != null) && (this.DataMember.Length != 0)) && (this.BindingContext != null))
            {
                // Probes BindingContext for the source and member pair; any exception means the
                // member is not valid here, so the field is cleared directly, without going
                // through the setter.
                try
                {
                    BindingManagerBase manager = this.BindingContext[value, this.dataMember];
                }
                catch
                {
                    this.dataMember = "";
                }
            }
        }

        internal void Set_ListManager(object newDataSource, string newDataMember, bool force)
        {
            this.Set_ListManager(newDataSource, newDataMember, force, true);
        }

        internal void Set_ListManager(object newDataSource, string newDataMember, bool force, bool forceColumnCreation)
        {
            // The indexer returns the manager for the source and member pair; without a
            // BindingContext the manager stays null, and EndInit calls this again later.
            if (this.BindingContext != null)
            {
                this.listManager = (CurrencyManager)this.BindingContext[newDataSource, newDataMember];
            }
            else
            {
                this.listManager = null;
            }
            this.dataSource = newDataSource;
            this.dataMember = (newDataMember == null) ? "" : newDataMember;
            if (this.listManager != null)
            {
                this.WireDataSource();
            }
        }

        #region ISupportInitialize Members

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            // Runs after the designer-generated code has set DataSource and DataMember; it is
            // skipped in the designer so no data is read at design time.
            if (!this.DesignMode)
            {
                Set_ListManager(DataSource, DataMember, false);
            }
        }

        #endregion

        public void DataBind()
        {
            // Order matters: LoadData needs the list manager, AddEmptyRows needs the countries it
            // built, and BuildTable needs at least one country with a line.
            ClearControls();
            LoadData();
            AddEmptyRows();
            BuildTable();
        }

        private void WireDataSource()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Nothing is drawn until BuildTable has produced segments; the 1-pixel gaps left
            // between child controls show these lines.
            if (_lines != null)
            {
                foreach (Line l in _lines)
                {
                    e.Graphics.DrawLine(new Pen(Color.Black), l.Point1, l.Point2);
                }
            }
        }

        public bool CanDeleteFocusedCountryLine
        {
            get
            {
                // True only when a line is focused and marked IsInCollection, as LoadData marks
                // data lines.
                if (FocusedCountryLine != null &&
                    FocusedCountryLine.IsInCollection)
                {
                    return true;
                }
                return false;
            }
        }
        public bool CanDeleteFocusedCountry
        {
            get
            {
                // Checks the focused line's country, so deleting a country always targets the
                // country of the focused line.
                if (FocusedCountryLine != null &&
                    FocusedCountryLine.GridCountryRow.IsInCollection)
                {
                    return true;
                }
                return false;
            }
        }
        public void DeleteCountryLine()
        {
            if (CanDeleteFocusedCountryLine)
            {
                FocusedCountryLine.Delete();
                // After the delete, RefreshGrid rebuilds the layout and repaints the separators.
                RefreshGrid();
            }
        }
        public void DeleteCountry()
        {
            if (CanDeleteFocusedCountry)
            {
                FocusedCountryLine.GridCountryRow.Delete();
                RefreshGrid();
            }
        }

        #region FocusedLineChanged
        public event EventHandler FocusedLineChanged;
        protected virtual void OnFocusedLineChanged()
        {
            if (FocusedLineChanged != null)
            {
                FocusedLineChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        internal void RefreshGrid()
        {
            BuildTable();
            // BuildTable only recomputes positions and segments, so Invalidate is needed to redraw
            // the lines.
            Invalidate();
        }

        public void EndEdit()
        {
            Countries.EndEdit();
        }

        internal void OnCountryLineControlsCreaded(Control[] controls)
        {
            // Raises CountryLineControlsCreaded with the given controls; nothing happens when no
            // handler is attached.
            if (CountryLineControlsCreaded != null)
            {
                CountryLineControlsCreaded(this, new CreatedControlEventArgs(controls));
            }
        }

        public event ControlsCreadedEventHandler CountryLineControlsCreaded;

        internal void OnCountryRowSumControlsCreaded(Control[] controls)
        {
            if (CountryRowSumControlsCreaded != null)
            {
                CountryRowSumControlsCreaded(this, new CreatedControlEventArgs(controls));
            }
        }

        public event ControlsCreadedEventHandler CountryRowSumControlsCreaded;

        internal void OnCountryRowsSumControlsCreaded(Control[] controls)
        {
            if (CountryRowsSumControlsCreaded != null)
            {
                CountryRowsSumControlsCreaded(this, new CreatedControlEventArgs(controls));
            }
        }

        public event ControlsCreadedEventHandler CountryRowsSumControlsCreaded;

        /// <summary>
        /// Immutable segment between two points, built by BuildTable and drawn by OnPaint.
        /// </summary>
        private class Line
        {
            private Point _point1;
            private Point _point2;

            public Point Point1
            {
                get { return _point1; }
            }

            public Point Point2
            {
                get { return _point2; }
            }

            public Line(int x1, int y1, int x2, int y2)
            {
                _point1 = new Point(x1, y1);
                _point2 = new Point(x2, y2);
            }
        }

    }

    /// <summary>
    /// Carries the controls just created to ControlsCreadedEventHandler subscribers.
    /// </summary>
    public class CreatedControlEventArgs : EventArgs
    {
        private Control[] _controls;

        public Control[] Controls
        {
            get { return _controls; }
        }

        public CreatedControlEventArgs(Control[] controls)
        {
            _controls = controls;
        }
    }
}
