// Stands in for the Infragistics WinForms controls: the shared appearance, enums and value lists.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// Imitates the Infragistics.Win types the program compiles against: the enums, and settings
    /// objects that only store values. The ValueList classes keep items in the order added. A list
    /// is found by key with a linear scan of ValueListsCollection, which gives null when no key
    /// matches. An item without display text shows its DataValue's ToString().
    /// </summary>
    public enum DefaultableBoolean { Default, True, False }
    public enum HAlign { Default, Left, Center, Right }
    public enum GradientStyle { Default, Vertical, Horizontal }
    public enum GradientAlignment { Default, Element }
    public enum TextTrimming { Default, EllipsisCharacter }
    public enum HeaderStyle { Default, WindowsXPCommand }
    public enum UIElementBorderStyle { Default, None, Dotted, Solid, Inset, Raised, InsetSoft, RaisedSoft, Etched, Rounded3, Rounded4, BoxInset, FloatSolid, RaisedSolid }

    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }
        public string BoldAsString { get => Bold.ToString(); set => Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value); }
    }

    /// <summary>Holds the look settings of an element; they change no drawing here.</summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public object Image { get; set; }
        public HAlign TextHAlign { get; set; }
        public string TextHAlignAsString { get => TextHAlign.ToString(); set => TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value); }
        public FontData FontData { get; } = new FontData();
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public TextTrimming TextTrimming { get; set; }
    }

    public class ValueListItem
    {
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        public object ListObject { get; set; }
        string _text;
        public string DisplayText { get => _text ?? DataValue?.ToString(); set => _text = value; }
        public override string ToString() => DisplayText;
    }

    public class ValueListItemsCollection : CollectionBase
    {
        public ValueListItem this[int i] => (ValueListItem)List[i];
        public ValueListItem Add(object dataValue) => Add(dataValue, null);
        public ValueListItem Add(object dataValue, string displayText) => Add(new ValueListItem(dataValue, displayText));
        public ValueListItem Add(ValueListItem item) { List.Add(item); return item; }
    }

    public class ValueList
    {
        public ValueList(string key) { Key = key; }
        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
    }

    public class ValueListsCollection : CollectionBase
    {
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
