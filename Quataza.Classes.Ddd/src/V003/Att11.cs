/*
 * Holds one foreign-tax-credit attachment as a tree of observable objects that XmlSerializer
 * writes in a fixed element order. Att11 owns a list of country rows and two grand totals. Each
 * country row owns a list of income-type rows and its own per-country totals. A list of
 * recalculation rows repeats the same country list and totals, each for a month period. Every
 * setter follows the same pattern. It rounds decimals through RoundUp, asks OnPropertyChanging for
 * permission, stores the value and only then raises OnPropertyChanged. No total is derived from
 * its rows here; each is stored exactly as assigned.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V003
{
    /// <summary>
    /// Several Caption attributes sit on one member, told apart by the integer level, with the Doc,
    /// ShortDoc and ShortCut flags choosing where each text is used; the same pattern repeats on
    /// every property below, so a new caption needs a level that is free on that member.
    /// </summary>
    [Caption("Priloga 11", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 21 OBRAČUNA", 2)]
    public class Att11 : AttachmentBaseClass
    {
        /// <summary>
        /// Starts as an empty list, so a new attachment serializes an empty country array rather
        /// than omitting it, and callers can add rows without a null check.
        /// </summary>
        private CountryTableData _countryList = new CountryTableData();
        /// <summary>
        /// The grand totals are nullable so that an unfilled total stays absent instead of being
        /// written as zero.
        /// </summary>
        private decimal? _e90Sum ;
        private decimal? _e100Sum ;
        /// <summary>
        /// Recalculation rows live beside the main country list rather than inside it, and each row
        /// carries its own copy of the country structure.
        /// </summary>
        private CorrectionsTableData _corrections = new CorrectionsTableData();

        /// <summary>
        /// List properties use XmlArray and scalar ones XmlElement, and every serialized member
        /// gives an Order; XmlSerializer requires Order on all serialized members once any one has
        /// it, so a new property must take the next free number.
        /// </summary>
        [XmlArray(Order = 0)]
        [Caption("Podatki za države", 0, Doc = true)]
        public CountryTableData CountryList
        {
            get
            {
                return _countryList;
            }
            set
            {
                // OnPropertyChanging decides whether the change goes ahead; when it returns false
                // the old list reference stays and no changed notification is raised.
                if (OnPropertyChanging("CountryList", _countryList, value))
                {
                    _countryList = value;
                    OnPropertyChanged("CountryList");
                }
            }
        }

        /// <summary>
        /// The grand total of the possible deduction is stored as set; nothing in this class sums
        /// the country rows' E90Sum into it, so whoever edits rows must also update this value.
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
        [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
        [Caption("11", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E90Sum
        {
            get
            {
                return _e90Sum;
            }
            set
            {
                // Rounding happens before the change check, so the comparison, the stored field
                // and the notification all see the rounded value; a value that rounds to the
                // current one still reaches OnPropertyChanging with equal old and new values.
                value = RoundUp(value, "E90Sum");
                if (OnPropertyChanging("E90Sum", _e90Sum, value))
                {
                    _e90Sum = value;
                    OnPropertyChanged("E90Sum");
                }
            }
        }

        /// <summary>
        /// The grand total of the recognised deduction follows the same rounding and notification
        /// steps as E90Sum; its caption ties it to column 11 and to another return line, but no cap
        /// is applied in this setter.
        /// </summary>
        [XmlElement(Order = 2)]
        [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)", 1, Doc = true)]
        [Caption("Skupaj 12", 2, ShortDoc = true)]
        [Caption("12", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Decimal)]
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
        /// Serialized last, after both grand totals, so recalculation periods always follow the
        /// main data in the XML.
        /// </summary>
        [XmlArray(Order = 3)]
        [Caption("Ponovni preračuni", 2, Doc = true, ShortDoc = true)]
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
        /// A fixed identifier for this attachment, overriding the base member; XmlIgnore keeps it
        /// out of the exported XML because it is computed and has no setter.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get
            {
                return "011";
            }
        }

        /// <summary>
        /// AnonymousType stops the serializer from publishing this list as a named schema type; its
        /// items appear as CorrectionsRowData elements inside the Corrections array.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsTableData : BaseList<CorrectionsRowData>
        {
        }

        /// <summary>
        /// One recalculation covers a month range and holds a full country list with both totals,
        /// so its shape matches the top-level attachment plus PeriodStart and PeriodEnd at the
        /// front.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsRowData : BaseClass, IPeriodRow
        {
            private DateTime? _periodStart;
            private DateTime? _periodEnd;
            private CountryTableData _countryList = new CountryTableData();
            private decimal? _e90Sum;
            private decimal? _e100Sum;

            /// <summary>
            /// Marked Required with a month-period format, but the setter accepts null and any
            /// date; presence and the month granularity are only described by the Format attribute
            /// for whoever reads it.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("1", 0)]
            [Caption("Od", 1)]
            [Caption("Obdobje od", 2, Doc = true, ShortDoc = true)]
            [Caption("Ponovni preračun za obdobje od", 3)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? PeriodStart
            {
                get
                {
                    return _periodStart;
                }
                set
                {
                    // Dates are not passed through RoundUp, unlike the decimal fields, so the time
                    // part of an assigned DateTime is stored unchanged.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }

            /// <summary>
            /// The setter does not compare this with PeriodStart, so the order of the two dates is
            /// not enforced in this class.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Do", 0)]
            [Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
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
            /// Each recalculation row starts with its own empty country list, so rows never share a
            /// list instance unless one is assigned explicitly.
            /// </summary>
            [XmlArray(Order = 2)]
            [Caption("Podatki za države", 0, Doc = true)]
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

            /// <summary>
            /// Carries the same captions and rounding as the top-level E90Sum, but applies to this
            /// period only; no sum across the row's countries is computed here.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
            [Caption("11", 0, ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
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
            /// The recognised-deduction total for this period, again stored as assigned after
            /// RoundUp.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)", 1, Doc = true)]
            [Caption("Skupaj 12", 2, ShortDoc = true)]
            [Caption("12", 0, ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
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
        /// TypeName gives this list type the serializer name "Att10CountryRowData", so it isn't
        /// identified only by its short class name.
        /// </summary>
        [XmlType(TypeName = "Att10CountryRowData",
            AnonymousType=true)]
        public class CountryTableData : BaseList<CountryRowData>
        {
           
        }

        /// <summary>
        /// One country block: a code, a list of income-type deductions and four column totals, with
        /// ICountryRow implemented by this class.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("Podatki za eno državo", 0, Doc = true)]
        public class CountryRowData : BaseClass, ICountryRow
        {
            /// <summary>
            /// The country code is plain text and is not rounded or normalised in the setter.
            /// </summary>
            private string _countryCode;
            private DeducationTableData _deducationList = new DeducationTableData();
            private decimal? _e10Sum;
            private decimal? _e70Sum;
            private decimal? _e80Sum;
            private decimal? _e90Sum;

            /// <summary>
            /// MinChars and MaxChars of 3 describe an exactly three-character code, but the setter
            /// stores any string, including null or one of a different length.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("1", 0, ShortCut = true)]
            [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
            [Caption("Država, v kateri imajo tuji dohodki vir", 1, Doc = true)]
            [Caption("Država", 2, ShortDoc = true)]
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
            /// The member name is used as it stands; the XML array name comes from this property
            /// name, so renaming it changes the exported element.
            /// </summary>
            [XmlArray(Order = 1)]
            [Caption("Podatki o odbitku davka za državo", 0, Doc = true)]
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
            /// The country total of column 3; not derived from DeducationList, so changing a row's
            /// E10 leaves this value unchanged until it is set.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Skupaj - Osnova za plačilo davka", 1, Doc = true)]
            [Caption("Skupaj 3", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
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
            /// The country total of column 9, stored as assigned after rounding.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("9", 0, ShortCut = true)]
            [Caption("Skupaj - Znesek končnega in plačanega tujega davka", 1, Doc = true)]
            [Caption("Skupaj 9", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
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

            /// <summary>
            /// The country total of column 10, stored as assigned after rounding.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("10", 0, ShortCut = true)]
            [Caption("Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
            [Caption("Skupaj 10", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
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

            /// <summary>
            /// Its Doc and ShortDoc captions use levels 1 and 2, like the sibling totals, so
            /// lookups by level find the same kind of text for this member as for E10Sum, E70Sum
            /// and E80Sum.
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("11", 0, ShortCut = true)]
            [Caption("Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Caption("Skupaj 11", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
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
        }

        /// <summary>
        /// The income-type list of one country, serialized without a named schema type like the
        /// other lists here.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class DeducationTableData : BaseList<DeducationRowData>
        {

        }

        /// <summary>
        /// One income-type line with columns 2 to 12 as IncomeType and E10 to E100; each decimal
        /// property maps to the column number in its ShortCut caption, so E10 is column 3 and E100
        /// is column 12.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("Podatek o odbitku davka", 0, Doc = true)]
        public class DeducationRowData: BaseClass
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
            /// Free text up to 100 characters by its Format attribute; no minimum and no Required
            /// flag are set, and the setter stores any string.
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

            /// <summary>
            /// Column 3 is the tax base, the first amount in the row, which the country's E10Sum
            /// totals by its caption.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Osnova za plačilo davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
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

            /// <summary>
            /// A rate formatted as a percent, yet rounded through the same RoundUp call as the
            /// amounts; any precision difference has to come from RoundUp handling the "E20" name.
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

            [XmlElement(Order = 3)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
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

            /// <summary>
            /// The treaty rate for column 6, handled exactly like E20: a percent format, rounding
            /// by name, and no range check in the setter.
            /// </summary>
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

            [XmlElement(Order = 5)]
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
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

            [XmlElement(Order = 6)]
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek plačanega davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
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

            /// <summary>
            /// Readonly in the Format attribute is only metadata for the display; the setter still
            /// accepts and stores any value, so code can fill this calculated column.
            /// </summary>
            [XmlElement(Order=7)]
            [Caption("9", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek končnega in plačanega tujega davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal, Readonly=true)]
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

            [XmlElement(Order = 8)]
            [Caption("10", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal, Readonly = true)]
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

            /// <summary>
            /// By its caption this is the lower of columns 9 and 10; with E70 120 and E80 95 it
            /// would hold 95, but this class never computes it and only stores what is set.
            /// </summary>
            [XmlElement(Order = 9)]
            [Caption("11", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal, Readonly = true)]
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

            /// <summary>
            /// By its caption the recognised deduction takes column 11 and caps it by another
            /// return line; for E90 95 and a cap of 80 it would be 80, yet the value is stored as
            /// assigned.
            /// </summary>
            [XmlElement(Order = 10)]
            [Caption("12", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal, Readonly = true)]
            public decimal? E100
            {
                get
                {
                    return _e100;
                }
                set
                {
                    // Same order as every other decimal setter here: round, ask, store, notify, so
                    // listeners never see an unrounded value.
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
