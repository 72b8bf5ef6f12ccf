/*
 * A data grid that configures itself from the field metadata of its SilBindingSource and applies
 * the form's edit permissions. After designer initialization, EndInit records the AllowAddNew
 * setting. ApplySettings then applies the shared style and walks the first band's columns to set
 * captions, formats, widths and drop-down editors. Finally SetEditable sets the add, delete and
 * update rights from ReadOnly and Editable. At run time, cell edits, row inserts and list
 * drop-downs are cancelled when Editable or UIControlReportEdit refuses them. Every invalidation
 * recolors the cells and swaps the error icon for a warning icon where the row object reports only
 * a warning.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Quataza.Common.Util;
using Quataza.UI.Common.Interfaces;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Common.Enumerators;
using Quataza.UI.Common.Properties;

namespace Quataza.UI.Common
{
    public class SilGrid : Infragistics.Win.UltraWinGrid.UltraGrid, ISupportInitialize, IEditable
    {
        #region Fields

        /// <summary>
        /// Loaded once in the constructor, so ChangeErrorIcons can compare icon images by reference
        /// and assign only when they differ.
        /// </summary>
        private Image _warningImage;
        /// <summary>
        /// AllowAddNew as configured in the layout, captured in EndInit at run time; SetEditable
        /// restores it whenever the grid is not ReadOnly.
        /// </summary>
        private AllowAddNew _allowAddNewDesiggnTime = AllowAddNew.TemplateOnBottomWithTabRepeat;
        /// <summary>
        /// Caption attribute index for the first header line; SecondHeaderLineAttributeIndex gives
        /// the second line, and ApplySettings joins the two.
        /// </summary>
        private int _firstHeaderLineAttributeIndex = 1;
        private int _secondHeaderLineAttributeIndex;
        private SilGrid silGrid1;
        /// <summary>
        /// Guards ApplySettings against re-entry while it is reconfiguring the layout.
        /// </summary>
        private bool applyingSettings;
        private bool _readOnly;
        /// <summary>
        /// Set while ChangeErrorIcons runs, so invalidations raised by its own appearance changes
        /// return at once instead of starting it again.
        /// </summary>
        private bool changingErrorIcons;
        private bool _editable = true;

        #endregion

        #region Constructors

        public SilGrid()
            : base()
        {
            _warningImage = Resources.GridWarning;
            // Matches the default of _allowAddNewDesiggnTime; a serialized layout may replace it
            // before EndInit reads it.
            DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottomWithTabRepeat;
        }

        /// <summary>
        /// Does nothing; all setup happens in EndInit, after the designer-generated code has
        /// assigned every property.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        #endregion

        #region Protected Functions

        protected override void OnBindingContextChanged(System.EventArgs e)
        {
            base.OnBindingContextChanged(e);
            // Only the designer restyles here; at run time the style comes from ApplySettings,
            // which EndInit calls.
            if (this.DesignMode)
                ApplyStyle();
        }

        #endregion

        #region Public Functions

        [Category("Data")]
        [DefaultValue(1)]
        public int FirstHeaderLineAttributeIndex
        {
            get { return _firstHeaderLineAttributeIndex; }
            set
            {
                _firstHeaderLineAttributeIndex = value;
                // In the designer, changing the index reruns ApplySettings so the headers show the
                // new captions at once.
                if (this.DesignMode)
                    ApplySettings();
            }
        }

        [Category("Data")]
        [DefaultValue(0)]
        public int SecondHeaderLineAttributeIndex
        {
            get { return _secondHeaderLineAttributeIndex; }
            set
            {
                _secondHeaderLineAttributeIndex = value;
                // Same designer refresh as for the first header line.
                if (this.DesignMode)
                    ApplySettings();
            }
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Builds the shared look: colors, header style, click and sort behaviour, flat mode and
        /// the data error image. It runs from ApplySettings and, in the designer, on binding
        /// context changes. It sets AllowDelete and AllowUpdate to true, so SetEditable must run
        /// after it to apply the real permissions.
        /// </summary>
        private void ApplyStyle()
        {
            silGrid1 = this;
            Infragistics.Win.Appearance silGridCardAreaAppearanceOverride = new Infragistics.Win.Appearance();
            silGridCardAreaAppearanceOverride.BackColor = SilColors.SoftBlue;
            Infragistics.Win.Appearance silGridCellAppearanceOverride = new Infragistics.Win.Appearance();
            silGridCellAppearanceOverride.BackColor = System.Drawing.Color.Transparent;
            Infragistics.Win.Appearance silGridRowAppearanceOverride = new Infragistics.Win.Appearance();
            silGridRowAppearanceOverride.BackColor = SilColors.NewRow;
            silGridRowAppearanceOverride.BorderColor = System.Drawing.Color.LightGray;
            Infragistics.Win.Appearance silGridSelectedRowAppearanceOverride = new Infragistics.Win.Appearance();
            silGridSelectedRowAppearanceOverride.BackColor = System.Drawing.Color.Navy;
            silGridSelectedRowAppearanceOverride.ForeColor = System.Drawing.Color.White;
            Infragistics.Win.Appearance silGridHeaderAppearanceOverride = new Infragistics.Win.Appearance();
            silGridHeaderAppearanceOverride.TextHAlignAsString = "Center";
            silGridHeaderAppearanceOverride.BackColor = SilColors.InactiveFieldR;
            Infragistics.Win.Appearance silGridDataErrorAppearance = new Infragistics.Win.Appearance();
            // Default image for cells and rows with data errors; ChangeErrorIcons replaces it with
            // the warning image on cells whose object reports only a warning.
            silGridDataErrorAppearance.Image = Resources.GridError;

            DisplayLayout.Override.CardAreaAppearance = silGridCellAppearanceOverride;
            DisplayLayout.Override.RowAppearance = silGridRowAppearanceOverride;
            DisplayLayout.Override.SelectedRowAppearance = silGridSelectedRowAppearanceOverride;
            DisplayLayout.Appearance = silGridCardAreaAppearanceOverride;
            DisplayLayout.Override.HeaderAppearance = silGridHeaderAppearanceOverride;

            DisplayLayout.MaxColScrollRegions = 1;
            DisplayLayout.MaxRowScrollRegions = 1;
            DisplayLayout.Override.BorderStyleHeader = UIElementBorderStyle.Raised;
            DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)
                (System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(238)));

            DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            DisplayLayout.Override.AllowColSizing = AllowColSizing.None;
            DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
            DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.BasedOnDataType;
            DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
            // Makes the grid read error texts from the row objects through IDataErrorInfo, which
            // puts the data error icon elements into cells for ChangeErrorIcons to find.
            DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
            DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            UseFlatMode = DefaultableBoolean.True;
            UseOsThemes = DefaultableBoolean.False;

            DisplayLayout.Override.HeaderStyle = HeaderStyle.Default;
            DisplayLayout.Override.DataErrorCellAppearance = silGridDataErrorAppearance;

            DisplayLayout.Override.DataErrorRowAppearance = silGridDataErrorAppearance;
            DisplayLayout.GroupByBox.Appearance = null;
            DisplayLayout.GroupByBox.BandLabelAppearance = null;
            DisplayLayout.GroupByBox.PromptAppearance = null;
            DisplayLayout.Override.ActiveCellAppearance = null;
            DisplayLayout.Override.ActiveRowAppearance = null;
            DisplayLayout.Override.CardAreaAppearance = null;
            DisplayLayout.Override.CellAppearance = null;
            DisplayLayout.Override.GroupByRowAppearance = null;
            DisplayLayout.Override.TemplateAddRowAppearance = null;

        }

        /// <summary>
        /// Configures the first band from the SilBindingSource metadata. DataSource must be a
        /// SilBindingSource whenever a bound column exists, or the casts below throw
        /// InvalidCastException.
        /// </summary>
        private void ApplySettings()
        {
            // Every exit must clear this flag again, including the early return below when no band
            // exists, or all later calls would return here.
            if (applyingSettings)
                return;

            applyingSettings = true;
            DisplayLayout.RowScrollRegions.Clear();
            DisplayLayout.ColScrollRegions.Clear();
            ApplyStyle();
            UltraGridBand bnd = null;

            // In the designer the band comes from BandsSerializer and may be missing; at run time
            // Bands[0] is read directly.
            if ((DesignMode) && (DisplayLayout.BandsSerializer.Count > 0))
            {
                bnd = DisplayLayout.BandsSerializer[0];
            }
            else if (!DesignMode)
            {
                bnd = DisplayLayout.Bands[0];
            }
            if (bnd == null)
            {
                applyingSettings = false;
                return;
            }

            bnd.SummaryFooterCaption = "Skupaj";

            foreach (UltraGridColumn col in bnd.Columns)
            {
                col.SortIndicator = SortIndicator.Disabled;
                if (!DesignMode)
                {
                    col.AllowRowSummaries = AllowRowSummaries.True;
                    // Non-editable columns are also taken out of the tab order, so Tab skips them.
                    if (col.CellActivation == Activation.NoEdit)
                        col.TabStop = false;
                }
                // The ObjectBinding column is always hidden and gets no further setup.
                if (col.Key == "ObjectBinding")
                {
                    col.Hidden = true;
                }
                else if (col.IsBound)
                {
                    // Only bound columns are configured, and the column's property type decides
                    // which editor it gets.
                    Type colType = ((SilBindingSource)DataSource).GetType(col.Key);
                    if (colType.IsEnum)
                    {
                        if (!DesignMode)
                        {
                            // Enum columns get a hidden combo filled from EnumUtil.GetList,
                            // showing Text and storing Value. It is added to the grid's Controls
                            // so it can act as the cell editor. DropDownValidate accepts only list
                            // values, and OnCellDataError handles a cleared entry.
                            SilSimpleComboBox comboEditor = new SilSimpleComboBox();
                            col.EditorControl = comboEditor;
                            comboEditor.DataSource = EnumUtil.GetList(colType);
                            comboEditor.DisplayMember = "Text";
                            comboEditor.ValueMember = "Value";
                            comboEditor.Visible = false;
                            col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
                            this.Controls.Add(comboEditor);

                        }
                    }
                    else if (colType == typeof(DateTime) || colType == typeof(DateTime?))
                    {

                        // This width also applies in the designer; the date editor itself is
                        // created only at run time.
                        col.Width = 84;
                        if (!DesignMode)
                        {
                            SilDateTimeEditor dateEditor = new SilDateTimeEditor();
                            col.EditorControl = dateEditor;

                        }

                    }
                    // Format and lookup metadata are read for every bound column, not only for
                    // enum and date columns.
                    FormatAttribute formatAttribute =
                        ((SilBindingSource)this.DataSource).GetFormatAttribute(col.Key);
                    LookupAttribute lookupAttribute =
                        ((SilBindingSource)this.DataSource).GetLookupAttributeAttribute(col.Key);
                    if (formatAttribute != null)
                    {
                        if (!DesignMode)
                        {
                            switch (formatAttribute.FormatType)
                            {
                                case FormatTypeEnum.String:
                                    // Text columns with a lookup or an enum type keep their combo
                                    // and get no length limit or multi-line cells.
                                    if (lookupAttribute != null ||
                                        colType.IsEnum)
                                        break;
                                    else
                                    {
                                        if (formatAttribute.MaxCharsNullable.HasValue)
                                            col.MaxLength = formatAttribute.MaxCharsNullable.Value;
                                        col.CellMultiLine = DefaultableBoolean.True;
                                    }
                                    break;
                                case FormatTypeEnum.Currency:
                                    // The form's currency picks the digits. With SIT (N0),
                                    // 1234.5 shows as 1,235 in an English culture; with EUR (N2)
                                    // it shows as 1,234.50. Any other currency leaves Format
                                    // unchanged but still right-aligns the column and sets the
                                    // width.
                                    switch (UIControler.UIDocumentControler.FormDescription.Currency)
                                    {
                                        case CurrencyTypeEnum.SIT:
                                            col.Format = "N0";
                                            break;
                                        case CurrencyTypeEnum.EUR:
                                            col.Format = "N2";
                                            break;
                                        default:
                                            break;
                                    }

                                    col.CellAppearance.TextHAlign = HAlign.Right;
                                    col.Width = 96;
                                    break;

                                case FormatTypeEnum.Decimal:
                                    // FractionDigitsNullable sets the digits, so a value of 3
                                    // gives N3 and 1.2345 shows as 1.235; without it, N2 is used.
                                    if (formatAttribute.FractionDigitsNullable.HasValue)
                                        col.Format = "N" + formatAttribute.FractionDigitsNullable.Value;
                                    else
                                        col.Format = "N2";
                                    col.CellAppearance.TextHAlign = HAlign.Right;
                                    break;
                                case FormatTypeEnum.CURRENCY:
                                    col.Format = "N2";
                                    col.CellAppearance.TextHAlign = HAlign.Right;

                                    break;
                                case FormatTypeEnum.PositivePercent:
                                    if (formatAttribute.FractionDigitsNullable.HasValue)
                                        col.Format = "N" + formatAttribute.FractionDigitsNullable.Value;
                                    else
                                        col.Format = "N2";
                                    col.CellAppearance.TextHAlign = HAlign.Right;
                                    break;
                                case FormatTypeEnum.Int:
                                    // Time columns accept at most 8 characters and show as a whole
                                    // number in a 60-pixel column.
                                    col.MaxLength = 8;
                                    col.Format = "N0";
                                    col.Width = 60;
                                    break;
                                case FormatTypeEnum.TIMESTAMP:
                                    // G shows the date and time in the current culture's general
                                    // format.
                                    col.Format = "G";
                                    col.CellAppearance.TextHAlign = HAlign.Right;
                                    break;
                                default:
                                    break;

                            }
                        }
                    }

                    // Only Country gets an editor. It is a hidden combo listing
                    // Registers.GetCountries for the form's version and application type, showing
                    // Description and storing Code, and it replaces any editor set above for this
                    // column. COMM_COUNTRIES and other lookups get no editor.
                    if (lookupAttribute != null)
                    {
                        if (!DesignMode)
                        {
                            switch (lookupAttribute.LookupType)
                            {
                                case LookupTypeEnum.Country:
                                    SilSimpleComboBox silComboEditor = new SilSimpleComboBox();
                                    col.EditorControl = silComboEditor;
                                    silComboEditor.DataSource = new System.Collections.ArrayList(
                                        Registers.GetCountries(UIControler.UIDocumentControler.FormDescription.VersionNumber,
                                        UIControler.UIDocumentControler.FormDescription.ApplicationType));
                                    silComboEditor.DisplayMember = "Description";
                                    silComboEditor.ValueMember = "Code";
                                    silComboEditor.Visible = false;
                                    col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
                                    this.Controls.Add(silComboEditor);

                                    break;
                                case LookupTypeEnum.COMM_COUNTRIES:
                                    break;

                                default:
                                    break;
                            }
                            // Every lookup column is single-line, whatever its format.
                            col.CellMultiLine = DefaultableBoolean.False;
                        }
                    }
                    // If both captions exist they are joined with a line break, so "Amount" and
                    // "EUR" become a two-line header. If only the second exists it is used alone,
                    // and if both are null the caption is set to null.
                    string headerCaption = ((SilBindingSource)this.DataSource).GetFieldCaption(col.Key, FirstHeaderLineAttributeIndex);
                    string headerCaption2 = ((SilBindingSource)this.DataSource).GetFieldCaption(col.Key, SecondHeaderLineAttributeIndex);
                    if (headerCaption != null && headerCaption2 != null)
                        headerCaption = headerCaption + "\r\n" + headerCaption2;
                    else if (headerCaption == null && headerCaption2 != null)
                        headerCaption = headerCaption2;
                    TypeDescriptor.GetProperties(col.Header)["Caption"].SetValue(col.Header, headerCaption);
                    // Nullable.Nothing makes an emptied cell store null.
                    col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
                    // AutoFree sizing lets rows grow for multi-line cells; OnAfterCellUpdate
                    // resizes a row after each edit.
                    bnd.Override.RowSizing = RowSizing.AutoFree;
                }

            }

            // Runs after the column loop because it copies each source column's final Format and
            // alignment; a column formatted N0 gives the display format {0:N0}.
            foreach (SummarySettings sum in bnd.Summaries)
            {
                UltraGridColumn col = sum.SourceColumn;
                if (col != null)
                {
                    if (!string.IsNullOrEmpty(col.Format))
                    {
                        sum.DisplayFormat = "{0:" + col.Format + "}";
                    }
                    sum.Appearance.TextHAlign = col.CellAppearance.TextHAlign;
                    sum.Appearance.BackColor = SilColors.InactiveFieldR;
                }
            }
            applyingSettings = false;
        }

        protected override void OnAfterCellUpdate
            (CellEventArgs e)
        {
            base.OnAfterCellUpdate(e);
            // Recomputes the row height after each committed edit, since multi-line text may have
            // changed its line count.
            e.Cell.Row.PerformAutoSize();
        }

        /// <summary>
        /// Order matters here. AllowAddNew is captured before SetEditable can overwrite it, and
        /// SetEditable runs after ApplySettings because ApplyStyle resets delete and update rights
        /// to true. In the designer nothing is captured.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            if (!DesignMode)
            {
                _allowAddNewDesiggnTime = DisplayLayout.Override.AllowAddNew;
            }
            ApplySettings();
            SetEditable();
        }

        protected override void OnBeforeCellUpdate(BeforeCellUpdateEventArgs e)
        {
            base.OnBeforeCellUpdate(e);
            // While Editable is false, SetEditable still leaves AllowUpdate on, so this cancel is
            // what stops the change.
            if (!Editable)
                e.Cancel = true;
        }

        protected override void OnCellChange(CellEventArgs e)
        {
            base.OnCellChange(e);
            // Checked on every change during editing; a false answer from UIControlReportEdit
            // cancels the pending edit and restores the cell.
            if (!UIControler.UIDocumentControler.UIControlReportEdit())
                e.Cell.CancelUpdate();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Editable
        {
            get
            {
                return _editable;
            }
            set
            {
                _editable = value;
                SetEditable();
            }
        }

        /// <summary>
        /// Does nothing in design mode. ReadOnly turns off adding, deleting and updating. Otherwise
        /// the captured AllowAddNew is restored and updates stay on, with deletes allowed only
        /// while Editable; commits and inserts are then cancelled in OnBeforeCellUpdate and
        /// OnBeforeRowInsert. Setting ReadOnly alone does not call this, so it takes effect at the
        /// next EndInit or Editable assignment.
        /// </summary>
        private void SetEditable()
        {
            if (!DesignMode)
            {
                if (!ReadOnly)
                {
                    if (!Editable)
                    {
                        DisplayLayout.Override.AllowAddNew = _allowAddNewDesiggnTime;
                        DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
                        DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;

                    }
                    else
                    {

                        DisplayLayout.Override.AllowAddNew = _allowAddNewDesiggnTime;
                        DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
                        DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
                    }
                }
                else
                {
                    DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
                    DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
                    DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
                }
            }

        }

        [DefaultValue(false)]
        [Category("Behavior")]
        public bool ReadOnly
        {
            get
            {
                return _readOnly;
            }
            set
            {
                _readOnly = value;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {

            base.OnKeyPress(e);

            // Nothing is filtered in the designer, while Editable is false, or with no active
            // cell.
            if (DesignMode || !_editable || this.ActiveCell == null) return;

            // Only the exact formats N0 and N2 are filtered, so an N3 column accepts any key. In
            // these columns, "5", Backspace, comma, period and minus get through, while "a" is
            // swallowed.
            if (this.ActiveCell.Column.Format == "N0" || this.ActiveCell.Column.Format == "N2")
            {
                if (e.KeyChar == ',' || e.KeyChar == '.' || e.KeyChar == '-')
                    return;
                if (!(Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar)))
                    e.Handled = true;
            }
        }

        protected override void OnBeforeRowInsert(BeforeRowInsertEventArgs e)
        {
            base.OnBeforeRowInsert(e);
            // Cancels every row insert while Editable is false.
            if (!Editable)
                e.Cancel = true;
        }

        protected override void OnCellDataError(CellDataErrorEventArgs e)
        {
            base.OnCellDataError(e);

            // A drop-down cell left empty becomes null and leaves edit mode without an error
            // message. Any other invalid entry, such as a country code not in the list, is quietly
            // rolled back to the original value.
            if (this.ActiveCell.Text == "" &&
                this.ActiveCell.Column.Style == Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate)
            {
                e.RaiseErrorEvent = false;
                e.RestoreOriginalValue = false;
                e.StayInEditMode = false;
                this.ActiveCell.Value = null;
            }
            else
            {

                e.RestoreOriginalValue = true;
                e.RaiseErrorEvent = false;
            }
        }

        protected override void OnBeforeCellListDropDown(CancelableCellEventArgs e)
        {
            base.OnBeforeCellListDropDown(e);

            // Stops a cell's list from opening when UIControlReportEdit refuses the edit, the same
            // check SilDateTimeEditor makes.
            if (!UIControler.UIDocumentControler.UIControlReportEdit())
                e.Cancel = true;
        }

        public void UpdateData()
        {
            base.UpdateData();
            // After the commit, an untouched template add row is cancelled so no empty new row is
            // kept.
            if (this.ActiveRow != null && this.ActiveRow.IsUnmodifiedTemplateAddRow)
                this.ActiveRow.CancelUpdate();

        }

        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
            // Every invalidation refreshes cell colors and icons, so they follow the validation
            // state of the row objects.
            ChangeErrorIcons();
        }

        /// <summary>
        /// Walks the rows and handles only rows bound to BaseClass objects. Visible cells that show
        /// a data error icon take their color from GetErrorIconForProperty; all other visible cells
        /// get the read-only or editable color.
        /// </summary>
        private void ChangeErrorIcons()
        {
            if (changingErrorIcons)
                return;
            changingErrorIcons = true;
            try
            {
                // Copying Rows into an ArrayList makes the loop run over a fixed list.
                foreach (UltraGridRow row in new System.Collections.ArrayList(this.Rows))
                {
                    if (row.ListObject is BaseClass)
                    {
                        BaseClass currentIndex = (BaseClass)row.ListObject;

                        foreach (UltraGridCell cell in row.Cells)
                        {
                            if (!cell.Hidden)
                            {
                                CellUIElement cellUie = null;

                                // Cells without a drawn element, such as rows scrolled out of
                                // view, return null and are left alone.
                                cellUie = (CellUIElement)cell.GetUIElement();

                                // A first child of type DataErrorIconUIElement means the grid
                                // found an error text for this cell through the row object.
                                if (cellUie != null && cellUie.ChildElements.Count > 0 &&
                                    cellUie.ChildElements[0] is DataErrorIconUIElement)
                                {
                                    ErrorIconEnum errorIconType =
                                        currentIndex.GetErrorIconForProperty(cell.Column.Key);

                                    // A warning swaps the icon for _warningImage and uses the
                                    // warning color. An error keeps the GridError image and uses
                                    // the error color. Any other result leaves the color
                                    // unchanged.
                                    if (errorIconType == ErrorIconEnum.NonCritical)
                                    {
                                        DataErrorIconUIElement derrorIcon =
                                            (DataErrorIconUIElement)cellUie.ChildElements[0];
                                        ImageUIElement iconImage =
                                            (ImageUIElement)derrorIcon.ChildElements[0];
                                        if (iconImage.Image != _warningImage)
                                            iconImage.Image = _warningImage;
                                        cell.Appearance.BackColor = SilColors.ControlWarningBackColor;
                                    }
                                    else if (errorIconType == ErrorIconEnum.Critical)
                                        cell.Appearance.BackColor = SilColors.ControlErrorBackColor;

                                }
                                else
                                {
                                    // Without an icon, the cell gets the read-only color if the
                                    // grid is ReadOnly or not Editable, or if the cell or its
                                    // column is NoEdit; otherwise it gets the editable color.
                                    if (ReadOnly)
                                        cell.Appearance.BackColor = SilColors.ReadOnlyField;
                                    else if (!this.Editable)
                                        cell.Appearance.BackColor = SilColors.ReadOnlyField;
                                    else if (cell.Activation == Activation.NoEdit)
                                        cell.Appearance.BackColor = SilColors.ReadOnlyField;
                                    else if (cell.Column.CellActivation == Activation.NoEdit)
                                        cell.Appearance.BackColor = SilColors.ReadOnlyField;
                                    else
                                        cell.Appearance.BackColor = SilColors.EditableField;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // Always cleared, so the next invalidation can recolor the cells even after a
                // failure.
                changingErrorIcons = false;
            }
        }

        #endregion
    }

}
