/*
 * Holds one tax-return attachment as a bindable object that can be serialised to XML. It has a
 * single ownership-change flag, twelve period rows for n-11 through n, and seven total amounts.
 * Each row is a nested PeriodAtt05Data with a start date, an end date and seven nullable amounts,
 * E10 to E60. Every setter in both classes calls OnPropertyChanging first, and it stores the value
 * and calls OnPropertyChanged only when that call returns true. The decimal setters also pass the
 * incoming value through RoundUp before that check. Nothing in this class computes the totals or
 * the formulas shown in the captions; every value is stored as supplied.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V004
{
  [Caption("Priloga 5", 1, Doc = true, ShortDoc = true)]
  [Caption("PODATEK POD ZAP. ŠT. 15.3 OBRAČUNA DDPO ", 2)]
  [Caption("PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE (36., 37., 43., 53., 84. in 89. čl. ZDDPO-2)", 0)]
  public class Att05 : AttachmentBaseClass
  {
    /// <summary>
    /// This is the row type for one tax period, and XmlType fixes its XML type name as
    /// PeriodAtt05Data. Every serialised member carries an XmlElement Order from 0 to 8, which
    /// XmlSerializer requires once any member of a type uses Order; a new property here needs an
    /// Order of its own.
    /// </summary>
    [XmlType("PeriodAtt05Data")]
    public class PeriodAtt05Data : BaseClass, INPeriodRow
    {
      /// <summary>
      /// The start date is nullable, so a row can exist with no dates set, and that is the state of
      /// every row the outer class creates.
      /// </summary>
      private DateTime? _periodStart;
      [Caption("Od", 2)]
      [Caption("Davčno obdobje", 0)]
      [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
      [Caption("1", 1)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      [XmlElement(Order = 0)]
      public DateTime? PeriodStart
      {
        get
        {
          return _periodStart;
        }
        set
        {
          // The old and new values go to OnPropertyChanging before the assignment. If it returns
          // false, the field keeps its old value and no change notification follows. The same
          // guard pattern repeats in every setter of this file.
          if (OnPropertyChanging("PeriodStart", _periodStart, value))
          {
            _periodStart = value;
            OnPropertyChanged("PeriodStart");
          }
        }
      }
      private DateTime? _periodEnd;
      [Caption("Do", 0)]
      [XmlElement(Order = 1)]
      [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      public DateTime? PeriodEnd
      {
        get
        {
          return _periodEnd;
        }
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
      /// E10 to E60 are the seven amounts of a row. Each one is nullable, so an amount that was
      /// never entered stays distinct from zero.
      /// </summary>
      private decimal? _e10;
      [Caption("Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true)]
      [Format(FormatTypeEnum.Currency)]
      [Caption("2", 0, ShortCut = true, ShortDoc = true)]
      [XmlElement(Order = 2)]
      public decimal? E10
      {
        get
        {
          return _e10;
        }
        set
        {
          // Rounding happens before the change check, so OnPropertyChanging compares the value
          // that RoundUp returns, not the raw input, and the field stores that value. The string
          // argument tells RoundUp which property is being set.
          value = RoundUp(value, "E10");
          if (OnPropertyChanging("E10", _e10, value))
          {
            _e10 = value;
            OnPropertyChanged("E10");
          }
        }
      }
      private decimal? _e20;
      [Format(FormatTypeEnum.Currency)]
      [Caption("Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
      [Caption("3", 0, ShortCut = true, ShortDoc = true)]
      [XmlElement(Order = 3)]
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
      private decimal? _e30;
      [Format(FormatTypeEnum.Currency)]
      [Caption("Prenos izgub zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
      [XmlElement(Order = 4)]
      [Caption("4", 0, ShortCut = true, ShortDoc = true)]
      public decimal? E30
      {
        get
        {
          return _e30;
        }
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
      private decimal? _e35;
      [XmlElement(Order = 5)]
      [Caption("5", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Zmanjšanje nepokrite davčne izgube iz ostalih razlogov ", 1, Doc = true)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E35
      {
        get
        {
          return _e35;
        }
        set
        {
          value = RoundUp(value, "E35");
          if (OnPropertyChanging("E35", _e35, value))
          {
            _e35 = value;
            OnPropertyChanged("E35");
          }
        }
      }
      /// <summary>
      /// The caption formula 6 = 2 + 3 + 4 - 5 refers to the short captions of E10, E20, E30 and
      /// E35. The setter does not check it, so E40 holds whatever the caller supplies after
      /// rounding. For example, E10 = 1000, E20 = 0, E30 = 200 and E35 = 50 give 1150 by that
      /// formula.
      /// </summary>
      private decimal? _e40;
      [Caption("6", 0, ShortCut = true, ShortDoc = true)]
      [XmlElement(Order = 6)]
      [Caption("6 = 2 + 3 + 4 - 5", 1)]
      [Caption("Skupaj nepokrita davčna izguba", 2, Doc = true)]
      [Format(FormatTypeEnum.Currency)]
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
      private decimal? _e50;
      [Format(FormatTypeEnum.Currency)]
      [Caption("7", 0, ShortCut = true, ShortDoc = true)]
      [XmlElement(Order = 7)]
      [Caption("Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun (n)", 1, Doc = true)]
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
      /// <summary>
      /// The caption formula 8 = 6 - 7 means E40 minus E50. With E40 = 1150 and E50 = 400 it would
      /// give 750, but here too only the supplied, rounded value is stored.
      /// </summary>
      private decimal? _e60;
      [Caption("Ostanek nepokrite davčne izgube", 2, Doc = true)]
      [Format(FormatTypeEnum.Currency)]
      [XmlElement(Order = 8)]
      [Caption("8 = 6 - 7", 1)]
      [Caption("8", 0, ShortCut = true, ShortDoc = true)]
      public decimal? E60
      {
        get
        {
          return _e60;
        }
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

    }

    /// <summary>
    /// The flag sits at XML order 0, ahead of the period rows. Because it is a bool, it has no
    /// RoundUp step and defaults to false.
    /// </summary>
    private bool _changeOfOwnership50;
    [XmlElement(Order = 0)]
    [Caption("Sprememba lastništva za več kot 50 odstotkov in izpolnjen eden od dodatnih pogojev", 0, Doc = true)]
    [Caption("Spr. last. > 50%", 1, ShortDoc = true)]
    public bool ChangeOfOwnership50
    {
      get
      {
        return _changeOfOwnership50;
      }
      set
      {
        if (OnPropertyChanging("ChangeOfOwnership50", _changeOfOwnership50, value))
        {
          _changeOfOwnership50 = value;
          OnPropertyChanged("ChangeOfOwnership50");
        }
      }
    }

    /// <summary>
    /// Each period row field starts as an empty PeriodAtt05Data, so N11 through N are non-null
    /// before any setter runs. The setters accept null, and after such an assignment the getter
    /// returns null.
    /// </summary>
    private PeriodAtt05Data _n11 = new PeriodAtt05Data();
    [XmlElement(Order = 1)]
    [Caption("n-11", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N11
    {
      get
      {
        return _n11;
      }
      set
      {
        if (OnPropertyChanging("N11", _n11, value))
        {
          _n11 = value;
          OnPropertyChanged("N11");
        }
      }
    }

    /// <summary>
    /// Rows run from the oldest period, n-11 at order 1, to the current period n at order 12.
    /// XmlSerializer writes them, and expects them when reading, in that order.
    /// </summary>
    private PeriodAtt05Data _n10 = new PeriodAtt05Data();
    [XmlElement(Order = 2)]
    [Caption("n-10", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N10
    {
      get
      {
        return _n10;
      }
      set
      {
        if (OnPropertyChanging("N10", _n10, value))
        {
          _n10 = value;
          OnPropertyChanged("N10");
        }
      }
    }

    private PeriodAtt05Data _n9 = new PeriodAtt05Data();
    [XmlElement(Order = 3)]
    [Caption("n-9", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N9
    {
      get
      {
        return _n9;
      }
      set
      {
        if (OnPropertyChanging("N9", _n9, value))
        {
          _n9 = value;
          OnPropertyChanged("N9");
        }
      }
    }

    private PeriodAtt05Data _n8 = new PeriodAtt05Data();
    [XmlElement(Order = 4)]
    [Caption("n-8", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N8
    {
      get
      {
        return _n8;
      }
      set
      {
        if (OnPropertyChanging("N8", _n8, value))
        {
          _n8 = value;
          OnPropertyChanged("N8");
        }
      }
    }

    /// <summary>
    /// The order of the attributes in the source varies between members, with Caption before
    /// XmlElement here. That order has no effect in C#; only the Order value sets the XML position.
    /// </summary>
    private PeriodAtt05Data _n7 = new PeriodAtt05Data();
    [Caption("n-7", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 5)]
    public PeriodAtt05Data N7
    {
      get
      {
        return _n7;
      }
      set
      {
        if (OnPropertyChanging("N7", _n7, value))
        {
          _n7 = value;
          OnPropertyChanged("N7");
        }
      }
    }

    private PeriodAtt05Data _n6 = new PeriodAtt05Data();
    [XmlElement(Order = 6)]
    [Caption("n-6", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N6
    {
      get
      {
        return _n6;
      }
      set
      {
        if (OnPropertyChanging("N6", _n6, value))
        {
          _n6 = value;
          OnPropertyChanged("N6");
        }
      }
    }

    private PeriodAtt05Data _n5 = new PeriodAtt05Data();
    [Caption("n-5", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 7)]
    public PeriodAtt05Data N5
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

    private PeriodAtt05Data _n4 = new PeriodAtt05Data();
    [Caption("n-4", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 8)]
    public PeriodAtt05Data N4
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

    private PeriodAtt05Data _n3 = new PeriodAtt05Data();
    [XmlElement(Order = 9)]
    [Caption("n-3", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N3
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

    private PeriodAtt05Data _n2 = new PeriodAtt05Data();
    [Caption("n-2", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 10)]
    public PeriodAtt05Data N2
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

    private PeriodAtt05Data _n1 = new PeriodAtt05Data();
    [XmlElement(Order = 11)]
    [Caption("n-1", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N1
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
    /// N, captioned n, is the last period row at order 12, directly before the totals.
    /// </summary>
    private PeriodAtt05Data _n = new PeriodAtt05Data();
    [XmlElement(Order = 12)]
    [Caption("n", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N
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
    /// Totals start at order 13 and match the row amounts E10 to E60 one to one. Nothing here sums
    /// the rows into them, so they stay null until a caller sets them.
    /// </summary>
    private decimal? _e10Sum;

    [Format(FormatTypeEnum.Currency)]
    [Caption("2", 0, ShortCut = true)]
    [Caption("Skupaj 2", 2, ShortDoc = true)]
    [Caption("Skupaj", 3), XmlElement(Order = 13)]
    [Caption("Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true)]
    public decimal? E10Sum
    {
      get
      {
        return _e10Sum;
      }
      set {
        // This passes its own name, E10Sum, to RoundUp rather than E10, so RoundUp can tell the
        // total apart from the row amount of the same line.
        value = RoundUp(value, "E10Sum");
        if (OnPropertyChanging("E10Sum", _e10Sum, value))
        {
          _e10Sum = value;
          OnPropertyChanged("E10Sum");
        }
      }
    }

    private decimal? _e20Sum;
    [Caption("3", 0, ShortCut = true), XmlElement(Order = 14)]
    [Caption("Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
    [Caption("Skupaj 3", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E20Sum
    {
      get
      {
        return _e20Sum;
      }
      set {
        value = RoundUp(value, "E20Sum");
        if (OnPropertyChanging("E20Sum", _e20Sum, value))
        {
          _e20Sum = value;
          OnPropertyChanged("E20Sum");
        }
      }
    }

    private decimal? _e30Sum;
    [Format(FormatTypeEnum.Currency)]
    [Caption("Skupaj - Prenos izgub zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
    [XmlElement(Order = 15)]
    [Caption("4", 0, ShortCut = true)]
    [Caption("Skupaj 4", 2, ShortDoc = true)]
    public decimal? E30Sum
    {
      get
      {
        return _e30Sum;
      }
      set {
        value = RoundUp(value, "E30Sum");
        if (OnPropertyChanging("E30Sum", _e30Sum, value))
        {
          _e30Sum = value;
          OnPropertyChanged("E30Sum");
        }
      }
    }

    private decimal? _e35Sum;
    [Format(FormatTypeEnum.Currency)]
    [Caption("5", 0, ShortCut = true)]
    [Caption("Skupaj - Zmanjšanje nepokrite davčne izgube iz ostalih razlogov ", 1, Doc = true)]
    [XmlElement(Order = 16)]
    [Caption("Skupaj 5", 2, ShortDoc = true)]
    public decimal? E35Sum
    {
      get
      {
        return _e35Sum;
      }
      set {
        value = RoundUp(value, "E35Sum");
        if (OnPropertyChanging("E35Sum", _e35Sum, value))
        {
          _e35Sum = value;
          OnPropertyChanged("E35Sum");
        }
      }
    }

    /// <summary>
    /// E40Sum carries the same 2 + 3 + 4 - 5 caption as the row field. With totals of 3000, 500, 0
    /// and 200, that formula would give 3300, and the setter does not verify it.
    /// </summary>
    private decimal? _e40Sum;
    [Caption("Skupaj - Skupaj nepokrita davčna izguba", 2, Doc = true)]
    [Format(FormatTypeEnum.Currency)]
    [XmlElement(Order = 17)]
    [Caption("6 = 2 + 3 + 4 - 5", 1)]
    [Caption("6", 0, ShortCut = true)]
    [Caption("Skupaj 6", 3, ShortDoc = true)]
    public decimal? E40Sum
    {
      get
      {
        return _e40Sum;
      }
      set {
        value = RoundUp(value, "E40Sum");
        if (OnPropertyChanging("E40Sum", _e40Sum, value))
        {
          _e40Sum = value;
          OnPropertyChanged("E40Sum");
        }
      }
    }

    private decimal? _e50Sum;
    [Caption("7", 0, ShortCut = true)]
    [Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun (n)", 2, Doc = true)]
    [Caption("Skupaj 7", 3, ShortDoc = true)]
    [XmlElement(Order = 18)]
    [Format(FormatTypeEnum.Currency)]
    [Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun    (n)", 1)]
    public decimal? E50Sum
    {
      get
      {
        return _e50Sum;
      }
      set {
        value = RoundUp(value, "E50Sum");
        if (OnPropertyChanging("E50Sum", _e50Sum, value))
        {
          _e50Sum = value;
          OnPropertyChanged("E50Sum");
        }
      }
    }

    /// <summary>
    /// E60Sum ends the XML at order 19. Under its caption 6 - 7, totals of E40Sum = 3300 and E50Sum
    /// = 1200 would correspond to 2100.
    /// </summary>
    private decimal? _e60Sum;
    [Caption("8", 0, ShortCut = true)]
    [Caption("Skupaj 8", 3, ShortDoc = true)]
    [Caption("Skupaj - Ostanek nepokrite davčne izgube", 2, Doc = true)]
    [XmlElement(Order = 19)]
    [Format(FormatTypeEnum.Currency)]
    [Caption("8 = 6 - 7 ", 1)]
    public decimal? E60Sum
    {
      get
      {
        return _e60Sum;
      }
      set {
        value = RoundUp(value, "E60Sum");
        if (OnPropertyChanging("E60Sum", _e60Sum, value))
        {
          _e60Sum = value;
          OnPropertyChanged("E60Sum");
        }
      }
    }

    /// <summary>
    /// This overrides the base class member with the fixed identifier 005 for this attachment. As a
    /// get-only property it is skipped by XmlSerializer, so it is never written into the XML.
    /// </summary>
    public override string CobolId
    {
      get
      {
        return "005";
      }
    }
  }
}
