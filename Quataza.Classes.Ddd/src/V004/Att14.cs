/*
 * Models the attachment that records amounts of reliefs claimed and depreciation on taken-over
 * assets. It is a flat set of seven nullable amounts written as child elements in Order 0 to 6,
 * whose caption numbers run 1 to 7 in the same sequence. Each setter first passes the value
 * through RoundUp, then stores it and notifies only if OnPropertyChanging accepts the rounded
 * value. The property names skip from E40 to E43, E46 and E50, so element sequence follows Order
 * and not the numeric suffix.
 */
namespace Quataza.Classes.Ddd.V004;

using System.Xml.Serialization;
using Quataza.Common;

[Caption("Podatki o davčni obravnavi po četrtem odstavku 51. člena ZDoh-2", CaptionLevel.Zero)]
[Caption("PODATKI O DAVČNI OBRAVNAVI PO 4. ODST. 51. ČL. ZDOH-2", CaptionLevel.Two)]
[Caption("Priloga 14", CaptionLevel.One, Doc = true, ShortDoc = true)]
public class Att14 : AttachmentBaseClass
{
    /// <summary>
    /// Null means the amount was left blank. A new attachment starts with every amount null.
    /// </summary>
    [XmlElement(Order = 0)]
    [Caption("1", CaptionLevel.Zero, ShortCut = true, ShortDoc = true)]
    [Caption("Znesek uveljavljene olajšave po 47. členu ZDoh-1 za prevzeta sredstva", CaptionLevel.One, Doc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E10
    {
        get => this._e10;
        set
        {
            // Rounding precedes the change check, so listeners see, and the field keeps, only the
            // rounded value.
            value = this.RoundUp(value, "E10");
            if (this.OnPropertyChanging("E10", this._e10, value))
            {
                this._e10 = value;
                this.OnPropertyChanged("E10");
            }
        }
    }

    [XmlElement(Order = 1)]
    [Caption("2", CaptionLevel.Zero, ShortCut = true, ShortDoc = true)]
    [Caption("Znesek uveljavljene olajšave za novozaposlene delavce (48. člen ZDoh-1, prvi odstavek)", CaptionLevel.One, Doc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E20
    {
        get => this._e20;
        set
        {
            value = this.RoundUp(value, "E20");
            if (this.OnPropertyChanging("E20", this._e20, value))
            {
                this._e20 = value;
                this.OnPropertyChanged("E20");
            }
        }
    }

    [XmlElement(Order = 2)]
    [Caption("3", CaptionLevel.Zero, ShortCut = true, ShortDoc = true)]
    [Caption("Znesek uveljavljene olajšave za delavce, ki prvič sklenejo delovno razmerje (48. člen ZDoh-1, prvi odstavek)", CaptionLevel.One, Doc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E30
    {
        get => this._e30;
        set
        {
            value = this.RoundUp(value, "E30");
            if (this.OnPropertyChanging("E30", this._e30, value))
            {
                this._e30 = value;
                this.OnPropertyChanged("E30");
            }
        }
    }

    [XmlElement(Order = 3)]
    [Caption("4", CaptionLevel.Zero, ShortCut = true, ShortDoc = true)]
    [Caption("Znesek uveljavljene olajšave za zaposlitev doktorjev znanosti (48. člen ZDoh-1, drugi odstavek)", CaptionLevel.One, Doc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E40
    {
        get => this._e40;
        set
        {
            value = this.RoundUp(value, "E40");
            if (this.OnPropertyChanging("E40", this._e40, value))
            {
                this._e40 = value;
                this.OnPropertyChanged("E40");
            }
        }
    }

    /// <summary>
    /// E43 and E46 sit between E40 and E50 in element order because Order 4 and 5 are assigned to
    /// them.
    /// </summary>
    [XmlElement(Order = 4)]
    [Caption("5", CaptionLevel.Zero, ShortCut = true, ShortDoc = true)]
    [Caption("Znesek uveljavljene olajšave za vlaganja v raziskave in razvoj (61. člen ZDoh-2, prvi odstavek)", CaptionLevel.One, Doc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E43
    {
        get => this._e43;
        set
        {
            value = this.RoundUp(value, "E43");
            if (this.OnPropertyChanging("E43", this._e43, value))
            {
                this._e43 = value;
                this.OnPropertyChanged("E43");
            }
        }
    }

    [XmlElement(Order = 5)]
    [Caption("6", CaptionLevel.Zero, ShortCut = true, ShortDoc = true)]
    [Caption("Znesek uveljavljene regijske olajšave za vlaganja v raziskave in razvoj (61. člen ZDoh-2, prvi odstavek)", CaptionLevel.One, Doc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E46
    {
        get => this._e46;
        set
        {
            value = this.RoundUp(value, "E46");
            if (this.OnPropertyChanging("E46", this._e46, value))
            {
                this._e46 = value;
                this.OnPropertyChanged("E46");
            }
        }
    }

    /// <summary>
    /// Last element of the attachment, at Order 6.
    /// </summary>
    [XmlElement(Order = 6)]
    [Caption("7", CaptionLevel.Zero, ShortCut = true, ShortDoc = true)]
    [Caption("Obračunana amortizacija za prevzeta sredstva", CaptionLevel.One, Doc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E50
    {
        get => this._e50;
        set
        {
            value = this.RoundUp(value, "E50");
            if (this.OnPropertyChanging("E50", this._e50, value))
            {
                this._e50 = value;
                this.OnPropertyChanged("E50");
            }
        }
    }

    /// <summary>
    /// Excluded from XML and fixed for every instance of the attachment.
    /// </summary>
    [XmlIgnore]
    public override string CobolId => "014";

    private decimal? _e10;

    private decimal? _e20;

    private decimal? _e30;

    private decimal? _e40;

    private decimal? _e43;

    private decimal? _e46;

    private decimal? _e50;
}
