/*
 * Holds the data of tax attachment 6a: one investment amount (E00), seven period rows labelled n-6
 * through n (N6 … N), and a block of totals (E20Sum … E100Sum). Every decimal property setter
 * calls base.RoundUp with the property name, then passes the old and new values to
 * OnPropertyChanging, and only stores the value and calls OnPropertyChanged if that call returns
 * true. The nested PeriodAtt06aData rows follow the same pattern for their own fields, and their
 * date fields skip the rounding step. Caption attributes carry the labels and line numbers of the
 * form. The XmlElement Order values fix the sequence in which XmlSerializer writes the elements.
 */
namespace Quataza.Classes.Ddpo.V006
{
  using Quataza.Common.Interfaces;
  using System;
  using System.Xml.Serialization;
  using Quataza.Common;

  /// <summary>
  /// <b>Priloga 06a</b>
  /// </summary>
  [Caption("Priloga 6a", 1,
    Doc = true, ShortDoc = true)]
  [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE po 55.a členu ZDDPO-2",0)]
  [Caption("PODATEK POD ZAP. ŠT. 15.8 OBRAČUNA DDPO", 2)]
  public class Att06a : AttachmentBaseClass
  {
    /// <summary>
    /// Backing field for E00. Null means no amount has been set, and once the setter has run it
    /// holds the value returned by RoundUp, not the raw input.
    /// </summary>
    private decimal? _e00;
    /// <summary>
    /// Znesek investicij v tisto opremo in neopredmetena dolgoročna sredstva, za katera se lahko uveljavlja davčna olajšava v davčnem obdobju:
    /// </summary>
    [Caption("Znesek investicij v tisto opremo in neopredmetena dolgoročna sredstva, za katera se lahko uveljavlja davčna olajšava v davčnem obdobju:", 0,Doc = true)]
    [Caption("Znesek investicij", 1, ShortDoc = true)]
    [XmlElement(Order = 0)]
    [Format(FormatTypeEnum.Decimal)]
    public decimal? E00
    {
      // Returns the stored value as is, with no rounding or defaulting on read.
      get { return _e00; }
      set
      {
        // Rounding happens before the change check, so OnPropertyChanging compares and the field
        // stores the value after RoundUp. Moving this line below the check would let an unrounded
        // value be stored.
        value = base.RoundUp(value, "E00");

        // The name is passed as a string and must match the property name exactly. A false result
        // vetoes the assignment: _e00 keeps its old value and OnPropertyChanged is not called.
        if (OnPropertyChanging("E00", _e00, value)) {

          // Reached only when the change was accepted.
          _e00 = value;

          // Raised after the field is written, so a handler that reads E00 sees the new value.
          OnPropertyChanged("E00");
        }
      }
    }

    /// <summary>
    /// n-6
    /// </summary>
    [Caption("n-6", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 2)]
    public PeriodAtt06aData N6
    {
      // Returns the row object itself, so a caller that edits its fields changes this attachment's
      // data directly.
      get
      {
        return _n6;
      }
      set
      {
        // Row setters do not round, because the value is a whole row object. The change check and
        // notification apply to swapping the reference. Later edits inside the row go through the
        // row's own setters and notify on the row, not on N6.
        if (OnPropertyChanging("N6", _n6, value)) {

          _n6 = value;

          OnPropertyChanged("N6");
        }
      }
    }

    /// <summary>
    /// n-5
    /// </summary>
    [Caption("n-5",0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 3)]
    public PeriodAtt06aData N5
    {
      // Same reference-returning getter as N6, for the row labelled n-5.
      get
      {
        return _n5;
      }
      set
      {
        // Same veto rule as N6: a false result leaves _n5 pointing at the previous row object.
        if (OnPropertyChanging("N5", _n5, value)) {

          _n5 = value;

          OnPropertyChanged("N5");
        }
      }
    }

    /// <summary>
    /// n-4
    /// </summary>
    [Caption("n-4", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 4)]
    public PeriodAtt06aData N4
    {
      // Row labelled n-4, serialized with Order 4 between N5 and N3.
      get
      {
        return _n4;
      }
      set
      {
        // Replacing the row only notifies "N4". Handlers watching individual row fields must
        // subscribe to the new row object.
        if (OnPropertyChanging("N4", _n4, value)) {

          _n4 = value;

          OnPropertyChanged("N4");
        }
      }
    }

    /// <summary>
    /// n-3
    /// </summary>
    [Caption("n-3", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 5)]
    public PeriodAtt06aData N3
    {
      // Row labelled n-3.
      get
      {
        return _n3;
      }
      set
      {
        // Same reference-swap check as the other rows, keyed by the string "N3".
        if (OnPropertyChanging("N3", _n3, value)) {

          _n3 = value;

          OnPropertyChanged("N3");
        }
      }
    }

    /// <summary>
    /// n-2
    /// </summary>
    [Caption("n-2", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 6)]
    public PeriodAtt06aData N2
    {
      // Row labelled n-2.
      get
      {
        return _n2;
      }
      set
      {
        // Accepted assignments replace _n2, and the previous row object is no longer referenced by
        // this attachment.
        if (OnPropertyChanging("N2", _n2, value)) {

          _n2 = value;

          OnPropertyChanged("N2");
        }
      }
    }

    /// <summary>
    /// n-1
    /// </summary>
    [Caption("n-1", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 7)]
    public PeriodAtt06aData N1
    {
      // Row labelled n-1.
      get
      {
        return _n1;
      }
      set
      {
        // Keyed by "N1". A mismatched string here would make change listeners see the wrong
        // property name.
        if (OnPropertyChanging("N1", _n1, value)) {

          _n1 = value;

          OnPropertyChanged("N1");
        }
      }
    }

    /// <summary>
    /// n
    /// </summary>
    [Caption("n", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 8)]
    public PeriodAtt06aData N
    {
      // Row labelled n, the last of the seven rows in XML order (Order 8). The totals follow it.
      get
      {
        return _n;
      }
      set
      {
        // Same veto-then-store sequence as the other row properties.
        if (OnPropertyChanging("N", _n, value)) {

          _n = value;

          OnPropertyChanged("N");
        }
      }
    }

    private decimal? _e20Sum;
    /// <summary>
    /// Skupaj - 40 odstotkov investiranega zneska tekočega obdobja
    /// </summary>
    [Caption("2", 0, ShortCut = true)]
    [Caption("Skupaj - 40 odstotkov investiranega zneska tekočega obdobja", 1, Doc = true)]
    [Caption("Skupaj 2", 2, ShortDoc = true)]
    [XmlElement(Order = 9)]
    [Format(FormatTypeEnum.Decimal)]
    public decimal? E20Sum
    {
      // Returns the stored total without recomputing it from N6 … N.
      get { return _e20Sum; }
      set
      {
        // Rounded under the name "E20Sum", separately from the per-row E20 values.
        value = base.RoundUp(value, "E20Sum");

        if (OnPropertyChanging("E20Sum", _e20Sum, value)) {

          _e20Sum = value;

          OnPropertyChanged("E20Sum");
        }
      }
    }

    private decimal? _e30Sum;
    /// <summary>
    /// Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja
    /// </summary>
    [Caption("3", 0, ShortCut = true)]
    [Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
    [Caption("Skupaj 3", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 10)]
    public decimal? E30Sum
    {
      get { return _e30Sum; }
      set
      {
        // Same round-then-check order as the other decimal setters.
        value = base.RoundUp(value, "E30Sum");

        if (OnPropertyChanging("E30Sum", _e30Sum, value)) {

          _e30Sum = value;

          OnPropertyChanged("E30Sum");
        }
      }
    }

    private decimal? _e40Sum;
    /// <summary>
    /// Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi prodaje ali odtujitve pred potekom treh let oziroma pred dokončnim amortiziranjem, če je to krajše od treh let
    /// </summary>
    [Caption("4", 0, ShortCut = true)]
    [Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi prodaje ali odtujitve pred potekom treh let oziroma pred dokončnim amortiziranjem, če je to krajše od treh let", 2, Doc = true)]
    [Caption("Skupaj 4", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 11)]
    public decimal? E40Sum
    {
      get { return _e40Sum; }
      set
      {
        // Rounding is keyed by "E40Sum", so any per-property behaviour in RoundUp depends on this
        // exact string.
        value = base.RoundUp(value, "E40Sum");

        if (OnPropertyChanging("E40Sum", _e40Sum, value)) {

          _e40Sum = value;

          OnPropertyChanged("E40Sum");
        }
      }
    }

    private decimal? _e50Sum;
    /// <summary>
    /// Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi
    /// </summary>
    [Caption("5", 0, ShortCut = true)]
    [Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
    [Caption("Skupaj 5", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 12)]
    public decimal? E50Sum
    {
      get { return _e50Sum; }
      set
      {
        // Rounded before OnPropertyChanging, as with the other totals.
        value = base.RoundUp(value, "E50Sum");

        if (OnPropertyChanging("E50Sum", _e50Sum, value)) {

          _e50Sum = value;

          OnPropertyChanged("E50Sum");
        }
      }
    }

    private decimal? _e60Sum;
    /// <summary>
    /// Skupaj - Prenos davčne olajšave zaradi prenosa premoženja, združitve ali delitve
    /// </summary>
    [Caption("6", 0, ShortCut = true)]
    [Caption("Skupaj - Prenos davčne olajšave zaradi prenosa premoženja, združitve ali delitve", 2, Doc = true)]
    [Caption("Skupaj 6", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 13)]
    public decimal? E60Sum
    {
      get { return _e60Sum; }
      set
      {
        // Same round-then-check sequence, keyed by "E60Sum".
        value = base.RoundUp(value, "E60Sum");

        if (OnPropertyChanging("E60Sum", _e60Sum, value)) {

          _e60Sum = value;

          OnPropertyChanged("E60Sum");
        }
      }
    }

    private decimal? _e70Sum;
    /// <summary>
    /// Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo
    /// </summary>
    [Caption("7", 0, ShortCut = true)]
    [Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo", 2, Doc = true)]
    [Caption("Skupaj 7", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 14)]
    public decimal? E70Sum
    {
      get { return _e70Sum; }
      set
      {
        // Same round-then-check sequence, keyed by "E70Sum".
        value = base.RoundUp(value, "E70Sum");

        if (OnPropertyChanging("E70Sum", _e70Sum, value)) {

          _e70Sum = value;

          OnPropertyChanged("E70Sum");
        }
      }
    }

    private decimal? _e80Sum;
    /// <summary>
    /// Skupaj - Skupaj neizkoriščeni del davčne olajšave
    /// </summary>
    [Caption("8", 0, ShortCut = true)]
    [Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 1)]
    [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
    [Caption("Skupaj 8", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 15)]
    public decimal? E80Sum
    {
      get { return _e80Sum; }
      set
      {
        value = base.RoundUp(value, "E80Sum");

        if (OnPropertyChanging("E80Sum", _e80Sum, value)) {

          _e80Sum = value;

          OnPropertyChanged("E80Sum");
        }
      }
    }

    private decimal? _e90Sum;
    /// <summary>
    /// Skupaj - Koriščenje  davčne olajšave v davčnem obdobju n
    /// </summary>
    [Caption("9", 0, ShortCut = true)]
    [Caption("Skupaj - Koriščenje  davčne olajšave v davčnem obdobju n", 2, Doc = true)]
    [Caption("Skupaj 9", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 16)]
    public decimal? E90Sum
    {
      get { return _e90Sum; }
      set
      {
        // Same rounding and veto handling as the other totals.
        value = base.RoundUp(value, "E90Sum");

        if (OnPropertyChanging("E90Sum", _e90Sum, value)) {

          _e90Sum = value;

          OnPropertyChanged("E90Sum");
        }
      }
    }

    private decimal? _e100Sum;
    /// <summary>
    /// Skupaj - Neizkoriščeni del davčne olajšave
    /// </summary>
    [Caption("10", 0, ShortCut = true)]
    [Caption("10 = 8 - 9", 1)]
    [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
    [Caption("Skupaj 10", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 17)]
    public decimal? E100Sum
    {
      get { return _e100Sum; }
      set
      {
        // Rounded and checked like every other decimal total.
        value = base.RoundUp(value, "E100Sum");

        if (OnPropertyChanging("E100Sum", _e100Sum, value)) {

          _e100Sum = value;

          OnPropertyChanged("E100Sum");
        }
      }
    }

    /// <summary>
    /// Get-only override returning a constant, so every instance reports the same identifier.
    /// Having no setter, it is not written by XmlSerializer.
    /// </summary>
    public override string CobolId { get { return "061"; } }

    /// <summary>
    /// The rows are created when the object is constructed, so a new Att06a already has seven empty
    /// rows and the getters return non-null objects until a setter assigns null.
    /// </summary>
    private PeriodAtt06aData _n6 = new PeriodAtt06aData();
    private PeriodAtt06aData _n5 = new PeriodAtt06aData();
    private PeriodAtt06aData _n4 = new PeriodAtt06aData();
    private PeriodAtt06aData _n3 = new PeriodAtt06aData();
    private PeriodAtt06aData _n2 = new PeriodAtt06aData();
    private PeriodAtt06aData _n1 = new PeriodAtt06aData();
    private PeriodAtt06aData _n = new PeriodAtt06aData();
    /// <summary>
    /// Priloga 06a
    /// </summary>
    public Att06a() { }

    /// <summary>
    /// Priloga 06a vrstica
    /// </summary>
    [XmlType("PeriodAtt06aData")]
    public class PeriodAtt06aData : BaseClass, INPeriodRow, IPeriodRow, IDataObject
    {
      /// <summary>
      /// Start of the row's period. Only the date part is meant for display, per the
      /// DateWithoutTime format. Nothing here checks it against PeriodEnd.
      /// </summary>
      private DateTime? _periodStart;
      /// <summary>
      /// Obdobje od
      /// </summary>
      [Caption("Davčno obdobje", 0)]
      [Caption("Od", 2)]
      [Caption("1", 1)]
      [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      [XmlElement(Order = 0)]
      public DateTime? PeriodStart
      {
        // Returns the stored date, including any time part that was assigned.
        get { return _periodStart; }
        set
        {
          // Dates skip RoundUp, so the raw value goes straight to the change check.
          if (OnPropertyChanging("PeriodStart", _periodStart, value))
          {
            _periodStart = value;

            OnPropertyChanged("PeriodStart");
          }
        }
      }

      /// <summary>
      /// End of the row's period, serialized right after PeriodStart.
      /// </summary>
      private DateTime? _periodEnd;
      /// <summary>
      /// Obdobje do
      /// </summary>
      [Caption("Do", 0)]
      [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      [XmlElement(Order = 1)]
      public DateTime? PeriodEnd
      {
        get { return _periodEnd; }
        set
        {
          // Same veto rule: if the change is rejected, PeriodEnd keeps its old date.
          if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
          {
            _periodEnd = value;

            OnPropertyChanged("PeriodEnd");
          }
        }
      }

      private decimal? _e20;
      /// <summary>
      /// 40 odstotkov investiranega zneska tekočega obdobja
      /// </summary>
      [Caption("2", 0, ShortCut = true, ShortDoc=true)]
      [Caption("40 odstotkov investiranega zneska tekočega obdobja", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 2)]
      public decimal? E20
      {
        get { return _e20; }
        set
        {
          // The row calls RoundUp on its own base class, keyed by the row property name "E20"
          // rather than "E20Sum".
          value = base.RoundUp(value, "E20");

          if (OnPropertyChanging("E20", _e20, value)) {

            _e20 = value;

            OnPropertyChanged("E20");
          }
        }
      }

      private decimal? _e30;
      /// <summary>
      /// Neizkoriščeni del davčne olajšave preteklega obdobja
      /// </summary>
      [Caption("3", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 3)]
      public decimal? E30
      {
        get { return _e30; }
        set
        {
          // Same round-then-check order as the outer totals.
          value = base.RoundUp(value, "E30");

          if (OnPropertyChanging("E30", _e30, value)) {

            _e30 = value;

            OnPropertyChanged("E30");
          }
        }
      }

      private decimal? _e40;
      /// <summary>
      /// Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi prodaje ali odtujitve pred potekom treh let oziroma pred dokončnim amortiziranjem, če je to krajše od treh let
      /// </summary>
      [Caption("4", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi prodaje ali odtujitve pred potekom treh let oziroma pred dokončnim amortiziranjem, če je to krajše od treh let", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 4)]
      public decimal? E40
      {
        get { return _e40; }
        set
        {
          // Keyed by "E40".
          value = base.RoundUp(value, "E40");

          if (OnPropertyChanging("E40", _e40, value)) {

            _e40 = value;

            OnPropertyChanged("E40");
          }
        }
      }

      private decimal? _e50;
      /// <summary>
      /// Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi
      /// </summary>
      [Caption("5", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 5)]
      public decimal? E50
      {
        get { return _e50; }
        set
        {
          // Same rounding before the change check.
          value = base.RoundUp(value, "E50");

          if (OnPropertyChanging("E50", _e50, value)) {

            _e50 = value;

            OnPropertyChanged("E50");
          }
        }
      }

      private decimal? _e60;
      /// <summary>
      /// Prenos davčne olajšave zaradi prenosa premoženja, združitve ali delitve
      /// </summary>
      [Caption("6", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Prenos davčne olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 6)]
      public decimal? E60
      {
        get { return _e60; }
        set
        {
          // Same rounding before the change check, keyed by "E60".
          value = base.RoundUp(value, "E60");

          if (OnPropertyChanging("E60", _e60, value)) {

            _e60 = value;

            OnPropertyChanged("E60");
          }
        }
      }

      private decimal? _e70;
      /// <summary>
      /// Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo
      /// </summary>
      [Caption("7", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo", 1,Doc=true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 7)]
      public decimal? E70
      {
        get { return _e70; }
        set
        {
          // Same rounding before the change check, keyed by "E70".
          value = base.RoundUp(value, "E70");

          if (OnPropertyChanging("E70", _e70, value)) {

            _e70 = value;

            OnPropertyChanged("E70");
          }
        }
      }

      private decimal? _e80;

      /// <summary>
      /// Skupaj neizkoriščeni del davčne olajšave
      /// </summary>
      [Caption("8", 0, ShortCut = true, ShortDoc = true)]
      [Caption("8=2+3-4+5+6+7", 3)]
      [Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2)]
      [Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 8)]
      public decimal? E80
      {
        get { return _e80; }
        set
        {
          // Rounded like the inputs it is described in terms of, so a value computed by a caller
          // is normalised before storage.
          value = base.RoundUp(value, "E80");

          if (OnPropertyChanging("E80", _e80, value)) {

            _e80 = value;

            OnPropertyChanged("E80");
          }
        }
      }

      private decimal? _e90;
      /// <summary>
      /// Koriščenje  davčne olajšave v davčnem obdobju n
      /// </summary>
      [Caption("9", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Koriščenje  davčne olajšave v davčnem obdobju n", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 9)]
      public decimal? E90
      {
        get { return _e90; }
        set
        {
          // Same rounding and veto handling as the other row amounts.
          value = base.RoundUp(value, "E90");

          if (OnPropertyChanging("E90", _e90, value)) {

            _e90 = value;

            OnPropertyChanged("E90");
          }
        }
      }

      private decimal? _e100;
      /// <summary>
      /// Neizkoriščeni del davčne olajšave
      /// </summary>
      [Caption("10", 0, ShortCut = true, ShortDoc = true)]
      [Caption("10 = 8 - 9", 2)]
      [Caption("Neizkoriščeni del davčne olajšave", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 10)]
      public decimal? E100
      {
        get { return _e100; }
        set
        {
          // Last rounded field of the row, serialized with Order 10 after E90.
          value = base.RoundUp(value, "E100");

          if (OnPropertyChanging("E100", _e100, value)) {

            _e100 = value;

            OnPropertyChanged("E100");
          }
        }
      }
    }


  }
}
