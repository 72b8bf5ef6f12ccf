/*
 * Defines the serializable data model of the DDPO attachment captioned Priloga 10. The attachment
 * holds a table of country rows, then attachment-wide totals, then a list of recalculation rows.
 * Each country row holds a three-character country code, a table of per-income deduction rows and
 * per-country totals. Each recalculation row repeats a country table and two totals for its own
 * period. Every setter runs the same path: amounts go through RoundUp first, then
 * OnPropertyChanging gets the old and new value and decides whether the field is written and
 * OnPropertyChanged raised. Caption and Format attributes carry labels, column numbers and format
 * rules, and the XmlElement and XmlArray Order values fix the element order for XmlSerializer; no
 * member here computes a figure, each value is stored as given.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V001
{
  /// <summary>
  /// Captions here and on every member are told apart by Order and by the Doc, ShortDoc and
  /// ShortCut flags. The ShortCut caption holds the column number ("9", "10", "11"), and longer
  /// captions cite other columns by those numbers, so renumbering one column means updating the
  /// text of the captions that refer to it.
  /// </summary>
  [CaptionAttribute("Priloga 10", Order = 1, Doc = true, ShortDoc = true)]
  [CaptionAttribute("PODATEK POD ZAP. ŠT. 18 OBRAČUNA DDPO", Order = 2)]
  [CaptionAttribute("PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA", Order = 0)]
  public class Att10 : AttachmentBaseClass
  {
    #region public properties
    //C,3 Identifier of the table
    #region public properties
    [XmlIgnore]
    public override string CobolId
    {
      // Fixed table identifier "010", the same for every instance; XmlIgnore keeps it out of the
      // serialized attachment.
      get { return "010"; }
    }
    #endregion public properties
    #region [Caption(1,2,3)] CountryList
    /// <summary>
    /// Top-level table of country rows, written as the first XML child (Order 0) ahead of the two
    /// totals and the corrections. Once any member of a class carries an Order, XmlSerializer
    /// requires all serialized members to carry one, so a new property here needs one too. Its list
    /// type has the explicit XML type name Att10CountryRowData, the same way Att11 gives its
    /// RowData the name Att11TableRowData.
    /// </summary>
    [CaptionAttribute("Podatki za države.", Order = 0, Doc = true), XmlArray(Order = 0)]
    public CountryTableData CountryList
    {
      get { return _countryList; }
      set
      {
        // OnPropertyChanging receives the name with the old and new list, and its result gates the
        // write: when it returns false the field keeps the old list and OnPropertyChanged is not
        // raised. Every setter in this file follows this pattern.
        if(OnPropertyChanging("CountryList", _countryList, value))
        {
          _countryList = value;
          OnPropertyChanged("CountryList");
        }
      }
    }
    /// <summary>
    /// Starts as an empty list, so a new attachment can take rows without a null check and
    /// serializes with an empty country array; the setter can still swap in another instance.
    /// </summary>
    CountryTableData _countryList=new CountryTableData();
    #endregion Row 1,2,3

    #region E90Sum
    /// <summary>
    /// Skupaj za države - Možni odbitek
    /// </summary>
    [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", Order = 1, Doc = true)]
    [Caption("Skupaj 11 - za vse države", Order = 2, ShortDoc = true)]
    [Caption("11", Order = 0, ShortCut = true)]
    [Format(FormatTypeEnum.Currency), XmlElement(Order = 1)]
    public decimal? E90Sum
    {
      // Total possible deduction over all countries (column 11). Its caption calls it the lower of
      // columns 9 and 10, which are the E70Sum and E80Sum captions of the country rows: 300 and
      // 250 would give 250. It is stored as set, not derived from CountryList.
      get { return _e90Sum; }
      set
      {
        // The value is rounded before the change check, so OnPropertyChanging compares, and the
        // field stores, the rounded amount; a null value is passed through RoundUp as well.
        value = RoundUp(value, "E90Sum");
        if(OnPropertyChanging("E90Sum", _e90Sum, value))
        {
          _e90Sum = value;
          OnPropertyChanged("E90Sum");
        }
      }
    }
    /// <summary>
    /// Attachment-wide recognised deduction (column 12). Its caption caps the column 11 amount
    /// (E90Sum) at item 17 of the DDPO return: E90Sum 250 with item 17 at 200 would give 200. The
    /// rule lives only in the caption; the setter rounds and stores.
    /// </summary>
    [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", Order = 1, Doc = true)]
    [Caption("Skupaj 12", Order = 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Currency), XmlElement(Order = 2)]
    [Caption("12", Order = 0, ShortCut = true)]
    public decimal? E100Sum
    {
      get { return _e100Sum; }
      set
      {
        value = RoundUp(value, "E100Sum");
        if(OnPropertyChanging("E100Sum", _e100Sum, value))
        {
          _e100Sum = value;
          OnPropertyChanged("E100Sum");
        }
      }
    }
    /// <summary>
    /// Nullable backing fields stay null until set, so an unfilled total can be told apart from
    /// zero.
    /// </summary>
    decimal? _e90Sum;
    decimal? _e100Sum;
    #endregion E90Sum, E100Sum

    #region [Caption(2,3)] Corrections
    /// <summary>
    /// Recalculation rows, written last (XmlArray Order 3). Each row has its own period, country
    /// table and totals, independent of the top-level CountryList.
    /// </summary>
    [Caption("Ponovni preračuni", Order = 2, Doc = true, ShortDoc = true), XmlArray(Order = 3)]
    public CorrectionsTableData Corrections
    {
      get { return _corrections; }
      set
      {
        if(OnPropertyChanging("Corrections", _corrections, value))
        {
          _corrections = value;
          OnPropertyChanged("Corrections");
        }
      }
    }
    /// <summary>
    /// Starts empty, so an attachment without recalculations serializes an empty corrections array
    /// instead of omitting a null list.
    /// </summary>
    CorrectionsTableData _corrections=new CorrectionsTableData();
    #endregion Corrections
    #endregion public properties

    #region public variables
    #region class CorrectionsTableData : BaseList<CorrectionsRowData>
    /// <summary>
    /// Stores the list of CorrectionsRowData objects
    /// </summary>
    [XmlType(AnonymousType=true)]
    public class CorrectionsTableData : BaseList<CorrectionsRowData>
    {
    }
    #endregion class CorrectionsTableData : BaseList<CorrectionsRowData>

    #region class CorrectionsRowData : BaseClass, IPeriodRow
    /// <summary>
    /// Stores one recalculation of the attachment.
    /// </summary>
    [XmlType(AnonymousType=true)]
    public class CorrectionsRowData : BaseClass, IPeriodRow
    {
      #region public fields
      #region PeriodStart
      /// <summary>
      /// PeriodStart
      /// </summary>
      [Caption("1", Order = 0)]
      [Caption("Obdobje od", Order = 2, Doc = true, ShortDoc = true)]
      [Caption("Ponovni preračun za obdobje od", Order = 3)]
      [Caption("Od", Order = 1)]
      [Format(FormatTypeEnum.DateWithoutTime, Required = true), XmlElement(Order = 0)]
      public DateTime? PeriodStart
      {
        // Start of the recalculated period. Format marks it date-only and Required, but the setter
        // stores any value, null included, that OnPropertyChanging accepts.
        get { return _periodStart; }
        set
        {
          if(OnPropertyChanging("PeriodStart", _periodStart, value))
          {
            _periodStart = value;
            OnPropertyChanged("PeriodStart");
          }
        }
      }
      DateTime? _periodStart;
      #endregion PeriodStart

      #region PeriodEnd
      /// <summary>
      /// PeriodEnd
      /// </summary>
      [Caption("Do", Order = 0)]
      [Caption("do", Order = 1)]
      [Caption("Obdobje do", Order = 2, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.DateWithoutTime, Required = true), XmlElement(Order = 1)]
      public DateTime? PeriodEnd
      {
        // End of the period, written right after PeriodStart (XmlElement Order 1). The setter does
        // not compare it with PeriodStart, so the two dates can be set in either order.
        get { return _periodEnd; }
        set
        {
          if(OnPropertyChanging("PeriodEnd", _periodEnd, value))
          {
            _periodEnd = value;
            OnPropertyChanged("PeriodEnd");
          }
        }
      }
      DateTime? _periodEnd;
      #endregion PeriodEnd

      #region CountryList
      /// <summary>
      /// Country table of this recalculation, written after the two dates (Order 2). Each new row
      /// gets its own empty list, so rows added here do not appear in the attachment's top-level
      /// CountryList.
      /// </summary>
      [Caption("Podatki za države", Order = 0, Doc = true), XmlArray(Order = 2)]
      public CountryTableData CountryList
      {
        get { return _countryList; }
        set
        {
          if(OnPropertyChanging("CountryList", _countryList, value))
          {
            _countryList = value;
            OnPropertyChanged("CountryList");
          }
        }
      }
      CountryTableData _countryList=new CountryTableData();
      #endregion CountryList

      #region E90Sum, E100Sum
      /// <summary>
      /// Recalculation totals mirror the attachment-level E90Sum and E100Sum, with the same
      /// captions and rounding, and are written after the country table (Order 3 and 4). Per its
      /// caption, this one is the lower of columns 9 and 10 of this row's countries.
      /// </summary>
      [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", Order = 1, Doc = true)]
      [Caption("Skupaj 11 - za vse države", Order = 2, ShortDoc = true)]
      [Caption("11", Order = 0, ShortCut = true)]
      [Format(FormatTypeEnum.Currency), XmlElement(Order = 3)]
      public decimal? E90Sum
      {
        get { return _e90Sum; }
        set
        {
          value = RoundUp(value, "E90Sum");
          if(OnPropertyChanging("E90Sum", _e90Sum, value))
          {
            _e90Sum = value;
            OnPropertyChanged("E90Sum");
          }
        }
      }
      decimal? _e90Sum;

      /// <summary>
      /// Recognised deduction of the recalculation; its caption caps it at item 17 of the return,
      /// but the value is stored as set.
      /// </summary>
      [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", Order = 1, Doc = true)]
      [Caption("Skupaj 12", Order = 2, ShortDoc = true)]
      [Caption("12", Order = 0, ShortCut = true)]
      [Format(FormatTypeEnum.Currency), XmlElement(Order = 4)]
      public decimal? E100Sum
      {
        get { return _e100Sum; }
        set
        {
          value = RoundUp(value, "E100Sum");
          if(OnPropertyChanging("E100Sum", _e100Sum, value))
          {
            _e100Sum = value;
            OnPropertyChanged("E100Sum");
          }
        }
      }
      decimal? _e100Sum;
      #endregion E90Sum, E100Sum
      #endregion public fields
    }
    #endregion class CorrectionsRowData : BaseClass, IPeriodRow

    #region class CountryTableData : BaseList<CountryRowData>
    /// <summary>
    /// Stores the list of CountryRowData objects
    /// </summary>
    [XmlType("Att10CountryRowData", AnonymousType = true)]
    public class CountryTableData : BaseList<CountryRowData>
    {
    }
    #endregion public variables

    #region class CountryRowData : BaseClass, ICountryRow
    /// <summary>
    /// Stores one row of the attachment.
    /// </summary>
    [XmlType(AnonymousType=true), Caption("Podatki za eno državo.", Order = 0, Doc = true)]
    public class CountryRowData : BaseClass, ICountryRow
    {
      #region public fields
      #region [Caption(1,2,3)] CountryCode
      /// <summary>
      /// Country code
      /// </summary>
      [Caption("Država, kjer imajo tuji dohodki vir", Order = 1, Doc = true)]
      [Caption("Država", Order = 2, ShortDoc = true)]
      [Caption("1", Order = 0, ShortCut = true), XmlElement(Order = 0)]
      [Format(MinChars = 3, MaxChars = 3, Required = true)]
      public string CountryCode
      {
        // Country code in column 1, the first element of a country row. Format asks for exactly
        // three characters and a value; the setter does not trim, pad or check the length.
        get { return _countryCode; }
        set
        {
          if(OnPropertyChanging("CountryCode", _countryCode, value))
          {
            _countryCode = value;
            OnPropertyChanged("CountryCode");
          }
        }
      }
      string _countryCode;

      /// <summary>
      /// Deductions table
      /// </summary>
      [XmlArray(Order = 1)]
      [Caption("Podatki o odbitku davka za državo.", Order = 0, Doc = true)]
      public DeducationTableData DeducationList
      {
        // Per-income deduction rows of this country, written as the second child of the country
        // row (XmlArray Order 1). The list starts empty, so a country can be added before any
        // income lines.
        get { return _deducationList; }
        set
        {
          if(OnPropertyChanging("DeducationList", _deducationList, value))
          {
            _deducationList = value;
            OnPropertyChanged("DeducationList");
          }
        }
      }
      DeducationTableData _deducationList=new DeducationTableData();
      #endregion Row 4,5,6

      #region [Caption(5)] E10Sum
      /// <summary>
      /// InvoiceBase
      /// </summary>
      [Caption("Skupaj - Osnova za plačilo davka", Order = 1, Doc = true, ShortDoc = true)]
      [Caption("3", Order = 0, ShortCut = true), XmlElement(Order = 2)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E10Sum
      {
        // Country total of column 3, labelled as the total tax base. It corresponds to the E10
        // values of DeducationList, but nothing here adds the rows up, so it changes only when set
        // directly.
        get { return _e10Sum; }
        set
        {
          value = RoundUp(value, "E10Sum");
          if(OnPropertyChanging("E10Sum", _e10Sum, value))
          {
            _e10Sum = value;
            OnPropertyChanged("E10Sum");
          }
        }
      }
      decimal? _e10Sum;
      #endregion InvoiceBase

      #region [Caption(13)] E70Sum
      /// <summary>
      /// PaidAmount
      /// </summary>
      [Caption("Skupaj - Znesek končnega in plačanega tujega davka", Order = 1, Doc = true)]
      [Caption("Skupaj 9", Order = 2, ShortDoc = true)]
      [Caption("9", Order = 0, ShortCut = true), XmlElement(Order = 3)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E70Sum
      {
        // Country total of column 9, which matches the E70 column of the deduction rows.
        get { return _e70Sum; }
        set
        {
          value = RoundUp(value, "E70Sum");
          if(OnPropertyChanging("E70Sum", _e70Sum, value))
          {
            _e70Sum = value;
            OnPropertyChanged("E70Sum");
          }
        }
      }
      decimal? _e70Sum;
      #endregion InvoiceBase

      #region [Caption(19)] E80Sum
      /// <summary>
      /// TaxAmountWithoutDeduction
      /// </summary>
      [Caption("Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDDPO-1 za tuje dohodke, če odbitek ne bi bil možen", Order = 1, Doc = true)]
      [Caption("Skupaj 10", Order = 2, ShortDoc = true)]
      [Format(FormatTypeEnum.Currency)]
      [Caption("10", Order = 0, ShortCut = true), XmlElement(Order = 4)]
      public decimal? E80Sum
      {
        // Country total of column 10, which matches the rows' E80. Together with E70Sum it is one
        // of the two amounts that the E90Sum caption compares.
        get { return _e80Sum; }
        set
        {
          value = RoundUp(value, "E80Sum");
          if(OnPropertyChanging("E80Sum", _e80Sum, value))
          {
            _e80Sum = value;
            OnPropertyChanged("E80Sum");
          }
        }
      }
      decimal? _e80Sum;
      #endregion TaxAmountFromTreaty

      #region [Caption(20)] E90Sum
      /// <summary>
      /// PossibleDeduction
      /// </summary>
      [Caption("Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", Order = 1, Doc = true)]
      [Caption("Skupaj 11", Order = 2, ShortDoc = true)]
      [Format(FormatTypeEnum.Currency)]
      [Caption("11", Order = 0, ShortCut = true), XmlElement(Order = 5)]
      public decimal? E90Sum
      {
        // Country total of column 11, captioned as the lower of E70Sum and E80Sum: 300 and 250
        // would give 250. The setter only rounds and stores. There is no column 12 total at
        // country level; column 12 totals exist only on the attachment and on each recalculation.
        get { return _e90Sum; }
        set
        {
          value = RoundUp(value, "E90Sum");
          if(OnPropertyChanging("E90Sum", _e90Sum, value))
          {
            _e90Sum = value;
            OnPropertyChanged("E90Sum");
          }
        }
      }
      decimal? _e90Sum;
      #endregion E90Sum

      #endregion public fields
    }
    #endregion class CountryRowData : BaseClass, ICountryRow

    #region class DeducationTableData : BaseList<DeducationRowData>
    /// <summary>
    /// Stores the list of DeducationRowData objects
    /// </summary>
    [XmlType(AnonymousType=true)]
    public class DeducationTableData : BaseList<DeducationRowData>
    {
    }
    #endregion public variables

    #region class DeducationRowData : BaseClass
    /// <summary>
    /// Stores one row of the attachment.
    /// </summary>
    [XmlType(AnonymousType=true), Caption("Podatek o odbitku davka.", Order = 0, Doc = true)]
    public class DeducationRowData : BaseClass
    {
      #region public fields
      #region [Caption(2)] IncomeType
      /// <summary>
      /// One income line of a country: columns 2 to 12 in XML Order 0 to 10, with columns 9 to 12
      /// flagged Readonly in Format. IncomeType is the only text value, with a MaxChars of 100 in
      /// Format.
      /// </summary>
      [Caption("Vrsta posameznega dohodka", Order = 1, Doc = true)]
      [Caption("2", Order = 0, ShortCut = true, ShortDoc = true), XmlElement(Order = 0)]
      [Format(MaxChars = 100)]
      public string IncomeType
      {
        get { return _incomeType; }
        set
        {
          if(OnPropertyChanging("IncomeType", _incomeType, value))
          {
            _incomeType = value;
            OnPropertyChanged("IncomeType");
          }
        }
      }
      string _incomeType;
      #endregion public fields

      #region [Caption(3)] E10
      /// <summary>
      /// InvoiceBase
      /// </summary>
      [Caption("Osnova za plačilo davka", Order = 1, Doc = true)]
      [Caption("3", Order = 0, ShortCut = true, ShortDoc = true), XmlElement(Order = 1)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E10
      {
        // Tax base of the income (column 3). Like every amount and rate in the row, it is passed
        // through RoundUp under its own property name.
        get { return _e10; }
        set
        {
          value = RoundUp(value, "E10");
          if(OnPropertyChanging("E10", _e10, value))
          {
            _e10 = value;
            OnPropertyChanged("E10");
          }
        }
      }
      decimal? _e10;
      #endregion InvoiceBase

      #region [Caption(4)] E20
      /// <summary>
      /// Rate
      /// </summary>
      [Caption("Stopnja davka", Order = 1, Doc = true)]
      [Caption("4", Order = 0, ShortCut = true, ShortDoc = true), XmlElement(Order = 2)]
      [Format(FormatTypeEnum.PositivePercent)]
      public decimal? E20
      {
        // Tax rate (column 4), formatted as a positive percentage. It too goes through RoundUp, so
        // its precision follows whatever RoundUp applies to the name E20.
        get { return _e20; }
        set
        {
          value = RoundUp(value, "E20");
          if(OnPropertyChanging("E20", _e20, value))
          {
            _e20 = value;
            OnPropertyChanged("E20");
          }
        }
      }
      decimal? _e20;
      #endregion Rate

      #region [Caption(5)] E30
      /// <summary>
      /// TaxAmount
      /// </summary>
      [Caption("Znesek davka", Order = 1, Doc = true)]
      [Caption("5", Order = 0, ShortCut = true, ShortDoc = true), XmlElement(Order = 3)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E30
      {
        // Tax amount (column 5). Setting E10 or E20 does not update it; it holds only what is
        // assigned.
        get { return _e30; }
        set
        {
          value = RoundUp(value, "E30");
          if(OnPropertyChanging("E30", _e30, value))
          {
            _e30 = value;
            OnPropertyChanged("E30");
          }
        }
      }
      decimal? _e30;
      #endregion TaxAmount

      #region [Caption(6)] E40
      /// <summary>
      /// RateAtTreaty
      /// </summary>
      [Caption("Stopnja davka iz mednarodne pogodbe", Order = 1, Doc = true)]
      [Caption("6", Order = 0, ShortCut = true, ShortDoc = true), XmlElement(Order = 4)]
      [Format(FormatTypeEnum.PositivePercent)]
      public decimal? E40
      {
        // Treaty tax rate (column 6), a positive percentage rounded like E20.
        get { return _e40; }
        set
        {
          value = RoundUp(value, "E40");
          if(OnPropertyChanging("E40", _e40, value))
          {
            _e40 = value;
            OnPropertyChanged("E40");
          }
        }
      }
      decimal? _e40;
      #endregion AmountAtTreaty

      #region [Caption(7)] E50
      /// <summary>
      /// TaxAmountFromTreaty
      /// </summary>
      [Caption("Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe", Order = 1, Doc = true)]
      [Caption("7", Order = 0, ShortCut = true, ShortDoc = true), XmlElement(Order = 5)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E50
      {
        // Tax amount at the treaty rate (column 7), set on its own rather than derived from E10
        // and E40.
        get { return _e50; }
        set
        {
          value = RoundUp(value, "E50");
          if(OnPropertyChanging("E50", _e50, value))
          {
            _e50 = value;
            OnPropertyChanged("E50");
          }
        }
      }
      decimal? _e50;
      #endregion TaxAmountFromTreaty

      #region [Caption(8)] E60
      /// <summary>
      /// PaidAmount
      /// </summary>
      [Caption("Znesek plačanega davka", Order = 1, Doc = true)]
      [Caption("8", Order = 0, ShortCut = true, ShortDoc = true), XmlElement(Order = 6)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E60
      {
        // Tax paid (column 8), stored after rounding like the other amounts.
        get { return _e60; }
        set
        {
          value = RoundUp(value, "E60");
          if(OnPropertyChanging("E60", _e60, value))
          {
            _e60 = value;
            OnPropertyChanged("E60");
          }
        }
      }
      decimal? _e60;
      #endregion InvoiceBase

      #region [Caption(9)] E70
      /// <summary>
      /// PaidAmount
      /// </summary>
      [Caption("Znesek končnega in plačanega tujega davka", Order = 1, Doc = true)]
      [Caption("9", Order = 0, ShortCut = true, ShortDoc = true), XmlElement(Order = 7)]
      [Format(FormatTypeEnum.Currency, Readonly = true)]
      public decimal? E70
      {
        // Final foreign tax paid (column 9). Format marks it Readonly, but the public setter still
        // accepts any value, which XmlSerializer needs in order to read the element back.
        get { return _e70; }
        set
        {
          value = RoundUp(value, "E70");
          if(OnPropertyChanging("E70", _e70, value))
          {
            _e70 = value;
            OnPropertyChanged("E70");
          }
        }
      }
      decimal? _e70;
      #endregion InvoiceBase

      #region [Caption(19)] E80
      /// <summary>
      /// TaxAmountWithoutDeduction
      /// </summary>
      [Caption("Znesek davka, ki bi ga bilo treba plačati po ZDDPO-1 za tuje dohodke, če odbitek ne bi bil možen", Order = 1, Doc = true)]
      [Caption("10", Order = 0, ShortCut = true, ShortDoc = true), XmlElement(Order = 8)]
      [Format(FormatTypeEnum.Currency, Readonly = true)]
      public decimal? E80
      {
        // Column 10, captioned as the tax due under ZDDPO-1 on the foreign income if no deduction
        // were possible; it is Readonly in Format like E70.
        get { return _e80; }
        set
        {
          value = RoundUp(value, "E80");
          if(OnPropertyChanging("E80", _e80, value))
          {
            _e80 = value;
            OnPropertyChanged("E80");
          }
        }
      }
      decimal? _e80;
      #endregion TaxAmountFromTreaty

      #region [Caption(20)] E90
      /// <summary>
      /// PossibleDeduction
      /// </summary>
      [Caption("Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", Order = 1, Doc = true)]
      [Caption("11", Order = 0, ShortCut = true, ShortDoc = true), XmlElement(Order = 9)]
      [Format(FormatTypeEnum.Currency, Readonly = true)]
      public decimal? E90
      {
        // Possible deduction (column 11), captioned as the lower of E70 and E80: 300 and 250 would
        // give 250. The value is assigned, not computed here.
        get { return _e90; }
        set
        {
          value = RoundUp(value, "E90");
          if(OnPropertyChanging("E90", _e90, value))
          {
            _e90 = value;
            OnPropertyChanged("E90");
          }
        }
      }
      decimal? _e90;
      #endregion TaxAmountFromTreaty

      #region [Caption(20)] E100
      /// <summary>
      /// RecognizedDeduction
      /// </summary>
      [Caption("Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", Order = 1, Doc = true)]
      [Caption("12", Order = 0, ShortCut = true, ShortDoc = true), XmlElement(Order = 10)]
      [Format(FormatTypeEnum.Currency, Readonly = true)]
      public decimal? E100
      {
        // Recognised deduction (column 12), captioned as E90 capped at item 17 of the return. It
        // has no counterpart among the country totals, only among the attachment and recalculation
        // totals.
        get { return _e100; }
        set
        {
          value = RoundUp(value, "E100");
          if(OnPropertyChanging("E100", _e100, value))
          {
            _e100 = value;
            OnPropertyChanged("E100");
          }
        }
      }
      decimal? _e100;
      #endregion TaxAmountFromTreaty

      #endregion public fields
    }
    #endregion class DeducationRowData : BaseClass
    #endregion public variables
  }
}
