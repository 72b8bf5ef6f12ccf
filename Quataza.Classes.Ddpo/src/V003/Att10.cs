/*
 * Holds one attachment as a tree that XmlSerializer reads and writes. The attachment has a country
 * table, two totals and a list of correction rows. Each correction row repeats the country table
 * and totals for its own date range. Each country row holds a deduction table plus per-country
 * totals. Every setter follows the same sequence: decimals first pass through RoundUp with the
 * property's name, then OnPropertyChanging decides whether the write happens, and
 * OnPropertyChanged is raised only after the field is stored. No total is computed in these
 * classes; each is stored as given.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using System.Xml.Serialization;
using Quataza.Classes.Common.V001;

namespace Quataza.Classes.Ddpo.V003
{
    /// <summary>
    /// The three Caption attributes differ by their numeric argument; only the one at index 1
    /// carries the ShortDoc and Doc flags.
    /// </summary>
    [Caption("PODATEK POD ZAP. ŠT. 18 OBRAČUNA DDPO", 2)]
    [Caption("PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA", 0)]
    [Caption("Priloga 10", 1, ShortDoc = true, Doc = true)]
    public class Att10 : AttachmentBaseClass
    {
        /// <summary>
        /// Starts as an empty table, so a new attachment can be filled row by row without assigning
        /// a list first. The setter itself does no null check.
        /// </summary>
        private CountryTableData _countryList = new CountryTableData();

        /// <summary>
        /// XmlArray writes one wrapper element with one child per row. Order values 0 to 3 fix the
        /// sequence of the four serialized members of this class.
        /// </summary>
        [XmlArray(Order = 0)]
        [Caption("Podatki za države.", Doc = true)]
        public CountryTableData CountryList
        {
            get
            {
                return _countryList;
            }
            set
            {
                // The new table is stored only when OnPropertyChanging returns true. On false, the
                // old table stays and no OnPropertyChanged is raised.
                if (OnPropertyChanging("CountryList", _countryList, value))
                {
                    _countryList = value;
                    OnPropertyChanged("CountryList");
                }
            }
        }

        /// <summary>
        /// Attachment-level total for column 11. The setter stores whatever it receives; nothing in
        /// this class sums the rows of CountryList.
        /// </summary>
        private decimal? _e90Sum;
        [XmlElement(Order = 1)]
        [Caption("11", ShortCut = true)]
        [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
        [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E90Sum
        {
            get
            {
                return _e90Sum;
            }
            set
            {
                // Rounding runs before the change check, so OnPropertyChanging, the field and the
                // notification all see the rounded value rather than the raw input. The property
                // name is passed to RoundUp alongside the value.
                value = RoundUp(value, "E90Sum");
                if (OnPropertyChanging("E90Sum", _e90Sum, value))
                {
                    _e90Sum = value;
                    OnPropertyChanged("E90Sum");
                }
            }
        }

        /// <summary>
        /// Second attachment-level total, serialized after E90Sum. Its Doc caption describes it as
        /// the column 11 amount capped by item 17 of the return (1,200 with a cap of 800 would give
        /// 800). The setter enforces no such cap.
        /// </summary>
        private decimal? _e100Sum;

        [XmlElement(Order = 2)]
        [Caption("12", ShortCut = true)]
        [Caption("Skupaj 12", 2, ShortDoc = true)]
        [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E100Sum
        {
            get
            {
                return _e100Sum;
            }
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
        /// Each correction row is a full recalculation for one date range, with its own country
        /// table and totals. The list starts empty.
        /// </summary>
        private CorrectionsTableData _corrections = new CorrectionsTableData();
        [XmlArray(Order = 3)]
        [Caption("Ponovni preračuni", 2, ShortDoc = true, Doc = true)]
        public CorrectionsTableData Corrections
        {
            get
            {
                return _corrections;
            }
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
        /// XmlIgnore keeps this constant out of the XML. Every instance returns the same string.
        /// </summary>
        [XmlIgnore]
        public override string CobolId { get { return "010"; } }

        /// <summary>
        /// An empty subclass of BaseList that only fixes the item type. AnonymousType tells
        /// XmlSerializer not to give it a named schema type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsTableData : BaseList<CorrectionsRowData>
        {
        }

        /// <summary>
        /// Repeats the attachment's CountryList, E90Sum and E100Sum and puts the two dates in
        /// front. The XML order inside a row is therefore start, end, countries, then the two
        /// totals. Att11.RowData also implements IPeriodRow and carries the same
        /// PeriodStart/PeriodEnd pair.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsRowData : BaseClass, IPeriodRow
        {

            /// <summary>
            /// Format marks both dates as Required and date-only. The setters do not themselves
            /// reject null or check that PeriodStart comes before PeriodEnd.
            /// </summary>
            private DateTime? _periodStart;
            [XmlElement(Order = 0)]
            [Caption("1", 0)]
            [Caption("Obdobje od", 2, ShortDoc = true, Doc = true)]
            [Caption("Ponovni preračun za obdobje od", 3)]
            [Caption("Od", 1)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? PeriodStart
            {
                get
                {
                    return _periodStart;
                }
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

            [XmlElement(Order = 1)]
            [Caption("Do", 0)]
            [Caption("do", 1)]
            [Caption("Obdobje do", 2, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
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
            /// Each correction row starts with its own empty table, separate from the
            /// attachment-level CountryList instance.
            /// </summary>
            private CountryTableData _countryList = new CountryTableData();

            [XmlArray(Order = 2)]
            [Caption("Podatki za države", Doc = true)]
            public CountryTableData CountryList
            {
                get
                {
                    return _countryList;
                }
                set
                {
                    if (OnPropertyChanging("CountryList", _countryList, value))
                    {
                        _countryList = value;
                        OnPropertyChanged("CountryList");
                    }
                }
            }

            private decimal? _e90Sum;
            [XmlElement(Order = 3)]
            [Caption("11", ShortCut = true)]
            [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
            [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E90Sum
            {
                get
                {
                    return _e90Sum;
                }
                set
                {
                    // Same round-then-check order as the attachment-level totals. The value here
                    // is this period's own total and is not derived from the row's CountryList.
                    value = RoundUp(value, "E90Sum");
                    if (OnPropertyChanging("E90Sum", _e90Sum, value))
                    {
                        _e90Sum = value;
                        OnPropertyChanged("E90Sum");
                    }
                }
            }

            private decimal? _e100Sum;
            [XmlElement(Order = 4)]
            [Caption("12", ShortCut = true)]
            [Caption("Skupaj 12", 2, ShortDoc = true)]
            [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E100Sum
            {
                get
                {
                    return _e100Sum;
                }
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
        /// Used both by the attachment and by each correction row. The explicit XmlType name
        /// replaces the class name when XmlSerializer names this type.
        /// </summary>
        [XmlType("Att10CountryRowData", AnonymousType = true)]
        public class CountryTableData : BaseList<CountryRowData>
        {
        }




        /// <summary>
        /// One country: a code, its deduction rows and four per-country totals matching the E10,
        /// E70, E80 and E90 columns of those rows. There is no per-country E100 total. Implements
        /// ICountryRow.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("Podatki za eno državo.", Doc = true)]
        public class CountryRowData : BaseClass, ICountryRow
        {
            private string _countryCode;

            [XmlElement(Order = 0)]
            [Caption("1", 0, ShortCut = true)]
            [Caption("Država, v kateri imajo tuji dohodki vir", 1, Doc = true)]
            [Caption("Država", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.String, Required = true, MinChars =3, MaxChars =3)]
            public string CountryCode
            {
                get
                {
                    return _countryCode;
                }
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
            /// The backing field is declared at the end of the class. Field initializers run before
            /// any constructor body whatever their position, so the list is already non-null when
            /// this getter first runs.
            /// </summary>
            [XmlArray(Order = 1)]
            [Caption("Podatki o odbitku davka za državo.", Doc = true)]
            public DeducationTableData DeducationList
            {
                get
                {
                    return _deducationList;
                }
                set
                {
                    if (OnPropertyChanging("DeducationList", _deducationList, value))
                    {
                        _deducationList = value;
                        OnPropertyChanged("DeducationList");
                    }
                }
            }




            /// <summary>
            /// These per-country totals are plain stored values. Editing a row in DeducationList
            /// leaves them unchanged until something assigns them again.
            /// </summary>
            private decimal? _e10Sum;
            [XmlElement(Order = 2)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Skupaj - Osnova za plačilo davka", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E10Sum
            {
                get
                {
                    return _e10Sum;
                }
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

            /// <summary>
            /// Caption "9" pairs this with E70 in the deduction rows, and likewise E80Sum with E80
            /// ("10") and E90Sum with E90 ("11").
            /// </summary>
            private decimal? _e70Sum;
            [XmlElement(Order = 3)]
            [Caption("9", ShortCut = true)]
            [Caption("Skupaj 9", 2, ShortDoc = true)]
            [Caption("Skupaj - Znesek končnega in plačanega tujega davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E70Sum
            {
                get
                {
                    return _e70Sum;
                }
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

            private decimal? _e80Sum;
            [XmlElement(Order = 4)]
            [Caption("10", ShortCut = true)]
            [Caption("Skupaj 10", 2, ShortDoc = true)]
            [Caption("Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDDPO-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E80Sum
            {
                get
                {
                    return _e80Sum;
                }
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

            private decimal? _e90Sum;
            [XmlElement(Order = 5)]
            [Caption("11", ShortCut = true)]
            [Caption("Skupaj 11", 2, ShortDoc = true)]
            [Caption("Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E90Sum
            {
                get
                {
                    return _e90Sum;
                }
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


            /// <summary>
            /// The initializer gives every country row its own empty deduction table.
            /// </summary>
            private DeducationTableData _deducationList = new DeducationTableData();
        }

        /// <summary>
        /// Item list for one country's deduction rows; like the other list types, it adds no
        /// members to BaseList.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class DeducationTableData : BaseList<DeducationRowData>
        {
        }

        /// <summary>
        /// One income item within a country: a free-text type followed by ten decimal columns, E10
        /// to E100, at XML Order 1 to 10. The percentage columns E20 and E40 go through the same
        /// RoundUp call as the amounts and differ only by the name passed.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("Podatek o odbitku davka.", Doc = true)]
        public class DeducationRowData : BaseClass
        {
            private string _incomeType;

            /// <summary>
            /// Unlike CountryCode, this is not Required. MaxChars limits it to 100 characters.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Vrsta posameznega dohodka", 1, Doc = true)]
            [Format(FormatTypeEnum.String, MaxChars = 100)]
            public string IncomeType
            {
                get
                {
                    return _incomeType;
                }
                set
                {
                    if (OnPropertyChanging("IncomeType", _incomeType, value))
                    {
                        _incomeType = value;
                        OnPropertyChanged("IncomeType");
                    }
                }
            }

            private decimal? _e10;

            [XmlElement(Order = 1)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Osnova za plačilo davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E10
            {
                get
                {
                    return _e10;
                }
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

            private decimal? _e20;

            /// <summary>
            /// Format declares PositivePercent, but the setter itself applies no sign or range
            /// check.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stopnja davka", 1, Doc = true)]
            [Format(FormatTypeEnum.PositivePercent)]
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

            [XmlElement(Order = 3)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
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

            private decimal? _e40;

            [XmlElement(Order = 4)]
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
            [Format(FormatTypeEnum.PositivePercent)]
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

            [XmlElement(Order = 5)]
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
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

            private decimal? _e60;

            [XmlElement(Order = 6)]
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek plačanega davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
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

            private decimal? _e70;

            /// <summary>
            /// E70 to E100 carry Readonly = true in their Format metadata. Their setters still
            /// accept and store values, so code that fills them can write them directly.
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("9", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek končnega in plačanega tujega davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency, Readonly = true)]
            public decimal? E70
            {
                get
                {
                    return _e70;
                }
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

            private decimal? _e80;

            [XmlElement(Order = 8)]
            [Caption("10", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka, ki bi ga bilo treba plačati po ZDDPO-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency, Readonly = true)]
            public decimal? E80
            {
                get
                {
                    return _e80;
                }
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

            private decimal? _e90;

            /// <summary>
            /// The Doc caption defines this as the lower of columns 9 and 10, that is E70 and E80.
            /// For example, E70 = 300 and E80 = 250 would give 250. This setter only rounds and
            /// stores the value it is given.
            /// </summary>
            [XmlElement(Order = 9)]
            [Caption("11", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Možni odbitek  (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency, Readonly = true)]
            public decimal? E90
            {
                get
                {
                    return _e90;
                }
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

            private decimal? _e100;

            /// <summary>
            /// Caption index 0 ties this to column 12, the column that the attachment-level and
            /// correction-row E100Sum totals cover. Country rows keep no total for it.
            /// </summary>
            [XmlElement(Order = 10)]
            [Caption("12", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency, Readonly = true)]
            public decimal? E100
            {
                get
                {
                    return _e100;
                }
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
    }
}
