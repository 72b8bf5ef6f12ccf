/*
 * Holds one attachment of a tax return as a bindable, XML-serializable object. It has a
 * relief-rate choice, six period rows from n-5 to n, and seven column totals. Every setter sends
 * the new value through OnPropertyChanging, and only an accepted value is stored and announced
 * through OnPropertyChanged. Amount setters first pass the value through RoundUp, so both the hook
 * and the field see the rounded value. No member here computes any total or derived column; the
 * captions only state the formulas, so values must be filled in from outside.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V004 {
/// <summary>
/// The Caption attributes give the form title texts. The XmlElement Order values below fix the
/// element sequence from 0 to 13, and XmlSerializer rejects the type if only some serialized
/// members carry an Order.
/// </summary>
[Caption("Priloga 8b", 1, Doc = true, ShortDoc = true)]
[Caption("PODATKI V ZVEZI Z REGIJSKO OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (tretji stavek prvega odstavka 61. člena ZDoh-2)", 0)]
[Caption("PODATEK POD ZAP. ŠT. 15.5 OBRAČUNA", 2)]
public class Att08b : AttachmentBaseClass {

  /// <summary>
  /// Does no setup of its own; all fields start from their initializers, which gives the 10% rate
  /// and six empty period rows.
  /// </summary>
  public Att08b()
  : base() {
  }

  /// <summary>
  /// XmlIgnore keeps this fixed identifier out of the XML, so it is never read back from a file and
  /// always returns the same constant.
  /// </summary>
  [XmlIgnore]
  public override string CobolId {
    get {
      return "008b";
    }
  }

  /// <summary>
  /// Selects the relief rate for the whole attachment; each row's E10 and the E10Sum total are
  /// meant to reflect this percentage.
  /// </summary>
  [XmlElement(Order = 0)]
  [Caption("Odstotek uveljavljanja olajšave", 0, ShortDoc = true, Doc = true)]
  public ReliefTypeEnum ReliefType {
    get {
      return _reliefType;
    }
    set {
      // A false result from OnPropertyChanging leaves the old value in place and raises no change
      // notification; the same guard pattern repeats in every setter of both classes.
      if (OnPropertyChanging("ReliefType", _reliefType, value)) {
        _reliefType = value;
        OnPropertyChanged("ReliefType");
      }
    }
  }
  /// <summary>
  /// A new or deserialized attachment with no ReliefType element keeps this 10% default.
  /// </summary>
  private ReliefTypeEnum _reliefType = ReliefTypeEnum.Relief10;

  /// <summary>
  /// XmlType gives the nested enum its own schema type name, Att08bReliefTypeEnum, instead of the
  /// bare nested name. The XML carries the member names Relief10 or Relief20, not the numbers 10 or
  /// 20.
  /// </summary>
  [XmlType("Att08bReliefTypeEnum", AnonymousType = true)]
  public enum ReliefTypeEnum {
    /// <summary>
    /// The explicit values equal the percentage itself, so a cast to int gives 10 or 20 directly.
    /// </summary>
    [Caption("10%", 0)]
    [Caption("10% uveljavljanja olajšave", 1, Doc = true)]
    Relief10 = 10,
    [Caption("20%", 0)]
    [Caption("20% uveljavljanja olajšave", 1, Doc = true)]
    Relief20 = 20
  }

  /// <summary>
  /// This is the oldest of the six period rows. The rows N5, N4, N3, N2, N1 and N share one row
  /// type and are serialized in that order, from n-5 up to the current period n.
  /// </summary>
  [XmlElement(Order = 1)]
  [Caption("n-5", 0, ShortDoc = true, Doc = true)]
  public PeriodAtt008bData N5 {
    get {
      return _n5;
    }
    set {
      if (OnPropertyChanging("N5", _n5, value)) {
        _n5 = value;
        OnPropertyChanged("N5");
      }
    }
  }
  /// <summary>
  /// Each row starts as an empty instance, so the row properties are not null after construction.
  /// The setters have no guard, though, so a caller can still assign null.
  /// </summary>
  private PeriodAtt008bData _n5 = new PeriodAtt008bData();

  [XmlElement(Order = 2)]
  [Caption("n-4", 0, ShortDoc = true, Doc = true)]
  public PeriodAtt008bData N4 {
    get {
      return _n4;
    }
    set {
      if (OnPropertyChanging("N4", _n4, value)) {
        _n4 = value;
        OnPropertyChanged("N4");
      }
    }
  }
  private PeriodAtt008bData _n4 = new PeriodAtt008bData();

  [XmlElement(Order = 3)]
  [Caption("n-3", 0, ShortDoc = true, Doc = true)]
  public PeriodAtt008bData N3 {
    get {
      return _n3;
    }
    set {
      if (OnPropertyChanging("N3", _n3, value)) {
        _n3 = value;
        OnPropertyChanged("N3");
      }
    }
  }
  private PeriodAtt008bData _n3 = new PeriodAtt008bData();

  [XmlElement(Order = 4)]
  [Caption("n-2", 0, ShortDoc = true, Doc = true)]
  public PeriodAtt008bData N2 {
    get {
      return _n2;
    }
    set {
      if (OnPropertyChanging("N2", _n2, value)) {
        _n2 = value;
        OnPropertyChanged("N2");
      }
    }
  }
  private PeriodAtt008bData _n2 = new PeriodAtt008bData();

  [XmlElement(Order = 5)]
  [Caption("n-1", 0, ShortDoc = true, Doc = true)]
  public PeriodAtt008bData N1 {
    get {
      return _n1;
    }
    set {
      if (OnPropertyChanging("N1", _n1, value)) {
        _n1 = value;
        OnPropertyChanged("N1");
      }
    }
  }
  private PeriodAtt008bData _n1 = new PeriodAtt008bData();

  /// <summary>
  /// This row is the current period n. Its E60 caption refers to relief used in period n.
  /// </summary>
  [XmlElement(Order = 6)]
  [Caption("n", 0, ShortDoc = true, Doc = true)]
  public PeriodAtt008bData N {
    get {
      return _n;
    }
    set {
      if (OnPropertyChanging("N", _n, value)) {
        _n = value;
        OnPropertyChanged("N");
      }
    }
  }
  private PeriodAtt008bData _n = new PeriodAtt008bData();

  /// <summary>
  /// Column 2 total over the six rows. It is stored as an independent value; nothing here adds up
  /// the row E10 values.
  /// </summary>
  [XmlElement(Order = 7)]
  [Caption("2", 0, ShortCut = true)]
  [Caption("Skupaj - 10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
  [Caption("Skupaj 2", 2, ShortDoc = true)]
  [Format(FormatTypeEnum.Currency)]
  public decimal? E10Sum {
    get {
      return _e10Sum;
    }
    set {
      // Rounding happens before the change check, so setting 12.344 and then the same number again
      // compares rounded values on both calls.
      value = RoundUp(value, "E10Sum");
      if (OnPropertyChanging("E10Sum", _e10Sum, value)) {
        _e10Sum = value;
        OnPropertyChanged("E10Sum");
      }
    }
  }
  private decimal? _e10Sum;

  [XmlElement(Order = 8)]
  [Caption("3", 0, ShortCut = true)]
  [Caption("Skupaj - Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc = true)]
  [Caption("Skupaj 3", 2, ShortDoc = true)]
  [Format(FormatTypeEnum.Currency)]
  public decimal? E20Sum {
    get {
      return _e20Sum;
    }
    set {
      value = RoundUp(value, "E20Sum");
      if (OnPropertyChanging("E20Sum", _e20Sum, value)) {
        _e20Sum = value;
        OnPropertyChanged("E20Sum");
      }
    }
  }
  private decimal? _e20Sum;

  [XmlElement(Order = 9)]
  [Caption("4", 0, ShortCut = true)]
  [Caption("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 2, Doc = true)]
  [Caption("Skupaj 4", 3, ShortDoc = true)]
  [Format(FormatTypeEnum.Currency)]
  public decimal? E30Sum {
    get {
      return _e30Sum;
    }
    set {
      value = RoundUp(value, "E30Sum");
      if (OnPropertyChanging("E30Sum", _e30Sum, value)) {
        _e30Sum = value;
        OnPropertyChanged("E30Sum");
      }
    }
  }
  private decimal? _e30Sum;

  [XmlElement(Order = 10)]
  [Caption("5", 0, ShortCut = true)]
  [Caption("Skupaj - Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
  [Caption("Skupaj 5", 2, ShortDoc = true)]
  [Format(FormatTypeEnum.Currency)]
  public decimal? E40Sum {
    get {
      return _e40Sum;
    }
    set {
      value = RoundUp(value, "E40Sum");
      if (OnPropertyChanging("E40Sum", _e40Sum, value)) {
        _e40Sum = value;
        OnPropertyChanged("E40Sum");
      }
    }
  }
  private decimal? _e40Sum;

  [XmlElement(Order = 11)]
  [Caption("6", 0, ShortCut = true)]
  [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
  [Caption("Skupaj 6", 3, ShortDoc = true)]
  [Format(FormatTypeEnum.Currency)]
  public decimal? E50Sum {
    get {
      return _e50Sum;
    }
    set {
      value = RoundUp(value, "E50Sum");
      if (OnPropertyChanging("E50Sum", _e50Sum, value)) {
        _e50Sum = value;
        OnPropertyChanged("E50Sum");
      }
    }
  }
  private decimal? _e50Sum;

  [XmlElement(Order = 12)]
  [Caption("7", 0, ShortCut = true)]
  [Caption("Skupaj - Koriščenje davčne olajšave v dav. obd", 2, Doc = true)]
  [Caption("Skupaj 7", 3, ShortDoc = true)]
  [Format(FormatTypeEnum.Currency)]
  public decimal? E60Sum {
    get {
      return _e60Sum;
    }
    set {
      value = RoundUp(value, "E60Sum");
      if (OnPropertyChanging("E60Sum", _e60Sum, value)) {
        _e60Sum = value;
        OnPropertyChanged("E60Sum");
      }
    }
  }
  private decimal? _e60Sum;

  /// <summary>
  /// Column 8 total, captioned as 6 - 7. For example, totals E50Sum = 500 and E60Sum = 120 would
  /// make this 380, but the setter stores whatever it is given.
  /// </summary>
  [XmlElement(Order = 13)]
  [Caption("8", 0, ShortCut = true)]
  [Caption("8 = 6 - 7", 1)]
  [Caption("Skupaj - Neizkoriščeni del dav. olajšave", 2, Doc = true)]
  [Caption("Skupaj 8", 3, ShortDoc = true)]
  [Format(FormatTypeEnum.Currency)]
  public decimal? E70Sum {
    get {
      return _e70Sum;
    }
    set {
      value = RoundUp(value, "E70Sum");
      if (OnPropertyChanging("E70Sum", _e70Sum, value)) {
        _e70Sum = value;
        OnPropertyChanged("E70Sum");
      }
    }
  }
  private decimal? _e70Sum;

  /// <summary>
  /// One row of the relief table: a period given by start and end dates plus amount columns 2 to 8.
  /// Each row raises its own change notifications through BaseClass, separately from the owning
  /// attachment.
  /// </summary>
  public class PeriodAtt008bData : BaseClass, INPeriodRow, IPeriodRow, IDataObject {

    /// <summary>
    /// Both dates are nullable, so an unused row can leave its period empty. The Yearperiod format
    /// applies only to display.
    /// </summary>
    [XmlElement(Order = 0)]
    [Caption("Davčno obdobje", 0)]
    [Caption("1", 1)]
    [Caption("Od", 2)]
    [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
    [Format(FormatTypeEnum.DateWithoutTime)]
    public DateTime? PeriodStart {
      get {
        return _periodStart;
      }
      set {
        if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
          _periodStart = value;
          OnPropertyChanged("PeriodStart");
        }
      }
    }
    private DateTime? _periodStart;

    [XmlElement(Order = 1)]
    [Caption("Do", 0)]
    [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
    [Format(FormatTypeEnum.DateWithoutTime)]
    public DateTime? PeriodEnd {
      get {
        return _periodEnd;
      }
      set {
        if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
          _periodEnd = value;
          OnPropertyChanged("PeriodEnd");
        }
      }
    }
    private DateTime? _periodEnd;

    /// <summary>
    /// Column 2: the relief earned in this row's period at the rate chosen in ReliefType. For
    /// example, at 20%, spending of 1000 would give 200.
    /// </summary>
    [XmlElement(Order = 2)]
    [Caption("2", 0, ShortCut = true, ShortDoc = true)]
    [Caption("10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E10 {
      get {
        return _e10;
      }
      set {
        value = RoundUp(value, "E10");
        if (OnPropertyChanging("E10", _e10, value)) {
          _e10 = value;
          OnPropertyChanged("E10");
        }
      }
    }
    private decimal? _e10;

    [XmlElement(Order = 3)]
    [Caption("3", 0, ShortCut = true, ShortDoc = true)]
    [Caption("Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E20 {
      get {
        return _e20;
      }
      set {
        value = RoundUp(value, "E20");
        if (OnPropertyChanging("E20", _e20, value)) {
          _e20 = value;
          OnPropertyChanged("E20");
        }
      }
    }
    private decimal? _e20;

    [XmlElement(Order = 4)]
    [Caption("4", 0, ShortCut = true, ShortDoc = true)]
    [Caption("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 1, Doc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E30 {
      get {
        return _e30;
      }
      set {
        value = RoundUp(value, "E30");
        if (OnPropertyChanging("E30", _e30, value)) {
          _e30 = value;
          OnPropertyChanged("E30");
        }
      }
    }
    private decimal? _e30;

    [XmlElement(Order = 5)]
    [Caption("5", 0, ShortCut = true, ShortDoc = true)]
    [Caption("Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E40 {
      get {
        return _e40;
      }
      set {
        value = RoundUp(value, "E40");
        if (OnPropertyChanging("E40", _e40, value)) {
          _e40 = value;
          OnPropertyChanged("E40");
        }
      }
    }
    private decimal? _e40;

    /// <summary>
    /// Column 6, captioned 2+3+4+5. For example, E10 = 100, E20 = 50, E30 = -10 and E40 = 0 give
    /// 140. The nullable columns have no automatic sum, so a caller must compute this value and
    /// assign it.
    /// </summary>
    [XmlElement(Order = 6)]
    [Caption("6", 0, ShortCut = true, ShortDoc = true)]
    [Caption("6=2+3+4+5", 1)]
    [Caption("Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E50 {
      get {
        return _e50;
      }
      set {
        value = RoundUp(value, "E50");
        if (OnPropertyChanging("E50", _e50, value)) {
          _e50 = value;
          OnPropertyChanged("E50");
        }
      }
    }
    private decimal? _e50;

    [XmlElement(Order = 7)]
    [Caption("7", 0, ShortCut = true, ShortDoc = true)]
    [Caption("Koriščenje davčne olajšave v dav. obd. n", 1, Doc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E60 {
      get {
        return _e60;
      }
      set {
        value = RoundUp(value, "E60");
        if (OnPropertyChanging("E60", _e60, value)) {
          _e60 = value;
          OnPropertyChanged("E60");
        }
      }
    }
    private decimal? _e60;

    /// <summary>
    /// Column 8, the unused remainder: column 6 minus column 7. Continuing the example, E50 = 140
    /// and E60 = 40 give 100. It is stored exactly as assigned, after rounding.
    /// </summary>
    [XmlElement(Order = 8)]
    [Caption("8", 0, ShortCut = true, ShortDoc = true)]
    [Caption("8 = 6 - 7", 1)]
    [Caption("Neizkoriščeni del dav. olajšave", 2, Doc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E70 {
      get {
        return _e70;
      }
      set {
        value = RoundUp(value, "E70");
        if (OnPropertyChanging("E70", _e70, value)) {
          _e70 = value;
          OnPropertyChanged("E70");
        }
      }
    }
    private decimal? _e70;

  }

}

}
