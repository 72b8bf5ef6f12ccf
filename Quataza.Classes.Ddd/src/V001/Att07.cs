/*
 * Holds the figures of one return attachment as seven period rows plus a block of column totals,
 * all of them stored exactly as callers set them. The nested row class and the outer class use the
 * same setter pattern. A numeric value first passes through RoundUp with its property name, then
 * goes to OnPropertyChanging, and the field is replaced and OnPropertyChanged raised only when
 * that call returns true. XmlElement Order fixes the element sequence: the rows from n-6 to n come
 * first, then the totals E10Sum to E80Sum. No member here derives one value from another, so any
 * totals or formulas must be filled in by the caller.
 */
using System;
using Quataza.Common;
using System.Xml.Serialization;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V001
{
  /// <summary>
  /// The CaptionAttribute entries pair a text with an integer and optional Doc and ShortDoc flags,
  /// and the properties below use the same pattern to label their form cells.
  /// </summary>
  [CaptionAttribute("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE (prvi odstavek 47. čl. ZDoh-1)", 0)]
  [CaptionAttribute("PODATEK POD ZAP. ŠT. 15.2 OBRAČUNA", 2)]
  [CaptionAttribute("Priloga 7", 1, Doc = true, ShortDoc = true)]
  public class Att07 : AttachmentBaseClass
  {
    #region PeriodAtt007Data class definition

    /// <summary>
    /// One row of the attachment, holding a period's start and end dates and eight amounts, E10 to
    /// E80. The caption numbers 1 to 9 place them as columns, with both dates under column 1. A
    /// fresh instance has every field null.
    /// </summary>
    public class PeriodAtt007Data : BaseClass, INPeriodRow
    {
      #region Private fields

      /// <summary>
      /// The dates are nullable, so a row can exist with no period set, and nothing here checks
      /// that the start comes before the end.
      /// </summary>
      private DateTime? _periodStart;
      private DateTime? _periodEnd;
      /// <summary>
      /// Amount fields stay null until they are set, so an unset cell is null and is told apart
      /// from an explicit zero.
      /// </summary>
      private decimal? _e10;
      private decimal? _e20;
      private decimal? _e30;
      private decimal? _e40;
      private decimal? _e50;
      private decimal? _e60;
      private decimal? _e70;
      private decimal? _e80;
      #endregion
      
      #region Public properties

      [XmlElement(Order = 0)]
      [CaptionAttribute("Od", 2)]
      [CaptionAttribute("Obdobje od", 3, Doc = true, ShortDoc = true)]
      [CaptionAttribute("Davčno obdobje", 0)]
      [CaptionAttribute("1", 1)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      public DateTime? PeriodStart
      {
        get
        {
          return _periodStart;
        }

        set
        {
          // Dates skip the RoundUp step the amounts use and go straight to the change gate. When
          // OnPropertyChanging returns false, the old date stays and no change notification is
          // raised.
          if (OnPropertyChanging("PeriodStart", _periodStart, value))
          {
            _periodStart = value;
            OnPropertyChanged("PeriodStart");
          }
        }
      }

      [XmlElement(Order = 1)]
      [CaptionAttribute("Do", 0)]
      [CaptionAttribute("Obdobje do", 1, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      public DateTime? PeriodEnd
      {
        get
        {
          return _periodEnd;
        }

        set
        {
          // PeriodEnd is set independently of PeriodStart, so setting one date never adjusts or
          // validates the other.
          if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
          {
            _periodEnd = value;
            OnPropertyChanged("PeriodEnd");
          }
        }
      }

      [XmlElement(Order = 2)]
      [CaptionAttribute("2", 0, ShortDoc = true, ShortCut = true)]
      [CaptionAttribute("20 odstotkov investiranega zneska tekočega obdobja", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? E10
      {
        get
        {
          return _e10;
        }

        set
        {
          // Rounding happens before the change check, so OnPropertyChanging compares the old value
          // with the rounded new one and the field only ever holds the rounded value. The property
          // name is passed along with the value.
          value = RoundUp(value, "E10");

          // A false return from OnPropertyChanging leaves _e10 unchanged and suppresses
          // OnPropertyChanged, so listeners only see changes that were allowed.
          if (OnPropertyChanging("E10", _e10, value))
          {
            _e10 = value;
            OnPropertyChanged("E10");
          }
        }
      }

      [XmlElement(Order = 3)]
      [CaptionAttribute("3", 0, ShortDoc = true, ShortCut = true)]
      [CaptionAttribute("Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? E20
      {
        get
        {
          return _e20;
        }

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

      [XmlElement(Order = 4)]
      [CaptionAttribute("4", 0, ShortDoc = true, ShortCut = true)]
      [CaptionAttribute("Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom 3 let", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? E30
      {
        get
        {
          return _e30;
        }

        set
        {
          // E30 has a minus sign in the column 7 formula, so it should hold the reduction as a
          // positive amount for the caption's arithmetic to hold.
          value = RoundUp(value, "E30");

          if (OnPropertyChanging("E30", _e30, value))
          {
            _e30 = value;
            OnPropertyChanged("E30");
          }
        }
      }

      [XmlElement(Order = 5)]
      [CaptionAttribute("5", 0, ShortDoc = true, ShortCut = true)]
      [CaptionAttribute("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? E40
      {
        get
        {
          return _e40;
        }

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

      [XmlElement(Order = 6)]
      [CaptionAttribute("6", 0, ShortDoc = true, ShortCut = true)]
      [CaptionAttribute("Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? E50
      {
        get
        {
          return _e50;
        }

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

      [XmlElement(Order = 7)]
      [CaptionAttribute("7", 0, ShortDoc = true, ShortCut = true)]
      [CaptionAttribute("Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
      [CaptionAttribute("7 = 2+3-4+5+6", 1)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? E60
      {
        get
        {
          return _e60;
        }

        set
        {
          // The caption formula 7 = 2+3-4+5+6 maps to E60 = E10 + E20 - E30 + E40 + E50, but this
          // setter stores whatever it is given. For example, E10 100, E20 20, E30 10, E40 0 and
          // E50 5 give an expected E60 of 115, which the caller must supply.
          value = RoundUp(value, "E60");

          if (OnPropertyChanging("E60", _e60, value))
          {
            _e60 = value;
            OnPropertyChanged("E60");
          }
        }
      }

      [XmlElement(Order = 8)]
      [CaptionAttribute("8", 0, ShortDoc = true, ShortCut = true)]
      [CaptionAttribute("Koriščenje davčne olajšave v letu n", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? E70
      {
        get
        {
          return _e70;
        }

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

      [XmlElement(Order = 9)]
      [CaptionAttribute("9", 0, ShortDoc = true, ShortCut = true)]
      [CaptionAttribute("Neizkoriščeni del dav. ol.", 2, Doc = true)]
      [CaptionAttribute("9 = 7 - 8", 1)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? E80
      {
        get
        {
          return _e80;
        }

        set
        {
          // The caption 9 = 7 - 8 means E80 = E60 - E70. For example, E60 115 and E70 50 give 65.
          // The value is not computed here, and a stored E80 that disagrees is not rejected.
          value = RoundUp(value, "E80");

          if (OnPropertyChanging("E80", _e80, value))
          {
            _e80 = value;
            OnPropertyChanged("E80");
          }
        }
      }
      #endregion
    }
    #endregion

    #region Private fields

    /// <summary>
    /// The totals are separate fields, not sums taken on read, so they do not follow later edits to
    /// the period rows.
    /// </summary>
    private decimal? _e10Sum;
    private decimal? _e20Sum;
    private decimal? _e30Sum;
    private decimal? _e40Sum;
    private decimal? _e50Sum;
    private decimal? _e60Sum;
    private decimal? _e70Sum;
    private decimal? _e80Sum;
    #endregion

    #region Constructors and destructors

    public Att07()
    {
    }

    #endregion
    
    #region Data class definition

    /// <summary>
    /// Every row is created with the attachment, so a new Att07 serializes seven rows with null
    /// fields, and code can set N.E10 without creating the row first.
    /// </summary>
    private PeriodAtt007Data _n6 = new PeriodAtt007Data();
    private PeriodAtt007Data _n5 = new PeriodAtt007Data();
    private PeriodAtt007Data _n4 = new PeriodAtt007Data();
    private PeriodAtt007Data _n3 = new PeriodAtt007Data();
    private PeriodAtt007Data _n2 = new PeriodAtt007Data();
    private PeriodAtt007Data _n1 = new PeriodAtt007Data();
    private PeriodAtt007Data _n = new PeriodAtt007Data();
    #endregion
    
    #region Public properties
    /// <summary>
    /// Order 0 puts the oldest period first in the XML, and N at Order 6 comes last among the rows.
    /// </summary>
    [XmlElement(Order = 0)]
    [CaptionAttribute("n-6", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt007Data N6
    {
      get
      {
        return _n6;
      }

      set
      {
        // The setter replaces the whole row object, and null is accepted. Edits to fields inside
        // the row raise notifications on the row's own instance, not through this property.
        if (OnPropertyChanging("N6", _n6, value))
        {
          _n6 = value;
          OnPropertyChanged("N6");
        }
      }
    }

    [XmlElement(Order = 1)]
    [CaptionAttribute("n-5", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt007Data N5
    {
      get
      {
        return _n5;
      }

      set
      {
        if (OnPropertyChanging("N5", _n5, value))
        {
          _n5 = value;
          OnPropertyChanged("N5");
        }
      }
    }

    [XmlElement(Order = 2)]
    [CaptionAttribute("n-4", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt007Data N4
    {
      get
      {
        return _n4;
      }

      set
      {
        if (OnPropertyChanging("N4", _n4, value))
        {
          _n4 = value;
          OnPropertyChanged("N4");
        }
      }
    }

    [XmlElement(Order = 3)]
    [CaptionAttribute("n-3", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt007Data N3
    {
      get
      {
        return _n3;
      }

      set
      {
        if (OnPropertyChanging("N3", _n3, value))
        {
          _n3 = value;
          OnPropertyChanged("N3");
        }
      }
    }

    [XmlElement(Order = 4)]
    [CaptionAttribute("n-2", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt007Data N2
    {
      get
      {
        return _n2;
      }

      set
      {
        if (OnPropertyChanging("N2", _n2, value))
        {
          _n2 = value;
          OnPropertyChanged("N2");
        }
      }
    }

    [XmlElement(Order = 5)]
    [CaptionAttribute("n-1", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt007Data N1
    {
      get
      {
        return _n1;
      }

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
    /// N is the current period, the column where the period's own 20 percent amount and the year's
    /// use of the relief are recorded.
    /// </summary>
    [XmlElement(Order = 6)]
    [CaptionAttribute("n", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt007Data N
    {
      get
      {
        return _n;
      }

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
    /// The totals continue the Order numbering after the seven rows at 7 to 14, so they always
    /// follow the period rows in the XML.
    /// </summary>
    [XmlElement(Order = 7)]
    [CaptionAttribute("2", 0, ShortCut = true)]
    [CaptionAttribute("Skupaj - 20 odstotkov investiranega zneska tekočega obdobja", 1, Doc = true)]
    [CaptionAttribute("Skupaj 2", 2, ShortDoc = true)]
    [CaptionAttribute("Skupaj", 3)]
    [Format(FormatTypeEnum.Decimal)]
    public decimal? E10Sum
    {
      get
      {
        return _e10Sum;
      }

      set
      {
        // Totals use the same round-then-gate step as row amounts, so a total set to the rounded
        // sum of row values stays in line with them.
        value = RoundUp(value, "E10Sum");

        if (OnPropertyChanging("E10Sum", _e10Sum, value))
        {
          _e10Sum = value;
          OnPropertyChanged("E10Sum");
        }
      }
    }

    [XmlElement(Order = 8)]
    [CaptionAttribute("3", 0, ShortCut = true)]
    [CaptionAttribute("Skupaj - Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc = true)]
    [CaptionAttribute("Skupaj 3", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    public decimal? E20Sum
    {
      get
      {
        return _e20Sum;
      }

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

    [XmlElement(Order = 9)]
    [CaptionAttribute("4", 0, ShortCut = true)]
    [CaptionAttribute("Skupaj - Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom 3 let", 1, Doc = true)]
    [CaptionAttribute("Skupaj 4", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    public decimal? E30Sum
    {
      get
      {
        return _e30Sum;
      }

      set
      {
        // Like E30 in the rows, this total keeps the minus sign in the total-7 formula shown on
        // the row's E60 caption.
        value = RoundUp(value, "E30Sum");

        if (OnPropertyChanging("E30Sum", _e30Sum, value))
        {
          _e30Sum = value;
          OnPropertyChanged("E30Sum");
        }
      }
    }

    [XmlElement(Order = 10)]
    [CaptionAttribute("5", 0, ShortCut = true)]
    [CaptionAttribute("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi", 2, Doc = true)]
    [CaptionAttribute("Skupaj 5", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    public decimal? E40Sum
    {
      get
      {
        return _e40Sum;
      }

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

    [XmlElement(Order = 11)]
    [CaptionAttribute("6", 0, ShortCut = true)]
    [CaptionAttribute("Skupaj - Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti ", 1, Doc = true)]
    [CaptionAttribute("Skupaj 6", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    public decimal? E50Sum
    {
      get
      {
        return _e50Sum;
      }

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

    [XmlElement(Order = 12)]
    [CaptionAttribute("7", 0, ShortCut = true)]
    [CaptionAttribute("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
    [CaptionAttribute("Skupaj 7", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    public decimal? E60Sum
    {
      get
      {
        return _e60Sum;
      }

      set
      {
        // E60Sum is stored as given; nothing here checks it against the column totals or against
        // the rows' E60 values.
        value = RoundUp(value, "E60Sum");

        if (OnPropertyChanging("E60Sum", _e60Sum, value))
        {
          _e60Sum = value;
          OnPropertyChanged("E60Sum");
        }
      }
    }

    [XmlElement(Order = 13)]
    [CaptionAttribute("8", 0, ShortCut = true)]
    [CaptionAttribute("Skupaj - Koriščenje davčne olajšave v letu n", 2, Doc = true)]
    [CaptionAttribute("Skupaj 8", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    public decimal? E70Sum
    {
      get
      {
        return _e70Sum;
      }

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

    [XmlElement(Order = 14)]
    [CaptionAttribute("9", 0, ShortCut = true)]
    [CaptionAttribute("Skupaj - Neizkoriščeni del dav. ol.", 2, Doc = true)]
    [CaptionAttribute("Skupaj 9", 3, ShortDoc = true)]
    [CaptionAttribute("9 = 7 - 8", 1)]
    [Format(FormatTypeEnum.Decimal)]
    public decimal? E80Sum
    {
      get
      {
        return _e80Sum;
      }

      set
      {
        // The caption 9 = 7 - 8 again means E80Sum = E60Sum - E70Sum. For example, totals of 300
        // and 120 give 180, but the setter only rounds and stores what it receives.
        value = RoundUp(value, "E80Sum");

        if (OnPropertyChanging("E80Sum", _e80Sum, value))
        {
          _e80Sum = value;
          OnPropertyChanged("E80Sum");
        }
      }
    }
    #endregion

    #region Helper properties
    /// <summary>
    /// XmlIgnore keeps this overriding identifier out of the serialized attachment, and there is no
    /// setter, so deserialization cannot change it.
    /// </summary>
    [XmlIgnore]
    public override string CobolId
    {
      // The getter always returns the same fixed string, whatever the attachment's data.
      get { return "006"; }
    }
    #endregion
  }
}
