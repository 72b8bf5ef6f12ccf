/*
 * Holds the foreign tax deduction attachment as a tree of observable objects that XML
 * serialization reads and writes. The attachment owns a list of country rows and two grand totals,
 * plus a list of recalculation rows. Each recalculation row repeats the same country list and
 * totals for one dated period. Each country row owns a list of per-income-type deduction rows and
 * its own column totals. Every setter follows one pattern: the value is rounded through the base
 * class (amounts and rates only), then a change check decides whether it is stored, and only then
 * is the change announced. No total or derived column is computed here; the captions describe how
 * they relate, and the values are only stored.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V004;

namespace Quataza.Classes.Ddd.V004
{
    /// <summary>
    /// Root of the attachment. Its several Caption attributes give different texts for the same
    /// element, told apart by their index and the Doc and ShortDoc flags. The base class supplies
    /// the rounding and change notification that every setter below relies on.
    /// </summary>
    [Caption("PODATEK POD ZAP. ŠT. 21 OBRAČUNA", 2)]
    [Caption("PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA", 0)]
    [Caption("Priloga 11", 1, Doc = true, ShortDoc = true)]
    public class Att11 : AttachmentBaseClass
    {
        public Att11()
            : base()
        {
        }

        /// <summary>
        /// Starts as an empty list, so a new attachment writes an empty country array instead of
        /// omitting it. The setter does not refuse null, so assigning null drops that guarantee.
        /// </summary>
        private CountryTableData _countryList = new CountryTableData();
        [XmlArray(Order = 0)]
        [Caption("Podatki za države", 0, Doc = true)]
        public CountryTableData CountryList
        {
            get { return _countryList; }
            // Replacing the whole list goes through the change check; if the check refuses, the
            // old list stays and no change event is raised. Adding or removing rows inside the
            // list does not pass through this setter.
            set
            {
                if (this.OnPropertyChanging("CountryList", _countryList, value))
                {
                    _countryList = value;
                    this.OnPropertyChanged("CountryList");
                }
            }
        }

        private decimal? _e90Sum;
        /// <summary>
        /// Grand total of column 11 over all countries, the possible deduction, which per its
        /// caption is the lower of columns 9 and 10. This class does not sum the country rows; the
        /// value is stored as given and stays null until set.
        /// </summary>
        [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
        [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
        [Caption("11", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 1)]
        public decimal? E90Sum
        {
            get { return _e90Sum; }
            set
            {
                // Rounding comes before the change check so that the value compared with the old
                // one, and the value stored, is already rounded.
                value = base.RoundUp(value, "E90Sum");
                // OnPropertyChanging receives the old and new values, and its result decides
                // whether the field is written. OnPropertyChanged fires only after the field holds
                // the new value, so listeners read the updated state.
                if (this.OnPropertyChanging("E90Sum", _e90Sum, value))
                {
                    _e90Sum = value;
                    this.OnPropertyChanged("E90Sum");
                }
            }
        }

        private decimal? _e100Sum;
        /// <summary>
        /// Grand total of column 12, the recognised deduction. Its caption caps it at the column 11
        /// total and at item 20 of the DOHDEJ return; for example, a column 11 total of 300.00 with
        /// item 20 at 250.00 gives 250.00. The cap is described here but not applied.
        /// </summary>
        [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)", 1, Doc = true)]
        [Caption("Skupaj 12", 2, ShortDoc = true)]
        [Caption("12", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 2)]
        public decimal? E100Sum
        {
            get { return _e100Sum; }
            set
            {
                value = base.RoundUp(value, "E100Sum");
                if (this.OnPropertyChanging("E100Sum", _e100Sum, value))
                {
                    _e100Sum = value;
                    this.OnPropertyChanged("E100Sum");
                }
            }
        }

        private CorrectionsTableData _corrections = new CorrectionsTableData();
        /// <summary>
        /// Recalculation rows, one per earlier period, each with its own country list and totals.
        /// XmlArray order 3 writes them after the two grand totals.
        /// </summary>
        [Caption("Ponovni preračuni", 2, ShortDoc = true, Doc = true)]
        [XmlArray(Order = 3)]
        public CorrectionsTableData Corrections
        {
            get { return _corrections; }
            set
            {
                if (this.OnPropertyChanging("Corrections", _corrections, value))
                {
                    _corrections = value;
                    this.OnPropertyChanged("Corrections");
                }
            }
        }

        /// <summary>
        /// COBOL element identifier
        /// </summary>
        [XmlIgnore()]
        public override string CobolId
        {
            // A constant, so every instance reports the same identifier. XmlIgnore keeps it out of
            // the serialized form.
            get { return "011"; }
        }

        /// <summary>
        /// Gives the row list a concrete type that the serializer can handle. AnonymousType keeps
        /// it from appearing as a named schema type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsTableData : BaseList<CorrectionsRowData>
        {
            public CorrectionsTableData()
                : base()
            {
            }
        }

        [XmlType(AnonymousType = true)]
        public class CorrectionsRowData : BaseClass, IPeriodRow, IDataObject
        {
            private DateTime? _periodStart;
            /// <summary>
            /// Dates are not rounded, only change-checked. The Required flag in Format marks both
            /// bounds as mandatory; the order of start and end is not checked in this class.
            /// </summary>
            [Caption("Ponovni preračun za obdobje od", 3)]
            [Caption("Od", 1)]
            [Caption("1", 0)]
            [Caption("Obdobje od", 2, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 0)]
            public DateTime? PeriodStart
            {
                get { return _periodStart; }
                set
                {
                    if (this.OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        this.OnPropertyChanged("PeriodStart");
                    }
                }
            }

            private DateTime? _periodEnd;
            [Caption("Do", 0)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 1)]
            [Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
            public DateTime? PeriodEnd
            {
                get { return _periodEnd; }
                set
                {
                    if (this.OnPropertyChanging("PeriodEnd", _periodEnd, value))
                    {
                        _periodEnd = value;
                        this.OnPropertyChanged("PeriodEnd");
                    }
                }
            }

            /// <summary>
            /// Starts as a list instance of its own, separate from the attachment's top-level
            /// CountryList, so a new recalculation does not share rows with the current period.
            /// </summary>
            private CountryTableData _countryList = new CountryTableData();
            [XmlArray(Order = 2)]
            [Caption("Podatki za države", 0, Doc = true)]
            public CountryTableData CountryList
            {
                get { return _countryList; }
                set
                {
                    if (this.OnPropertyChanging("CountryList", _countryList, value))
                    {
                        _countryList = value;
                        this.OnPropertyChanged("CountryList");
                    }
                }
            }

            private decimal? _e90Sum;
            /// <summary>
            /// The Order values continue after the two dates and the list, so each row serializes
            /// as start, end, countries, then the two totals.
            /// </summary>
            [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Caption("11", 0, ShortCut = true)]
            [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 3)]
            public decimal? E90Sum
            {
                get { return _e90Sum; }
                set
                {
                    value = base.RoundUp(value, "E90Sum");
                    if (this.OnPropertyChanging("E90Sum", _e90Sum, value))
                    {
                        _e90Sum = value;
                        this.OnPropertyChanged("E90Sum");
                    }
                }
            }

            private decimal? _e100Sum;
            [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)", 1, Doc = true)]
            [Caption("Skupaj 12", 2, ShortDoc = true)]
            [Caption("12", 0, ShortCut = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            public decimal? E100Sum
            {
                get { return _e100Sum; }
                set
                {
                    value = base.RoundUp(value, "E100Sum");
                    if (this.OnPropertyChanging("E100Sum", _e100Sum, value))
                    {
                        _e100Sum = value;
                        this.OnPropertyChanged("E100Sum");
                    }
                }
            }
        }
        /// <summary>
        /// A single list type used both by the attachment and by each recalculation row, so both
        /// nest country rows the same way.
        /// </summary>
        [XmlType("Att10CountryRowData", AnonymousType = true)]
        public class CountryTableData : BaseList<CountryRowData>
        {
            public CountryTableData()
                : base()
            {
            }
        }

        [XmlType(AnonymousType = true)]
        [Caption("Podatki za eno državo", 0, Doc = true)]
        public class CountryRowData : BaseClass, ICountryRow
        {
            private string _countryCode;
            [Caption("Država, v kateri imajo tuji dohodki vir", 1, Doc = true)]
            [Caption("1", 0, ShortCut = true)]
            [Caption("Država", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
            [XmlElement(Order = 0)]
            public string CountryCode
            {
                get { return _countryCode; }
                set
                {
                    if (this.OnPropertyChanging("CountryCode", _countryCode, value))
                    {
                        _countryCode = value;
                        this.OnPropertyChanged("CountryCode");
                    }
                }
            }

            /// <summary>
            /// Starts empty, so a country with no income rows still writes an empty array element
            /// at order 1.
            /// </summary>
            private DeducationTableData _deducationList = new DeducationTableData();
            [Caption("Podatki o odbitku davka za državo", 0, Doc = true)]
            [XmlArray(Order = 1)]
            public DeducationTableData DeducationList
            {
                get { return _deducationList; }
                set
                {
                    if (this.OnPropertyChanging("DeducationList", _deducationList, value))
                    {
                        _deducationList = value;
                        this.OnPropertyChanged("DeducationList");
                    }
                }
            }

            private decimal? _e10Sum;
            /// <summary>
            /// Column 3 total for this country, the sum of the rows' E10 values; for example, rows
            /// of 1000.00 and 500.00 give 1500.00. It is stored as given, not summed here.
            /// </summary>
            [Caption("Skupaj - Osnova za plačilo davka", 1, Doc = true)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Skupaj 3", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 2)]
            public decimal? E10Sum
            {
                get { return _e10Sum; }
                set
                {
                    value = base.RoundUp(value, "E10Sum");
                    if (this.OnPropertyChanging("E10Sum", _e10Sum, value))
                    {
                        _e10Sum = value;
                        this.OnPropertyChanged("E10Sum");
                    }
                }
            }

            private decimal? _e70Sum;
            /// <summary>
            /// Column 9 total, the sum of the rows' E70 values; like the other totals it is only
            /// stored.
            /// </summary>
            [Caption("Skupaj - Znesek končnega in plačanega tujega davka", 1, Doc = true)]
            [Caption("9", 0, ShortCut = true)]
            [Caption("Skupaj 9", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 3)]
            public decimal? E70Sum
            {
                get { return _e70Sum; }
                set
                {
                    value = base.RoundUp(value, "E70Sum");
                    if (this.OnPropertyChanging("E70Sum", _e70Sum, value))
                    {
                        _e70Sum = value;
                        this.OnPropertyChanged("E70Sum");
                    }
                }
            }

            private decimal? _e80Sum;
            [Caption("Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
            [Caption("10", 0, ShortCut = true)]
            [Caption("Skupaj 10", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            public decimal? E80Sum
            {
                get { return _e80Sum; }
                set
                {
                    value = base.RoundUp(value, "E80Sum");
                    if (this.OnPropertyChanging("E80Sum", _e80Sum, value))
                    {
                        _e80Sum = value;
                        this.OnPropertyChanged("E80Sum");
                    }
                }
            }

            private decimal? _e90Sum;
            /// <summary>
            /// This country's possible deduction total for column 11, the sum of the rows' E90
            /// values. For example, rows with E90 of 90.00 and 30.00 give 120.00.
            /// </summary>
            [Caption("Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Caption("11", 0, ShortCut = true)]
            [Caption("Skupaj 11", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 5)]
            public decimal? E90Sum
            {
                get { return _e90Sum; }
                set
                {
                    value = base.RoundUp(value, "E90Sum");
                    if (this.OnPropertyChanging("E90Sum", _e90Sum, value))
                    {
                        _e90Sum = value;
                        this.OnPropertyChanged("E90Sum");
                    }
                }
            }
        }

        /// <summary>
        /// List wrapper that gives the deduction rows a concrete type for serialization.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class DeducationTableData : BaseList<DeducationRowData>
        {
            public DeducationTableData()
                : base()
            {
            }
        }

        [XmlType(AnonymousType = true)]
        [Caption("Podatek o odbitku davka", 0, Doc = true)]
        public class DeducationRowData : BaseClass
        {
            private string _incomeType;
            [Caption("Vrsta posameznega dohodka", 1, Doc = true)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MaxChars = 100)]
            [XmlElement(Order = 0)]
            public string IncomeType
            {
                get { return _incomeType; }
                set
                {
                    if (this.OnPropertyChanging("IncomeType", _incomeType, value))
                    {
                        _incomeType = value;
                        this.OnPropertyChanged("IncomeType");
                    }
                }
            }

            private decimal? _e10;
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Osnova za plačilo davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 1)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    value = base.RoundUp(value, "E10");
                    if (this.OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        this.OnPropertyChanged("E10");
                    }
                }
            }

            private decimal? _e20;
            [Caption("Stopnja davka", 1, Doc = true)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.PositivePercent)]
            [XmlElement(Order = 2)]
            public decimal? E20
            {
                get { return _e20; }
                set
                {
                    value = base.RoundUp(value, "E20");
                    if (this.OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        this.OnPropertyChanged("E20");
                    }
                }
            }

            private decimal? _e30;
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 3)]
            public decimal? E30
            {
                get { return _e30; }
                set
                {
                    value = base.RoundUp(value, "E30");
                    if (this.OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        this.OnPropertyChanged("E30");
                    }
                }
            }

            private decimal? _e40;
            /// <summary>
            /// The treaty rate of column 6, kept beside the domestic rate of column 4 so that
            /// column 7 can show the tax under the treaty rate.
            /// </summary>
            [Caption("Stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.PositivePercent)]
            [XmlElement(Order = 4)]
            public decimal? E40
            {
                get { return _e40; }
                set
                {
                    value = base.RoundUp(value, "E40");
                    if (this.OnPropertyChanging("E40", _e40, value))
                    {
                        _e40 = value;
                        this.OnPropertyChanged("E40");
                    }
                }
            }

            private decimal? _e50;
            [Caption("Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 5)]
            public decimal? E50
            {
                get { return _e50; }
                set
                {
                    value = base.RoundUp(value, "E50");
                    if (this.OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        this.OnPropertyChanged("E50");
                    }
                }
            }  

            private decimal? _e60;
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek plačanega davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 6)]
            public decimal? E60
            {
                get { return _e60; }
                set
                {
                    value = base.RoundUp(value, "E60");
                    if (this.OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
                        this.OnPropertyChanged("E60");
                    }
                }
            }  

            private decimal? _e70;            
            [Caption("Znesek končnega in plačanega tujega davka", 1, Doc = true)]
            [Caption("9", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency, Readonly = true)]
            [XmlElement(Order = 7)]
            public decimal? E70
            {
                get { return _e70; }
                set
                {
                    value = base.RoundUp(value, "E70");
                    if (this.OnPropertyChanging("E70", _e70, value))
                    {
                        _e70 = value;
                        this.OnPropertyChanged("E70");
                    }
                }
            }

            private decimal? _e80;
            [Caption("10", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency, Readonly = true)]
            [XmlElement(Order = 8)]
            public decimal? E80
            {
                get { return _e80; }
                set
                {
                    value = base.RoundUp(value, "E80");
                    if (this.OnPropertyChanging("E80", _e80, value))
                    {
                        _e80 = value;
                        this.OnPropertyChanged("E80");
                    }
                }
            }

            private decimal? _e90;
            /// <summary>
            /// Possible deduction, the lower of column 9 (E70) and column 10 (E80). For example,
            /// E70 of 120.00 and E80 of 90.00 give 90.00.
            /// </summary>
            [Caption("Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Caption("11", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency, Readonly = true)]
            [XmlElement(Order = 9)]
            public decimal? E90
            {
                get { return _e90; }
                set
                {
                    value = base.RoundUp(value, "E90");
                    if (this.OnPropertyChanging("E90", _e90, value))
                    {
                        _e90 = value;
                        this.OnPropertyChanged("E90");
                    }
                }
            }

            private decimal? _e100;
            /// <summary>
            /// Recognised deduction, column 11 capped by item 20 of the DOHDEJ return. For example,
            /// E90 of 90.00 with item 20 at 60.00 gives 60.00.
            /// </summary>
            [Caption("12", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency, Readonly = true)]
            [XmlElement(Order = 10)]
            public decimal? E100
            {
                get { return _e100; }
                set
                {
                    value = base.RoundUp(value, "E100");
                    if (this.OnPropertyChanging("E100", _e100, value))
                    {
                        _e100 = value;
                        this.OnPropertyChanged("E100");
                    }
                }
            }
        }
    }
}
