// Stands in for the Infragistics WinForms editors, built on the Windows Forms ComboBox, DateTimePicker, CheckBox and ListBox.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    static class Bindings
    {
        /// <summary>An empty Value (or a combo's SelectedValue) stores null in the bound property, unless it is a data table column (DBNull).</summary>
        internal static void NullAsNull(Control c)
        {
            foreach (Binding b in c.DataBindings)
            {
                var src = (b.DataSource as BindingSource)?.List ?? b.DataSource;
                if ((b.PropertyName == "Value" || b.PropertyName == "SelectedValue") && b.DataSourceNullValue is DBNull && !(src is System.Data.DataView || src is System.Data.DataTable || src is System.Data.DataSet)) b.DataSourceNullValue = null;
            }
        }
    }

    /// <summary>A drop-down list whose Value is the selected item's value (ValueMember of the bound list, or the item's DataValue); a value not in the list shows as its text.</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        object _last, _want;
        public event EventHandler ValueChanged, SelectionChanged;
        public UltraComboEditor() { DataBindings.CollectionChanged += (s, e) => Bindings.NullAsNull(this); }

        [Bindable(true), DefaultValue(null)]
        public object Value
        {
            get
            {
                if (SelectedIndex < 0) return null;
                if (DataSource != null && ValueMember != "") return SelectedValue;
                return base.SelectedItem is ValueListItem v ? v.DataValue : base.SelectedItem;
            }
            set
            {
                // a value set again by a handler of this setting is set after it, and so is the one shown
                if (_setting) { _next = value; _nested = true; return; }
                _setting = true;
                try
                {
                    int i = value == null || value is DBNull ? Items.Count : 0;
                    for (; i < Items.Count; i++) if (Equals(DataSource != null && ValueMember != "" ? FilterItemOnProperty(Items[i], ValueMember) : Items[i] is ValueListItem v ? v.DataValue : Items[i], value)) break;
                    // a value that is no item's value shows as its text, which selects the item of that text
                    if (i == Items.Count) i = value == null ? -1 : FindStringExact(value.ToString());
                    // Mono's bound list, cleared from a later item, passes its first item on the way: unannounced
                    if (i < 0 && SelectedIndex > 0) { var q = _quiet; _quiet = true; try { SelectedIndex = -1; } finally { _quiet = q; } }
                    SelectedIndex = i;
                    if (i < 0 && value != null) Text = value.ToString();
                }
                finally { _setting = false; }
                _want = value;
                OnValueChanged();
                if (_nested) { _nested = false; Value = _next; }
            }
        }

        public new ValueListItem SelectedItem
        {
            get
            {
                var o = base.SelectedItem;
                return o == null ? null : o as ValueListItem ?? new ValueListItem(Value, GetItemText(o)) { ListObject = o };
            }
            set => base.SelectedItem = value?.ListObject ?? value;
        }

        bool _quiet, _setting, _nested;
        object _next;
        /// <summary>A new list keeps the value; nothing is selected by itself.</summary>
        void Keep(Action a)
        {
            var v = _want;
            _quiet = true;
            try { a(); } finally { _quiet = false; }
            Value = v;
        }
        public new object DataSource { get => base.DataSource; set => Keep(() => base.DataSource = value); }
        public new string DisplayMember { get => base.DisplayMember; set => Keep(() => base.DisplayMember = value); }
        public new string ValueMember { get => base.ValueMember; set => Keep(() => base.ValueMember = value); }

        /// <summary>Joining a binding context announces no selection: the kept value, or the bound one, is shown again unannounced.</summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            var q = _quiet;
            _quiet = true;
            try
            {
                base.OnBindingContextChanged(e);
                Value = _want;
                foreach (Binding b in DataBindings) b.ReadValue();
            }
            finally { _quiet = q; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_quiet) return;
            if (!_setting) _want = Value;
            SelectionChanged?.Invoke(this, e);
            OnValueChanged();
        }

        void OnValueChanged()
        {
            var v = Value;
            if (Equals(v, _last)) return;
            _last = v;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A date picker whose Value is a date (no time of day) or null (shown empty; clicked or entered with an arrow key, it shows today's date to be typed over, and stays null unless typed).</summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        bool _null = true, _setting, _cancelDrop, _open;
        DateTime _dropValue;

        public UltraDateTimeEditor() { base.Format = DateTimePickerFormat.Custom; ShowEmpty(); DataBindings.CollectionChanged += (s, e) => Bindings.NullAsNull(this); }

        void ShowEmpty() { CustomFormat = _null && !_open ? " " : System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern; Invalidate(); }

        /// <summary>An empty field shows its parts, laid out at once so that the click that opens it selects one.</summary>
        void Open()
        {
            if (!_null || _open) return;
            _open = _setting = true;
            base.Value = DateTime.Today;
            _setting = false;
            ShowEmpty();
            Update();
        }

        protected override void OnMouseDown(MouseEventArgs e) { Open(); base.OnMouseDown(e); }

        protected override void OnLostFocus(EventArgs e) { _open = false; ShowEmpty(); base.OnLostFocus(e); }

        [Bindable(true), DefaultValue(null)]
        public new object Value
        {
            get => _null ? null : (object)base.Value.Date;
            set
            {
                var old = Value;
                _setting = true;
                try
                {
                    _null = value == null || value is DBNull;
                    if (!_null) base.Value = (DateTime)value;
                    ShowEmpty();
                }
                finally { _setting = false; }
                if (!Equals(old, Value)) base.OnValueChanged(EventArgs.Empty);
            }
        }

        public DateTime DateTime { get => base.Value; set => Value = value; }
        public string MaskInput { get; set; }
        public bool ReadOnly { get => !Enabled; set => Enabled = !value; }

        protected override void OnValueChanged(EventArgs e)
        {
            if (_setting) return;
            if (_null && !_cancelDrop) { _null = false; ShowEmpty(); }
            base.OnValueChanged(e);
        }

        /// <summary>Mono draws the picker alike enabled or not: a disabled one is greyed over, as the other fields are.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Enabled) using (var b = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(160, System.Drawing.SystemColors.Control))) e.Graphics.FillRectangle(b, ClientRectangle);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) { _open = false; Value = null; e.Handled = true; }
            if (e.KeyCode >= Keys.Left && e.KeyCode <= Keys.Down) Open();
            base.OnKeyDown(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            var a = new CancelEventArgs();
            OnBeforeDropDown(this, a);
            _cancelDrop = a.Cancel;
            _dropValue = base.Value;
            base.OnDropDown(e);
        }

        protected override void OnCloseUp(EventArgs e)
        {
            if (_cancelDrop) { base.Value = _dropValue; _cancelDrop = false; }
            base.OnCloseUp(e);
        }

        public event CancelEventHandler BeforeDropDown;
        protected virtual void OnBeforeDropDown(object sender, CancelEventArgs args) => BeforeDropDown?.Invoke(sender, args);
    }

    /// <summary>A check box that asks BeforeCheckStateChanged before every change of its state.</summary>
    public class UltraCheckEditor : CheckBox
    {
        public event CheckEditor.BeforeCheckStateChangedHandler BeforeCheckStateChanged;
        public event EventHandler CheckedValueChanged;
        public new Appearance Appearance { get; set; } = new Appearance();

        bool Allowed()
        {
            var a = new CancelEventArgs();
            BeforeCheckStateChanged?.Invoke(this, a);
            return !a.Cancel;
        }

        [Bindable(true)]
        public new bool Checked { get => base.Checked; set { if (value != base.Checked && Allowed()) base.Checked = value; } }

        public new CheckState CheckState { get => base.CheckState; set { if (value != base.CheckState && Allowed()) base.CheckState = value; } }

        protected override void OnClick(EventArgs e) { if (!AutoCheck || Allowed()) base.OnClick(e); }

        protected override void OnCheckedChanged(EventArgs e) => OnCheckedValueChanged();

        protected virtual void OnCheckedValueChanged()
        {
            base.OnCheckedChanged(EventArgs.Empty);
            CheckedValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class UltraTextEditor : TextBox { }

    public class UltraNumericEditor : NumericUpDown { }

    /// <summary>A set of options of which one may be checked.</summary>
    public class UltraOptionSet : ListBox { public int CheckedIndex { get => SelectedIndex; set => SelectedIndex = value; } }
}
