/*
 * Holds a breakdown of research costs in two nested tables: Table1 for internal costs E10 to E50
 * and Table2 for external costs E60 to E80. It also holds the project count and the grand total
 * E90. Each amount setter passes the value through RoundUp, lets OnPropertyChanging veto it, and
 * only then stores and announces it. The totals E50, E80 and E90 are stored as assigned, since
 * nothing here adds the cells. XmlElement Order fixes the sequence of elements that XmlSerializer
 * writes and reads.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V010
{
  [Caption("Priloga Pravilnik (za 8a)", 1, ShortDoc = true)]
  [Caption("Obrazec za uveljavljanje davčne olajšave za vlaganja v raziskave in razvoj", 0)]
  public class Att08a1 : AttachmentBaseClass
  {
    /// <summary>
    /// AnonymousType leaves this type unnamed in a generated schema, so its content is described
    /// inline under the Table1 element.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc = true, Doc = true)]
    public class Table1Data : BaseClass
    {
      /// <summary>
      /// Order runs from 0 to 4 inside this table. Once one serialized element of the type uses
      /// Order, XmlSerializer needs it on all of them.
      /// </summary>
      [XmlElement(Order = 0)]
      [Caption("1", 0)]
      [Caption("Stroški materiala", 1, ShortDoc = true, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? E10
      {
        get { return _e10; }
        set
        {
          // RoundUp runs before the change check, so the veto and listeners see the adjusted
          // value, not the raw input. A vetoed value leaves the field unchanged.
          value = RoundUp(value, "E10");
          if (!OnPropertyChanging("E10", _e10, value))
            return;
          _e10 = value;
          OnPropertyChanged("E10");
        }
      }

      [XmlElement(Order = 1)]
      [Caption("2", 0)]
      [Caption("Stroški storitev", 1, ShortDoc = true, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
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

      [XmlElement(Order = 2)]
      [Caption("3", 0)]
      [Caption("Stroški dela", 1, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.Decimal)]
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

      [XmlElement(Order = 3)]
      [Caption("4", 0)]
      [Caption("Nakup raziskovalno-razvojne opreme", 1, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.Decimal)]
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
      /// The caption calls this the total of internal activities, for example E10 10, E20 20, E30
      /// 30 and E40 40 giving 100. The setter nevertheless stores any value it is given.
      /// </summary>
      [XmlElement(Order = 4)]
      [Caption("5", 0)]
      [Caption("Skupaj notranje raziskovalno-razvojne dejavnosti", 1, Doc=true, ShortDoc = true)]
      [Format(FormatTypeEnum.Decimal)]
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

      /// <summary>
      /// The fields are declared after the properties. Declaration order has no effect on the XML,
      /// which follows the Order values.
      /// </summary>
      private decimal? _e10;
      private decimal? _e20;
      private decimal? _e30;
      private decimal? _e40;
      private decimal? _e50;
    }

    /// <summary>
    /// Cell numbering continues from Table1, so this table starts at E60 rather than E10. Order
    /// restarts at 0 because it counts within each type.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [Caption("ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc = true, Doc = true)]
    public class Table2Data : BaseClass
    {
      [XmlElement(Order = 0)]
      [Caption("6", 0)]
      [Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci", 1, ShortDoc = true)]
      [Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnih projektih oziroma programih", 2, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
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

      [XmlElement(Order = 1)]
      [Caption("7", 0)]
      [Caption("Stroški pogodb za izvajanje", 1, ShortDoc = true)]
      [Caption("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 2, Doc=true)]
      [Format(FormatTypeEnum.Decimal)]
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

      /// <summary>
      /// Total of the external costs, for example E60 500 plus E70 250 giving 750. Like E50, it is
      /// stored as given.
      /// </summary>
      [XmlElement(Order = 2)]
      [Caption("8", 0)]
      [Caption("Skupaj zunanje raziskovalno-razvojne dejavnosti", 1, Doc=true, ShortDoc= true)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? E80
      {
        get { return _e80; }
        set
        {
          value = RoundUp(value, "E80");
          if (!OnPropertyChanging("E80", _e80, value))
            return;
          _e80 = value;
          OnPropertyChanged("E80");
        }
      }

      private decimal? _e60;
      private decimal? _e70;
      private decimal? _e80;
    }

    /// <summary>
    /// Both tables start as empty instances, so Table1 and Table2 are non-null on a new object
    /// until a setter stores null.
    /// </summary>
    private Table1Data _table1 = new Table1Data();
    private Table2Data _table2 = new Table2Data();

    private decimal? _e90;
    /// <summary>
    /// The project count is a whole number, so its setter skips RoundUp and goes straight to the
    /// veto check.
    /// </summary>
    private int? _numberOfProjects;

    [XmlElement(Order = 0)]
    [Caption("Število projektov", 0, ShortCut = true, ShortDoc = true)]
    [Caption("Število projektov oziroma programov", 1, Doc = true)]
    [Format(FormatTypeEnum.Int)]
    public int? NumberoOfProjects
    {
      get { return _numberOfProjects; }
      set
      {
        // The name string passed to both events is spelled exactly as the property,
        // NumberoOfProjects, so anything matching on it must use that spelling.
        if (!OnPropertyChanging("NumberoOfProjects", _numberOfProjects, value))
          return;
        _numberOfProjects = value;
        OnPropertyChanged("NumberoOfProjects");
      }
    }

    [XmlElement(Order = 1)]
    [Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc=true, Doc= true)]
    public Table1Data Table1
    {
      get { return _table1; }
      set
      {
        if (!OnPropertyChanging("Table1", _table1, value))
          return;
        _table1 = value;
        OnPropertyChanged("Table1");
      }
    }

    [XmlElement(Order = 2)]
    [Caption("ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc = true, Doc = true)]
    public Table2Data Table2
    {
      get { return _table2; }
      set
      {
        if (!OnPropertyChanging("Table2", _table2, value))
          return;
        _table2 = value;
        OnPropertyChanged("Table2");
      }
    }

    /// <summary>
    /// The grand total comes at Order 3, after both tables. An internal 100 plus an external 750
    /// would call for 850, but the value is only stored as assigned.
    /// </summary>
    [XmlElement(Order = 3)]
    [Caption("9", 0)]
    [Caption("SKUPAJ RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 1, ShortDoc = true, Doc = true)]
    [Format(FormatTypeEnum.Decimal)]
    public decimal? E90
    {
      get { return _e90; }
      set
      {
        value = RoundUp(value, "E90");
        if (!OnPropertyChanging("E90", _e90, value))
          return;
        _e90 = value;
        OnPropertyChanged("E90");
      }
    }

    /// <summary>
    /// Fixed identifier reported to the base class. XmlIgnore keeps it out of the serialized XML.
    /// </summary>
    [XmlIgnore]
    public override String CobolId { get { return "711"; } }
  }
}
