/*
 * Models a three-level, XML-serializable record of exempted amounts. The outer table holds a list
 * of country rows and two overall totals. Each country row holds a three-character code, its own
 * list of income rows and two per-country totals, and each income row holds an income type and two
 * amounts. Every setter takes the same path: amounts pass through RoundUp first,
 * OnPropertyChanging then decides whether the value is accepted, and only then is the field
 * written and OnPropertyChanged raised. Totals are stored values, and nothing here derives them
 * from the rows beneath.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Common.V001
{
    /// <summary>
    /// The captions are metadata only; nothing in this class reads them, so editing a label changes
    /// no behaviour in the code here.
    /// </summary>
    [CaptionAttribute("Tabela: Izogibanje dvojnega obdavčevanja",1,ShortDoc = true)]
    [CaptionAttribute("Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja",0,Doc = true)]
    public class DoubleTaxTableData : BaseClass, IValidationDescribable
    {
        /// <summary>
        /// A fresh object starts with an empty list, so CountryList is non-null until a caller
        /// replaces it. The setter accepts any value, null included, and hands it to
        /// OnPropertyChanging unchecked.
        /// </summary>
        private CountryTableData _countryList = new CountryTableData();
        /// <summary>
        /// The overall totals are set directly and are not recomputed when CountryList or its rows
        /// change, so callers must keep them in step with the per-country totals.
        /// </summary>
        private decimal? _excludedIncomeSum;
        private decimal? _excludedExpensesSum;

        public DoubleTaxTableData()
        {
        }

        /// <summary>
        /// Because Order is set here, XmlSerializer requires an Order on every other serialized
        /// member of this class. A new public property without one makes building the serializer
        /// fail.
        /// </summary>
        [XmlArray(Order = 0)]
        [CaptionAttribute("Seznam držav.",0,Doc = true)]
        public CountryTableData CountryList 
        {
            get { return _countryList; }
            set
            {
                // The field is assigned and the change event raised only when OnPropertyChanging
                // returns true. On false the old list stays and OnPropertyChanged is not called.
                if (this.OnPropertyChanging("CountryList", _countryList, value))
                {
                    _countryList = value;
                    this.OnPropertyChanged("CountryList");
                }
            }
        }

        /// <summary>
        /// ShortCut labels 3 and 4 mark the income and expense amounts on all three levels, and 1
        /// and 2 mark CountryCode and IncomeType, so the numbering stays consistent from table to
        /// row.
        /// </summary>
        [Format(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Izvzeti prihodek",2,ShortDoc = true)]
        [CaptionAttribute("3",0,ShortCut = true)]
        [CaptionAttribute("Skupaj za vse države - Znesek izvzetega prihodka",1,Doc = true)]
        [XmlElement(Order = 1)]
        public decimal? ExcludedIncomeSum
        {
            get { return _excludedIncomeSum; }
            set
            {
                // OnPropertyChanging and the stored field both receive the value RoundUp returns,
                // never the raw input.
                value = RoundUp(value, "ExcludedIncomeSum");
                if (this.OnPropertyChanging("ExcludedIncomeSum", _excludedIncomeSum, value))
                {
                    _excludedIncomeSum = value;
                    this.OnPropertyChanged("ExcludedIncomeSum");
                }
            }
        }

        [Format(FormatTypeEnum.Decimal)]
        [CaptionAttribute("4",0,ShortCut = true)]
        [CaptionAttribute("Izvzeti dohodek",2,ShortDoc = true)]
        [CaptionAttribute("Skupaj za vse države - Znesek izvzetega odhodka",1,Doc = true)]
        [XmlElement(Order = 2)]
        public decimal? ExcludedExpensesSum
        {
            get { return _excludedExpensesSum; }
            set
            {
                // The property name is passed as a literal string three times, so a rename needs
                // each string changed by hand to keep rounding and notifications tied to the right
                // property.
                value = RoundUp(value, "ExcludedExpensesSum");
                if (this.OnPropertyChanging("ExcludedExpensesSum", _excludedExpensesSum, value))
                {
                    _excludedExpensesSum = value;
                    this.OnPropertyChanged("ExcludedExpensesSum");
                }
            }
        }

        /// <summary>
        /// AnonymousType keeps this list from being emitted as a named type in a generated schema.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CountryTableData : BaseList<CountryRowData>
        {
            public CountryTableData()
            {
            }
        }

        /// <summary>
        /// The explicit XML type name replaces the default CountryRowData, so this row stays
        /// distinct if another type in the same serializer is also named CountryRowData.
        /// </summary>
        [XmlType("DoubleTaxCountryRowData", AnonymousType = true)]
        [CaptionAttribute("Podatki za eno državo.",0,Doc = true)]
        public class CountryRowData : BaseClass, ICountryRow
        {
            private string _countryCode;
            /// <summary>
            /// Each country row creates its own empty income list, so two rows share one list only
            /// if a caller assigns the same instance to both.
            /// </summary>
            private IncomeTableData _incomeList = new IncomeTableData();
            private decimal? _excludedIncomeSum;
            private decimal? _excludedExpensesSum;

            /// <summary>
            /// Required, with MinChars and MaxChars both 3, means exactly three characters: a
            /// three-letter code passes and a two-letter one fails. The setter itself stores any
            /// string and leaves the check to whatever reads Format.
            /// </summary>
            [Format(FormatTypeEnum.String,Required = true,MinChars = 3,MaxChars = 3)]
            [CaptionAttribute("Država",1,ShortDoc = true,Doc = true)]
            [CaptionAttribute("Država, v kateri so obdavčeni izvzeti dobički ali deli dobičkov",3)]
            [CaptionAttribute("Država, v kateri imajo izvzeti prihodki vir",2)]
            [CaptionAttribute("1",0,ShortCut = true)]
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
            /// Order 1 writes the income rows after CountryCode and before the two per-country
            /// totals.
            /// </summary>
            [CaptionAttribute("Podatki za posamezno državo.",0,Doc = true)]
            [XmlArray(Order = 1)]
            public IncomeTableData IncomeList
            {
                get { return _incomeList; }
                set
                {
                    if (this.OnPropertyChanging("IncomeList", _incomeList, value))
                    {
                        _incomeList = value;
                        this.OnPropertyChanged("IncomeList");
                    }
                }
            }

            [Format(FormatTypeEnum.Decimal)]
            [CaptionAttribute("3",0,ShortCut = true)]
            [CaptionAttribute("Skupaj",1)]
            [CaptionAttribute("Skupaj za državo - Znesek izvzetega prihodka",2,ShortDoc = true,Doc = true)]
            [XmlElement(Order = 2)]
            public decimal? ExcludedIncomeSum
            {
                get { return _excludedIncomeSum; }
                set
                {
                    // The rounding happens before the change check, in the same way as for the
                    // outer totals.
                    value = RoundUp(value, "ExcludedIncomeSum");
                    if (this.OnPropertyChanging("ExcludedIncomeSum", _excludedIncomeSum, value))
                    {
                        _excludedIncomeSum = value;
                        this.OnPropertyChanged("ExcludedIncomeSum");
                    }
                }
            }

            [Format(FormatTypeEnum.Decimal)]
            [CaptionAttribute("4",0,ShortCut = true)]
            [CaptionAttribute("Skupaj",1)]
            [CaptionAttribute("Skupaj za državo - Znesek izvzetega odhodka",2,ShortDoc = true,Doc = true)]
            [XmlElement(Order = 3)]
            public decimal? ExcludedExpensesSum
            {
                get { return _excludedExpensesSum; }
                set
                {
                    value = RoundUp(value, "ExcludedExpensesSum");
                    if (this.OnPropertyChanging("ExcludedExpensesSum", _excludedExpensesSum, value))
                    {
                        _excludedExpensesSum = value;
                        this.OnPropertyChanged("ExcludedExpensesSum");
                    }
                }
            }
        }

        [XmlType(AnonymousType = true)]
        public class IncomeTableData : BaseList<IncomeRowData>
        {
        }

        [XmlType(AnonymousType = true)]
        [CaptionAttribute("Podatek o prihodku.",0,Doc = true)]
        public class IncomeRowData : BaseClass
        {
            private string _incomeType;
            private decimal? _excludedIncome;
            private decimal? _excludedExpenses;

            /// <summary>
            /// The Format attribute asks for 1 to 100 characters; the setter stores the string
            /// without checking its length.
            /// </summary>
            [Format(FormatTypeEnum.String,Required = true,MinChars = 1,MaxChars = 100,AverageChars = 20)]
            [CaptionAttribute("Vrsta dohodka",1,Doc = true,ShortDoc = true)]
            [CaptionAttribute("2",0,ShortCut = true)]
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

            [Format(FormatTypeEnum.Decimal)]
            [CaptionAttribute("Znesek izvzetega prihodka",1,Doc = true)]
            [CaptionAttribute("Izvzeti prihodek",2,ShortDoc = true)]
            [CaptionAttribute("3",0,ShortCut = true)]
            [XmlElement(Order = 1)]
            public decimal? ExcludedIncome
            {
                get { return _excludedIncome; }
                set
                {
                    // Row amounts are rounded on entry, so the row holds only values RoundUp
                    // produced.
                    value = RoundUp(value, "ExcludedIncome");
                    if (this.OnPropertyChanging("ExcludedIncome", _excludedIncome, value))
                    {
                        _excludedIncome = value;
                        this.OnPropertyChanged("ExcludedIncome");
                    }
                }
            }

            [Format(FormatTypeEnum.Decimal)]
            [CaptionAttribute("Znesek izvzetega odhodka",1,Doc = true)]
            [CaptionAttribute("Izvzeti dohodek",2,ShortDoc = true)]
            [CaptionAttribute("4",0,ShortCut = true)]
            [XmlElement(Order = 2)]
            public decimal? ExcludedExpenses
            {
                get { return _excludedExpenses; }
                set
                {
                    value = RoundUp(value, "ExcludedExpenses");
                    if (this.OnPropertyChanging("ExcludedExpenses", _excludedExpenses, value))
                    {
                        _excludedExpenses = value;
                        this.OnPropertyChanged("ExcludedExpenses");
                    }
                }
            }
        }
    }
}
