/*
 * Holds one double-taxation exemption table as nested objects shaped for XML serialization. The
 * root has a country list and two overall totals. Each country row has a three-character code, a
 * list of income rows and two country totals. Each income row has a type text and two amounts.
 * Every setter follows the same sequence: amounts go through RoundUp, OnPropertyChanging receives
 * the name, old value and new value and decides whether the field is written, and
 * OnPropertyChanged follows the write. No total is computed anywhere in this code, so every amount
 * stays exactly as it was set.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Common.V003
{
    /// <summary>
    /// Same structure as the V004 table; only the table caption text and the namespace differ.
    /// </summary>
    [Caption("Tabela: Izogibanje dvojnega obdavčevanja", 1, ShortDoc = true)]
    [Caption("Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 0, Doc = true)]

    public class DoubleTaxTableData : BaseClass, IValidationDescribable
    {
        // Member variables -------------------------
        private CountryTableData _countryList = new CountryTableData();

        // Nullable members -------------------------
        private decimal? _excludedIncomeSum;
        /// <summary>
        /// Both grand totals start as null, so a table whose totals were never filled holds no
        /// value rather than zero.
        /// </summary>
        private decimal? _excludedExpensesSum;
        
        // Public properties ------------------------
        [XmlArray(Order=0)]
        [Caption("Seznam držav.", 0, Doc = true)]
        public CountryTableData CountryList
        {
            // The live list object is returned, so rows added or removed through it change this
            // table directly and raise no CountryList notification.
            get { return _countryList; }
            set
            {
                // A false result from OnPropertyChanging cancels the assignment and suppresses the
                // notification.
                if (OnPropertyChanging("CountryList", _countryList, value))
                {
                    // The field is written only after the check, so OnPropertyChanging still sees
                    // the old list in its second argument.
                    _countryList = value;
                    // Raised after the write, so a handler that reads CountryList gets the new
                    // list.
                    OnPropertyChanged("CountryList");
                }
            }
        }
        
        // Nullable properties----------------------
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Izvzeti prihodek", 2, ShortDoc = true)]
        [Caption("Skupaj za vse države - Znesek izvzetega prihodka", 1, Doc = true)]
        [Caption("3", 0, ShortCut = true)]
        [XmlElement(Order=1)]
        public decimal? ExcludedIncomeSum 
        { 
            // Returns the stored value, which is already rounded because every write passes
            // through RoundUp in the setter.
            get { return _excludedIncomeSum; }
            set
            {
                // Rounded before comparing, so setting a value that rounds to the current one does
                // not count as a change.
                value = RoundUp(value, "ExcludedIncomeSum"); 
                // Both sides of this comparison are rounded values: the stored one was rounded
                // when it was written, and the new one was rounded just above.
                if (OnPropertyChanging("ExcludedIncomeSum", _excludedIncomeSum, value))
                {
                    _excludedIncomeSum = value;
                    // The notification is skipped when the change is rejected, so listeners only
                    // ever hear of values that were actually stored.
                    OnPropertyChanged("ExcludedIncomeSum");
                }
            }
        }


        /// <summary>
        /// The ShortDoc caption says income while this property holds the expenses total.
        /// </summary>
        [Format(FormatTypeEnum.Decimal)]
        [Caption("4", 0, ShortCut = true)]
        [XmlElement(Order=2)]
        [Caption("Skupaj za vse države - Znesek izvzetega odhodka", 1, Doc = true)]
        [Caption("Izvzeti dohodek", 2, ShortDoc = true)]
        public decimal? ExcludedExpensesSum
        {
            get { return _excludedExpensesSum; }
            set
            {
                // Rounded first, then checked, then stored and announced, as for the income total.
                value = RoundUp(value, "ExcludedExpensesSum"); 
                // The same name string goes to RoundUp, OnPropertyChanging and OnPropertyChanged,
                // so renaming the property means changing all three.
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
        /// Named XML type so these rows do not clash in the schema with other country-row classes.
        /// </summary>
        [Caption("Podatki za eno državo.", 0, Doc = true)]
        [XmlType("DoubleTaxCountryRowData", AnonymousType = true)]
        public class CountryRowData : BaseClass, ICountryRow
        {
            // Member variables -------------------------
            private string _countryCode;
            /// <summary>
            /// Initialised to an empty list; assigning null through the setter is not blocked here.
            /// </summary>
            private IncomeTableData _incomeList = new IncomeTableData();

            // Nullable members -------------------------
            private decimal? _excludedIncomeSum;
            /// <summary>
            /// Country totals also start as null and are independent per row, so two countries
            /// never share a total.
            /// </summary>
            private decimal? _excludedExpensesSum;


            // Public properties ------------------------
            [Caption("1", 0, ShortCut = true)]
            [Caption("Država, v kateri imajo izvzeti prihodki vir", 2)]
            [Caption("Država, v kateri so obdavčeni izvzeti dobički ali deli dobičkov", 3)]
            [Caption("Država", 1, ShortDoc = true, Doc = true)]
            [XmlElement(Order=0)]
            [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
            public string CountryCode 
            { 
                get { return _countryCode; }
                set
                {
                    // The three-character rule from Format is not applied in the setter.
                    if (OnPropertyChanging("CountryCode", _countryCode, value))
                    {
                        // The code is stored exactly as given, without trimming or any change of
                        // case.
                        _countryCode = value;
                        OnPropertyChanged("CountryCode");
                    }
                }
            }
            
            /// <summary>
            /// XML order: code, income list, income total, expenses total.
            /// </summary>
            [XmlArray(Order=1)]
            [Caption("Podatki za posamezno državo.", 0, Doc = true)]
            public IncomeTableData IncomeList
            {
                // The returned list is the row's own object, so income rows added through it raise
                // no IncomeList notification on the country.
                get { return _incomeList; }
                set
                {
                    if (OnPropertyChanging("IncomeList", _incomeList, value))
                    {
                        // Replacing the list drops every income row previously held by this
                        // country in one step.
                        _incomeList = value;
                        OnPropertyChanged("IncomeList");
                    }
                }
            }
            
            // Nullable properties----------------------
            [Format(FormatTypeEnum.Decimal)]
            [Caption("3", 0, ShortCut = true)]
            [XmlElement(Order=2)]
            [Caption("Skupaj", 1)]
            [Caption("Skupaj za državo - Znesek izvzetega prihodka", 2, ShortDoc = true, Doc = true)]
            public decimal? ExcludedIncomeSum 
            { 
                get { return _excludedIncomeSum; }
                set 
                {
                    // Country totals are stored as given and are not derived from IncomeList.
                    value = RoundUp(value, "ExcludedIncomeSum"); 
                    // A rejected value leaves the earlier country total in place, so the row keeps
                    // its last accepted amount.
                    if (OnPropertyChanging("ExcludedIncomeSum", _excludedIncomeSum, value))
                    {
                        _excludedIncomeSum= value;
                        OnPropertyChanged("ExcludedIncomeSum");
                    }
                }
            }
            
            /// <summary>
            /// Order 3 makes this the last element of a country row, after the income total at
            /// Order 2.
            /// </summary>
            [Caption("4", 0, ShortCut = true)]
            [XmlElement(Order=3)]
            [Caption("Skupaj", 1)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Skupaj za državo - Znesek izvzetega odhodka", 2, ShortDoc = true, Doc = true)]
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
        }

        /// <summary>
        /// Declares no members of its own, so all list behaviour comes from BaseList; it only fixes
        /// the element type and keeps the XML type anonymous.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class IncomeTableData : BaseList<IncomeRowData>
        {
        }

        /// <summary>
        /// One income type row; IncomeType is required with 1 to 100 characters.
        /// </summary>
        [Caption("Podatek o prihodku.", 0, Doc = true)]
        [XmlType(AnonymousType = true)]
        public class IncomeRowData : BaseClass
        {
            // Member variables -------------------------
            private string _incomeType;

            // Nullable members -------------------------
            private decimal? _excludedIncome;
            private decimal? _excludedExpenses;
            
            /// <summary>
            /// ShortCut "2" sits between the country code "1" and the amount columns "3" and "4",
            /// so the shortcut numbers form one column sequence across the nested row types.
            /// </summary>
            [Caption("Vrsta dohodka", 1, Doc=true, ShortDoc = true)]
            [Caption("2", 0, ShortCut = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 100, AverageChars = 20, Required = true)]
            [XmlElement(Order=0)]
            public string IncomeType
            {
                get { return _incomeType; }
                set
                {
                    // No length check happens here, so a null, empty or over-long text is stored
                    // whenever OnPropertyChanging accepts it.
                    if (OnPropertyChanging("IncomeType", _incomeType, value))
                    {
                        _incomeType = value;
                        OnPropertyChanged("IncomeType");
                    }
                }
            }
            
            // Nullable properties----------------------
            [Caption("3", 0, ShortCut = true)]
            [XmlElement(Order=1)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Znesek izvzetega prihodka", 1, Doc = true)]
            [Caption("Izvzeti prihodek", 2, ShortDoc = true)]
            public decimal? ExcludedIncome 
            { 
                get { return _excludedIncome; }
                set 
                {
                    // Rounding also applies when the value is set while loading from XML.
                    value = RoundUp(value, "ExcludedIncome"); 
                    // The stored amount is compared after rounding, so only a change that survives
                    // rounding reaches the field.
                    if (OnPropertyChanging("ExcludedIncome", _excludedIncome, value))
                    {
                        _excludedIncome= value;
                        OnPropertyChanged("ExcludedIncome");
                    }
                }
            }
            
            /// <summary>
            /// Order 2 and ShortCut "4" match the expense totals of the country and the root, so
            /// the row amount lines up with them.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [Caption("4", 0, ShortCut = true)]
            [XmlElement(Order=2)]
            [Caption("Znesek izvzetega odhodka", 1, Doc = true)]
            [Caption("Izvzeti dohodek", 2, ShortDoc = true)]
            public decimal? ExcludedExpenses
            {
                get { return _excludedExpenses; }
                set 
                {
                    value = RoundUp(value, "ExcludedExpenses"); 
                    // As with the other amounts, the rounded value is what OnPropertyChanging sees
                    // and what ends up stored.
                    if (OnPropertyChanging("ExcludedExpenses", _excludedExpenses, value))
                    {
                        _excludedExpenses= value;
                        // Announced only after the field holds the new value, matching every other
                        // setter in the table.
                        OnPropertyChanged("ExcludedExpenses");
                    }
                }
            }
        }
    }
}
