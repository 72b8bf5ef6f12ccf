/*
 * Holds the data of one tax-return attachment on deducting foreign tax as an XML-serializable
 * object graph. It has a list of country rows, each with its own list of per-income rows and
 * per-country totals, then grand totals, then a list of recalculation entries that repeat the same
 * country structure for a date range. Every setter goes through the base-class change protocol:
 * decimals first pass through RoundUp, then OnPropertyChanging decides whether the value is taken,
 * and only then is the field written and OnPropertyChanged raised. Caption and Format attributes
 * are metadata only; no member here computes a total or checks a limit.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V004
{

    /// <summary>
    /// The three captions hold the form heading, the attachment label "Priloga 10" and the line of
    /// the main return it feeds, which is item 18.
    /// </summary>
    [Caption("PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA", 0), Caption("Priloga 10", 1, Doc = true, ShortDoc = true), Caption("PODATEK POD ZAP. ŠT. 18 OBRAČUNA DDPO", 2)]
    public class Att10 : AttachmentBaseClass
    {

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the object when
        /// reading XML; the list fields are already filled by their initializers, so the body has
        /// nothing to do.
        /// </summary>
        public Att10()
        {
        }

        /// <summary>
        /// Starts as an empty list so CountryList is non-null on a new instance; the setter does
        /// not reject null, so a caller can still replace it with null.
        /// </summary>
        private CountryTableData _countryList = new CountryTableData();

        /// <summary>
        /// Top-level country rows; the same CountryTableData type is reused inside each
        /// CorrectionsRowData, so a change to CountryRowData alters both places in the XML.
        /// </summary>
        [XmlArray(Order = 0), Caption("Podatki za države.", 0, Doc = true)]
        public CountryTableData CountryList
        {
            get { return _countryList; }
            set
            {
                // When OnPropertyChanging returns false the assignment is dropped and no change
                // notification fires, so a call to this setter does not guarantee the value was
                // stored.
                if (OnPropertyChanging("CountryList", _countryList, value))
                {
                    _countryList = value;
                    OnPropertyChanged("CountryList");
                }
            }
        }

        private Nullable<decimal> _e90Sum;

        /// <summary>
        /// Grand total of column 11 over all countries; the caption defines column 11 as the lower
        /// of columns 9 and 10, e.g. 9 = 120 and 10 = 100 give 100, but this property only stores
        /// what is assigned.
        /// </summary>
        [XmlElement(Order = 1), Caption("11", 0, ShortCut = true), Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true), Caption("Skupaj 11 - za vse države", 2, ShortDoc = true), Format(FormatTypeEnum.Decimal)]
        public Nullable<decimal> E90Sum
        {
            get { return _e90Sum; }
            set
            {
                // RoundUp runs before the change check, so OnPropertyChanging and the field both
                // see RoundUp's result rather than the raw input; null is also handed to RoundUp,
                // and its result is what gets compared and stored.
                value = RoundUp(value, "E90Sum");
                if (OnPropertyChanging("E90Sum", _e90Sum, value))
                {
                    _e90Sum = value;
                    OnPropertyChanged("E90Sum");
                }
            }
        }

        private Nullable<decimal> _e100Sum;

        /// <summary>
        /// Grand total of column 12; the caption caps it at the amount under item 17 of the main
        /// return, a limit that nothing in this setter applies.
        /// </summary>
        [XmlElement(Order = 2), Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek pod zap. št. 17 obračuna DDPO)", 1, Doc = true), Caption("12", 0, ShortCut = true), Caption("Skupaj 12", 2, ShortDoc = true), Format(FormatTypeEnum.Decimal)]
        public Nullable<decimal> E100Sum
        {
            get { return _e100Sum; }
            set
            {
                value = RoundUp(value, "E100Sum");
                if (OnPropertyChanging("E100Sum", _e100Sum, value))
                {
                    _e100Sum = value;
                    OnPropertyChanged("E100Sum");
                }
            }
        }

        /// <summary>
        /// Empty by default; each entry is a recalculation for one period with its own country list
        /// and totals.
        /// </summary>
        private CorrectionsTableData _corrections = new CorrectionsTableData();

        /// <summary>
        /// Order 3 places the recalculation list after the two grand totals in the serialized
        /// output.
        /// </summary>
        [XmlArray(Order = 3), Caption("Ponovni preračuni", 2, Doc = true, ShortDoc = true)]
        public CorrectionsTableData Corrections
        {
            get { return _corrections; }
            set
            {
                if (OnPropertyChanging("Corrections", _corrections, value))
                {
                    _corrections = value;
                    OnPropertyChanged("Corrections");
                }
            }
        }

        /// <summary>
        /// AnonymousType makes the list an anonymous type in the generated schema; the class adds
        /// no members to BaseList.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsTableData : BaseList<CorrectionsRowData>
        {
        }

        /// <summary>
        /// One recalculation entry: a required date range plus the same country table and the same
        /// two totals as the top level, serialized in Order 0 to 4.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsRowData : BaseClass, IPeriodRow, IDataObject
        {

            private Nullable<DateTime> _periodStart;

            /// <summary>
            /// The Format attribute marks it required, yet the setter accepts null and does not
            /// compare it with PeriodEnd; dates skip RoundUp.
            /// </summary>
            [XmlElement(Order = 0), Caption("1", 0), Caption("Obdobje od", 2, ShortDoc = true, Doc = true), Caption("Ponovni preračun za obdobje od", 3), Caption("Od", 1), Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public Nullable<DateTime> PeriodStart{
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

            private Nullable<DateTime> _periodEnd;

            /// <summary>
            /// Same date-only format and same plain change protocol as PeriodStart, with no
            /// rounding step.
            /// </summary>
            [XmlElement(Order = 1), Caption("Do", 0), Caption("Obdobje do", 2, ShortDoc = true, Doc = true), Caption("do", 1), Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public Nullable<DateTime> PeriodEnd{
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

            /// <summary>
            /// Each recalculation owns a country list of its own, separate from the top-level
            /// CountryList, and it starts empty.
            /// </summary>
            private CountryTableData _countryList = new CountryTableData();

            [XmlArray(Order = 2), Caption("Podatki za države", 0, Doc = true)]
            public CountryTableData CountryList
            {
                get { return _countryList; }
                set
                {
                    if (OnPropertyChanging("CountryList", _countryList, value))
                    {
                        _countryList = value;
                        OnPropertyChanged("CountryList");
                    }
                }
            }

            private Nullable<decimal> _e90Sum;

            /// <summary>
            /// Same column-11 total as the top-level E90Sum, but scoped to this recalculation
            /// period.
            /// </summary>
            [XmlElement(Order = 3), Caption("11", 0, ShortCut = true), Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true), Caption("Skupaj 11 - za vse države", 2, ShortDoc = true), Format(FormatTypeEnum.Decimal)]
            public Nullable<decimal> E90Sum{
                get { return _e90Sum; }
                set
                {
                    value = RoundUp(value, "E90Sum");
                    if (OnPropertyChanging("E90Sum", _e90Sum, value))
                    {
                        _e90Sum = value;
                        OnPropertyChanged("E90Sum");
                    }
                }
            }

            private Nullable<decimal> _e100Sum;

            /// <summary>
            /// The captions are display text only and do not affect serialization.
            /// </summary>
            [XmlElement(Order = 4), Caption("12", 0, ShortCut = true), Caption("Skupaj 12", 2, ShortDoc = true), Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", 1, Doc = true), Format(FormatTypeEnum.Decimal)]
            public Nullable<decimal> E100Sum
            {
                get { return _e100Sum; }
                set
                {
                    value = RoundUp(value, "E100Sum");
                    if (OnPropertyChanging("E100Sum", _e100Sum, value))
                    {
                        _e100Sum = value;
                        OnPropertyChanged("E100Sum");
                    }
                }
            }
        }

        /// <summary>
        /// The explicit name Att10CountryRowData replaces the class name as the XML type name of
        /// this list, which holds CountryRowData items.
        /// </summary>
        [XmlType("Att10CountryRowData", AnonymousType= true)]
        public class CountryTableData : BaseList<CountryRowData>
        {
        }

        /// <summary>
        /// One country: a three-character code, the list of income rows for that country and four
        /// totals whose captions tie them to columns 3, 9, 10 and 11 of those rows.
        /// </summary>
        [XmlType(AnonymousType = true), Caption("Podatki za eno državo.", 0, Doc = true)]
        public class CountryRowData : BaseClass, ICountryRow
        {

            private string _countryCode;

            /// <summary>
            /// Format requires exactly three characters (MinChars and MaxChars both 3) and marks it
            /// required; the setter itself stores any string, including null or an empty one.
            /// </summary>
            [XmlElement(Order = 0), Caption("Država", 2, ShortDoc = true), Caption("1", 0, ShortCut = true), Caption("Država, v kateri imajo tuji dohodki vir", 1, Doc = true), Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
            public string CountryCode{
                get { return _countryCode; }
                set
                {
                    if (OnPropertyChanging("CountryCode", _countryCode, value))
                    {
                        _countryCode = value;
                        OnPropertyChanged("CountryCode");
                    }
                }
            }

            /// <summary>
            /// Income rows for this country, empty by default; XmlArray gives no element name, so
            /// the property name becomes the XML element name and renaming it changes the
            /// serialized form.
            /// </summary>
            private DeducationTableData _deducationList = new DeducationTableData();

            [XmlArray(Order = 1), Caption("Podatki o odbitku davka za državo.", 0, Doc = true)]
            public DeducationTableData DeducationList
            {
                get { return _deducationList; }
                set
                {
                    if (OnPropertyChanging("DeducationList", _deducationList, value))
                    {
                        _deducationList = value;
                        OnPropertyChanged("DeducationList");
                    }
                }
            }

            private Nullable<decimal> _e10Sum;

            /// <summary>
            /// Total of column 3 over this country's rows per its caption; it is stored, not summed
            /// from DeducationList, so it stays whatever was last assigned when rows change.
            /// </summary>
            [XmlElement(Order = 2), Caption("3", 0, ShortCut = true), Caption("Skupaj - Osnova za plačilo davka", 1, Doc = true, ShortDoc = true), Format(FormatTypeEnum.Decimal)]
            public Nullable<decimal> E10Sum{
                get { return _e10Sum; }
                set
                {
                    value = RoundUp(value, "E10Sum");
                    if (OnPropertyChanging("E10Sum", _e10Sum, value))
                    {
                        _e10Sum = value;
                        OnPropertyChanged("E10Sum");
                    }
                }
            }

            private Nullable<decimal> _e70Sum;

            /// <summary>
            /// Column 9 total for this country; like the other totals here, it is only assigned,
            /// never derived from the rows.
            /// </summary>
            [XmlElement(Order = 3), Caption("9", 0, ShortCut = true), Caption("Skupaj - Znesek končnega in plačanega tujega davka", 1, Doc = true), Caption("Skupaj 9", 2, ShortDoc = true), Format(FormatTypeEnum.Decimal)]
            public Nullable<decimal> E70Sum{
                get { return _e70Sum; }
                set
                {
                    value = RoundUp(value, "E70Sum");
                    if (OnPropertyChanging("E70Sum", _e70Sum, value))
                    {
                        _e70Sum = value;
                        OnPropertyChanged("E70Sum");
                    }
                }
            }

            private Nullable<decimal> _e80Sum;

            /// <summary>
            /// Column 10 total; the caption describes the tax that would be due on the foreign
            /// income if no deduction were possible.
            /// </summary>
            [XmlElement(Order = 4), Caption("10", 0, ShortCut = true), Caption("Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDDPO-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true), Caption("Skupaj 10", 2, ShortDoc = true), Format(FormatTypeEnum.Decimal)]
            public Nullable<decimal> E80Sum{
                get { return _e80Sum; }
                set
                {
                    value = RoundUp(value, "E80Sum");
                    if (OnPropertyChanging("E80Sum", _e80Sum, value))
                    {
                        _e80Sum = value;
                        OnPropertyChanged("E80Sum");
                    }
                }
            }

            private Nullable<decimal> _e90Sum;

            /// <summary>
            /// Column 11 total for one country; the top-level E90Sum is captioned as the sum of
            /// these over all countries, e.g. two countries with 40 and 60 give 100.
            /// </summary>
            [XmlElement(Order = 5), Caption("11", 0, ShortCut = true), Caption("Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true), Caption("Skupaj 11", 2, ShortDoc = true), Format(FormatTypeEnum.Decimal)]
            public Nullable<decimal> E90Sum{
                get { return _e90Sum; }
                set
                {
                    value = RoundUp(value, "E90Sum");
                    if (OnPropertyChanging("E90Sum", _e90Sum, value))
                    {
                        _e90Sum = value;
                        OnPropertyChanged("E90Sum");
                    }
                }
            }
        }

        [XmlType(AnonymousType = true)]
        public class DeducationTableData : BaseList<DeducationRowData>
        {
        }

        /// <summary>
        /// One income line for a country, columns 2 to 12 in Order 0 to 10; columns 2 to 8 are
        /// editable inputs, while columns 9 to 12 carry Readonly = true in their Format attribute.
        /// </summary>
        [XmlType(AnonymousType = true), Caption("Podatek o odbitku davka.", 0, Doc = true)]
        public class DeducationRowData : BaseClass
        {

            private string _incomeType;

            /// <summary>
            /// Free text capped at 100 characters by Format, not marked required, and not checked
            /// by the setter.
            /// </summary>
            [XmlElement(Order = 0), Caption("2", 0, ShortCut = true, ShortDoc = true), Caption("Vrsta posameznega dohodka", 1, Doc = true), Format(FormatTypeEnum.String, MaxChars = 100)]
            public string IncomeType{
                get { return _incomeType; }
                set
                {
                    if (OnPropertyChanging("IncomeType", _incomeType, value))
                    {
                        _incomeType = value;
                        OnPropertyChanged("IncomeType");
                    }
                }
            }

            private Nullable<decimal> _e10;

            [XmlElement(Order = 1), Caption("3", 0, ShortCut = true, ShortDoc = true), Caption("Osnova za plačilo davka", 1, Doc = true), Format(FormatTypeEnum.Decimal)]
            public Nullable<decimal> E10{
                get { return _e10; }
                set
                {
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            private Nullable<decimal> _e20;

            /// <summary>
            /// This rate goes through the same RoundUp call as the amount columns, with its own
            /// property name as the second argument; PositivePercent is only the display format.
            /// </summary>
            [XmlElement(Order = 2), Caption("4", 0, ShortCut = true, ShortDoc = true), Caption("Stopnja davka", 1, Doc = true), Format(FormatTypeEnum.PositivePercent)]
            public Nullable<decimal> E20{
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

            private Nullable<decimal> _e30;

            [XmlElement(Order = 3), Caption("5", 0, ShortCut = true, ShortDoc = true), Caption("Znesek davka", 1, Doc = true), Format(FormatTypeEnum.Decimal)]
            public Nullable<decimal> E30{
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

            private Nullable<decimal> _e40;

            /// <summary>
            /// Treaty tax rate, column 6; it takes the same RoundUp path as column 4.
            /// </summary>
            [XmlElement(Order = 4), Caption("6", 0, ShortCut = true, ShortDoc = true), Caption("Stopnja davka iz mednarodne pogodbe", 1, Doc = true), Format(FormatTypeEnum.PositivePercent)]
            public Nullable<decimal> E40{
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

            private Nullable<decimal> _e50;

            [XmlElement(Order = 5), Caption("7", 0, ShortCut = true, ShortDoc = true), Caption("Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe", 1, Doc = true), Format(FormatTypeEnum.Decimal)]
            public Nullable<decimal> E50{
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

            private Nullable<decimal> _e60;

            [XmlElement(Order = 6), Caption("8", 0, ShortCut = true, ShortDoc = true), Caption("Znesek plačanega davka", 1, Doc = true), Format(FormatTypeEnum.Decimal)]
            public Nullable<decimal> E60{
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

            private Nullable<decimal> _e70;

            /// <summary>
            /// Readonly in Format marks column 9 as not editable for whatever reads the metadata;
            /// the public setter still accepts assignment from code.
            /// </summary>
            [XmlElement(Order = 7), Caption("9", 0, ShortCut = true, ShortDoc = true), Caption("Znesek končnega in plačanega tujega davka", 1, Doc = true), Format(FormatTypeEnum.Decimal, Readonly = true)]
            public Nullable<decimal> E70{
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

            private Nullable<decimal> _e80;

            [XmlElement(Order = 8), Caption("10", 0, ShortCut = true, ShortDoc = true), Caption("Znesek davka, ki bi ga bilo treba plačati po ZDDPO-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true), Format(FormatTypeEnum.Decimal, Readonly = true)]
            public Nullable<decimal> E80{
                get { return _e80; }
                set
                {
                    value = RoundUp(value, "E80");
                    if (OnPropertyChanging("E80", _e80, value))
                    {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }

            private Nullable<decimal> _e90;

            /// <summary>
            /// The caption defines column 11 as the lower of columns 9 and 10, e.g. E70 = 30 and
            /// E80 = 45 give 30, but here the value is only stored.
            /// </summary>
            [XmlElement(Order = 9), Caption("11", 0, ShortCut = true, ShortDoc = true), Caption("Možni odbitek  (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true), Format(FormatTypeEnum.Decimal, Readonly = true)]
            public Nullable<decimal> E90{
                get { return _e90; }
                set
                {
                    value = RoundUp(value, "E90");
                    if (OnPropertyChanging("E90", _e90, value))
                    {
                        _e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }

            private Nullable<decimal> _e100;

            /// <summary>
            /// Column 12 is captioned as column 11 capped by item 17 of the main return; this
            /// setter applies no cap.
            /// </summary>
            [XmlElement(Order = 10), Caption("12", 0, ShortCut = true, ShortDoc = true), Caption("Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", 1, Doc = true), Format(FormatTypeEnum.Decimal, Readonly = true)]
            public Nullable<decimal> E100{
                get { return _e100; }
                set
                {
                    value = RoundUp(value, "E100");
                    if (OnPropertyChanging("E100", _e100, value))
                    {
                        _e100 = value;
                        OnPropertyChanged("E100");
                    }
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps this identifier out of the XML, so it needs no Order value alongside the
        /// ordered members.
        /// </summary>
        [XmlIgnore()]
        public override string CobolId
        {
            get
            {
                // Fixed identifier string for this attachment class; Att11 returns a different
                // fixed string.
                return "010";
            }
        }
    }
}
