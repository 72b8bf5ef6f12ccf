/*
 * Models the foreign-tax-deduction attachment as a tree of XML-serializable objects. Att11 holds a
 * list of country rows, two grand totals and a list of recalculation rows. Each country row holds
 * its own per-income-type deduction rows plus per-country totals, and each recalculation row
 * repeats the country list and grand totals for one earlier period. Every setter follows one
 * pattern: numeric values pass through RoundUp, OnPropertyChanging decides whether the change is
 * accepted, and only an accepted value is stored and then announced with OnPropertyChanged. No
 * total or derived column is computed here; all are stored as assigned.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V007
{
/// <summary>
/// Att11 is the root element of this attachment. Its XML children appear in the Order values below:
/// country list first, then the two grand totals, then the recalculations.
/// </summary>
[Caption("Priloga 11", 1, ShortDoc = true, Doc = true)]
[Caption("PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA", 0)]
[Caption("PODATEK POD ZAP. ŠT. 21 OBRAČUNA", 2)]
public class Att11 : AttachmentBaseClass
{

    #region Fields  ----------------------------------------------------------------------------------------

    /// <summary>
    /// Both lists start empty rather than null, so rows can be added right after construction. A
    /// setter can still replace a list with null, because null goes to OnPropertyChanging like any
    /// other value.
    /// </summary>
    private CountryTableData _countryList = new CountryTableData();
    private CorrectionsTableData _corrections = new CorrectionsTableData();
    /// <summary>
    /// Grand totals across all countries for columns 11 and 12. Null means no value has been
    /// assigned.
    /// </summary>
    private decimal? _e90Sum;
    private decimal? _e100Sum;

    #endregion



    #region Properties  -------------------------------------------------------------------------------------

    /// <summary>
    /// XmlArray writes the list as one wrapper element with a child per row. Order fixes its
    /// position, and once any member of a class uses Order, XmlSerializer requires it on every
    /// serialized member.
    /// </summary>
    [XmlArray(Order = 0)]
    [Caption("Podatki za države", 0, Doc = true)]
    public CountryTableData CountryList
    {
      get
      {
        return this._countryList;
      }
      set
      {
        // The assignment runs only when OnPropertyChanging returns true. A rejected change keeps
        // the old list and raises no OnPropertyChanged.
        if (OnPropertyChanging("CountryList", this._countryList, value))
        {
          this._countryList = value;
          OnPropertyChanged("CountryList");
        }
      }
    }

    /// <summary>
    /// Column 11 total. Its caption describes it as the lower of columns 9 and 10, but the value is
    /// stored as assigned and is not derived from CountryList.
    /// </summary>
    [XmlElement(Order = 1)]
    [Format(FormatTypeEnum.Decimal)]
    [Caption("11", 0, ShortCut = true)]
    [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
    [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
    public decimal? E90Sum
    {
      get
      {
        return this._e90Sum;
      }
      set
      {
        // Rounding happens before the change check, so OnPropertyChanging compares the rounded
        // figure and the field keeps that, not the raw input. The property name is passed along
        // with the value.
        value = RoundUp(value, "E90Sum");

        if (OnPropertyChanging("E90Sum", this._e90Sum, value))
        {
          this._e90Sum = value;
          OnPropertyChanged("E90Sum");
        }
      }
    }

    /// <summary>
    /// Column 12 total, captioned as column 11 capped by item 20 of the main return. As with
    /// E90Sum, no cap is applied in this class.
    /// </summary>
    [XmlElement(Order = 2)]
    [Format(FormatTypeEnum.Decimal)]
    [Caption("12", 0, ShortCut = true)]
    [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)", 1, Doc = true)]
    [Caption("Skupaj 12", 2, ShortDoc = true)]
    public decimal? E100Sum
    {
      get
      {
        return this._e100Sum;
      }
      set
      {
        value = RoundUp(value, "E100Sum");

        if (OnPropertyChanging("E100Sum", this._e100Sum, value))
        {
          this._e100Sum = value;
          OnPropertyChanged("E100Sum");
        }
      }
    }

    /// <summary>
    /// Serialized last, after the grand totals. Each entry is a CorrectionsRowData describing one
    /// earlier period.
    /// </summary>
    [XmlArray(Order = 3)]
    [Caption("Ponovni preračuni", 2, ShortDoc = true, Doc = true)]
    public CorrectionsTableData Corrections
    {
      get
      {
        return this._corrections;
      }
      set
      {
        if (OnPropertyChanging("Corrections", this._corrections, value))
        {
          this._corrections = value;
          OnPropertyChanged("Corrections");
        }
      }
    }

    #endregion



    #region Base class  -------------------------------------------------------------------------------------

    /// <summary>
    /// Fixed identifier exposed through the base-class override. XmlIgnore keeps it out of the
    /// serialized XML.
    /// </summary>
    [XmlIgnore]
    public override string CobolId
    {
      get
      {
        return "011";
      }
    }

    #endregion



    #region Helper classes  ---------------------------------------------------------------------------------

    /// <summary>
    /// One country's block: a code, the per-income deduction rows in DeducationList, and totals for
    /// columns 3, 9, 10 and 11. There is no per-country column 12 total; column 12 is totalled only
    /// on Att11 and on CorrectionsRowData.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [Caption("Podatki za eno državo", 0, Doc = true)]
    public class CountryRowData : BaseClass, ICountryRow
    {

      #region Fields  -------------------------------------------------------------------------------------

      private string _countryCode;
      /// <summary>
      /// Starts empty, so a new country row serializes an empty wrapper until rows are added.
      /// </summary>
      private DeducationTableData _deducationList = new DeducationTableData();
      private decimal? _e10Sum;
      private decimal? _e70Sum;
      private decimal? _e80Sum;
      private decimal? _e90Sum;

      #endregion



      #region Properties  ---------------------------------------------------------------------------------

      /// <summary>
      /// MinChars and MaxChars of 3 declare a fixed-length, required code. The setter itself checks
      /// neither length nor presence, so any string, null included, is stored if OnPropertyChanging
      /// accepts it.
      /// </summary>
      [XmlElement(Order = 0)]
      [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
      [Caption("1", 0, ShortCut = true)]
      [Caption("Država, v kateri imajo tuji dohodki vir", 1, Doc = true)]
      [Caption("Država", 2, ShortDoc = true)]
      public string CountryCode
      {
        get
        {
          return this._countryCode;
        }
        set
        {
          if (OnPropertyChanging("CountryCode", this._countryCode, value))
          {
            this._countryCode = value;
            OnPropertyChanged("CountryCode");
          }
        }
      }

      [XmlArray(Order = 1)]
      [Caption("Podatki o odbitku davka za državo", 0, Doc = true)]
      public DeducationTableData DeducationList
      {
        get
        {
          return this._deducationList;
        }
        set
        {
          if (OnPropertyChanging("DeducationList", this._deducationList, value))
          {
            this._deducationList = value;
            OnPropertyChanged("DeducationList");
          }
        }
      }

      /// <summary>
      /// Per-country sum of column 3, matching E10 in the deduction rows. It is stored as assigned,
      /// not summed from DeducationList.
      /// </summary>
      [XmlElement(Order = 2)]
      [Format(FormatTypeEnum.Decimal)]
      [Caption("3", 0, ShortCut = true)]
      [Caption("Skupaj - Osnova za plačilo davka", 1, Doc = true)]
      [Caption("Skupaj 3", 2, ShortDoc = true)]
      public decimal? E10Sum
      {
        get
        {
          return this._e10Sum;
        }
        set
        {
          value = RoundUp(value, "E10Sum");

          if (OnPropertyChanging("E10Sum", this._e10Sum, value))
          {
            this._e10Sum = value;
            OnPropertyChanged("E10Sum");
          }
        }
      }

      /// <summary>
      /// Per-country sum of column 9, the E70 values of the deduction rows.
      /// </summary>
      [XmlElement(Order = 3)]
      [Format(FormatTypeEnum.Decimal)]
      [Caption("9", 0, ShortCut = true)]
      [Caption("Skupaj - Znesek končnega in plačanega tujega davka", 1, Doc = true)]
      [Caption("Skupaj 9", 2, ShortDoc = true)]
      public decimal? E70Sum
      {
        get
        {
          return this._e70Sum;
        }
        set
        {
          value = RoundUp(value, "E70Sum");

          if (OnPropertyChanging("E70Sum", this._e70Sum, value))
          {
            this._e70Sum = value;
            OnPropertyChanged("E70Sum");
          }
        }
      }

      /// <summary>
      /// Per-country sum of column 10, the E80 values of the deduction rows.
      /// </summary>
      [XmlElement(Order = 4)]
      [Format(FormatTypeEnum.Decimal)]
      [Caption("10", 0, ShortCut = true)]
      [Caption("Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
      [Caption("Skupaj 10", 2, ShortDoc = true)]
      public decimal? E80Sum
      {
        get
        {
          return this._e80Sum;
        }
        set
        {
          value = RoundUp(value, "E80Sum");

          if (OnPropertyChanging("E80Sum", this._e80Sum, value))
          {
            this._e80Sum = value;
            OnPropertyChanged("E80Sum");
          }
        }
      }

      /// <summary>
      /// Per-country sum of column 11, the E90 values of the deduction rows.
      /// </summary>
      [XmlElement(Order = 5)]
      [Format(FormatTypeEnum.Decimal)]
      [Caption("11", 0, ShortCut = true)]
      [Caption("Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
      [Caption("Skupaj 11", 2, ShortDoc = true)]
      public decimal? E90Sum
      {
        get
        {
          return this._e90Sum;
        }
        set
        {
          value = RoundUp(value, "E90Sum");

          if (OnPropertyChanging("E90Sum", this._e90Sum, value))
          {
            this._e90Sum = value;
            OnPropertyChanged("E90Sum");
          }
        }
      }

      #endregion
    }

    /// <summary>
    /// One income type within a country. The properties E10 to E100 map in steps of ten to form
    /// columns 3 to 12, so E50 is column 7 and E100 is column 12. Their Order values run 1 to 10 in
    /// the same sequence, after IncomeType at 0.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [Caption("Podatek o odbitku davka", 0, Doc = true)]
    public class DeducationRowData : BaseClass
    {

      #region Fields  -------------------------------------------------------------------------------------

      private string _incomeType;
      private decimal? _e10;
      private decimal? _e20;
      private decimal? _e30;
      private decimal? _e40;
      private decimal? _e50;
      private decimal? _e60;
      private decimal? _e70;
      private decimal? _e80;
      private decimal? _e90;
      private decimal? _e100;

      #endregion



      #region Properties  ---------------------------------------------------------------------------------

      /// <summary>
      /// Free text up to 100 characters. Unlike CountryCode, it is not marked Required and has no
      /// minimum length.
      /// </summary>
      [XmlElement(Order = 0)]
      [Format(FormatTypeEnum.String, MaxChars = 100)]
      [Caption("2", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Vrsta posameznega dohodka", 1, Doc = true)]
      public string IncomeType
      {
        get
        {
          return this._incomeType;
        }
        set
        {
          if (OnPropertyChanging("IncomeType", this._incomeType, value))
          {
            this._incomeType = value;
            OnPropertyChanged("IncomeType");
          }
        }
      }

      [XmlElement(Order = 1)]
      [Format(FormatTypeEnum.Decimal)]
      [Caption("3", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Osnova za plačilo davka", 1, Doc = true)]
      public decimal? E10
      {
        get
        {
          return this._e10;
        }
        set
        {
          value = RoundUp(value, "E10");

          if (OnPropertyChanging("E10", this._e10, value))
          {
            this._e10 = value;
            OnPropertyChanged("E10");
          }
        }
      }

      /// <summary>
      /// Rates use the Percent format, yet the setter still routes them through RoundUp like the
      /// amounts.
      /// </summary>
      [Format(FormatTypeEnum.PositivePercent)]
      [XmlElement(Order = 2)]
      [Caption("4", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Stopnja davka", 1, Doc = true)]
      public decimal? E20
      {
        get
        {
          return this._e20;
        }
        set
        {
          value = RoundUp(value, "E20");

          if (OnPropertyChanging("E20", this._e20, value))
          {
            this._e20 = value;
            OnPropertyChanged("E20");
          }
        }
      }

      [XmlElement(Order = 3)]
      [Format(FormatTypeEnum.Decimal)]
      [Caption("5", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Znesek davka", 1, Doc = true)]
      public decimal? E30
      {
        get
        {
          return this._e30;
        }
        set
        {
          value = RoundUp(value, "E30");

          if (OnPropertyChanging("E30", this._e30, value))
          {
            this._e30 = value;
            OnPropertyChanged("E30");
          }
        }
      }

      /// <summary>
      /// Column 6, the treaty rate, also uses the Percent format. It pairs with E50, the tax amount
      /// at that rate.
      /// </summary>
      [XmlElement(Order = 4)]
      [Format(FormatTypeEnum.PositivePercent)]
      [Caption("6", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
      public decimal? E40
      {
        get
        {
          return this._e40;
        }
        set
        {
          value = RoundUp(value, "E40");

          if (OnPropertyChanging("E40", this._e40, value))
          {
            this._e40 = value;
            OnPropertyChanged("E40");
          }
        }
      }

      [XmlElement(Order = 5)]
      [Format(FormatTypeEnum.Decimal)]
      [Caption("7", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
      public decimal? E50
      {
        get
        {
          return this._e50;
        }
        set
        {
          value = RoundUp(value, "E50");

          if (OnPropertyChanging("E50", this._e50, value))
          {
            this._e50 = value;
            OnPropertyChanged("E50");
          }
        }
      }

      [XmlElement(Order = 6)]
      [Format(FormatTypeEnum.Decimal)]
      [Caption("8", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Znesek plačanega davka", 1, Doc = true)]
      public decimal? E60
      {
        get
        {
          return this._e60;
        }
        set
        {
          value = RoundUp(value, "E60");

          if (OnPropertyChanging("E60", this._e60, value))
          {
            this._e60 = value;
            OnPropertyChanged("E60");
          }
        }
      }

      /// <summary>
      /// E70 through E100 carry Readonly = true in their Format attribute, while E10 to E60 do not.
      /// The setters are still public and behave the same; the setter itself does not enforce the
      /// flag.
      /// </summary>
      [XmlElement(Order = 7)]
      [Format(FormatTypeEnum.Decimal, Readonly = true)]
      [Caption("9", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Znesek končnega in plačanega tujega davka", 1, Doc = true)]
      public decimal? E70
      {
        get
        {
          return this._e70;
        }
        set
        {
          value = RoundUp(value, "E70");

          if (OnPropertyChanging("E70", this._e70, value))
          {
            this._e70 = value;
            OnPropertyChanged("E70");
          }
        }
      }

      [XmlElement(Order = 8)]
      [Format(FormatTypeEnum.Decimal, Readonly = true)]
      [Caption("10", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
      public decimal? E80
      {
        get
        {
          return this._e80;
        }
        set
        {
          value = RoundUp(value, "E80");

          if (OnPropertyChanging("E80", this._e80, value))
          {
            this._e80 = value;
            OnPropertyChanged("E80");
          }
        }
      }

      /// <summary>
      /// Captioned as the lower of columns 9 and 10 (E70 and E80). For example, with E70 = 150 and
      /// E80 = 120 that rule gives 120, but the property stores whatever is assigned.
      /// </summary>
      [XmlElement(Order = 9)]
      [Format(FormatTypeEnum.Decimal, Readonly = true)]
      [Caption("11", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
      public decimal? E90
      {
        get
        {
          return this._e90;
        }
        set
        {
          value = RoundUp(value, "E90");

          if (OnPropertyChanging("E90", this._e90, value))
          {
            this._e90 = value;
            OnPropertyChanged("E90");
          }
        }
      }

      /// <summary>
      /// Captioned as column 11 capped by item 20 of the return. The cap is not applied here; the
      /// rounded assigned value is stored.
      /// </summary>
      [XmlElement(Order = 10)]
      [Format(FormatTypeEnum.Decimal, Readonly = true)]
      [Caption("12", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)", 1, Doc = true)]
      public decimal? E100
      {
        get
        {
          return this._e100;
        }
        set
        {
          value = RoundUp(value, "E100");

          if (OnPropertyChanging("E100", this._e100, value))
          {
            this._e100 = value;
            OnPropertyChanged("E100");
          }
        }
      }
      #endregion

    }

    /// <summary>
    /// Concrete list classes over BaseList give XmlSerializer one collection type per row type. The
    /// explicit name here sets the XML type name used for this list instead of its class name.
    /// </summary>
    [XmlType("Att10CountryRowData", AnonymousType = true)]
    public class CountryTableData : BaseList<CountryRowData>
    {
    }

    [XmlType(AnonymousType = true)]
    public class DeducationTableData : BaseList<DeducationRowData>
    {
    }

    /// <summary>
    /// List of recalculation rows held by Att11.Corrections.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class CorrectionsTableData : BaseList<CorrectionsRowData>
    {
    }

    /// <summary>
    /// One recalculation for an earlier period: a required start and end date, then the same
    /// country list and column 11 and 12 grand totals as Att11 itself, serialized in that order.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class CorrectionsRowData : BaseClass, IPeriodRow
    {

      #region Fields  -------------------------------------------------------------------------------------

      private DateTime? _periodStart;
      private DateTime? _periodEnd;
      /// <summary>
      /// Uses the same CountryTableData type as the top-level list, so each recalculation nests
      /// full country blocks with their own deduction rows.
      /// </summary>
      private CountryTableData _countryList = new CountryTableData();
      private decimal? _e90Sum;
      private decimal? _e100Sum;

      #endregion



      #region Properties  ---------------------------------------------------------------------------------

      /// <summary>
      /// Both dates are marked Required by Format. The setter stores any value, null included, that
      /// OnPropertyChanging accepts, and the order against PeriodEnd is not checked here.
      /// </summary>
      [XmlElement(Order = 0)]
      [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
      [Caption("1", 0)]
      [Caption("Ponovni preračun za obdobje od", 3)]
      [Caption("Od", 1)]
      [Caption("Obdobje od", 2, ShortDoc = true, Doc = true)]
      public DateTime? PeriodStart
      {
        get
        {
          return this._periodStart;
        }
        set
        {
          if (OnPropertyChanging("PeriodStart", this._periodStart, value))
          {
            this._periodStart = value;
            OnPropertyChanged("PeriodStart");
          }
        }
      }

      [XmlElement(Order = 1)]
      [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
      [Caption("Do", 0)]
      [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
      public DateTime? PeriodEnd
      {
        get
        {
          return this._periodEnd;
        }
        set
        {
          if (OnPropertyChanging("PeriodEnd", this._periodEnd, value))
          {
            this._periodEnd = value;
            OnPropertyChanged("PeriodEnd");
          }
        }
      }

      [XmlArray(Order = 2)]
      [Caption("Podatki za države", 0, Doc = true)]
      public CountryTableData CountryList
      {
        get
        {
          return this._countryList;
        }
        set
        {
          if (OnPropertyChanging("CountryList", this._countryList, value))
          {
            this._countryList = value;
            OnPropertyChanged("CountryList");
          }
        }
      }

      /// <summary>
      /// Column 11 total for this recalculated period only. It is stored as assigned, not summed
      /// from this row's CountryList.
      /// </summary>
      [XmlElement(Order = 3)]
      [Format(FormatTypeEnum.Decimal)]
      [Caption("11", 0, ShortCut = true)]
      [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
      [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
      public decimal? E90Sum
      {
        get
        {
          return this._e90Sum;
        }
        set
        {
          value = RoundUp(value, "E90Sum");

          if (OnPropertyChanging("E90Sum", this._e90Sum, value))
          {
            this._e90Sum = value;
            OnPropertyChanged("E90Sum");
          }
        }
      }

      /// <summary>
      /// Column 12 total for this recalculated period, stored after rounding exactly as assigned.
      /// </summary>
      [XmlElement(Order = 4)]
      [Format(FormatTypeEnum.Decimal)]
      [Caption("12", 0, ShortCut = true)]
      [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)", 1, Doc = true)]
      [Caption("Skupaj 12", 2, ShortDoc = true)]
      public decimal? E100Sum
      {
        get
        {
          return this._e100Sum;
        }
        set
        {
          value = RoundUp(value, "E100Sum");

          if (OnPropertyChanging("E100Sum", this._e100Sum, value))
          {
            this._e100Sum = value;
            OnPropertyChanged("E100Sum");
          }
        }
      }
      #endregion
    }

    #endregion
}
}
