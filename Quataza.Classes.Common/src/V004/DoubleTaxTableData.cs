/*
 * Models a double-taxation exemption table for XML serialization in three levels: the table holds
 * country rows, each country row holds income rows, and each level carries nullable totals of
 * excluded income and expenses. Every setter keeps one order: decimals first pass through RoundUp
 * with the property name, then OnPropertyChanging gets old and new value, and only on true is the
 * field written and OnPropertyChanged raised. Nothing here adds rows up into the totals, so each
 * sum holds only what was set. Order values on XmlElement and XmlArray fix element sequence.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Common.V004
{
    /// <summary>
    /// The shortcut captions number columns the same way at every level: "1" country, "2" income
    /// type, "3" excluded income, "4" excluded expenses.
    /// </summary>
    [Caption("Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 0, Doc = true)]
    [Caption("Preglednica: Izogibanje dvojnega obdavčevanja", 1, ShortDoc = true)]

    public class DoubleTaxTableData : BaseClass, IValidationDescribable
    {
        // Member variables -------------------------
        private CountryTableData _countryList = new CountryTableData();

        // Nullable members -------------------------
        private decimal? _excludedIncomeSum;
        /// <summary>
        /// Both totals start null and are independent of CountryList; changing rows never updates
        /// them.
        /// </summary>
        private decimal? _excludedExpensesSum;
        
        // Public properties ------------------------
        [XmlArray(Order=0)]
        [Caption("Seznam držav.", 0, Doc = true)]
        public CountryTableData CountryList
        {
            // Returns the live list, so adding or removing rows through it bypasses the setter;
            // the change hooks fire only when the whole list is replaced.
            get { return _countryList; }
            set
            {
                // When OnPropertyChanging returns false the old list stays and no change event is
                // raised, with no error to the caller.
                if (OnPropertyChanging("CountryList", _countryList, value))
                {
                    _countryList = value;
                    // Raised after the field is written, so handlers reading CountryList see the
                    // new list.
                    OnPropertyChanged("CountryList");
                }
            }
        }
        
        // Nullable properties----------------------
        [Caption("Izvzeti prihodek", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Skupaj za vse države - Znesek izvzetega prihodka", 1, Doc = true)]
        [XmlElement(Order=1)]
        [Caption("3", 0, ShortCut = true)]
        public decimal? ExcludedIncomeSum 
        { 
            get { return _excludedIncomeSum; }
            set
            {
                // Rounding runs before the change check, so OnPropertyChanging sees and the field
                // stores the RoundUp result rather than the raw input; null is passed to RoundUp
                // as well.
                value = RoundUp(value, "ExcludedIncomeSum"); 
                if (OnPropertyChanging("ExcludedIncomeSum", _excludedIncomeSum, value))
                {
                    _excludedIncomeSum = value;
                    OnPropertyChanged("ExcludedIncomeSum");
                }
            }
        }


        /// <summary>
        /// Same rounding, veto and notify steps as ExcludedIncomeSum; XML order 2 writes it after
        /// the income total.
        /// </summary>
        [Caption("Izvzeti dohodek", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Skupaj za vse države - Znesek izvzetega odhodka", 1, Doc = true)]
        [XmlElement(Order=2)]
        [Caption("4", 0, ShortCut = true)]
        public decimal? ExcludedExpensesSum
        {
            get { return _excludedExpensesSum; }
            set
            {
                value = RoundUp(value, "ExcludedExpensesSum"); 
                if (OnPropertyChanging("ExcludedExpensesSum", _excludedExpensesSum, value))
                {
                    _excludedExpensesSum = value;
                    OnPropertyChanged("ExcludedExpensesSum");
                }
            }
        }


        // Nested classes ---------------------------
        [XmlType(AnonymousType = true)]
        public class CountryTableData : BaseList<CountryRowData>
        {
        }

        /// <summary>
        /// The explicit XML type name DoubleTaxCountryRowData is used instead of the class name
        /// when this row type is serialized.
        /// </summary>
        [XmlType("DoubleTaxCountryRowData", AnonymousType = true)]
        [Caption("Podatki za eno državo.", 0, Doc = true)]
        public class CountryRowData : BaseClass, ICountryRow
        {
            // Member variables -------------------------
            private string _countryCode;
            /// <summary>
            /// Starts as an empty list so a new row can take income entries at once; the setter
            /// still accepts null as a replacement.
            /// </summary>
            private IncomeTableData _incomeList = new IncomeTableData();

            // Nullable members -------------------------
            private decimal? _excludedIncomeSum;
            /// <summary>
            /// Country totals are set separately from IncomeList and are not recalculated from its
            /// rows.
            /// </summary>
            private decimal? _excludedExpensesSum;


            // Public properties ------------------------
            [XmlElement(Order=0)]
            [Caption("Država", 1, ShortDoc = true, Doc = true)]
            [Caption("1", 0, ShortCut = true)]
            [Caption("Država, v kateri imajo izvzeti prihodki vir", 2)]
            [Caption("Država, v kateri so obdavčeni izvzeti dobički ali deli dobičkov", 3)]
            [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
            public string CountryCode 
            { 
                // The Format rule asks for exactly three characters and a value, but the setter
                // stores any string, null included, without checking.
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
            /// Order 1 places the income list between the country code and the country totals in
            /// the XML.
            /// </summary>
            [XmlArray(Order=1)]
            [Caption("Podatki za posamezno državo.", 0, Doc = true)]
            public IncomeTableData IncomeList
            {
                // As with CountryList, rows added to the returned list skip the change hooks.
                get { return _incomeList; }
                set
                {
                    if (OnPropertyChanging("IncomeList", _incomeList, value))
                    {
                        _incomeList = value;
                        OnPropertyChanged("IncomeList");
                    }
                }
            }
            
            // Nullable properties----------------------
            [XmlElement(Order=2)]
            [Caption("Skupaj za državo - Znesek izvzetega prihodka", 2, ShortDoc = true, Doc = true)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Skupaj", 1)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? ExcludedIncomeSum 
            { 
                get { return _excludedIncomeSum; }
                set 
                {
                    // Rounded before the change check, as at table level, so the stored country
                    // total is the RoundUp result.
                    value = RoundUp(value, "ExcludedIncomeSum"); 
                    if (OnPropertyChanging("ExcludedIncomeSum", _excludedIncomeSum, value))
                    {
                        _excludedIncomeSum= value;
                        OnPropertyChanged("ExcludedIncomeSum");
                    }
                }
            }
            
            [Caption("Skupaj za državo - Znesek izvzetega odhodka", 2, ShortDoc = true, Doc = true)]
            [XmlElement(Order=3)]
            [Caption("4", 0, ShortCut = true)]
            [Caption("Skupaj", 1)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? ExcludedExpensesSum
            {
                get { return _excludedExpensesSum; }
                set 
                {
                    // Follows the income total's steps exactly; a false OnPropertyChanging keeps
                    // the old value.
                    value = RoundUp(value, "ExcludedExpensesSum"); 
                    if (OnPropertyChanging("ExcludedExpensesSum", _excludedExpensesSum, value))
                    {
                        _excludedExpensesSum = value;
                        OnPropertyChanged("ExcludedExpensesSum");
                    }
                }
            }
        }

        /// <summary>
        /// Empty subclass of BaseList that only gives the income row list its own type and
        /// anonymous XML type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class IncomeTableData : BaseList<IncomeRowData>
        {
        }

        /// <summary>
        /// A single income entry; unlike the country row, its XML type gets no explicit name.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("Podatek o prihodku.", 0, Doc = true)]
        public class IncomeRowData : BaseClass
        {
            // Member variables -------------------------
            private string _incomeType;

            // Nullable members -------------------------
            private decimal? _excludedIncome;
            private decimal? _excludedExpenses;
            
            [XmlElement(Order=0)]
            [Caption("Vrsta dohodka", 1, Doc=true, ShortDoc = true)]
            [Caption("2", 0, ShortCut = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 100, AverageChars = 20, Required = true)]
            public string IncomeType
            {
                // Format requires 1 to 100 characters with about 20 expected, but the setter
                // itself accepts any string.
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
            
            // Nullable properties----------------------
            [Caption("Znesek izvzetega prihodka", 1, Doc = true)]
            [Caption("Izvzeti prihodek", 2, ShortDoc = true)]
            [XmlElement(Order=1)]
            [Caption("3", 0, ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? ExcludedIncome 
            { 
                get { return _excludedIncome; }
                set 
                {
                    // The rounded amount is what OnPropertyChanging checks and what gets stored.
                    value = RoundUp(value, "ExcludedIncome"); 
                    if (OnPropertyChanging("ExcludedIncome", _excludedIncome, value))
                    {
                        _excludedIncome= value;
                        OnPropertyChanged("ExcludedIncome");
                    }
                }
            }
            
            /// <summary>
            /// XML order 2 writes each income element as type, excluded income, then excluded
            /// expenses.
            /// </summary>
            [Caption("Znesek izvzetega odhodka", 1, Doc = true)]
            [Caption("Izvzeti dohodek", 2, ShortDoc = true)]
            [XmlElement(Order=2)]
            [Caption("4", 0, ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? ExcludedExpenses
            {
                get { return _excludedExpenses; }
                set 
                {
                    value = RoundUp(value, "ExcludedExpenses"); 
                    if (OnPropertyChanging("ExcludedExpenses", _excludedExpenses, value))
                    {
                        _excludedExpenses= value;
                        OnPropertyChanged("ExcludedExpenses");
                    }
                }
            }
        }
    }
}
