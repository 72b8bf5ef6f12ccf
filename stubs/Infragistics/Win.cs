// Stands in for the Infragistics WinForms controls: the shared appearance, enums and value lists.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum GradientStyle { Default, None, Vertical, Horizontal }
    public enum GradientAlignment { Default, Element, Form, Client, Container }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand }
    public enum UIElementBorderStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised, InsetSoft, RaisedSoft, Etched, Rounded1, Rounded1Etched, Rounded3, Rounded4, TwoColor, WindowsVista, BoxInset, FloatSolid, RaisedSolid }

    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }
        public string BoldAsString { get => Bold.ToString(); set => Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value); }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
    }

    /// <summary>Holds the look settings of an element; they change no drawing here.</summary>
    public class Appearance
    {
        public Appearance() { }
        public Appearance(string key) { Key = key; }
        public string Key { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public object Image { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public string TextHAlignAsString { get => TextHAlign.ToString(); set => TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value); }
        public FontData FontData { get; } = new FontData();
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public TextTrimming TextTrimming { get; set; }
    }

    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue) : this(dataValue, null) { }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        public object ListObject { get; set; }
        string _text;
        public string DisplayText { get => _text ?? DataValue?.ToString(); set => _text = value; }
        public override string ToString() => DisplayText;
    }

    public class ValueListItemsCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public ValueListItem this[int i] => (ValueListItem)List[i];
        public ValueListItem Add(object dataValue) => Add(dataValue, null);
        public ValueListItem Add(object dataValue, string displayText) => Add(new ValueListItem(dataValue, displayText));
        public ValueListItem Add(ValueListItem item) { List.Add(item); return item; }
        protected override void OnClearComplete() => Changed?.Invoke(this, EventArgs.Empty);
        protected override void OnInsertComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
        protected override void OnRemoveComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class ValueList
    {
        public ValueList() { }
        public ValueList(string key) { Key = key; }
        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
    }

    public class ValueListsCollection : CollectionBase
    {
        public ValueList this[int i] => (ValueList)List[i];
        public ValueList this[string key] { get { foreach (ValueList v in List) if (v.Key == key) return v; return null; } }
        public ValueList Add(string key) { var v = new ValueList(key); List.Add(v); return v; }
        public bool Exists(string key) => this[key] != null;
    }

    public class UIElementsCollection : CollectionBase
    {
        public UIElement this[int i] => (UIElement)List[i];
        internal void Add(UIElement e) => List.Add(e);
    }

    public class UIElement
    {
        public UIElementsCollection ChildElements { get; } = new UIElementsCollection();
        public Rectangle ClipRect { get; set; }
    }

    public class ImageUIElement : UIElement
    {
        public ImageUIElement(Image image) { Image = image; }
        public Image Image { get; set; }
    }

    public class CheckEditor
    {
        public delegate void BeforeCheckStateChangedHandler(object sender, CancelEventArgs e);
    }
}
