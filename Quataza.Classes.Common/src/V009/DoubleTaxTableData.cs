/*
 * Describes a table of income and expense amounts exempted under double taxation treaties. It
 * holds a list of countries, each with its own list of income rows, plus totals per country and
 * across all countries. Every setter follows one BaseClass pattern: decimal values first pass
 * through RoundUp, then OnPropertyChanging decides whether the new value is accepted, and only
 * after the field is written does OnPropertyChanged fire. The XmlElement and XmlArray Order values
 * fix the element sequence that XmlSerializer writes and expects on reading. None of the totals is
 * computed here; each holds whatever a caller or the deserializer sets.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Common.V009
{
    /// <summary>
    /// Each Caption takes an index as its second argument plus flags such as Doc, ShortDoc or
    /// ShortCut, so one member can carry several labels for different uses.
    /// </summary>
    [Caption("Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 0, Doc = true)]
    [Caption("Tabela: Izogibanje dvojnega obdavčevanja", 1, ShortDoc = true)]
    public class DoubleTaxTableData : BaseClass, IValidationDescribable
    {
        /// <summary>
        /// Empty subclass of BaseList that gives the country collection a concrete, non-generic
        /// type. AnonymousType keeps XmlSerializer from publishing it as a named schema type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CountryTableData : BaseList<CountryRowData>
        {
        }

        /// <summary>
        /// Starts as an empty list, so on a new instance rows can be added through CountryList
        /// straight away, without first assigning a list.
        /// </summary>
        private CountryTableData _countryList = new CountryTableData();
        [Caption("Seznam držav.", 0, Doc = true)]
        [XmlArray(Order = 0)]
        public CountryTableData CountryList
        {
            get
            {
                return _countryList;
            }

            set
            {
                // OnPropertyChanging receives the property name, the old list and the new list,
                // and its result gates the write. On false the old list stays and no change
                // notification is raised. The string names the property in both calls, so renaming
                // the property without updating it would send notifications under the old name.
                if (OnPropertyChanging("CountryList", _countryList, value))
                {
                    _countryList = value;
                    OnPropertyChanged("CountryList");
                }
            }
        }

        /// <summary>
        /// Total over all countries. Nothing in this class sums the per-country values into it, so
        /// it matches CountryList only if the code that fills it keeps the two in step.
        /// </summary>
        private decimal? _excludedIncomeSum;
        [Caption("3", 0, ShortCut = true)]
        [Caption("Skupaj za vse države - Znesek izvzetega prihodka", 1, Doc = true)]
        [Caption("Izvzeti prihodek", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 1)]
        public decimal? ExcludedIncomeSum
        {
            get
            {
                return _excludedIncomeSum;
            }

            set
            {
                // RoundUp runs before the change check, so OnPropertyChanging receives the value
                // that will actually be stored rather than the raw input. A caller that assigns a
                // number may therefore read back a different, rounded one.
                value = RoundUp(value, "ExcludedIncomeSum");
                if (OnPropertyChanging("ExcludedIncomeSum", _excludedIncomeSum, value))
                {
                    _excludedIncomeSum = value;
                    OnPropertyChanged("ExcludedIncomeSum");
                }
            }
        }

        /// <summary>
        /// Counterpart of ExcludedIncomeSum for exempted expenses, with the same rounding and
        /// gating. Its Order of 2 places it after the income total in the XML.
        /// </summary>
        private decimal? _excludedExpensesSum;
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj za vse države - Znesek izvzetega odhodka", 1, Doc = true)]
        [Caption("Izvzeti dohodek", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 2)]
        public decimal? ExcludedExpensesSum
        {
            get
            {
                return _excludedExpensesSum;
            }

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

        /// <summary>
        /// Concrete list type for the income rows inside one country. Like CountryTableData, it
        /// adds no members.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class IncomeTableData : BaseList<IncomeRowData>
        {
        }

        /// <summary>
        /// The explicit XmlType name replaces the nested class name CountryRowData in the XML type
        /// information. The class also implements ICountryRow, so these rows can be handled through
        /// that interface.
        /// </summary>
        [XmlType("DoubleTaxCountryRowData", AnonymousType = true)]
        [Caption("Podatki za eno državo.", 0, Doc = true)]
        public class CountryRowData : BaseClass, ICountryRow
        {
            #region countryCode
            /// <summary>
            /// The Format attribute asks for exactly three characters (MinChars and MaxChars are
            /// both 3) and marks the code Required. The setter enforces neither rule and stores any
            /// string the change check accepts, so the limits apply only where Format is read.
            /// </summary>
            private string _countryCode;
            [Caption("1", 0, ShortCut = true)]
            [Caption("Država", 1, ShortDoc = true, Doc = true)]
            [Caption("Država, v kateri imajo izvzeti prihodki vir", 2)]
            [Caption("Država, v kateri so obdavčeni izvzeti dobički ali deli dobičkov", 3)]
            [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
            [XmlElement(Order = 0)]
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
            #endregion

            #region incomeList
            /// <summary>
            /// Each country starts with its own empty income list, so rows added under one country
            /// never appear under another.
            /// </summary>
            private IncomeTableData _incomeList = new IncomeTableData();
            [Caption("Podatki za posamezno državo.", 0, Doc = true)]
            [XmlArray(Order = 1)]
            public IncomeTableData IncomeList
            {
                get
                {
                    return _incomeList;
                }

                set
                {
                    if (OnPropertyChanging("IncomeList", _incomeList, value))
                    {
                        _incomeList = value;
                        OnPropertyChanged("IncomeList");
                    }
                }
            }
            #endregion

            #region excludedIncomeSum
            /// <summary>
            /// Country total of exempted income, serialized after CountryCode and IncomeList (Order
            /// 2). Like the overall total, it is not derived from IncomeList here.
            /// </summary>
            private decimal? _excludedIncomeSum;
            [Caption("3", 0, ShortCut = true)]
            [Caption("Skupaj za državo - Znesek izvzetega prihodka", 2, ShortDoc = true, Doc = true)]
            [Caption("Skupaj", 1)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 2)]
            public decimal? ExcludedIncomeSum
            {
                get
                {
                    return _excludedIncomeSum;
                }

                set
                {
                    value = RoundUp(value, "ExcludedIncomeSum");
                    if (OnPropertyChanging("ExcludedIncomeSum", _excludedIncomeSum, value))
                    {
                        _excludedIncomeSum = value;
                        OnPropertyChanged("ExcludedIncomeSum");
                    }
                }
            }
            #endregion

            #region excludedExpensesSum
            /// <summary>
            /// Country total of exempted expenses, serialized last (Order 3). It uses the same
            /// round-then-gate setter as the other amounts.
            /// </summary>
            private decimal? _excludedExpensesSum;
            [Caption("4", 0, ShortCut = true)]
            [Caption("Skupaj za državo - Znesek izvzetega odhodka", 2, ShortDoc = true, Doc = true)]
            [Caption("Skupaj", 1)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 3)]
            public decimal? ExcludedExpensesSum
            {
                get
                {
                    return _excludedExpensesSum;
                }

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
            #endregion
        }

        /// <summary>
        /// One exempted income entry: a required description of the income type and the two amounts
        /// that sit beneath the country totals.
        /// </summary>
        [Caption("Podatek o prihodku.", 0, Doc = true)]
        [XmlType(AnonymousType = true)]
        public class IncomeRowData : BaseClass
        {
            #region incomeType
            /// <summary>
            /// Format allows 1 to 100 characters and requires a value; AverageChars of 20 is a
            /// separate setting from those bounds. As with CountryCode, the setter does not check
            /// length.
            /// </summary>
            private string _incomeType;
            [Caption("2", 0, ShortCut = true)]
            [Caption("Vrsta dohodka", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String, AverageChars = 20, MinChars = 1, MaxChars = 100, Required = true)]
            [XmlElement(Order = 0)]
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
            #endregion

            #region excludedIncome
            private decimal? _excludedIncome;
            [Caption("3", 0, ShortCut = true)]
            [Caption("Izvzeti prihodek", 2, ShortDoc = true)]
            [Caption("Znesek izvzetega prihodka", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 1)]
            public decimal? ExcludedIncome
            {
                get
                {
                    return _excludedIncome;
                }

                set
                {
                    // The rounded value is what reaches both OnPropertyChanging and the field, so
                    // the stored amount can differ from the one assigned.
                    value = RoundUp(value, "ExcludedIncome");
                    if (OnPropertyChanging("ExcludedIncome", _excludedIncome, value))
                    {
                        _excludedIncome = value;
                        OnPropertyChanged("ExcludedIncome");
                    }
                }
            }
            #endregion

            #region excludedExpenses
            private decimal? _excludedExpenses;
            [Caption("4", 0, ShortCut = true)]
            [Caption("Izvzeti dohodek", 2, ShortDoc = true)]
            [Caption("Znesek izvzetega odhodka", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 2)]
            public decimal? ExcludedExpenses
            {
                get
                {
                    return _excludedExpenses;
                }

                set
                {
                    // The field is nullable, and every new value, null included, goes through
                    // RoundUp before the change check.
                    value = RoundUp(value, "ExcludedExpenses");
                    if (OnPropertyChanging("ExcludedExpenses", _excludedExpenses, value))
                    {
                        _excludedExpenses = value;
                        OnPropertyChanged("ExcludedExpenses");
                    }
                }
            }
            #endregion
        }
    }
}
