/*
 * Holds the data of one attachment as a text field, nullable dates, a flag and a table of amount
 * rows, laid out for XmlSerializer with an explicit element order. Every property setter first
 * passes the old and new value to OnPropertyChanging, and it stores the value and calls
 * OnPropertyChanged only when that call returns true, so the base class can veto or observe each
 * edit. The nested RowData rounds every amount through RoundUp before that check, and TableData
 * collects those rows under the Table element. CobolId overrides a base member with a fixed
 * string.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V008
{
  /// <summary>
  /// The Caption attributes on the class and its members pair a text with an index, and some
  /// members carry several wordings; Doc and ShortDoc are set on only some of them.
  /// </summary>
  [Caption("PODATKI V ZVEZI S PREDLOŽITVIJO OBRAČUNA NA PODLAGI SAMOPRIJAVE", 0)]
  [Caption("Priloga 4 Pravilnika o izvajanju ZDavP-2", 1, Doc = true, ShortDoc = true)]
  public class AttZDavP4 : AttachmentBaseClass
  {
    /// <summary>
    /// Backing field for Settlement; in the shown code, each field here is assigned only inside its
    /// own property setter, so every edit made through a property goes through the change hooks.
    /// </summary>
    private string _settlement;
    [XmlElement(Order = 0)]
    [Caption("Samoprijava na podlagi obračuna:", 0, Doc = true, ShortDoc = true)]
    [Format(FormatTypeEnum.String)]
    public string Settlement
    {
      get { return _settlement; }
      set
      {
        // When OnPropertyChanging returns false, the old value stays and no changed notification
        // is raised; the same three-step pattern repeats in every setter below.
        if (OnPropertyChanging("Settlement", _settlement, value))
        {
          _settlement = value;
          OnPropertyChanged("Settlement");
        }
      }
    }

    /// <summary>
    /// PeriodStart and PeriodEnd are stored independently, and either may be null because Required
    /// is false on both.
    /// </summary>
    private DateTime? _periodStart;
    [XmlElement(Order = 1)]
    [Caption("Za obdobje od:", 0)]
    [Caption("Obdobje od", 1, Doc = true, ShortDoc = true)]
    [Format(FormatTypeEnum.DateWithoutTime, Required=false)]
    public DateTime? PeriodStart
    {
      get { return _periodStart; }
      set
      {
        if (OnPropertyChanging("PeriodStart", _periodStart, value))
        {
          _periodStart = value;
          OnPropertyChanged("PeriodStart");
        }
      }
    }


    private DateTime? _periodEnd;
    [XmlElement(Order = 2)]
    [Caption("do", 0)]
    [Caption("Obdobje do:", 1, Doc=true, ShortDoc = true)]
    [Format(FormatTypeEnum.DateWithoutTime, Required=false)]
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


    private DateTime? _deadline;
    [XmlElement( Order = 3 )]
    [Caption("Rok za predložitev obračuna je potekel:", 0, Doc = true, ShortDoc = true)]
    [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
    public DateTime? Deadline
    {
        get { return _deadline; }
        set
        {
            if (OnPropertyChanging("Deadline", _deadline, value))
            {
                _deadline = value;
                OnPropertyChanged("Deadline");
            }
        }
    }


    /// <summary>
    /// Unlike the dates, WasReceived is a plain bool with no Format attribute, so it cannot be left
    /// unset and a new instance starts as false.
    /// </summary>
    private bool _wasReceived;
    [XmlElement(Order = 4)]
    [Caption("Obračun davka za to obdobje je bil oddan:",0, Doc = true, ShortDoc = true)]
    public bool WasReceived
    {
        get { return _wasReceived; }
        set
        {
            if (OnPropertyChanging("WasReceived", _wasReceived, value))
            {
                _wasReceived = value;
                OnPropertyChanged("WasReceived");
            }
        }
    }

    private DateTime? _submited;
    [XmlElement(Order=5)]
    [Caption("Obračun je bil predložen dne:", 0, Doc = true, ShortDoc = true)]
    [Caption("je bil predložen dne:", 1)]
    [Format(FormatTypeEnum.DateWithoutTime, Required=false)]
    public DateTime? Submited
    {
      get { return _submited; }
      set
      {
        if (OnPropertyChanging("Submited", _submited, value))
        {
          _submited = value;
          OnPropertyChanged("Submited");
        }
      }
    }

    /// <summary>
    /// DueDate keeps four caption variants indexed 0 to 3, and only index 2 is marked Doc and
    /// ShortDoc.
    /// </summary>
    private DateTime? _dueDate;
    [XmlElement(Order = 6)]
    [Caption("Rok za plačilo oziroma vračilo davka po tem obračunu je potekel dne:", 0)]
    [Caption("Rok za plačilo oziroma vračilo davka po tem obračunu bi potekel dne:", 1)]
    [Caption("Rok za plačilo oziroma vračilo davka po tem obračunu bi potekel (če bi bil obračun vložen zadnji dan roka) dne:", 2, Doc = true, ShortDoc = true)]
    [Caption("(če bi bil obračun vložen zadnji dan roka).", 3)]
    [Format(FormatTypeEnum.DateWithoutTime, Required=false)]
    public DateTime? DueDate
    {
        get { return _dueDate; }
        set
        {
            if (OnPropertyChanging("DueDate", _dueDate, value))
            {
                _dueDate = value;
                OnPropertyChanged("DueDate");
            }
        }
    }

    /// <summary>
    /// Starts as an empty TableData, so a new instance already has a list to add rows to; the
    /// setter still accepts any value, including null, once OnPropertyChanging allows it.
    /// </summary>
    private TableData _table = new TableData();
    /// <summary>
    /// XmlArray writes Table as a wrapper element with one child element per row.
    /// </summary>
    [XmlArray(Order=7)]
    public TableData Table
    {
        get { return _table; }
        set
        {
            if (OnPropertyChanging("Table", _table, value))
            {
                _table = value;
                OnPropertyChanged("Table");
            }
        }
    }

    /// <summary>
    /// Gives the row type its own XML type name instead of the class name RowData, and
    /// AnonymousType marks it as anonymous for schema generation.
    /// </summary>
    [XmlType("AttZDavP4TableRowData", AnonymousType = true)]
    public class RowData : BaseClass
    {
      private string _kindOfObligation;
      [XmlElement(Order = 0)]
      [Caption("Vrsta obveznosti", 0, Doc = true, ShortDoc = true)]
      [Caption("1", 1)]
      [Format(FormatTypeEnum.String)]
      public string KindOfObligation
      {
        get { return _kindOfObligation; }
        set
        {
          if (OnPropertyChanging("KindOfObligation", _kindOfObligation, value))
          {
            _kindOfObligation = value;
            OnPropertyChanged("KindOfObligation");
          }
        }
      }

      /// <summary>
      /// E10, E20 and E30 are nullable decimal amount columns; the second caption on each of them
      /// and on KindOfObligation is just the column number, 1 to 4.
      /// </summary>
      private decimal? _e10;
      [XmlElement(Order=1)]
      [Caption("Premalo obračunan davek", 0, Doc = true, ShortDoc = true)]
      [Caption("2", 1)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? E10
      {
        get { return _e10; }
        set
        {
          // The incoming value is replaced by RoundUp's result before the change check, so
          // OnPropertyChanging compares, and the field stores, the rounded amount; E20 and E30 do
          // the same with their own names.
          value = RoundUp(value, "E10");
          if (OnPropertyChanging("E10", _e10, value))
          {
            _e10 = value;
            OnPropertyChanged("E10");
          }
        }
      }

      private decimal? _e20;
      [XmlElement(Order=2)]
      [Caption("Obračunane obresti", 0, Doc = true, ShortDoc = true)]
      [Caption("3", 1)]
      [Format(FormatTypeEnum.Decimal)]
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

      private decimal? _e30;
      [XmlElement(Order=3)]
      [Caption("Skupaj", 0, Doc = true, ShortDoc = true)]
      [Caption("4", 1)]
      [Format(FormatTypeEnum.Decimal)]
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
    }

    /// <summary>
    /// Adds no members; it gives the row list a concrete type that carries the anonymous XmlType
    /// attribute used for Table.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class TableData : BaseList<RowData>
    {
    }

    private DateTime? _selfReportDate;

    /// <summary>
    /// Although it is declared after the nested types, Order 8 places this element after Table,
    /// because XmlSerializer follows Order rather than source position.
    /// </summary>
    [XmlElement(Order = 8)]
    [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
    [Caption("Obračun na podlagi samoprijave je predložen dne:", 0, Doc=true, ShortDoc= true)]
    public DateTime? SelfReportDate
    {
      get { return _selfReportDate; }
      set
      {
        if (OnPropertyChanging("SelfReportDate", _selfReportDate, value))
        {
          _selfReportDate = value;
          OnPropertyChanged("SelfReportDate");
        }
      }
    }

    private DateTime? _paymentDate;

    /// <summary>
    /// PaymentDate is the last element, at Order 9.
    /// </summary>
    [XmlElement(Order=9)]
    [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
    [Caption("Obveznost je plačana dne:", 0, ShortDoc = true, Doc = true)]
    public DateTime? PaymentDate
    {
      get { return _paymentDate; }
      set
      {
        if (OnPropertyChanging("PaymentDate", _paymentDate, value))
        {
          _paymentDate = value;
          OnPropertyChanged("PaymentDate");
        }
      }
    }

    /// <summary>
    /// Read-only and the same constant for every instance, whatever the other fields hold.
    /// </summary>
    public override string CobolId
    {
      get { return "899"; }
    }
  }
}
