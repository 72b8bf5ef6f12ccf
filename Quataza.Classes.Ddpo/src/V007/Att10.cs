/*
 * Holds one foreign tax deduction attachment as a tree of change-notifying objects that serialize
 * to XML. At the top it has a country list and two totals, plus a list of correction rows. Each
 * correction row repeats that country list and those totals for its own date range. A country row
 * carries a three-letter code, a list of deduction rows holding columns 2 to 12, and per-country
 * totals. Every property setter calls OnPropertyChanging before storing and OnPropertyChanged
 * after, and each numeric setter first passes the value through RoundUp.
 */
using System;
using Quataza.Common;
using System.Xml.Serialization;
using Quataza.Common.Interfaces;

/*
1) To lahlko ponavlja
a) Države
b) Deducationi
*/

#pragma warning disable 1591 // no docs needed

namespace Quataza.Classes.Ddpo.V007
{
    // Attachment 10 - DDPO
    [Caption("Priloga 10", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 18 OBRAČUNA", 2)]
    public class Att10 : AttachmentBaseClass
    {
        /// <summary>
        /// Written as the first XML array because of Order 0. Once any member sets Order,
        /// XmlSerializer requires it on every serialized member, so a new property here must get an
        /// Order too.
        /// </summary>
        [Caption("Podatki za države.", 0, Doc = true)]
        [XmlArray(Order = 0)]
        public CountryTableData CountryList
        { // V.1).a
            get { return _countryList; }
            // If OnPropertyChanging returns false, the old list stays and no change event fires.
            // Otherwise the caller's list instance itself becomes the attachment's list, since
            // only the reference is assigned.
            set { if (OnPropertyChanging("CountryList", _countryList, value)) { _countryList = value; OnPropertyChanged("CountryList"); } }
        }
        /// <summary>
        /// Starts as an empty list so a new attachment can be filled without a null check. Nothing
        /// in the setter rejects a null replacement.
        /// </summary>
        private CountryTableData _countryList = new CountryTableData();

        /// <summary>
        /// Total of column 11 over all countries. The caption describes it as the lower of columns
        /// 9 and 10, but nothing in this class computes or checks that; the value is only rounded
        /// and stored.
        /// </summary>
        [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
        [XmlElement(Order = 1)]
        [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
        [Caption("11", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E90Sum
        {
            get => _e90Sum;
            // RoundUp runs before the change check, so OnPropertyChanging compares, and the field
            // stores, the adjusted value rather than the raw one. RoundUp also receives the
            // property name through nameof.
            set { value = RoundUp(value, nameof(E90Sum)); if (OnPropertyChanging("E90Sum", _e90Sum, value)) { _e90Sum = value; OnPropertyChanged("E90Sum"); } }
        }
        private decimal? _e90Sum;

        /// <summary>
        /// Column 12 total over all countries. The caption caps it by item 17 of the return, which
        /// is held outside this attachment, so no cap is applied here.
        /// </summary>
        [Caption("Skupaj 12", 2, ShortDoc = true)]
        [XmlElement(Order = 2)]
        [Caption("12", 0, ShortCut = true)]
        [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek pod zap. št. 17 obračuna DDPO)", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E100Sum
        {
            get => _e100Sum;
            set { value = RoundUp(value, nameof(E100Sum)); if (OnPropertyChanging("E100Sum", _e100Sum, value)) { _e100Sum = value; OnPropertyChanged("E100Sum"); } }
        }
        private decimal? _e100Sum;


        /// <summary>
        /// Recalculation rows, written after the two totals because of Order 3. Each row covers one
        /// date range.
        /// </summary>
        [Caption("Ponovni preračuni", 2, ShortDoc = true, Doc = true)]
        [XmlArray(Order = 3)]
        public CorrectionsTableData Corrections
        {
            get => _corrections; set
            {
                if (OnPropertyChanging("Corrections", _corrections, value))
                {
                    _corrections = value;
                    OnPropertyChanged("Corrections");
                }
            }
        }
        private CorrectionsTableData _corrections = new CorrectionsTableData();

        /// <summary>
        /// AnonymousType keeps the list from being emitted as a named XML type. The class adds
        /// nothing to BaseList beyond an empty constructor.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsTableData : BaseList<CorrectionsRowData>
        {
            public CorrectionsTableData()
            {
            }
        }

        /// <summary>
        /// A correction row mirrors the top-level layout for a single period: dates at Order 0 and
        /// 1, then its own country list, then its own column 11 and 12 totals at Order 2 to 4.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsRowData : BaseClass, IPeriodRow
        {
            /// <summary>
            /// The four captions on one field are told apart by their number and flags. Together
            /// they supply the column number, the short and long labels, and the table heading.
            /// </summary>
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [Caption("1", 0)]
            [Caption("Od", 1)]
            [Caption("Obdobje od", 2, ShortDoc = true, Doc = true)]
            [Caption("Ponovni preračun za obdobje od", 3)]
            [XmlElement(Order = 0)]
            public DateTime? PeriodStart
            {
                get => _periodStart;
                set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); } }
            }
            private DateTime? _periodStart;


            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [Caption("Do", 0)]
            [Caption("Obdobje do", 2, ShortDoc = true, Doc = true)]
            [Caption("do", 1)]
            [XmlElement(Order = 1)]
            public DateTime? PeriodEnd
            {
                get => _periodEnd;
                set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); } }
            }
            private DateTime? _periodEnd;


            [Caption("Podatki za države", 0, Doc = true)]
            [XmlArray(Order = 2)]
            public CountryTableData CountryList
            {
                get => _countryList;
                set { if (OnPropertyChanging("CountryList", _countryList, value)) { _countryList = value; OnPropertyChanged("CountryList"); } }
            }
            /// <summary>
            /// Each correction row gets its own empty country list, separate from the attachment's
            /// top-level CountryList.
            /// </summary>
            private CountryTableData _countryList = new CountryTableData();


            [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
            [Caption("11", 0, ShortCut = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 3)]
            public decimal? E90Sum
            {
                get => _e90Sum;
                set { value = RoundUp(value, nameof(E90Sum)); if (OnPropertyChanging("E90Sum", _e90Sum, value)) { _e90Sum = value; OnPropertyChanged("E90Sum"); } }
            }
            private decimal? _e90Sum;


            [Caption("12", 0, ShortCut = true)]
            [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", 1, Doc = true)]
            [Caption("Skupaj 12", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            public decimal? E100Sum
            {
                get => _e100Sum;
                set { value = RoundUp(value, nameof(E100Sum)); if (OnPropertyChanging("E100Sum", _e100Sum, value)) { _e100Sum = value; OnPropertyChanged("E100Sum"); } }
            }
            private decimal? _e100Sum;
        }



        /// <summary>
        /// The explicit XML type name matters because XmlSerializer names nested types by their
        /// simple name. Without it, this list could collide with a same-named type elsewhere in the
        /// namespace.
        /// </summary>
        [XmlType("Att10CountryRowData",AnonymousType = true)]
        public class CountryTableData : BaseList<CountryRowData>
        {
            public CountryTableData()
            {
            }
        }


        /// <summary>
        /// By their captions, the totals E10Sum, E70Sum, E80Sum and E90Sum match columns 3, 9, 10
        /// and 11 of the deduction rows. They are stored as set and are not summed from
        /// DeducationList.
        /// </summary>
        [Caption("Podatki za eno državo.", 0, Doc = true)]
        [XmlType(AnonymousType = true)]
        public class CountryRowData : BaseClass, ICountryRow
        { // V.1).b
            /// <summary>
            /// Format requires a value of exactly three characters, since MinChars and MaxChars are
            /// both 3. The setter itself accepts any string, including null.
            /// </summary>
            [Caption("1", 0, ShortCut = true)]
            [Caption("Država, v kateri imajo tuji dohodki vir", 1, Doc = true)]
            [Caption("Država", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
            [XmlElement(Order = 0)]
            public string CountryCode
            {
                get => _countryCode;
                set { if (OnPropertyChanging("CountryCode", _countryCode, value)) { _countryCode = value; OnPropertyChanged("CountryCode"); } }
            }
            private string _countryCode;


            [Caption("Podatki o odbitku davka za državo.", 0, Doc = true)]
            [XmlArray(Order = 1)]
            public DeducationTableData DeducationList
            {
                get => _deducationList;
                set { if (OnPropertyChanging("DeducationList", _deducationList, value)) { _deducationList = value; OnPropertyChanged("DeducationList"); } }
            }
            /// <summary>
            /// Starts empty, so a country with no deductions still has a list to add to and
            /// serializes an empty array element rather than none.
            /// </summary>
            private DeducationTableData _deducationList = new DeducationTableData();


            [Caption("Skupaj - Osnova za plačilo davka", 1, Doc = true, ShortDoc = true)]
            [Caption("3", 0, ShortCut = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 2)]
            public decimal? E10Sum
            {
                get => _e10Sum;
                set { value = RoundUp(value, nameof(E10Sum)); if (OnPropertyChanging("E10Sum", _e10Sum, value)) { _e10Sum = value; OnPropertyChanged("E10Sum"); } }
            }
            private decimal? _e10Sum;


            [Caption("9", 0, ShortCut = true)]
            [Caption("Skupaj - Znesek končnega in plačanega tujega davka", 1, Doc = true)]
            [XmlElement(Order = 3)]
            [Caption("Skupaj 9", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E70Sum
            {
                get => _e70Sum;
                set { value = RoundUp(value, nameof(E70Sum)); if (OnPropertyChanging("E70Sum", _e70Sum, value)) { _e70Sum = value; OnPropertyChanged("E70Sum"); } }
            }
            private decimal? _e70Sum;


            [Caption("Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDDPO-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
            [Caption("10", 0, ShortCut = true)]
            [XmlElement(Order = 4)]
            [Caption("Skupaj 10", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E80Sum
            {
                get => _e80Sum;
                set { value = RoundUp(value, nameof(E80Sum)); if (OnPropertyChanging("E80Sum", _e80Sum, value)) { _e80Sum = value; OnPropertyChanged("E80Sum"); } }
            }
            private decimal? _e80Sum;


            [Caption("11", 0, ShortCut = true)]
            [XmlElement(Order = 5)]
            [Caption("Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [Caption("Skupaj 11", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E90Sum
            {
                get => _e90Sum;
                set { value = RoundUp(value, nameof(E90Sum)); if (OnPropertyChanging("E90Sum", _e90Sum, value)) { _e90Sum = value; OnPropertyChanged("E90Sum"); } }
            }
            private decimal? _e90Sum;
        }



        [XmlType(AnonymousType = true)]
        public class DeducationTableData : BaseList<DeducationRowData>
        {
            public DeducationTableData()
            {
            }
        }


        /// <summary>
        /// E10 to E100 follow columns 3 to 12 in steps of ten, so column n is E(10·(n−2)). For
        /// example, column 9 gives 10·7 = E70.
        /// </summary>
        [Caption("Podatek o odbitku davka.", 0, Doc = true)]
        [XmlType(AnonymousType = true)]
        public class DeducationRowData : BaseClass
        { // v.1).b)1)
            /// <summary>
            /// Free text of at most 100 characters, not marked Required. Being a string, it skips
            /// RoundUp.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Vrsta posameznega dohodka", 1, Doc = true)]
            [Format(FormatTypeEnum.String, MaxChars = 100)]
            public string IncomeType
            {
                get => _incomeType;
                set
                {
                    if (OnPropertyChanging("IncomeType", _incomeType, value))
                    {
                        _incomeType = value;
                        OnPropertyChanged("IncomeType");
                    }
                }
            }
            private string _incomeType;


            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Osnova za plačilo davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 1)]
            public decimal? E10
            {
                get => _e10;
                set { value = RoundUp(value, nameof(E10)); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } }
            }
            private decimal? _e10;


            /// <summary>
            /// Tax rate column formatted as a positive percentage. Like the currency columns, it
            /// still passes through RoundUp with its own property name.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stopnja davka", 1, Doc = true)]
            [Format(FormatTypeEnum.PositivePercent)]
            public decimal? E20
            {
                get => _e20;
                set { value = RoundUp(value, nameof(E20)); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } }
            }
            private decimal? _e20;


            [XmlElement(Order = 3)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E30
            {
                get => _e30;
                set { value = RoundUp(value, nameof(E30)); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } }
            }
            private decimal? _e30;


            [Caption("Stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.PositivePercent)]
            public decimal? E40
            {
                get => _e40;
                set { value = RoundUp(value, nameof(E40)); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } }
            }
            private decimal? _e40;


            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 5)]
            [Caption("Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E50
            {
                get => _e50;
                set { value = RoundUp(value, nameof(E50)); if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } }
            }
            private decimal? _e50;



            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek plačanega davka", 1, Doc = true)]
            [XmlElement(Order = 6)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E60
            {
                get => _e60;
                set { value = RoundUp(value, nameof(E60)); if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } }
            }
            private decimal? _e60;


            /// <summary>
            /// Columns 9 to 12 carry Readonly = true in Format, which only informs that attribute's
            /// readers. The setter still accepts, rounds and stores values, and raises
            /// notifications the same way as the editable columns.
            /// </summary>
            [XmlElement(Order = 7)]
            [Format(FormatTypeEnum.Currency, Readonly = true)] // readonly
            [Caption("9", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek končnega in plačanega tujega davka", 1, Doc = true)]
            public decimal? E70
            {
                get => _e70;
                set { value = RoundUp(value, nameof(E70)); if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } }
            }
            private decimal? _e70;


            [XmlElement(Order = 8)]
            [Caption("10", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek davka, ki bi ga bilo treba plačati po ZDDPO-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency, Readonly = true)]
            public decimal? E80
            {
                get => _e80;
                set { value = RoundUp(value, nameof(E80)); if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } }
            }
            private decimal? _e80;


            /// <summary>
            /// The caption gives the lower of columns 9 and 10. For example, 150 and 120 give 120.
            /// The setter does not apply that rule; it stores whatever amount it receives.
            /// </summary>
            [Caption("Možni odbitek  (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
            [XmlElement(Order = 9)]
            [Caption("11", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency, Readonly = true)]
            public decimal? E90
            {
                get => _e90;
                set { value = RoundUp(value, nameof(E90)); if (OnPropertyChanging("E90", _e90, value)) { _e90 = value; OnPropertyChanged("E90"); } }
            }
            private decimal? _e90;


            /// <summary>
            /// The caption caps column 11 by item 17 of the return, a value held outside this row.
            /// Only the given amount is rounded and stored.
            /// </summary>
            [Caption("12", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency, Readonly = true)]
            [XmlElement(Order = 10)]
            public decimal? E100
            {
                get => _e100;
                set { value = RoundUp(value, nameof(E100)); if (OnPropertyChanging("E100", _e100, value)) { _e100 = value; OnPropertyChanged("E100"); } }
            }
            private decimal? _e100;


        }

        /// <summary>
        /// XmlIgnore keeps this fixed, setter-less identifier out of the XML. It overrides the base
        /// class member, and Att11 returns a different code.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get
            {
                return "010";
            }
        }
    }
}
