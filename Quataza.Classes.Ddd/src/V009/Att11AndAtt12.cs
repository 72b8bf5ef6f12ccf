/*
 * Holds the entered data of two tax-return attachments as change-notifying objects that
 * XmlSerializer writes to and reads from XML. Att11 holds a list of countries, each with its own
 * list of deduction rows, plus attachment-wide totals; each row of its Corrections list repeats
 * that same country structure for one period. Att12 holds one table of period rows and a single
 * total. Every setter follows one pattern: numeric values first pass through RoundUp, then
 * OnPropertyChanging decides whether the change is accepted, and only then is the field written
 * and OnPropertyChanged raised. These classes compute no sums or derived columns; every value is
 * stored as the caller sets it.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V009 {
    /// <summary>
    /// The first attachment: a country table, two grand totals and a list of per-period
    /// recalculations. The Xml Order values 0 to 3 fix that element sequence in the output.
    /// </summary>
    [Caption("Priloga 11", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 21 OBRAČUNA", 2)]
    public class Att11: AttachmentBaseClass {
        /// <summary>
        /// Returns the fixed identifier "011", overriding the member from AttachmentBaseClass.
        /// XmlIgnore keeps it out of the serialized XML, so it is never read back from input.
        /// </summary>
        [XmlIgnore()]
        public override string CobolId { get { return "011"; } }
        /// <summary>
        /// The top-level country table. It uses the same CountryTableData type as the list inside
        /// each correction row, so both serialize with the same row shape.
        /// </summary>
        [Caption("Podatki za države", 0, Doc = true)]
        [XmlArray(Order = 0)]
        public CountryTableData CountryList { 
            get { return _countryList; }
            set {
                // OnPropertyChanging receives the name, the old list and the new list, and its
                // result gates the write. When it returns false, the field keeps the previous list
                // and no OnPropertyChanged is raised.
                if (OnPropertyChanging("CountryList", _countryList, value)) {
                    _countryList = value;
                    OnPropertyChanged("CountryList");
                }
            }
        }
        /// <summary>
        /// Starts as an empty list, so a new attachment, or one deserialized without this element,
        /// has a usable list. The setter does not reject null, so a caller can still replace it
        /// with null.
        /// </summary>
        private CountryTableData _countryList = new CountryTableData();

        private decimal? _e90Sum;
        /// <summary>
        /// The attachment-wide total of column 11; the country rows carry their own column-11
        /// totals in CountryRowData.E90Sum. Nothing here adds them up; the value is whatever the
        /// caller assigns.
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("11", 0, ShortCut = true)]
        [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
        [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E90Sum { 
            get { return _e90Sum; }
            set {
                // Rounding runs before the change check, so OnPropertyChanging compares against
                // the value RoundUp returns, and the field stores that value rather than the raw
                // input. Setting the same amount twice still calls OnPropertyChanging with equal
                // old and new values; whether that counts as a change is left to that method.
                value = RoundUp(value, "E90Sum");
                if (OnPropertyChanging("E90Sum", _e90Sum, value)) {
                    _e90Sum = value;
                    OnPropertyChanged("E90Sum");
                }
            }
        }
        private decimal? _e100Sum;
        /// <summary>
        /// The attachment-wide total of column 12. It has no per-country counterpart in
        /// CountryRowData, which stops at column 11, so only the deduction rows' E100 values feed
        /// it.
        /// </summary>
        [XmlElement(Order = 2)]
        [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)", 1, Doc = true)]
        [Caption("Skupaj 12", 2, ShortDoc = true)]
        [Caption("12", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E100Sum { 
            get { return _e100Sum; }
            set {
                value = RoundUp(value, "E100Sum");
                if (OnPropertyChanging("E100Sum", _e100Sum, value)) {
                    _e100Sum = value;
                    OnPropertyChanged("E100Sum");
                }
            }
        }
        /// <summary>
        /// Each element is one recalculation period with its own country table and its own column
        /// 11 and 12 totals. No limit on the number of rows, and no ordering or overlap check
        /// between periods, is applied here.
        /// </summary>
        [XmlArray(Order = 3)]
        [Caption("Ponovni preračuni", 2, Doc = true, ShortDoc = true)]
        public CorrectionsTableData Corrections { 
            get { return _corrections; }
            set {
                if (OnPropertyChanging("Corrections", _corrections, value)) {
                    _corrections = value;
                    OnPropertyChanged("Corrections");
                }
            }
        }
        /// <summary>
        /// Initialized empty for the same reason as the country list, so callers can add rows
        /// without creating the list first.
        /// </summary>
        private CorrectionsTableData _corrections = new CorrectionsTableData();

        /// <summary>
        /// An empty subclass of BaseList that only gives the row type a serializable list type.
        /// AnonymousType keeps it from appearing as a named type in a generated schema.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsTableData: BaseList<CorrectionsRowData> { }
        /// <summary>
        /// One recalculation period. It shares IPeriodRow with Att12.RowData, so code written
        /// against that interface can handle period rows of either attachment alike.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsRowData: BaseClass, IPeriodRow {
            private DateTime? _periodStart;
            /// <summary>
            /// The Format attribute marks this date as required. The setter itself accepts null and
            /// does not check it against PeriodEnd, so those rules depend on whatever reads the
            /// attribute.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("1", 0)]
            [Caption("Od", 1)]
            [Caption("Obdobje od", 2, Doc = true, ShortDoc = true)]
            [Caption("Ponovni preračun za obdobje od", 3)]
            [Format(FormatTypeEnum.DateWithoutTime, Required=true)]
            public DateTime? PeriodStart { 
                get { return _periodStart; }
                set {
                    if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }
            private DateTime? _periodEnd;
            /// <summary>
            /// The end of the period. It has the same required flag as PeriodStart and, like it, no
            /// range check in the setter.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Do", 0)]
            [Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required=true)]
            public DateTime? PeriodEnd { 
                get { return _periodEnd; }
                set {
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
                        _periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }
 
            private CountryTableData _countryList = new CountryTableData();
            /// <summary>
            /// This period's own country table, independent of Att11.CountryList. Editing one list
            /// never touches the other.
            /// </summary>
            [Caption("Podatki za države", 0, Doc = true)]
            [XmlArray(Order = 2)]
            public CountryTableData CountryList { 
                get { return _countryList; }
                set {
                    if (OnPropertyChanging("CountryList", _countryList, value)) {
                        _countryList = value;
                        OnPropertyChanged("CountryList");
                    }
                }
            }
    
            private decimal? _e90Sum;
            /// <summary>
            /// The column-11 total for this period only. It is serialized after the period's
            /// country list (Order 3) and follows the same round-then-gate pattern as the
            /// attachment-level total.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("11", 0, ShortCut = true)]
            [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E90Sum { 
                get { return _e90Sum; }
                set {
                    value = RoundUp(value, "E90Sum");
                    if (OnPropertyChanging("E90Sum", _e90Sum, value)) {
                        _e90Sum = value;
                        OnPropertyChanged("E90Sum");
                    }
                }
            }
            private decimal? _e100Sum;
            /// <summary>
            /// The column-12 total for this period. Each correction row carries both totals, so a
            /// period can be read without reference to the main country table.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("12", 0, ShortCut = true)]
            [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 davčnega obračuna", 1, Doc = true)]
            [Caption("Skupaj 12", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E100Sum { 
                get { return _e100Sum; }
                set {
                    value = RoundUp(value, "E100Sum");
                    if (OnPropertyChanging("E100Sum", _e100Sum, value)) {
                        _e100Sum = value;
                        OnPropertyChanged("E100Sum");
                    }
                }
            }
        }

        /// <summary>
        /// The country list type used both at the top level and in each correction row. The name
        /// given to XmlType is the XML type name the serializer uses for it.
        /// </summary>
        [XmlType("Att10CountryRowData", AnonymousType = true)]
        public class CountryTableData: BaseList<CountryRowData> { }
        /// <summary>
        /// One country's block. It holds a country code, the deduction rows for each income type in
        /// that country, and per-country totals of columns 3, 9, 10 and 11 taken from those rows.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("Podatki za eno državo", 0, Doc = true)]
        public class CountryRowData: BaseClass, ICountryRow { 
            private string _countryCode;
            /// <summary>
            /// The Format attribute asks for exactly three characters and marks the field required.
            /// The setter stores any string, including null or other lengths, unchanged.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("1", 0, ShortCut = true)]
            [Caption("Država, v kateri imajo tuji dohodki vir", 1, Doc = true)]
            [Caption("Država", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars=3, MaxChars=3, Required = true)]
            public string CountryCode { 
                get { return _countryCode; }
                set {
                    if (OnPropertyChanging("CountryCode", _countryCode, value)) {
                        _countryCode = value;
                        OnPropertyChanged("CountryCode");
                    }
                }
            }

            /// <summary>
            /// The deduction rows for this country, one per income type. It starts empty so rows
            /// can be appended directly.
            /// </summary>
            private DeducationTableData _deducationList = new DeducationTableData();
            [Caption("Podatki o odbitku davka za državo", 0, Doc = true)]
            [XmlArray(Order = 1)]
            public DeducationTableData DeducationList { 
                get { return _deducationList; }
                set {
                    if (OnPropertyChanging("DeducationList", _deducationList, value)) {
                        _deducationList = value;
                        OnPropertyChanged("DeducationList");
                    }
                }
            }
    
            private decimal? _e10Sum;
            /// <summary>
            /// The country total of column 3, which pairs with DeducationRowData.E10. The E-number
            /// maps to the column as number divided by ten plus two; for example, E10 gives 10/10+2
            /// = 3.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Skupaj - Osnova za plačilo davka", 1, Doc = true)]
            [Caption("Skupaj 3", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10Sum { 
                get { return _e10Sum; }
                set {
                    value = RoundUp(value, "E10Sum");
                    if (OnPropertyChanging("E10Sum", _e10Sum, value)) {
                        _e10Sum = value;
                        OnPropertyChanged("E10Sum");
                    }
                }
            }
            private decimal? _e70Sum;
            /// <summary>
            /// The country total of column 9, the sum column for DeducationRowData.E70 (70/10+2 =
            /// 9).
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("9", 0, ShortCut = true)]
            [Caption("Skupaj - Znesek končnega in plačanega tujega davka", 1, Doc = true)]
            [Caption("Skupaj 9", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E70Sum { 
                get { return _e70Sum; }
                set {
                    value = RoundUp(value, "E70Sum");
                    if (OnPropertyChanging("E70Sum", _e70Sum, value)) {
                        _e70Sum = value;
                        OnPropertyChanged("E70Sum");
                    }
                }
            }
            private decimal? _e80Sum;
            /// <summary>
            /// The country total of column 10, which pairs with DeducationRowData.E80. Its caption
            /// names it as the tax due under ZDoh-2 if no deduction were possible.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("10", 0, ShortCut = true)]
            [Caption("Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
            [Caption("Skupaj 10", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E80Sum { 
                get { return _e80Sum; }
                set {
                    value = RoundUp(value, "E80Sum");
                    if (OnPropertyChanging("E80Sum", _e80Sum, value)) {
                        _e80Sum = value;
                        OnPropertyChanged("E80Sum");
                    }
                }
            }
            private decimal? _e90Sum;
            /// <summary>
            /// The country total of column 11, which pairs with DeducationRowData.E90. Att11.E90Sum
            /// is the total of this column across all countries.
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("11", 0, ShortCut = true)]
            [Caption("Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Caption("Skupaj 11", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E90Sum { 
                get { return _e90Sum; }
                set {
                    value = RoundUp(value, "E90Sum");
                    if (OnPropertyChanging("E90Sum", _e90Sum, value)) {
                        _e90Sum = value;
                        OnPropertyChanged("E90Sum");
                    }
                }
            }
        }
        /// <summary>
        /// The list type for one country's deduction rows. Like the other table types, it adds
        /// nothing to BaseList.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class DeducationTableData: BaseList<DeducationRowData> { }
        /// <summary>
        /// One income type within a country, holding columns 2 to 12 of the table. Columns 9 to 12
        /// are flagged Readonly in the Format attribute, while the setters still store any value
        /// assigned.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("Podatek o odbitku davka", 0, Doc = true)]
        public class DeducationRowData: BaseClass {
            private string _incomeType;
            /// <summary>
            /// Free text of at most 100 characters, per the Format attribute. It is not marked
            /// required, and the setter stores it without trimming or checking length.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Vrsta posameznega dohodka", 1, Doc = true)]
            [Format(FormatTypeEnum.String, MaxChars = 100)]
            public string IncomeType { 
                get { return _incomeType; }
                set {
                    if (OnPropertyChanging("IncomeType", _incomeType, value)) {
                        _incomeType = value;
                        OnPropertyChanged("IncomeType");
                    }
                }
            }
            private decimal? _e10;
            /// <summary>
            /// Column 3, the tax base. It is rounded like every other amount before the change
            /// check.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Osnova za plačilo davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10 { 
                get { return _e10; }
                set {
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value)) {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            private decimal? _e20;
            /// <summary>
            /// Column 4, the foreign tax rate, formatted as a percent. It still passes through
            /// RoundUp under its own property name, so it is treated like any amount in this
            /// respect.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stopnja davka", 1, Doc = true)]
            [Format(FormatTypeEnum.PositivePercent)]
            public decimal? E20 { 
                get { return _e20; }
                set {
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value)) {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            private decimal? _e30;
            /// <summary>
            /// Column 5, the tax amount. Nothing links it to E10 and E20 here; it is stored as
            /// assigned.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E30 { 
                get { return _e30; }
                set {
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value)) {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
            private decimal? _e40;
            /// <summary>
            /// Column 6, the rate from an international treaty, formatted as a percent like E20.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
            [Format(FormatTypeEnum.PositivePercent)]
            public decimal? E40 { 
                get { return _e40; }
                set {
                    value = RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", _e40, value)) {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }
            private decimal? _e50;
            /// <summary>
            /// Column 7, the tax amount at the treaty rate. It is stored as assigned; nothing
            /// derives it from E10 and E40.
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E50 { 
                get { return _e50; }
                set {
                    value = RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", _e50, value)) {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }
            private decimal? _e60;
            /// <summary>
            /// Column 8, the tax actually paid.
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek plačanega davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E60 { 
                get { return _e60; }
                set {
                    value = RoundUp(value, "E60");
                    if (OnPropertyChanging("E60", _e60, value)) {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }
            private decimal? _e70;
            /// <summary>
            /// Column 9, the final foreign tax paid. It is flagged Readonly for display, but the
            /// setter accepts assignment, so whatever fills it must go through this setter.
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("9", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek končnega in plačanega tujega davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal, Readonly = true)]
            public decimal? E70 { 
                get { return _e70; }
                set {
                    value = RoundUp(value, "E70");
                    if (OnPropertyChanging("E70", _e70, value)) {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }
            private decimal? _e80;
            /// <summary>
            /// Column 10, the tax that would be due without the deduction. It is Readonly in the
            /// Format attribute, like column 9.
            /// </summary>
            [XmlElement(Order = 8)]
            [Caption("10", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal, Readonly = true)]
            public decimal? E80 { 
                get { return _e80; }
                set {
                    value = RoundUp(value, "E80");
                    if (OnPropertyChanging("E80", _e80, value)) {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }
            private decimal? _e90;
            /// <summary>
            /// Column 11; the caption defines it as the lower of columns 9 and 10. For example,
            /// with E70 = 120 and E80 = 90 the caption calls for 90, but this setter stores
            /// whatever is passed.
            /// </summary>
            [XmlElement(Order = 9)]
            [Caption("11", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal, Readonly = true)]
            public decimal? E90 { 
                get { return _e90; }
                set {
                    value = RoundUp(value, "E90");
                    if (OnPropertyChanging("E90", _e90, value)) {
                        _e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }
            private decimal? _e100;
            /// <summary>
            /// Column 12; the caption caps it at column 11 and at item 20 of the return. No cap is
            /// applied here; the value is only rounded and gated.
            /// </summary>
            [XmlElement(Order = 10)]
            [Caption("12", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 davčnega obračuna)", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal, Readonly = true)]
            public decimal? E100 { 
                get { return _e100; }
                set {
                    value = RoundUp(value, "E100");
                    if (OnPropertyChanging("E100", _e100, value)) {
                        _e100 = value;
                        OnPropertyChanged("E100");
                    }
                }
            }
        }
    }
    // ==================================================================================
    [Caption("Priloga 12", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI S POVEČANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (139. čl. ZDoh-2)", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 22 OBRAČUNA ", 2)]
    [Caption("*Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.", 3)]
    public class Att12: AttachmentBaseClass {
        /// <summary>
        /// Returns the fixed identifier "012" for the second attachment. It is excluded from XML by
        /// XmlIgnore, as in Att11.
        /// </summary>
        [XmlIgnore()]
        public override string CobolId { get { return "012"; } }
        /// <summary>
        /// The list type for the period rows of this attachment.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData: BaseList<RowData> { }

        /// <summary>
        /// Starts empty so rows can be added at once. It serializes first (Order 0), before the
        /// total.
        /// </summary>
        private TableData _table = new TableData();
        [XmlArray(Order = 0)]
        public TableData Table { 
            get { return _table; }
            set {
                if (OnPropertyChanging("Table", _table, value)) {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// One period in which the deduction changed. The XmlType name is the type name the
        /// serializer uses, and IPeriodRow is shared with Att11.CorrectionsRowData.
        /// </summary>
        [XmlType("Att12TableRowData", AnonymousType = true)]
        public class RowData: BaseClass, IPeriodRow {
            private DateTime? _periodStart;
            /// <summary>
            /// The period start, marked required by the Format attribute. Several captions with
            /// different indices label the same value for different layouts.
            /// </summary>
            [Caption("1", 0)]
            [Caption("Od", 2)]
            [Caption("Obodbje od", 3, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 0)]
            [Caption("Obdobje odbitka tujega davka - Od", 1)]
            [Caption("Obdobje odbitka tujega davka", 4)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? PeriodStart { 
                get { return _periodStart; }
                set {
                    if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }
            private DateTime? _periodEnd;
            /// <summary>
            /// The period end. The setter does no required or ordering check against PeriodStart.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Do", 0)]
            [Caption("Obodbje do", 2, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? PeriodEnd { 
                get { return _periodEnd; }
                set {
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
                        _periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }
            private decimal? _e10;
            /// <summary>
            /// Column 2, the deduction recognized in that period.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("2", 0, ShortCut = true)]
            [Caption("Priznani odbitek v obdobju odbitka tujega davka", 1, Doc = true)]
            [Caption("Prizn. odbitek", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10 { 
                get { return _e10; }
                set {
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value)) {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            private decimal? _e20;
            /// <summary>
            /// Column 3, the possible deduction after the changes. Its caption's asterisk refers to
            /// the class-level note that this figure comes from a recalculation on the other
            /// attachment, but nothing here links it to Att11.Corrections.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Možni odbitek tujega davka ob upoštevanju sprememb*", 1)]
            [Caption("Možni odbitek tujega davka ob upoštevanju sprememb", 2, Doc = true)]
            [Caption("Možni odbitek", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E20 { 
                get { return _e20; }
                set {
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value)) {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            private decimal? _e30;
            /// <summary>
            /// Column 4; the caption gives it as column 2 minus column 3, the tax increase. For
            /// example, E10 = 500 and E20 = 300 give 200. The setter does not compute this; it
            /// stores what the caller assigns.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("4 = 2-3", 0)]
            [Caption("4", 2, ShortCut = true)]
            [Caption("Povečanje davka", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E30 { 
                get { return _e30; }
                set {
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value)) {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
        }

        private decimal? _e30Sum;
        /// <summary>
        /// The total of column 4 over all rows of Table. It is kept as a separate stored value, so
        /// it changes only when assigned, not when rows are edited.
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj - Povečanje davka", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E30Sum { 
            get { return _e30Sum; }
            set {
                value = RoundUp(value, "E30Sum");
                if (OnPropertyChanging("E30Sum", _e30Sum, value)) {
                    _e30Sum = value;
                    OnPropertyChanged("E30Sum");
                }
            }
        }
    }
}
