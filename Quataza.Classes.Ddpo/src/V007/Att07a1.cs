/*
 * Holds the data of one form attachment: a nullable project count, two nested tables of nullable
 * currency amounts, and a closing currency amount, laid out for XML serialization in a fixed
 * element order. Every setter follows the same sequence: for currency fields the incoming value is
 * first passed through RoundUp with the property's own name, then OnPropertyChanging decides
 * whether the change is accepted, and only then is the backing field written and OnPropertyChanged
 * raised. The nested tables are split into separate partial declarations of the same class, but
 * they work the same way as the top-level properties.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V007
{
  [Caption("Priloga Pravilnik (za 7a)", 1, ShortDoc = true)]
  [Caption("Obrazec za uveljavljanje davčne olajšave za vlaganja v raziskave in razvoj", 0)]
  public partial class Att07a1 : AttachmentBaseClass
  {
    /// <summary>
    /// A null value means no count has been entered; the Int format attribute applies only to how
    /// the value is presented.
    /// </summary>
    int? _numberOfProjects;
    [Caption("Število projektov", 0, ShortCut = true, ShortDoc = true)]
    [Caption("Število projektov oziroma programov", 1, Doc = true)]
    [XmlElement(Order = 0)]
    [Format(FormatTypeEnum.Int)]
    public int? NumberoOfProjects
    {
      get { return _numberOfProjects; }
      set
      {
        // The property name string must match the property exactly. If OnPropertyChanging returns
        // false, the field keeps its old value and no change notification is raised.
        if (OnPropertyChanging("NumberoOfProjects", _numberOfProjects, value))
        {
          _numberOfProjects = value;
          OnPropertyChanged("NumberoOfProjects");
        }
      }
    }

    /// <summary>
    /// Created here so a new attachment already has an empty first table, with all its amounts
    /// null, rather than a null reference.
    /// </summary>
    Table1Data _table1 = new Table1Data();
    /// <summary>
    /// The Order values of 0 to 3 on this class fix the sequence of child elements. Reordering them
    /// changes the XML layout that readers of this document expect.
    /// </summary>
    [XmlElement(Order = 1)]
    public Table1Data Table1
    {
      get
      {
        return _table1;
      }
      set
      {
        if (OnPropertyChanging("Table1", _table1, value))
        {
          _table1 = value;
          OnPropertyChanged("Table1");
        }
      }
    }

    /// <summary>
    /// Created here for the same reason as the first table, so the second table exists on every new
    /// instance.
    /// </summary>
    Table2Data _table2 = new Table2Data();
    [XmlElement(Order = 2)]
    public Table2Data Table2
    {
      get
      {
        return _table2;
      }
      set
      {
        if (OnPropertyChanging("Table2", _table2, value))
        {
          _table2 = value;
          OnPropertyChanged("Table2");
        }
      }
    }

    decimal? _e90;
    [Caption("9", 0)]
    [Caption("SKUPAJ RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 1, ShortDoc = true, Doc = true)]
    [XmlElement(Order = 3)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E90
    {
      get { return _e90; }
      set
      {
        // Rounding is applied before the change check, so OnPropertyChanging compares the old
        // value with the already rounded value, not with the raw input.
        value = RoundUp(value, "E90");
        if (OnPropertyChanging("E90", _e90, value))
        {
          _e90 = value;
          OnPropertyChanged("E90");
        }
      }
    }

    /// <summary>
    /// XmlIgnore keeps this identifier out of the serialized XML. The getter is fixed and has no
    /// setter, so it cannot be changed per instance.
    /// </summary>
    [XmlIgnore]
    public override string CobolId
    {
      // This is a constant string returned on every call, and it does not depend on any field.
      get { return "711"; }
    }
  } // Att07a1


  public partial class Att07a1
  {

    /// <summary>
    /// AnonymousType marks the nested type as having no named schema type of its own, so it is
    /// serialized only as the content of the Table1 element.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI",0, ShortDoc=true, Doc=true)]
    public class Table1Data : BaseClass
    {
      decimal? _e10;
      [Caption("1", 0)]
      [Caption("Stroški materiala", 1, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 0)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E10
      {
        get { return _e10; }
        set
        {
          // This uses the same round-then-check sequence as E90. Here the name passed to RoundUp
          // and to the change events is E10, and each field in the table passes its own name.
          value = RoundUp(value, "E10");
          if (OnPropertyChanging("E10", _e10, value))
          {
            _e10 = value;
            OnPropertyChanged("E10");
          }
        }
      }

      decimal? _e20;
      [Caption("2", 0)]
      [Caption("Stroški storitev", 1, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 1)]
      [Format(FormatTypeEnum.Currency)]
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

      decimal? _e30;
      [Caption("3", 0)]
      [Caption("Stroški dela", 1, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 2)]
      [Format(FormatTypeEnum.Currency)]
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

      decimal? _e40;
      [Caption("4", 0)]
      [Caption("Nakup raziskovalno-razvojne opreme", 1, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 3)]
      [Format(FormatTypeEnum.Currency)]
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

      decimal? _e50;
      [Caption("5", 0)]
      [Caption("Skupaj notranje raziskovalno-razvojne dejavnosti", 1, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 4)]
      [Format(FormatTypeEnum.Currency)]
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
    }
  } // Att07a1


  public partial class Att07a1
  {
    /// <summary>
    /// This is serialized as the anonymous content of the Table2 element. Its Order values start
    /// again at 0, because they only order the children within this table.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [Caption("ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI",0, ShortDoc=true, Doc=true)]
    public class Table2Data : BaseClass
    {
      decimal? _e60;
      [Caption("6", 0)]
      [Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci", 1, ShortDoc = true)]
      [Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnih projektih oziroma programih", 2, Doc = true)]
      [XmlElement(Order = 0)]
      [Format(FormatTypeEnum.Currency)]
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

      decimal? _e70;
      [Caption("7", 0)]
      [Caption("Stroški pogodb za izvajanje", 1, ShortDoc = true)]
      [Caption("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 2, Doc = true)]
      [XmlElement(Order = 1)]
      [Format(FormatTypeEnum.Currency)]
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

      decimal? _e80;
      [Caption("8", 0)]
      [Caption("Skupaj zunanje raziskovalno-razvojne dejavnosti", 1, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 2)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E80
      {
        get { return _e80; }
        set
        {
          // The last field of the table follows the same pattern. A rejected change leaves the
          // previous rounded value stored.
          value = RoundUp(value, "E80");
          if (OnPropertyChanging("E80", _e80, value))
          {
            _e80 = value;
            OnPropertyChanged("E80");
          }
        }
      }


    } // Table2Data
  }

}
