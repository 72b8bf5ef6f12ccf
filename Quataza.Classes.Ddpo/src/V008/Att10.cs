/*
 * Models attachment 10 of the corporate tax return, which holds data on the deduction of foreign
 * tax, as an XML-serializable tree. The attachment holds a list of countries, and each country
 * holds a list of per-income deduction rows. Next to that list sit two grand totals and a list of
 * recalculation rows, and each recalculation repeats the country list under its own period. Every
 * property setter follows the same sequence: decimal values are first replaced by what RoundUp
 * returns for that property name. Then OnPropertyChanging may veto the change, and only after that
 * is the field stored and OnPropertyChanged raised. No setter computes or checks the totals that
 * the captions describe.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V008
{
/// <summary>
/// The captions name the attachment and the return item whose data it holds (item 18, in slot 2).
/// Only the slot 1 caption carries the Doc and ShortDoc flags.
/// </summary>
[Caption("PODATEK POD ZAP. ŠT. 18 OBRAČUNA", 2)]
[Caption("PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA", 0)]
[Caption("Priloga 10", 1, ShortDoc = true, Doc = true)]
public class Att10 : AttachmentBaseClass
{
    #region Data Classes

    /// <summary>
    /// This is the list of recalculation rows. It adds nothing to BaseList and serves only as the
    /// element type for Att10.Corrections.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class CorrectionsTableData : BaseList<CorrectionsRowData>
    {
    }

    /// <summary>
    /// One recalculation row has the same shape as the top-level attachment (a country list plus
    /// totals for columns 11 and 12), with a start and end date added in front, which it exposes
    /// through IPeriodRow.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class CorrectionsRowData : BaseClass, IPeriodRow, IDataObject
    {
        private DateTime? _periodStart;
        private DateTime? _periodEnd;
        /// <summary>
        /// A new row starts with an empty country list rather than null, so callers can add
        /// countries straight away.
        /// </summary>
        private CountryTableData _countryList = new CountryTableData();
        private decimal? _e90Sum;
        private decimal? _e100Sum;

        /// <summary>
        /// The Order values 0 to 4 fix the XML element sequence as PeriodStart, PeriodEnd,
        /// CountryList, E90Sum, E100Sum. Required = true on Format marks both dates as mandatory,
        /// but the setters themselves accept null.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("1")]
        [Caption("Obdobje od", 2, ShortDoc = true, Doc = true)]
        [Caption("Ponovni preračun za obdobje od", 3)]
        [Caption("Od", 1)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
        public DateTime? PeriodStart
        {
            get => _periodStart;
            set
            {
                // OnPropertyChanging receives the name, the old value and the new value. If it
                // returns false, the field keeps its old value and no change notification is
                // raised. Every setter in this file relies on this veto.
                if (!OnPropertyChanging(nameof(PeriodStart), _periodStart, value)) return;
                _periodStart = value;
                OnPropertyChanged(nameof(PeriodStart));
            }
        }

        [XmlElement(Order = 1)]
        [Caption("Do", 0)]
        [Caption("do", 1)]
        [Caption("Obdobje do", 2, ShortDoc = true, Doc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
        public DateTime? PeriodEnd
        {
            get => _periodEnd;
            set
            {
                if (!OnPropertyChanging(nameof(PeriodEnd), _periodEnd, value)) return;
                _periodEnd = value;
                OnPropertyChanged(nameof(PeriodEnd));
            }
        }

        /// <summary>
        /// XmlArray writes the countries as a wrapping element with one child per country row.
        /// </summary>
        [XmlArray(Order = 2)]
        [Caption("Podatki za države", Doc = true)]
        public CountryTableData CountryList
        {
            get => _countryList;
            set
            {
                // The setter accepts null and will replace the initialised list with it.
                if (!OnPropertyChanging(nameof(CountryList), _countryList, value)) return;
                _countryList = value;
                OnPropertyChanged(nameof(CountryList));
            }
        }

        /// <summary>
        /// The caption defines column 11 as the lower of columns 9 and 10, summed over all
        /// countries. For example, with 1200 and 900 the value would be 900, but this setter stores
        /// whatever it receives after RoundUp.
        /// </summary>
        [XmlElement(Order = 3)]
        [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
        [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
        [Caption("11", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E90Sum
        {
            get => _e90Sum;
            set
            {
                // RoundUp runs before the veto check, so OnPropertyChanging and the stored field
                // both see the adjusted value rather than the raw input.
                value = RoundUp(value, "E90Sum");
                if (!OnPropertyChanging(nameof(E90Sum), _e90Sum, value)) return;
                _e90Sum = value;
                OnPropertyChanged(nameof(E90Sum));
            }
        }

        /// <summary>
        /// By its caption, column 12 is column 11 capped by item 17 of the return. For example, 900
        /// against an item 17 of 700 would give 700. No cap is applied here.
        /// </summary>
        [XmlElement(Order = 4)]
        [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", 1, Doc = true)]
        [Caption("Skupaj 12", 2, ShortDoc = true)]
        [Caption("12", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E100Sum
        {
            get => _e100Sum;
            set
            {
                value = RoundUp(value, "E100Sum");
                if (!OnPropertyChanging(nameof(E100Sum), _e100Sum, value)) return;
                _e100Sum = value;
                OnPropertyChanged(nameof(E100Sum));
            }
        }
    }

    /// <summary>
    /// The explicit XML type name sets this list apart from the similarly shaped row and table
    /// types nested in the other attachment classes.
    /// </summary>
    [XmlType("Att10CountryRowData", AnonymousType = true)]
    public class CountryTableData : BaseList<CountryRowData>
    {
    }

    /// <summary>
    /// One country row: a three-character country code, the list of income rows for that country,
    /// and that country's totals for columns 3, 9, 10 and 11.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [Caption("Podatki za eno državo.", Doc = true)]
    public class CountryRowData : BaseClass, ICountryRow
    {
        private DeducationTableData _deducationList = new DeducationTableData();
        private string _countryCode;
        private decimal? _e10Sum;
        private decimal? _e70Sum;
        private decimal? _e80Sum;
        private decimal? _e90Sum;

        /// <summary>
        /// MinChars and MaxChars are both 3, so the format requires a code of exactly three
        /// characters. The setter performs no length check.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("Država, v kateri imajo tuji dohodki vir", 1, Doc = true)]
        [Caption("Država", 2, ShortDoc = true)]
        [Caption("1", 0, ShortCut = true)]
        [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
        public string CountryCode
        {
            get => _countryCode;
            set
            {
                if (!OnPropertyChanging(nameof(CountryCode), _countryCode, value)) return;
                _countryCode = value;
                OnPropertyChanged(nameof(CountryCode));
            }
        }

        /// <summary>
        /// Each entry is one income type taxed in this country. The per-country totals below are
        /// expected to sum these rows, but nothing in this class adds them up.
        /// </summary>
        [XmlArray(Order = 1)]
        [Caption("Podatki o odbitku davka za državo.", Doc = true)]
        public DeducationTableData DeducationList
        {
            get => _deducationList;
            set
            {
                if (!OnPropertyChanging(nameof(DeducationList), _deducationList, value)) return;
                _deducationList = value;
                OnPropertyChanged(nameof(DeducationList));
            }
        }

        /// <summary>
        /// This is the total of column 3, which is E10 in the deduction rows.
        /// </summary>
        [XmlElement(Order = 2)]
        [Caption("Skupaj - Osnova za plačilo davka", 1, ShortDoc = true, Doc = true)]
        [Caption("3", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E10Sum
        {
            get => _e10Sum;
            set
            {
                value = RoundUp(value, "E10Sum");
                if (!OnPropertyChanging(nameof(E10Sum), _e10Sum, value)) return;
                _e10Sum = value;
                OnPropertyChanged(nameof(E10Sum));
            }
        }

        [XmlElement(Order = 3)]
        [Caption("Skupaj - Znesek končnega in plačanega tujega davka", 1, Doc = true)]
        [Caption("Skupaj 9", 2, ShortDoc = true)]
        [Caption("9", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E70Sum
        {
            get => _e70Sum;
            set
            {
                value = RoundUp(value, "E70Sum");
                if (!OnPropertyChanging(nameof(E70Sum), _e70Sum, value)) return;
                _e70Sum = value;
                OnPropertyChanged(nameof(E70Sum));
            }
        }

        [XmlElement(Order = 4)]
        [Caption("Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDDPO-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
        [Caption("Skupaj 10", 2, ShortDoc = true)]
        [Caption("10", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E80Sum
        {
            get => _e80Sum;
            set
            {
                value = RoundUp(value, "E80Sum");
                if (!OnPropertyChanging(nameof(E80Sum), _e80Sum, value)) return;
                _e80Sum = value;
                OnPropertyChanged(nameof(E80Sum));
            }
        }

        /// <summary>
        /// This per-country column 11 total shares its name with E90Sum on the attachment and on
        /// the recalculation rows, but those two hold the sum over all countries.
        /// </summary>
        [XmlElement(Order = 5)]
        [Caption("Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
        [Caption("Skupaj 11", 2, ShortDoc = true)]
        [Caption("11", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E90Sum
        {
            get => _e90Sum;
            set
            {
                value = RoundUp(value, "E90Sum");
                if (!OnPropertyChanging(nameof(E90Sum), _e90Sum, value)) return;
                _e90Sum = value;
                OnPropertyChanged(nameof(E90Sum));
            }
        }
    }

    /// <summary>
    /// This is the list of per-income rows for one country and adds nothing to BaseList.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class DeducationTableData : BaseList<DeducationRowData>
    {
    }

    /// <summary>
    /// One income row. IncomeType is column 2, and E10 through E100 are columns 3 through 12, with
    /// the numeric suffix rising by 10 per column. For example, E70 is column 9, as its shortcut
    /// caption "9" shows.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [Caption("Podatek o odbitku davka.", Doc = true)]
    public class DeducationRowData : BaseClass
    {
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

        /// <summary>
        /// MaxChars = 100 limits the description of the income type in the format. The setter does
        /// not truncate it.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("Vrsta posameznega dohodka", 1, Doc = true)]
        [Caption("2", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.String, MaxChars = 100)]
        public string IncomeType
        {
            get => _incomeType;
            set
            {
                if (!OnPropertyChanging(nameof(IncomeType), _incomeType, value)) return;
                _incomeType = value;
                OnPropertyChanged(nameof(IncomeType));
            }
        }

        [XmlElement(Order = 1)]
        [Caption("Osnova za plačilo davka", 1, Doc = true)]
        [Caption("3", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E10
        {
            get => _e10;
            set
            {
                value = RoundUp(value, "E10");
                if (!OnPropertyChanging(nameof(E10), _e10, value)) return;
                _e10 = value;
                OnPropertyChanged(nameof(E10));
            }
        }

        /// <summary>
        /// E20 and E40 hold tax rates in the PositivePercent format, yet they still pass through
        /// RoundUp under their own names like the monetary columns.
        /// </summary>
        [XmlElement(Order = 2)]
        [Caption("Stopnja davka", 1, Doc = true)]
        [Caption("4", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.PositivePercent)]
        public decimal? E20
        {
            get => _e20;
            set
            {
                value = RoundUp(value, "E20");
                if (!OnPropertyChanging(nameof(E20), _e20, value)) return;
                _e20 = value;
                OnPropertyChanged(nameof(E20));
            }
        }

        [XmlElement(Order = 3)]
        [Caption("Znesek davka", 1, Doc = true)]
        [Caption("5", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E30
        {
            get => _e30;
            set
            {
                value = RoundUp(value, "E30");
                if (!OnPropertyChanging(nameof(E30), _e30, value)) return;
                _e30 = value;
                OnPropertyChanged(nameof(E30));
            }
        }

        [XmlElement(Order = 4)]
        [Caption("Stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
        [Caption("6", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.PositivePercent)]
        public decimal? E40
        {
            get => _e40;
            set
            {
                value = RoundUp(value, "E40");
                if (!OnPropertyChanging(nameof(E40), _e40, value)) return;
                _e40 = value;
                OnPropertyChanged(nameof(E40));
            }
        }

        [XmlElement(Order = 5)]
        [Caption("Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
        [Caption("7", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E50
        {
            get => _e50;
            set
            {
                value = RoundUp(value, "E50");
                if (!OnPropertyChanging(nameof(E50), _e50, value)) return;
                _e50 = value;
                OnPropertyChanged(nameof(E50));
            }
        }

        [XmlElement(Order = 6)]
        [Caption("Znesek plačanega davka", 1, Doc = true)]
        [Caption("8", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E60
        {
            get => _e60;
            set
            {
                value = RoundUp(value, "E60");
                if (!OnPropertyChanging(nameof(E60), _e60, value)) return;
                _e60 = value;
                OnPropertyChanged(nameof(E60));
            }
        }

        /// <summary>
        /// E70 through E100 are flagged Readonly = true in their Format attributes, unlike E10 to
        /// E60. Their setters are identical to the others, so assignment through code remains
        /// possible.
        /// </summary>
        [XmlElement(Order = 7)]
        [Caption("Znesek končnega in plačanega tujega davka", 1, Doc = true)]
        [Caption("9", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal, Readonly = true)]
        public decimal? E70
        {
            get => _e70;
            set
            {
                value = RoundUp(value, "E70");
                if (!OnPropertyChanging(nameof(E70), _e70, value)) return;
                _e70 = value;
                OnPropertyChanged(nameof(E70));
            }
        }

        [XmlElement(Order = 8)]
        [Caption("Znesek davka, ki bi ga bilo treba plačati po ZDDPO-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
        [Caption("10", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal, Readonly = true)]
        public decimal? E80
        {
            get => _e80;
            set
            {
                value = RoundUp(value, "E80");
                if (!OnPropertyChanging(nameof(E80), _e80, value)) return;
                _e80 = value;
                OnPropertyChanged(nameof(E80));
            }
        }

        /// <summary>
        /// Per the caption, this is the lower of E70 and E80. For example, with E70 = 400 and E80 =
        /// 350 the value would be 350. The value is not derived here.
        /// </summary>
        [XmlElement(Order = 9)]
        [Caption("Možni odbitek  (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
        [Caption("11", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal, Readonly = true)]
        public decimal? E90
        {
            get => _e90;
            set
            {
                value = RoundUp(value, "E90");
                if (!OnPropertyChanging(nameof(E90), _e90, value)) return;
                _e90 = value;
                OnPropertyChanged(nameof(E90));
            }
        }

        /// <summary>
        /// Per the caption, this is E90 limited by item 17 of the return. It is stored as given
        /// after RoundUp.
        /// </summary>
        [XmlElement(Order = 10)]
        [Caption("Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", 1,
            Doc = true)]
        [Caption("12", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal, Readonly = true)]
        public decimal? E100
        {
            get => _e100;
            set
            {
                value = RoundUp(value, "E100");
                if (!OnPropertyChanging(nameof(E100), _e100, value)) return;
                _e100 = value;
                OnPropertyChanged(nameof(E100));
            }
        }
    }

    #endregion

    /// <summary>
    /// These are the top-level attachment fields. Both lists start empty so that a new attachment
    /// serializes with no rows instead of failing on null lists.
    /// </summary>
    private CountryTableData _countryList = new CountryTableData();
    private CorrectionsTableData _corrections = new CorrectionsTableData();
    private decimal? _e100Sum;
    private decimal? _e90Sum;

    /// <summary>
    /// The Order values 0 to 3 place the country list first, then the two grand totals, and then
    /// the recalculation list.
    /// </summary>
    [XmlArray(Order = 0)]
    [Caption("Podatki za države.", Doc = true)]
    public CountryTableData CountryList
    {
        get => _countryList;
        set
        {
            if (!OnPropertyChanging(nameof(CountryList), _countryList, value)) return;
            _countryList = value;
            OnPropertyChanged(nameof(CountryList));
        }
    }

    [XmlElement(Order = 1)]
    [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
    [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
    [Caption("11", 0, ShortCut = true)]
    [Format(FormatTypeEnum.Decimal)]
    public decimal? E90Sum
    {
        get => _e90Sum;
        set
        {
            value = RoundUp(value, "E90Sum");
            if (!OnPropertyChanging(nameof(E90Sum), _e90Sum, value)) return;
            _e90Sum = value;
            OnPropertyChanged(nameof(E90Sum));
        }
    }

    /// <summary>
    /// This is the same column 12 grand total that CorrectionsRowData.E100Sum holds for one
    /// recalculation period.
    /// </summary>
    [XmlElement(Order = 2)]
    [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek pod zap. št. 17 obračuna DDPO)", 1, Doc = true)]
    [Caption("Skupaj 12", 2, ShortDoc = true)]
    [Caption("12", 0, ShortCut = true)]
    [Format(FormatTypeEnum.Decimal)]
    public decimal? E100Sum
    {
        get => _e100Sum;
        set
        {
            value = RoundUp(value, "E100Sum");
            if (!OnPropertyChanging(nameof(E100Sum), _e100Sum, value)) return;
            _e100Sum = value;
            OnPropertyChanged(nameof(E100Sum));
        }
    }

    /// <summary>
    /// Each recalculation row carries its own country list and totals, independent of the main
    /// CountryList above.
    /// </summary>
    [XmlArray(Order = 3)]
    [Caption("Ponovni preračuni", 2, ShortDoc = true, Doc = true)]
    public CorrectionsTableData Corrections
    {
        get => _corrections;
        set
        {
            if (!OnPropertyChanging(nameof(Corrections), _corrections, value)) return;
            _corrections = value;
            OnPropertyChanged(nameof(Corrections));
        }
    }

    /// <summary>
    /// XmlIgnore keeps this fixed identifier out of the serialized XML. It overrides the base class
    /// value with a constant string.
    /// </summary>
    [XmlIgnore]
    public override string CobolId => "010";
}
}
