/*
 * Holds the data of one form attachment: an invested amount, six period rows from N5 to N, and a
 * set of totals, each a nullable value that callers set. Every setter follows one path: decimals
 * first go through the inherited RoundUp under their own property name, then OnPropertyChanging is
 * asked with the old and new values, and only when it returns true is the field written and
 * OnPropertyChanged raised. The period rows are nested PeriodAtt07aData objects using the same
 * pattern for their own cells. XmlElement orders fix the element sequence written by
 * XmlSerializer. Totals and row result cells are stored values; nothing here derives them from
 * other fields.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V005
{
  /// <summary>
  /// The base type supplies RoundUp and the changing and changed notifications that every setter
  /// below relies on.
  /// </summary>
  [Caption("Priloga 7a", 1, Doc = true, ShortDoc = true)]
  [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE po 66.a členu ZDoh-2 (po 1.1.2008)", 0)]
  [Caption("PODATEK POD ZAP. ŠT. 15.1 DAVČNEGA OBRAČUNA", 2)]
  public class Att07a : AttachmentBaseClass
  {
    /// <summary>
    /// Constant and read-only with no backing field, so XmlSerializer skips it and no change
    /// notification ever concerns it.
    /// </summary>
    public override string CobolId { get { return "061"; } }

    /// <summary>
    /// Order 0 places this amount first in the XML output, before all period rows and totals.
    /// </summary>
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 0)]
    [Caption("Znesek investicij v tisto opremo in neopredmetena dolgoročna sredstva, za katera se lahko uveljavlja davčna olajšava v davčnem obdobju:", 0, Doc = true)]
    [Caption("Znesek investicij", 1, ShortDoc = true)]
    public decimal? E00
    {
      get { return _e00; }
      set
      {
        // Rounding runs before the change check, so OnPropertyChanging compares the old field with
        // the adjusted value and the field never holds the raw input; a null value is handed to
        // RoundUp as well.
        value = RoundUp(value, "E00");
        // If OnPropertyChanging returns false the old value stays and no OnPropertyChanged is
        // raised; the field is assigned before the event, so handlers read the new value through
        // the getter.
        if (OnPropertyChanging("E00", _e00, value)) { _e00 = value; OnPropertyChanged("E00"); }
      }
    } private decimal? _e00;

    /// <summary>
    /// Rows N5 to N share one pattern: the inline initializer gives a new form six empty rows, so a
    /// row's cells can be reached without creating the row first. Replacing a whole row goes
    /// through the change check below, while editing a cell inside a row runs only that row's own
    /// setter and never passes through this property.
    /// </summary>
    [XmlElement(Order = 2)]
    [Caption("n-5", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt07aData N5
    {
      get { return _n5; }
      set
      {
        if (OnPropertyChanging("N5", _n5, value)) { _n5 = value; OnPropertyChanged("N5"); }
      }
    } private PeriodAtt07aData _n5 = new PeriodAtt07aData();

    [XmlElement(Order = 3)]
    [Caption("n-4", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt07aData N4
    {
      get { return _n4; }
      set
      {
        if (OnPropertyChanging("N4", _n4, value)) { _n4 = value; OnPropertyChanged("N4"); }
      }
    } private PeriodAtt07aData _n4 = new PeriodAtt07aData();

    [XmlElement(Order = 4)]
    [Caption("n-3", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt07aData N3
    {
      get { return _n3; }
      set
      {
        if (OnPropertyChanging("N3", _n3, value)) { _n3 = value; OnPropertyChanged("N3"); }
      }
    } private PeriodAtt07aData _n3 = new PeriodAtt07aData();

    [XmlElement(Order = 5)]
    [Caption("n-2", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt07aData N2
    {
      get { return _n2; }
      set
      {
        if (OnPropertyChanging("N2", _n2, value)) { _n2 = value; OnPropertyChanged("N2"); }
      }
    } private PeriodAtt07aData _n2 = new PeriodAtt07aData();

    [XmlElement(Order = 6)]
    [Caption("n-1", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt07aData N1
    {
      get { return _n1; }
      set
      {
        if (OnPropertyChanging("N1", _n1, value)) { _n1 = value; OnPropertyChanged("N1"); }
      }
    } private PeriodAtt07aData _n1 = new PeriodAtt07aData();

    /// <summary>
    /// Order 7 puts the current period last among the rows, after N1 at Order 6, so the XML runs
    /// from N5 to N.
    /// </summary>
    [XmlElement(Order = 7)]
    [Caption("n", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt07aData N
    {
      get { return _n; }
      set
      {
        if (OnPropertyChanging("N", _n, value)) { _n = value; OnPropertyChanged("N"); }
      }
    } private PeriodAtt07aData _n = new PeriodAtt07aData();

    /// <summary>
    /// The totals E20Sum to E100Sum carry the same column numbers as the row cells E20 to E100;
    /// each is rounded and stored like E00 but not computed here from the six rows.
    /// </summary>
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 8)]
    [Caption("2", 0, ShortCut = true)]
    [Caption("Skupaj - 30 % investir. zneska tekočega obdobja", 1, Doc = true)]
    [Caption("Skupaj 2", 2, ShortDoc = true)]
    public decimal? E20Sum
    {
      get { return _e20Sum; }
      set
      {
        value = RoundUp(value, "E20Sum");
        if (OnPropertyChanging("E20Sum", _e20Sum, value)) { _e20Sum = value; OnPropertyChanged("E20Sum"); }
      }
    } private decimal? _e20Sum;

    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 9)]
    [Caption("3", 0, ShortCut = true)]
    [Caption("Skupaj - Neizkoriščeni del davčne olajšave iz preteklega obdobja ", 1, Doc = true)]
    [Caption("Skupaj 3", 2, ShortDoc = true)]
    public decimal? E30Sum
    {
      get { return _e30Sum; }
      set
      {
        value = RoundUp(value, "E30Sum");
        if (OnPropertyChanging("E30Sum", _e30Sum, value)) { _e30Sum = value; OnPropertyChanged("E30Sum"); }
      }
    } private decimal? _e30Sum;

    /// <summary>
    /// Order jumps from 10 to 12 between this total and E60Sum, as it does from 4 to 6 in the row
    /// class; XmlSerializer only sorts by Order, so the gap leaves the output sequence unchanged.
    /// </summary>
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 10)]
    [Caption("4", 0, ShortCut = true)]
    [Caption("Skupaj - Zmanjšanje neizkoriščenega dela olajšave iz preteklega obdobja  zaradi prodaje/odtujitve pred potekom 3 let oz. pred dokon. amortiziranjem pred potekom 3 let", 2, Doc = true)]
    [Caption("Skupaj 4", 3, ShortDoc = true)]
    public decimal? E40Sum
    {
      get { return _e40Sum; }
      set
      {
        value = RoundUp(value, "E40Sum");
        if (OnPropertyChanging("E40Sum", _e40Sum, value)) { _e40Sum = value; OnPropertyChanged("E40Sum"); }
      }
    } private decimal? _e40Sum;


    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 12)]
    [Caption("5", 0, ShortCut = true)]
    [Caption("Skupaj - Sprememba neizkoriščenega dela olajšave iz preteklega obdobja zaradi spremembe po odločbi", 2, Doc = true)]
    [Caption("Skupaj 5", 3, ShortDoc = true)]
    public decimal? E60Sum
    {
      get { return _e60Sum; }
      set
      {
        value = RoundUp(value, "E60Sum");
        if (OnPropertyChanging("E60Sum", _e60Sum, value)) { _e60Sum = value; OnPropertyChanged("E60Sum"); }
      }
    } private decimal? _e60Sum;

    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 13)]
    [Caption("6", 0, ShortCut = true)]
    [Caption("Skupaj - Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 2, Doc = true)]
    [Caption("Skupaj 6", 3, ShortDoc = true)]
    public decimal? E70Sum
    {
      get { return _e70Sum; }
      set
      {
        value = RoundUp(value, "E70Sum");
        if (OnPropertyChanging("E70Sum", _e70Sum, value)) { _e70Sum = value; OnPropertyChanged("E70Sum"); }
      }
    } private decimal? _e70Sum;

    /// <summary>
    /// The caption states 7 = 2 + 3 - 4 + 5 + 6 over column numbers; with 300, 200, 50, 0 and 0
    /// that gives 300 + 200 - 50 = 450. The setter only rounds and stores what it receives, so
    /// keeping the relation true falls to whatever code fills the form.
    /// </summary>
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 14)]
    [Caption("7", 0, ShortCut = true)]
    [Caption("7 = 2 + 3 - 4 + 5 + 6", 1)]
    [Caption("Skupaj - Skupaj neizkoriščena davčna olajšava", 2, Doc = true)]
    [Caption("Skupaj 7", 3, ShortDoc = true)]
    public decimal? E80Sum
    {
      get { return _e80Sum; }
      set
      {
        value = RoundUp(value, "E80Sum");
        if (OnPropertyChanging("E80Sum", _e80Sum, value)) { _e80Sum = value; OnPropertyChanged("E80Sum"); }
      }
    } private decimal? _e80Sum;

    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 15)]
    [Caption("8", 0, ShortCut = true)]
    [Caption("Skupaj - Koriščenje davčne olajšave v obdobju n", 2, Doc = true)]
    [Caption("Skupaj 8", 3, ShortDoc = true)]
    public decimal? E90Sum
    {
      get { return _e90Sum; }
      set
      {
        value = RoundUp(value, "E90Sum");
        if (OnPropertyChanging("E90Sum", _e90Sum, value)) { _e90Sum = value; OnPropertyChanged("E90Sum"); }
      }
    } private decimal? _e90Sum;

    /// <summary>
    /// Caption relation 9 = 7 - 8: with 450 in E80Sum and 120 in E90Sum the expected value is 330,
    /// which likewise arrives from outside and is only rounded here.
    /// </summary>
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 16)]
    [Caption("9", 0, ShortCut = true)]
    [Caption("9 = 7 - 8", 1)]
    [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
    [Caption("Skupaj 9", 3, ShortDoc = true)]
    public decimal? E100Sum
    {
      get { return _e100Sum; }
      set
      {
        value = RoundUp(value, "E100Sum");
        if (OnPropertyChanging("E100Sum", _e100Sum, value)) { _e100Sum = value; OnPropertyChanged("E100Sum"); }
      }
    } private decimal? _e100Sum;

    /// <summary>
    /// One period row; XmlType fixes its XML type name to the plain class name. It derives from
    /// BaseClass instead of AttachmentBaseClass yet uses the same RoundUp and change-check pattern,
    /// raising notifications for its own cells.
    /// </summary>
    [XmlType("PeriodAtt07aData")]
    public class PeriodAtt07aData : BaseClass, INPeriodRow
    {
      /// <summary>
      /// Dates are stored as given: no rounding and no comparison with PeriodEnd, so either can be
      /// set alone or left null.
      /// </summary>
      [Format(FormatTypeEnum.DateWithoutTime)]
      [XmlElement(Order = 0)]
      [Caption("Davčno obdobje", 0)]
      [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
      [Caption("1", 1)]
      [Caption("Od", 2)]
      public DateTime? PeriodStart
      {
        get { return _periodStart; }
        set
        {
          if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); }
        }
      } private DateTime? _periodStart;

      [Format(FormatTypeEnum.DateWithoutTime)]
      [XmlElement(Order = 1)]
      [Caption("Do", 0)]
      [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
      public DateTime? PeriodEnd
      {
        get { return _periodEnd; }
        set
        {
          if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); }
        }
      } private DateTime? _periodEnd;

      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 2)]
      [Caption("2", 0, ShortCut = true, ShortDoc = true)]
      [Caption("30 % investir. zneska tekočega obdobja", 1, Doc = true)]
      public decimal? E20
      {
        get { return _e20; }
        set
        {
          // RoundUp receives the row-level name "E20", not "E20Sum", so anything in RoundUp keyed
          // on the name sees a row cell and its total as different properties.
          value = RoundUp(value, "E20");
          if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); }
        }
      } private decimal? _e20;

      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 3)]
      [Caption("3", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Neizkoriščeni del davčne olajšave iz preteklega obdobja ", 1, Doc = true)]
      public decimal? E30
      {
        get { return _e30; }
        set
        {
          value = RoundUp(value, "E30");
          if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); }
        }
      } private decimal? _e30;

      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 4)]
      [Caption("4", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Zmanjšanje neizkoriščenega dela olajšave iz preteklega obdobja zaradi prodaje/odtujitve pred potekom 3 let oz. pred dokon. amortiziranjem pred potekom 3 let", 1, Doc = true)]
      public decimal? E40
      {
        get { return _e40; }
        set
        {
          value = RoundUp(value, "E40");
          if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); }
        }
      } private decimal? _e40;


      /// <summary>
      /// Order 6 follows E40 at Order 4, matching the gap in the attachment totals.
      /// </summary>
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 6)]
      [Caption("5", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Sprememba neizkoriščenega dela olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
      public decimal? E60
      {
        get { return _e60; }
        set
        {
          value = RoundUp(value, "E60");
          if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); }
        }
      } private decimal? _e60;

      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 7)]
      [Caption("6", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
      public decimal? E70
      {
        get { return _e70; }
        set
        {
          value = RoundUp(value, "E70");
          if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); }
        }
      } private decimal? _e70;

      /// <summary>
      /// Row version of 7 = 2 + 3 - 4 + 5 + 6: with E20 at 1000, E30 at 250, E40 at 100 and E60 and
      /// E70 at 0, the expected E80 is 1150; the setter does not calculate it.
      /// </summary>
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 8)]
      [Caption("7", 0, ShortCut = true, ShortDoc = true)]
      [Caption("7 = 2 + 3 - 4 + 5 + 6", 2)]
      [Caption("7=2+3-4+5+6", 3)]
      [Caption("Skupaj  neizkoriščena davčna olajšava", 1, Doc = true)]
      public decimal? E80
      {
        get { return _e80; }
        set
        {
          value = RoundUp(value, "E80");
          if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); }
        }
      } private decimal? _e80;

      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 9)]
      [Caption("8", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Koriščenje davčne olajšave v obdobju n", 1, Doc = true)]
      [Caption("8", 2)]
      public decimal? E90
      {
        get { return _e90; }
        set
        {
          value = RoundUp(value, "E90");
          if (OnPropertyChanging("E90", _e90, value)) { _e90 = value; OnPropertyChanged("E90"); }
        }
      } private decimal? _e90;

      /// <summary>
      /// Row version of 9 = 7 - 8: with E80 at 1150 and E90 at 400 the expected E100 is 750.
      /// </summary>
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 10)]
      [Caption("9", 0, ShortCut = true, ShortDoc = true)]
      [Caption("9 = 7 - 8 ", 2)]
      [Caption("Neizkoriščeni del davčne olajšave", 1, Doc = true)]
      public decimal? E100
      {
        get { return _e100; }
        set
        {
          value = RoundUp(value, "E100");
          // The changed event names only E100; this setter refreshes no other cell and does not
          // touch the attachment totals.
          if (OnPropertyChanging("E100", _e100, value)) { _e100 = value; OnPropertyChanged("E100"); }
        }
      } private decimal? _e100;
    }
  }
}
