/*
 * Holds one attachment's data as seven rows of period figures plus one set of totals, each a
 * nullable decimal or date that XML serialization writes in the fixed order given by the
 * XmlElement Order values. Every setter calls the base class's OnPropertyChanging with the old and
 * new value and commits only when it returns true, then calls OnPropertyChanged, so any listener
 * sees a notification only for committed changes. Decimal setters first pass the incoming value
 * through RoundUp with the property's name, so both the stored value and the change check use the
 * value RoundUp returns. Nothing in this class computes one field from another; totals and derived
 * rows are stored as given.
 */
using System;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V001
{
  using Quataza.Common;

  /// <summary>
  /// PODATEK POD ZAP. ŠT. 15.4 OBRAČUNA DDPO
  /// </summary>
  [CaptionAttribute("PODATEK POD ZAP. ŠT. 15.4 OBRAČUNA DDPO", 2)]
  [CaptionAttribute("PODATKI V ZVEZI Z DODATNO OLAJŠAVO ZA INVESTIRANJE VLAGANJA V RAZISKAVE IN RAZVOJ (po prvem stavku 2. odst. 49. čl. ZDDPO-1)", 0)]
  [CaptionAttribute("Priloga 7a", 1, Doc=true, ShortDoc=true)]
  public class Att07a : AttachmentBaseClass
  {
    /// <summary>
    /// The row type repeated seven times in the attachment; the XmlType attribute fixes its XML
    /// type name as PeriodAtt07aData, and it also implements INPeriodRow.
    /// </summary>
    [XmlType("PeriodAtt07aData")]
    public class PeriodAtt07aData : BaseClass, Quataza.Common.Interfaces.INPeriodRow
    {
      /// <summary>
      /// Start of the row's tax period; unlike the amount fields it is not passed through RoundUp,
      /// and the DateWithoutTime format marks it for display as a date only.
      /// </summary>
      private DateTime? _periodStart;
      [CaptionAttribute("Davčno obdobje", 0)]
      [CaptionAttribute("Od", 2)]
      [CaptionAttribute("1", 1)]
      [CaptionAttribute("Obdobje od", 3, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      [XmlElement(Order = 0)]
      public DateTime? PeriodStart
      {
        get { return _periodStart; }
        set
        {
          // If OnPropertyChanging returns false the field keeps its old value and no
          // PropertyChanged notification is raised for this assignment.
          if (OnPropertyChanging("PeriodStart", _periodStart, value))
          {
            _periodStart = value;
            OnPropertyChanged("PeriodStart");
          }
        }
      }

      /// <summary>
      /// End of the row's tax period, serialized right after PeriodStart as Order 1; like
      /// PeriodStart it has no rounding and accepts null.
      /// </summary>
      private DateTime? _periodEnd;
      [XmlElement(Order = 1)]
      [CaptionAttribute("Do", 0)]
      [CaptionAttribute("Obdobje do", 1, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      public DateTime? PeriodEnd
      {
        get { return _periodEnd; }
        set
        {
          if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
          {
            _periodEnd = value;
            OnPropertyChanged("PeriodEnd");
          }
        }
      }

      /// <summary>
      /// First amount of the row, serialized as Order 2; a null value is passed to RoundUp as is.
      /// </summary>
      private decimal? _e10;
      [CaptionAttribute("2", 0, ShortCut=true, ShortDoc=true)]
      [CaptionAttribute("20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc=true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order=2)]
      public decimal? E10
      {
        get { return _e10; }
        set
        {
          // Rounding happens before the change check, so a new value that RoundUp brings back to
          // the stored value reaches OnPropertyChanging as equal to the old one.
          value = RoundUp(value, "E10");
          if (OnPropertyChanging("E10", _e10, value))
          {
            _e10 = value;
            OnPropertyChanged("E10");
          }
        }
      }

      /// <summary>
      /// Second amount of the row (Order 3), using the same round, check, store and notify sequence
      /// as E10.
      /// </summary>
      private decimal? _e20;
      [CaptionAttribute("3", 0, ShortCut=true, ShortDoc=true)]
      [CaptionAttribute("Neizkoriščeni del dav.ol. preteklega obd.", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order=3)]
      public decimal? E20
      {
        get { return _e20; }
        set
        {
          value = RoundUp(value, "E20");
          if (OnPropertyChanging("E20", _e20, value))
          {
            _e20 = value;
            OnPropertyChanged("E20");
          }
        }
      }

      /// <summary>
      /// Third amount of the row (Order 4); the setter follows the same round, check, store and
      /// notify sequence.
      /// </summary>
      private decimal? _e30;
      [CaptionAttribute("4", 0, ShortCut=true, ShortDoc=true)]
      [CaptionAttribute("Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom 3 let", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order=4)]
      public decimal? E30
      {
        get { return _e30; }
        set
        {
          value = RoundUp(value, "E30");
          if (OnPropertyChanging("E30", _e30, value))
          {
            _e30 = value;
            OnPropertyChanged("E30");
          }
        }
      }

      /// <summary>
      /// Fourth amount (Order 5), rounded under the name "E40" before the change check.
      /// </summary>
      private decimal? _e40;
      [CaptionAttribute("5", 0, ShortCut = true, ShortDoc = true)]
      [CaptionAttribute("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi", 1, Doc=true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order=5)]
      public decimal? E40
      {
        get { return _e40; }
        set
        {
          value = RoundUp(value, "E40");
          if (OnPropertyChanging("E40", _e40, value))
          {
            _e40 = value;
            OnPropertyChanged("E40");
          }
        }
      }

      /// <summary>
      /// Fifth amount (Order 6), rounded under the name "E50" before the change check.
      /// </summary>
      private decimal? _e50;
      [CaptionAttribute("6", 0, ShortCut=true, ShortDoc=true)]
      [CaptionAttribute("Prenos ol. zaradi prenosa dejavnosti, združitve ali delitve", 1, Doc=true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order=6)]
      public decimal? E50
      {
        get { return _e50; }
        set
        {
          value = RoundUp(value, "E50");
          if (OnPropertyChanging("E50", _e50, value))
          {
            _e50 = value;
            OnPropertyChanged("E50");
          }
        }
      }

      /// <summary>
      /// The captions carry the formula text "7 = 2 + 3 - 4 + 5 + 6", but the setter stores
      /// whatever it receives after rounding; keeping this field consistent with E10 to E50 is up
      /// to the caller.
      /// </summary>
      private decimal? _e60;
      [CaptionAttribute("7", 0, ShortCut=true, ShortDoc=true)]
      [CaptionAttribute("7 = 2 + 3 - 4 + 5 + 6", 2)]
      [CaptionAttribute("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
      [CaptionAttribute("7=2+3-4+5+6", 3)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order=7)]
      public decimal? E60
      {
        get { return _e60; }
        set
        {
          value = RoundUp(value, "E60");
          if (OnPropertyChanging("E60", _e60, value))
          {
            _e60 = value;
            OnPropertyChanged("E60");
          }
        }
      }

      /// <summary>
      /// Seventh amount of the row (Order 8), handled like the other amounts.
      /// </summary>
      private decimal? _e70;
      [CaptionAttribute("8", 0, ShortCut=true, ShortDoc=true)]
      [CaptionAttribute("Koriščenje davčne olajšave v dav. odb. n", 1, Doc=true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order=8)]
      public decimal? E70
      {
        get { return _e70; }
        set
        {
          value = RoundUp(value, "E70");
          if (OnPropertyChanging("E70", _e70, value))
          {
            _e70 = value;
            OnPropertyChanged("E70");
          }
        }
      }

      /// <summary>
      /// The "9 = 7 - 8" caption relates this field to E60 and E70 only as text; no code here
      /// enforces it.
      /// </summary>
      private decimal? _e80;
      [CaptionAttribute("9", 0, ShortCut=true, ShortDoc=true)]
      [CaptionAttribute("9 = 7 - 8", 2)]
      [CaptionAttribute("Neizkoriščeni del dav. olajšave", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order=9)]
      public decimal? E80
      {
        get { return _e80; }
        set
        {
          value = RoundUp(value, "E80");
          if (OnPropertyChanging("E80", _e80, value))
          {
            _e80 = value;
            OnPropertyChanged("E80");
          }
        }
      }
    }

    /// <summary>
    /// Each of the seven row fields starts as a new empty row, so a freshly built attachment has no
    /// null rows. A null can still be assigned later through the setter.
    /// </summary>
    private PeriodAtt07aData _n6 = new PeriodAtt07aData();
    [CaptionAttribute("n-6", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order=0)]
    public PeriodAtt07aData N6
    {
      get { return _n6; }
      set
      {
        // Replacing a whole row goes through the same OnPropertyChanging check as a scalar field;
        // the old row object is not copied or merged into the new one.
        if (OnPropertyChanging("N6", _n6, value))
        {
          _n6 = value;
          OnPropertyChanged("N6");
        }
      }
    }

    /// <summary>
    /// Row captioned "n-5", serialized second (Order 1).
    /// </summary>
    private PeriodAtt07aData _n5 = new PeriodAtt07aData();
    [CaptionAttribute("n-5", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order=1)]
    public PeriodAtt07aData N5
    {
      get { return _n5; }
      set
      {
        if (OnPropertyChanging("N5", _n5, value))
        {
          _n5 = value;
          OnPropertyChanged("N5");
        }
      }
    }

    /// <summary>
    /// Row captioned "n-4", serialized third (Order 2).
    /// </summary>
    private PeriodAtt07aData _n4 = new PeriodAtt07aData();
    [CaptionAttribute("n-4", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order=2)]
    public PeriodAtt07aData N4
    {
      get { return _n4; }
      set
      {
        if (OnPropertyChanging("N4", _n4, value))
        {
          _n4 = value;
          OnPropertyChanged("N4");
        }
      }
    }

    /// <summary>
    /// Row captioned "n-3", serialized fourth (Order 3).
    /// </summary>
    private PeriodAtt07aData _n3 = new PeriodAtt07aData();
    [CaptionAttribute("n-3", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order=3)]
    public PeriodAtt07aData N3
    {
      get { return _n3; }
      set
      {
        if (OnPropertyChanging("N3", _n3, value))
        {
          _n3 = value;
          OnPropertyChanged("N3");
        }
      }
    }

    /// <summary>
    /// Row captioned "n-2", serialized fifth (Order 4).
    /// </summary>
    private PeriodAtt07aData _n2 = new PeriodAtt07aData();
    [CaptionAttribute("n-2", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order=4)]
    public PeriodAtt07aData N2
    {
      get { return _n2; }
      set
      {
        if (OnPropertyChanging("N2", _n2, value))
        {
          _n2 = value;
          OnPropertyChanged("N2");
        }
      }
    }

    /// <summary>
    /// Row captioned "n-1", serialized sixth (Order 5).
    /// </summary>
    private PeriodAtt07aData _n1 = new PeriodAtt07aData();
    [CaptionAttribute("n-1", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order=5)]
    public PeriodAtt07aData N1
    {
      get { return _n1; }
      set
      {
        if (OnPropertyChanging("N1", _n1, value))
        {
          _n1 = value;
          OnPropertyChanged("N1");
        }
      }
    }

    /// <summary>
    /// Row captioned "n", the last of the seven rows (Order 6); the totals that follow start at
    /// Order 7.
    /// </summary>
    private PeriodAtt07aData _n = new PeriodAtt07aData();
    [CaptionAttribute("n", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order=6)]
    public PeriodAtt07aData N
    {
      get { return _n; }
      set
      {
        if (OnPropertyChanging("N", _n, value))
        {
          _n = value;
          OnPropertyChanged("N");
        }
      }
    }

    /// <summary>
    /// Total for the E10 column across the rows, stored directly on the attachment; nothing here
    /// adds up the rows, so the value must be set from outside.
    /// </summary>
    private decimal? _e10Sum;
    [CaptionAttribute("2", 0, ShortCut = true)]
    [CaptionAttribute("Skupaj - 20 odstotkov investiranega zneska tekočega obdobja", 1, Doc = true)]
    [CaptionAttribute("Skupaj 2", 2, ShortDoc = true)]
    [CaptionAttribute("Skupaj", 3)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order=7)]
    public decimal? E10Sum
    {
      get { return _e10Sum; }
      set
      {
        // The sum field is rounded under its own name "E10Sum", not under the name of the row
        // field it totals.
        value = RoundUp(value, "E10Sum");
        if (OnPropertyChanging("E10Sum", _e10Sum, value))
        {
          _e10Sum = value;
          OnPropertyChanged("E10Sum");
        }
      }
    }

    /// <summary>
    /// Total for the E20 column (Order 8), rounded and change-checked like every other decimal
    /// setter.
    /// </summary>
    private decimal? _e20Sum;
    [CaptionAttribute("3", 0, ShortCut = true)]
    [CaptionAttribute("Skupaj - Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc = true)]
    [CaptionAttribute("Skupaj 3", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order=8)]
    public decimal? E20Sum
    {
      get { return _e20Sum; }
      set
      {
        value = RoundUp(value, "E20Sum");
        if (OnPropertyChanging("E20Sum", _e20Sum, value))
        {
          _e20Sum = value;
          OnPropertyChanged("E20Sum");
        }
      }
    }

    /// <summary>
    /// Total for the E30 column (Order 9), stored as given after rounding.
    /// </summary>
    private decimal? _e30Sum;
    [CaptionAttribute("4", 0, ShortCut=true)]
    [CaptionAttribute("Skupaj - Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom 3 let", 1, Doc = true)]
    [CaptionAttribute("Skupaj 4", 2, ShortDoc=true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order=9)]
    public decimal? E30Sum
    {
      get { return _e30Sum; }
      set
      {
        value = RoundUp(value, "E30Sum");
        if (OnPropertyChanging("E30Sum", _e30Sum, value))
        {
          _e30Sum = value;
          OnPropertyChanged("E30Sum");
        }
      }
    }

    /// <summary>
    /// Total for the E40 column (Order 10), stored as given after rounding.
    /// </summary>
    private decimal? _e40Sum;
    [CaptionAttribute("5", 0, ShortCut = true)]
    [CaptionAttribute("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi", 2, Doc=true)]
    [CaptionAttribute("Skupaj 5", 3, ShortDoc=true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order=10)]
    public decimal? E40Sum
    {
      get { return _e40Sum; }
      set
      {
        value = RoundUp(value, "E40Sum");
        if (OnPropertyChanging("E40Sum", _e40Sum, value))
        {
          _e40Sum = value;
          OnPropertyChanged("E40Sum");
        }
      }
    }

    /// <summary>
    /// Total for the E50 column (Order 11), stored as given after rounding.
    /// </summary>
    private decimal? _e50Sum;
    [CaptionAttribute("6", 0, ShortCut=true)]
    [CaptionAttribute("Skupaj - Prenos ol. zaradi prenosa dejavnosti, združitve ali delitve", 1, Doc = true)]
    [CaptionAttribute("Skupaj 6", 2, ShortDoc=true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order=11)]
    public decimal? E50Sum
    {
      get { return _e50Sum; }
      set
      {
        value = RoundUp(value, "E50Sum");
        if (OnPropertyChanging("E50Sum", _e50Sum, value))
        {
          _e50Sum = value;
          OnPropertyChanged("E50Sum");
        }
      }
    }

    /// <summary>
    /// Total for the E60 column (Order 12), stored as given after rounding.
    /// </summary>
    private decimal? _e60Sum;
    [CaptionAttribute("7", 0, ShortCut=true)]
    [CaptionAttribute("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
    [CaptionAttribute("Skupaj 7", 3, ShortDoc=true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order=12)]
    public decimal? E60Sum
    {
      get { return _e60Sum; }
      set
      {
        value = RoundUp(value, "E60Sum");
        if (OnPropertyChanging("E60Sum", _e60Sum, value))
        {
          _e60Sum = value;
          OnPropertyChanged("E60Sum");
        }
      }
    }

    /// <summary>
    /// Total for the E70 column (Order 13), stored as given after rounding.
    /// </summary>
    private decimal? _e70Sum;
    [CaptionAttribute("8", 0, ShortCut=true)]
    [CaptionAttribute("Skupaj - Koriščenje davčne olajšave v dav. odb.", 2, Doc=true)]
    [CaptionAttribute("Skupaj 8", 3, ShortDoc=true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order=13)]
    public decimal? E70Sum
    {
      get { return _e70Sum; }
      set
      {
        value = RoundUp(value, "E70Sum");
        if (OnPropertyChanging("E70Sum", _e70Sum, value))
        {
          _e70Sum = value;
          OnPropertyChanged("E70Sum");
        }
      }
    }

    /// <summary>
    /// Total for the E80 column and the last serialized element (Order 14); its caption repeats the
    /// "9 = 7 - 8" formula as text only.
    /// </summary>
    private decimal? _e80Sum;
    [CaptionAttribute("9", 0, ShortCut=true)]
    [CaptionAttribute("9 = 7 - 8", 1)]
    [CaptionAttribute("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc=true)]
    [CaptionAttribute("Skupaj 9", 3, ShortDoc=true)]
    [XmlElement(Order=14)]
    [Format(FormatTypeEnum.Decimal)]
    public decimal? E80Sum
    {
      get { return _e80Sum; }
      set
      {
        value = RoundUp(value, "E80Sum");
        if (OnPropertyChanging("E80Sum", _e80Sum, value))
        {
          _e80Sum = value;
          OnPropertyChanged("E80Sum");
        }
      }
    }

    /// <summary>
    /// Overrides the base class's CobolId and returns the fixed string "071" for every instance.
    /// </summary>
    public override string CobolId { get { return "071"; } }
  }
}
