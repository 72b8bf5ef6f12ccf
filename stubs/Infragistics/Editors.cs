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
                    int i = value == null || value is DBNull ? -1 : IndexOfValue(value);
                    // a value that is no item's value shows as its text, which selects the item of that text
                    if (i < 0) i = value == null ? -1 : FindStringExact(value.ToString());
                    SelectedIndex = i;
                    if (i < 0 && value != null) Text = value.ToString();
                }
                finally { _setting = false; }
                _want = value;
                OnValueChanged();
                if (_nested) { _nested = false; Value = _next; }
            }
        }

        /// <summary>Mono's bound list, cleared from a later item, passes its first item on the way (unannounced) and is cleared from there, as by an emptied SelectedValue.</summary>
        public override int SelectedIndex
        {
            get => base.SelectedIndex;
            set
            {
                if (value < 0 && base.SelectedIndex > 0) { var q = _quiet; _quiet = true; try { base.SelectedIndex = -1; } finally { _quiet = q; } }
                base.SelectedIndex = value;
            }
        }

        /// <summary>The index of the first item whose value is the given one, or -1.</summary>
        int IndexOfValue(object value)
        {
            for (int i = 0; i < Items.Count; i++)
                if (Equals(DataSource != null && ValueMember != "" ? FilterItemOnProperty(Items[i], ValueMember) : Items[i] is ValueListItem v ? v.DataValue : Items[i], value)) return i;
            return -1;
        }

        /// <summary>A text that is no item's text but an item's value selects that item, as the value does.</summary>
        public override string Text
        {
            get => base.Text;
            set
            {
                if (value != null && FindStringExact(value) < 0 && IndexOfValue(value) >= 0) Value = value;
                else base.Text = value;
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

    /// <summary>A date picker whose Value is a date (no time of day) or null (shown empty; clicked, typed into or entered with an arrow key, it shows today's date to be typed over, and stays null unless typed).</summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        bool _null = true, _setting, _cancelDrop, _open;
        DateTime _dropValue;
        string _typed; // the digits typed so far, a dot after each part done, from the part _from (0 day, 1 month, 2 year) on
        int _from;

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

        /// <summary>A click anywhere starts the date anew from the day; Mono's drop-down (its calendar draws no days) is not opened.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            End();
            Open();
            _from = 0;
            Invalidate();
            base.OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, Math.Min(e.X, Width - 24), e.Y, e.Delta));
        }

        protected override void OnGotFocus(EventArgs e) { _from = 0; _typed = null; base.OnGotFocus(e); }

        protected override void OnLeave(EventArgs e) { End(); base.OnLeave(e); }

        protected override void OnLostFocus(EventArgs e) { End(); _open = false; ShowEmpty(); base.OnLostFocus(e); }

        /// <summary>The day, month and year shown, those being typed showing the digits typed so far.</summary>
        string[] Parts()
        {
            var s = new[] { base.Value.ToString("dd"), base.Value.ToString("MM"), base.Value.ToString("yyyy") };
            var p = (_typed ?? "").Split('.');
            for (int i = 0; _typed != null && i < p.Length; i++) if (p[i] != "" || i == p.Length - 1) s[_from + i] = p[i].PadRight(s[_from + i].Length, '_');
            return s;
        }

        /// <summary>
        /// The date is typed whole, day, month and year (15.03.2017 or 15032017): a dot, the right arrow or a part's last
        /// digit moves on; the year's fourth digit or leaving the box takes the date typed over the one shown, unless it is
        /// no date (31.02.2017), which leaves the box as it was. Mono's picker takes digits only into a part selected by a
        /// click and never moves on.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ',') { base.OnKeyPress(e); return; }
            e.Handled = true;
            Type(e.KeyChar);
        }

        void Type(char c)
        {
            if (_typed == null) { Open(); _typed = ""; }
            var p = _typed.Split('.');
            int part = _from + p.Length - 1, n = p[p.Length - 1].Length;
            if (char.IsDigit(c)) _typed += c;
            if (char.IsDigit(c) ? ++n == (part < 2 ? 2 : 4) : part < 2 && n > 0) { if (part < 2) _typed += '.'; else End(); }
            Invalidate();
        }

        void End()
        {
            if (_typed == null) return;
            int[] v = { base.Value.Day, base.Value.Month, base.Value.Year };
            var p = _typed.Split('.');
            _typed = null;
            for (int i = 0; i < p.Length; i++) if (p[i] != "") v[_from + i] = int.Parse(p[i]);
            if (v[1] >= 1 && v[1] <= 12 && v[2] >= MinDate.Year && v[2] <= MaxDate.Year && v[0] >= 1 && v[0] <= DateTime.DaysInMonth(v[2], v[1])) Value = new DateTime(v[2], v[1], v[0]);
            else if (_null) _open = false;
            ShowEmpty();
        }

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
            // Mono lays the parts out at their widest beside its drop-down button, which hides a narrow box's year: the date is drawn over the whole box, the part to type marked
            var r = System.Drawing.Rectangle.Inflate(ClientRectangle, -2, -2);
            e.Graphics.FillRectangle(System.Drawing.SystemBrushes.Window, r);
            if (!_null || _open)
            {
                var s = Parts();
                int at = _typed == null ? _from : _from + _typed.Split('.').Length - 1;
                Func<string, int> w = t => TextRenderer.MeasureText(e.Graphics, t, Font, Size, TextFormatFlags.NoPadding).Width;
                TextRenderer.DrawText(e.Graphics, string.Join(". ", s), Font, new System.Drawing.Rectangle(r.X + 1, r.Y, r.Width, r.Height), ForeColor, TextFormatFlags.NoPadding | TextFormatFlags.VerticalCenter);
                var upTo = string.Join(". ", s, 0, at + 1);
                var part = new System.Drawing.Rectangle(r.X + 1 + w(upTo) - w(s[at]), r.Y, w(s[at]), r.Height);
                if (Focused) { e.Graphics.FillRectangle(System.Drawing.SystemBrushes.Highlight, part); TextRenderer.DrawText(e.Graphics, s[at], Font, part, System.Drawing.SystemColors.HighlightText, TextFormatFlags.NoPadding | TextFormatFlags.VerticalCenter); }
            }
            if (!Enabled) using (var b = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(160, System.Drawing.SystemColors.Control))) e.Graphics.FillRectangle(b, ClientRectangle);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) { _open = false; _typed = null; Value = null; e.Handled = true; }
            if (e.KeyCode == Keys.Right) { if (_typed != null) Type('.'); else _from = Math.Min(_from + 1, 2); }
            else if (e.KeyCode >= Keys.Left && e.KeyCode <= Keys.Down) { End(); if (e.KeyCode == Keys.Left) _from = Math.Max(_from - 1, 0); }
            if (e.KeyCode >= Keys.Left && e.KeyCode <= Keys.Down) { Open(); Invalidate(); }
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
