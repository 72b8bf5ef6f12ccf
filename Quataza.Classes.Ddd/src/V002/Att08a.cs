/*
 * Holds the R&D relief attachment as six period rows, N5 to N1 for the prior years and N for the
 * current one, plus seven column totals, E10Sum to E70Sum, all written as XML elements in a fixed
 * order. Every setter follows the same path. Amounts are first passed through RoundUp with their
 * property name. OnPropertyChanging then receives the name, the old value and the new value, and
 * only when it returns true is the field written and OnPropertyChanged raised. The totals are
 * plain stored values that nothing here adds up, so whoever fills the rows must also set the sums.
 * PeriodAtt008aData, nested below, repeats the same pattern for one row's dates and amounts.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Xml = System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V002
{
  /// <summary> Priloga 08a </summary>
  [Caption("Priloga 8a", 1, Doc = true, ShortDoc = true)]
  [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (prvi stavek prvega odstavka 61. člena ZDoh-2)", 0)]
  [Caption("PODATEK POD ZAP. ŠT. 15.4 OBRAČUNA ", 2)]
  public class Att08a : AttachmentBaseClass
  {
    /// <summary> ObrazecId </summary>
    [Xml.XmlIgnore]
    public override string CobolId { get { return "008a"; } }

    // polja

    #region Povratni podaci
    /// <summary> N-5 </summary>
    [Caption("n-5", 0, Doc = true, ShortDoc = true)]
    [Xml.XmlElement(Order = 0)]
    public PeriodAtt008aData N5
    {
      // Returns the live row object, so an edit such as N5.E10 = x notifies through the row's own
      // OnPropertyChanged, not through this N5 property.
      get { return _n5; }
      // A rejected change leaves _n5 untouched and raises no OnPropertyChanged, so callers cannot
      // assume the assignment took effect. XmlSerializer also assigns this property through the
      // setter when loading, so the same check runs during deserialisation.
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
    /// Each row starts as an empty instance rather than null, so code can write N5.E10 at once.
    /// Assigning null is still possible if OnPropertyChanging accepts it, and the row is then left
    /// out of the XML output.
    /// </summary>
    private PeriodAtt008aData _n5 = new PeriodAtt008aData();

    /// <summary> N-4 </summary>
    [Caption("n-4", 0, Doc = true, ShortDoc = true)]
    [Xml.XmlElement(Order = 1)]
    public PeriodAtt008aData N4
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
    private PeriodAtt008aData _n4 = new PeriodAtt008aData();

    /// <summary> N-3 </summary>
    [Caption("n-3", 0, Doc = true, ShortDoc = true)]
    [Xml.XmlElement(Order = 2)]
    public PeriodAtt008aData N3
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
    private PeriodAtt008aData _n3 = new PeriodAtt008aData();

    /// <summary> N-2 </summary>
    [Caption("n-2", 0, Doc = true, ShortDoc = true)]
    [Xml.XmlElement(Order = 3)]
    public PeriodAtt008aData N2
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
    private PeriodAtt008aData _n2 = new PeriodAtt008aData();

    /// <summary> N-1 </summary>
    [Caption("n-1", 0, Doc = true, ShortDoc = true)]
    [Xml.XmlElement(Order = 4)]
    public PeriodAtt008aData N1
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
    private PeriodAtt008aData _n1 = new PeriodAtt008aData();
    #endregion

    /// <summary> N (tekoče leto) </summary>
    [Caption("n", 0, Doc = true, ShortDoc = true)]
    [Xml.XmlElement(Order = 5)]
    public PeriodAtt008aData N
    {
      // Order 5 places the current year after the five prior years, so rows are written oldest
      // first. Once any member carries an Order, XmlSerializer demands one on every serialised
      // member, so a new serialised property in this class needs its own Order, the next being 13.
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
    private PeriodAtt008aData _n = new PeriodAtt008aData();

    #region Pivot
    /// <summary> Skupaj 2 </summary>
    [Caption("Skupaj 2", 2, ShortDoc = true)]
    [Caption("Skupaj - 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
    [Caption("2", 0, ShortCut = true)]
    [Format(FormatTypeEnum.Decimal)]
    [Xml.XmlElement(Order = 6)]
    public decimal? E10Sum
    {
      get { return _e10Sum; }
      set
      {
        // Rounding happens before the change check, so OnPropertyChanging compares the rounded
        // value and the field never holds the raw input. The same order holds in every amount
        // setter below.
        value = RoundUp(value, "E10Sum");
        if (OnPropertyChanging("E10Sum", _e10Sum, value))
        {
          _e10Sum = value;
          OnPropertyChanged("E10Sum");
        }
      }
    }
    /// <summary>
    /// Null means the total has not been filled in. No setter in this class replaces it with zero.
    /// </summary>
    private decimal? _e10Sum;

    /// <summary> Skupaj 3 </summary>
    [Caption("Skupaj 3", 2, ShortDoc = true)]
    [Caption("Skupaj - Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc = true)]
    [Caption("3", 0, ShortCut = true)]
    [Format(FormatTypeEnum.Decimal)]
    [Xml.XmlElement(Order = 7)]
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
    private decimal? _e20Sum;

    /// <summary> Skupaj 4 </summary>
    [Caption("Skupaj 4", 3, ShortDoc = true)]
    [Caption("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 2, Doc = true)]
    [Caption("4", 0, ShortCut = true)]
    [Format(FormatTypeEnum.Decimal)]
    [Xml.XmlElement(Order = 8)]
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
    private decimal? _e30Sum;

    /// <summary> Skupaj 5 </summary>
    [Caption("Skupaj 5", 2, ShortDoc = true)]
    [Caption("Skupaj - Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
    [Caption("5", 0, ShortCut = true)]
    [Format(FormatTypeEnum.Decimal)]
    [Xml.XmlElement(Order = 9)]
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
    private decimal? _e40Sum;

    /// <summary> Skupaj 6 </summary>
    [Caption("Skupaj 6", 3, ShortDoc = true)]
    [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
    [Caption("6", 0, ShortCut = true)]
    [Format(FormatTypeEnum.Decimal)]
    [Xml.XmlElement(Order = 10)]
    public decimal? E50Sum
    {
      get { return _e50Sum; }
      set
      {
        // Stored as given after rounding. The column relation 6 = 2 + 3 + 4 + 5 is not enforced,
        // so E50Sum can disagree with E10Sum to E40Sum unless the caller keeps them in step.
        value = RoundUp(value, "E50Sum");
        if (OnPropertyChanging("E50Sum", _e50Sum, value))
        {
          _e50Sum = value;
          OnPropertyChanged("E50Sum");
        }
      }
    }
    private decimal? _e50Sum;

    /// <summary> Skupaj 7 </summary>
    [Caption("Skupaj 7", 3, ShortDoc = true)]
    [Caption("Skupaj - Koriščenje davčne olajšave v dav. obd. n", 2, Doc = true)]
    [Caption("7", 0, ShortCut = true)]
    [Format(FormatTypeEnum.Decimal)]
    [Xml.XmlElement(Order = 11)]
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
    private decimal? _e60Sum;

    /// <summary> Skupaj 8 </summary>
    [Caption("Skupaj 8", 3, ShortDoc = true)]
    [Caption("Skupaj - Neizkoriščeni del dav. olajšave", 2, Doc = true)]
    [Caption("8 = 6 - 7", 1)]
    [Caption("8", 0, ShortCut = true)]
    [Format(FormatTypeEnum.Decimal)]
    [Xml.XmlElement(Order = 12)]
    public decimal? E70Sum
    {
      get { return _e70Sum; }
      set
      {
        // The caption states 8 = 6 - 7; for example, E50Sum 175.00 and E60Sum 60.00 give E70Sum
        // 115.00. The caller must compute and assign that result, because this setter only rounds
        // and stores.
        value = RoundUp(value, "E70Sum");
        if (OnPropertyChanging("E70Sum", _e70Sum, value))
        {
          _e70Sum = value;
          OnPropertyChanged("E70Sum");
        }
      }
    }
    private decimal? _e70Sum;
    #endregion

    #region Attachment08xData
    ///<summary> Priloga08aData </summary>
    public class PeriodAtt008aData : BaseClass, INPeriodRow
    {

      /// <summary> Davčno obdobje od </summary>
      [Caption("Davčno obdobje", 0)]
      [Caption("Od", 2)]
      [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
      [Caption("1", 1)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      [Xml.XmlElement(Order = 0)]
      public DateTime? PeriodStart
      {
        get { return _periodStart; }
        set
        {
          // Dates skip RoundUp and go straight to the change check. Nothing here checks that
          // PeriodStart falls before PeriodEnd.
          if (OnPropertyChanging("PeriodStart", _periodStart, value))
          {
            _periodStart = value;
            OnPropertyChanged("PeriodStart");
          }
        }
      }
      private DateTime? _periodStart;

      /// <summary> Davčno obdobje do </summary>
      [Caption("Do", 0)]
      [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      [Xml.XmlElement(Order = 1)]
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
      private DateTime? _periodEnd;

      /// <summary> E10 </summary>
      [Caption("2", 0, ShortCut = true, ShortDoc = true)]
      [Caption("20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [Xml.XmlElement(Order = 2)]
      public decimal? E10
      {
        get { return _e10; }
        set
        {
          // RoundUp receives the row column name, E10, rather than the outer total's name, E10Sum,
          // so the two are rounded under different names.
          value = RoundUp(value, "E10");
          if (OnPropertyChanging("E10", _e10, value))
          {
            _e10 = value;
            OnPropertyChanged("E10");
          }
        }
      }
      private decimal? _e10;

      /// <summary> E20 </summary>
      [Caption("3", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [Xml.XmlElement(Order = 3)]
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
      private decimal? _e20;

      /// <summary> E30 </summary>
      [Caption("4", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 1, Doc = true)]

      [Format(FormatTypeEnum.Decimal)]
      [Xml.XmlElement(Order = 4)]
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
      private decimal? _e30;

      /// <summary> E40 </summary>
      [Caption("5", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [Xml.XmlElement(Order = 5)]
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
      private decimal? _e40;

      /// <summary> E50 </summary>
      [Caption("6=2+3+4+5", 1)]
      [Caption("6", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [Xml.XmlElement(Order = 6)]
      public decimal? E50
      {
        get { return _e50; }
        set
        {
          // For one row, 6 = 2 + 3 + 4 + 5: E10 100.00, E20 50.00, E30 0.00 and E40 25.00 give E50
          // 175.00. That result must be assigned from outside, as the property does not derive it
          // from its neighbours.
          value = RoundUp(value, "E50");
          if (OnPropertyChanging("E50", _e50, value))
          {
            _e50 = value;
            OnPropertyChanged("E50");
          }
        }
      }
      private decimal? _e50;

      /// <summary> E60 </summary>
      [Caption("7", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Koriščenje davčne olajšave v dav. obd. n", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [Xml.XmlElement(Order = 7)]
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
      private decimal? _e60;

      /// <summary> E70 </summary>
      [Caption("8", 0, ShortCut = true, ShortDoc = true)]
      [Caption("8 = 6 - 7", 1)]
      [Caption("Neizkoriščeni del dav. olajšave", 2, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [Xml.XmlElement(Order = 8)]
      public decimal? E70
      {
        get { return _e70; }
        set
        {
          // The row value 8 = 6 - 7 is likewise supplied from outside; with E50 175.00 and E60
          // 60.00 it would be 115.00. A rejected change keeps the previous E70 and raises no
          // notification.
          value = RoundUp(value, "E70");
          if (OnPropertyChanging("E70", _e70, value))
          {
            _e70 = value;
            OnPropertyChanged("E70");
          }
        }
      }
      /// <summary>
      /// E70 has Order 8, the last element of a row, and XML element order follows the Order values
      /// 0 to 8.
      /// </summary>
      private decimal? _e70;
    }
    #endregion
  }
}
