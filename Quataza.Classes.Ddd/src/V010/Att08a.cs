/*
 * Holds one attachment as seven period rows, N6 for the oldest period through N for the current
 * one, plus seven column totals, E10Sum to E70Sum. Each row is a PeriodAtt008aData with two dates
 * and seven amounts. Every amount setter follows the same pattern. The value first passes through
 * RoundUp, then OnPropertyChanging may veto the change, and only an accepted value is stored and
 * announced through OnPropertyChanged. Nothing here derives the totals or the row formulas:
 * whatever is assigned is stored as given, after RoundUp. XmlElement Order fixes the element
 * sequence when XmlSerializer writes or reads the object.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V010
{
  [Caption("Priloga 8a", 1, Doc = true, ShortDoc = true)]
  [Caption("PODATEK POD ZAP. ŠT. 15.4 OBRAČUNA  oz. PRENOS NEIZKORIŠČENEGA DELA DAVČNE OLAJŠAVE", 2)]
  [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (prvi stavek prvega odstavka 61. člena ZDoh-2)", 0)]
  public class Att08a : AttachmentBaseClass
  {
    /// <summary>
    /// One row of the table, for a single tax period. The same type serves all seven periods, N6 to
    /// N, so a change here changes every row and its XML shape at once.
    /// </summary>
    public class PeriodAtt008aData : BaseClass, INPeriodRow
    {
      /// <summary>
      /// The dates are plain nullable values and, unlike the amounts, never pass through RoundUp.
      /// </summary>
      private DateTime? _periodStart;
      private DateTime? _periodEnd;
      /// <summary>
      /// Backing fields for the seven amount columns. Null means an empty cell, which is distinct
      /// from zero.
      /// </summary>
      private decimal? _e10;
      private decimal? _e20;
      private decimal? _e30;
      private decimal? _e40;
      private decimal? _e50;
      private decimal? _e60;
      private decimal? _e70;

      /// <summary>
      /// Order runs from 0 to 8 across this row. Once any member of a type uses Order,
      /// XmlSerializer requires it on every serialized element of that type, so a new property here
      /// needs its own Order value.
      /// </summary>
      [Caption("Davčno obdobje", 0)]
      [Caption("Od", 2)]
      [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
      [Caption("1",1)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      [XmlElement(Order = 0)]
      public DateTime? PeriodStart
      {
        get { return _periodStart; }
        set
        {
          // A false result from OnPropertyChanging cancels the assignment. The field keeps its old
          // value and OnPropertyChanged is not raised.
          if (!OnPropertyChanging("PeriodStart", _periodStart, value))
            return;
          _periodStart = value;
          OnPropertyChanged("PeriodStart");
        }
      }
      [Caption("Do", 0)]
      [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 1)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      public DateTime? PeriodEnd
      {
        get { return _periodEnd; }
        set
        {
          if (!OnPropertyChanging("PeriodEnd", _periodEnd, value))
            return;
          _periodEnd = value;
          OnPropertyChanged("PeriodEnd");
        }
      }
      [Caption("2", 0, ShortCut = true, ShortDoc = true)]
      [Caption("100 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 2)]
      public decimal? E10
      {
        get { return _e10; }
        set
        {
          // RoundUp runs before the change check. OnPropertyChanging therefore compares, and the
          // field stores, the adjusted value rather than the raw input. The property name is
          // passed along with the value.
          value = RoundUp(value, "E10");
          if (!OnPropertyChanging("E10", _e10, value))
            return;
          _e10 = value;
          OnPropertyChanged("E10");
        }
      }

      [Caption("3", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 3)]
      public decimal? E20
      {
        get { return _e20; }
        set
        {
          value = RoundUp(value, "E20");
          if (!OnPropertyChanging("E20", _e20, value))
            return;
          _e20 = value;
          OnPropertyChanged("E20");
        }
      }

      [Caption("4", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 4)]
      public decimal? E30
      {
        get { return _e30; }
        set
        {
          value = RoundUp(value, "E30");
          if (!OnPropertyChanging("E30", _e30, value))
            return;
          _e30 = value;
          OnPropertyChanged("E30");
        }
      }

      [Caption("5", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 5)]
      public decimal? E40
      {
        get { return _e40; }
        set
        {
          value = RoundUp(value, "E40");
          if (!OnPropertyChanging("E40", _e40, value))
            return;
          _e40 = value;
          OnPropertyChanged("E40");
        }
      }

      /// <summary>
      /// The caption states 6=2+3+4+5, but this setter neither checks nor computes it. For example,
      /// with E10 100, E20 20, E30 0 and E40 5 the form expects E50 to be 125, and only the caller
      /// can put it there.
      /// </summary>
      [Caption("6", 0, ShortCut = true, ShortDoc = true)]
      [Caption("6=2+3+4+5", 1)]
      [Caption("Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 6)]
      public decimal? E50
      {
        get { return _e50; }
        set
        {
          value = RoundUp(value, "E50");
          if (!OnPropertyChanging("E50", _e50, value))
            return;
          _e50 = value;
          OnPropertyChanged("E50");
        }
      }


      [Caption("7", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Koriščenje davčne olajšave v dav. obd. n", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 7)]
      public decimal? E60
      {
        get { return _e60; }
        set
        {
          value = RoundUp(value, "E60");
          if (!OnPropertyChanging("E60", _e60, value))
            return;
          _e60 = value;
          OnPropertyChanged("E60");
        }
      }

      /// <summary>
      /// The caption formula is 8 = 6 - 7. With E50 at 125 and E60 at 40 the expected E70 is 85,
      /// yet, as with E50, the setter stores whatever it is given.
      /// </summary>
      [Caption("8", 0, ShortCut = true, ShortDoc = true)]
      [Caption("8 = 6 - 7", 1)]
      [Caption("Neizkoriščeni del dav. olajšave", 2, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 8)]
      public decimal? E70
      {
        get { return _e70; }
        set
        {
          value = RoundUp(value, "E70");
          if (!OnPropertyChanging("E70", _e70, value))
            return;
          _e70 = value;
          OnPropertyChanged("E70");
        }
      }
    }

    /// <summary>
    /// All seven rows start as empty instances, so reading N6 to N on a new object never returns
    /// null. A setter can still store null in any of them.
    /// </summary>
    private PeriodAtt008aData _n6 = new PeriodAtt008aData();
    private PeriodAtt008aData _n5 = new PeriodAtt008aData();
    private PeriodAtt008aData _n4 = new PeriodAtt008aData();
    private PeriodAtt008aData _n3 = new PeriodAtt008aData();
    private PeriodAtt008aData _n2 = new PeriodAtt008aData();
    private PeriodAtt008aData _n1 = new PeriodAtt008aData();
    private PeriodAtt008aData _n = new PeriodAtt008aData();

    /// <summary>
    /// Column totals across the seven rows. They are stored fields, not computed from the rows, so
    /// they keep their last assigned value when a row changes.
    /// </summary>
    private decimal? _e10Sum;
    private decimal? _e20Sum;
    private decimal? _e30Sum;
    private decimal? _e40Sum;
    private decimal? _e50Sum;
    private decimal? _e60Sum;
    private decimal? _e70Sum;

    /// <summary>
    /// Rows serialize oldest first, N6 at Order 0 through N at Order 6, and the totals follow at
    /// Order 7 to 13.
    /// </summary>
    [Caption("n-6", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 0)]
    public PeriodAtt008aData N6
    {
      get { return _n6; }
      set
      {
        // Replacing a whole row goes through the same veto check, and OnPropertyChanged reports
        // the row as a whole. Edits to fields inside a row raise events on that row object, not
        // under N6.
        if (!OnPropertyChanging("N6", _n6, value))
          return;
        _n6 = value;
        OnPropertyChanged("N6");
      }
    }

    [Caption("n-5", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 1)]
    public PeriodAtt008aData N5
    {
      get { return _n5; }
      set
      {
        if (!OnPropertyChanging("N5", _n5, value))
          return;
        _n5 = value;
        OnPropertyChanged("N5");
      }
    }

    [Caption("n-4", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 2)]
    public PeriodAtt008aData N4
    {
      get { return _n4; }
      set
      {
        if (!OnPropertyChanging("N4", _n4, value))
          return;
        _n4 = value;
        OnPropertyChanged("N4");
      }
    }

    [Caption("n-3", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 3)]
    public PeriodAtt008aData N3
    {
      get { return _n3; }
      set
      {
        if (!OnPropertyChanging("N3", _n3, value))
          return;
        _n3 = value;
        OnPropertyChanged("N3");
      }
    }

    [Caption("n-2", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 4)]
    public PeriodAtt008aData N2
    {
      get { return _n2; }
      set
      {
        if (!OnPropertyChanging("N2", _n2, value))
          return;
        _n2 = value;
        OnPropertyChanged("N2");
      }
    }

    [Caption("n-1", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 5)]
    public PeriodAtt008aData N1
    {
      get { return _n1; }
      set
      {
        if (!OnPropertyChanging("N1", _n1, value))
          return;
        _n1 = value;
        OnPropertyChanged("N1");
      }
    }

    [Caption("n", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order=6)]
    public PeriodAtt008aData N
    {
      get { return _n; }
      set
      {
        if (!OnPropertyChanging("N", _n, value))
          return;
        _n = value;
        OnPropertyChanged("N");
      }
    }

    /// <summary>
    /// The captions mark these as totals of the matching row columns, for example E10Sum against
    /// E10 of N6 to N. The value is only stored, never summed here.
    /// </summary>
    [Caption("2", 0, ShortCut = true)]
    [Caption("Skupaj - 100 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
    [Caption("Skupaj 2", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order=7)]
    public decimal? E10Sum
    {
      get { return _e10Sum; }
      set
      {
        value = RoundUp(value, "E10Sum");
        if(!OnPropertyChanging("E10Sum",_e10Sum,value))
          return;
        _e10Sum = value;
        OnPropertyChanged("E10Sum");
      }
    }

    [Caption("3", 0, ShortCut = true)]
    [Caption("Skupaj - Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc = true)]
    [Caption("Skupaj 3", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 8)]
    public decimal? E20Sum
    {
      get { return _e20Sum; }
      set
      {
        value = RoundUp(value, "E20Sum");
        if (!OnPropertyChanging("E20Sum", _e20Sum, value))
          return;
        _e20Sum = value;
        OnPropertyChanged("E20Sum");
      }
    }

    [Caption("4", 0, ShortCut = true)]
    [Caption("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 2, Doc = true)]
    [Caption("Skupaj 4", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 9)]
    public decimal? E30Sum
    {
      get { return _e30Sum; }
      set
      {
        value = RoundUp(value, "E30Sum");
        if (!OnPropertyChanging("E30Sum", _e30Sum, value))
          return;
        _e30Sum = value;
        OnPropertyChanged("E30Sum");
      }
    }

    [Caption("5", 0, ShortCut = true)]
    [Caption("Skupaj - Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
    [Caption("Skupaj 5", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 10)]
    public decimal? E40Sum
    {
      get { return _e40Sum; }
      set
      {
        value = RoundUp(value, "E40Sum");
        if (!OnPropertyChanging("E40Sum", _e40Sum, value))
          return;
        _e40Sum = value;
        OnPropertyChanged("E40Sum");
      }
    }

    /// <summary>
    /// The caption repeats 6 = 2 + 3 + 4 + 5 for the totals. With E10Sum 300, E20Sum 50, E30Sum 0
    /// and E40Sum 10 it expects 360, but nothing here enforces that.
    /// </summary>
    [Caption("6", 0, ShortCut = true)]
    [Caption("6 = 2 + 3 + 4 + 5", 1)]
    [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
    [Caption("Skupaj 6", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 11)]
    public decimal? E50Sum
    {
      get { return _e50Sum; }
      set
      {
        value = RoundUp(value, "E50Sum");
        if (!OnPropertyChanging("E50Sum", _e50Sum, value))
          return;
        _e50Sum = value;
        OnPropertyChanged("E50Sum");
      }
    }

    [Caption("7", 0, ShortCut = true)]
    [Caption("Skupaj - Koriščenje davčne olajšave v dav. obd. n", 2, Doc = true)]
    [Caption("Skupaj 7", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 12)]
    public decimal? E60Sum
    {
      get { return _e60Sum; }
      set
      {
        value = RoundUp(value, "E60Sum");
        if (!OnPropertyChanging("E60Sum", _e60Sum, value))
          return;
        _e60Sum = value;
        OnPropertyChanged("E60Sum");
      }
    }

    /// <summary>
    /// As in the rows, 8 = 6 - 7 is only a caption. E50Sum 360 and E60Sum 100 would call for E70Sum
    /// 260, which the caller must set.
    /// </summary>
    [Caption("8", 0, ShortCut = true)]
    [Caption("8 = 6 - 7", 1)]
    [Caption("Skupaj - Neizkoriščeni del dav. olajšave", 2, Doc = true)]
    [Caption("Skupaj 8", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 13)]
    public decimal? E70Sum
    {
      get { return _e70Sum; }
      set
      {
        value = RoundUp(value, "E70Sum");
        if (!OnPropertyChanging("E70Sum", _e70Sum, value))
          return;
        _e70Sum = value;
        OnPropertyChanged("E70Sum");
      }
    }

    /// <summary>
    /// Fixed identifier this attachment reports to its base class. XmlIgnore keeps it out of the
    /// serialized XML.
    /// </summary>
    [XmlIgnore]
    public override String CobolId { get { return "071"; } }
  }
}
