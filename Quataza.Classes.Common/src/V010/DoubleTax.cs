/*
 * Holds fixed decimal limits and rates, together with the data shape for the double taxation
 * exemption table. That table is a list of countries, each owning a list of income rows, with
 * exempted income and expense totals both per country and across all countries. All setters share
 * one sequence from BaseClass: decimal input is passed through RoundUp, OnPropertyChanging decides
 * whether to accept the result, the field is written, and then OnPropertyChanged is raised.
 * XmlElement and XmlArray Order values fix the order XmlSerializer uses for elements. The totals
 * are plain stored values, not sums computed from the rows.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Common.V010
{
    /// <summary>
    /// Groups fixed decimal values under one type. Because they are static readonly rather than
    /// const, they are read at run time: they cannot appear in attribute arguments or case labels,
    /// and assemblies that use them see a changed value without being recompiled.
    /// </summary>
    public class Constants
    {
        public static readonly decimal MaxTaxDegree = 25m;
        public static readonly decimal MinPrometPovezane = 50000m;
        public static readonly decimal MaxOsOlaj = 3750m;
        public static readonly decimal MaxOsOlajDegree = 15m;
        public static readonly decimal MaxSplOlaj = 2800m;
        public static readonly decimal AcontationLimit = 400m;
        public static readonly decimal AcontationLimitEur = 400m;
        public static readonly decimal Eur = 239.64m;

        /// <summary>
        /// Two separate limits that currently hold the same amount; each is read on its own, so
        /// changing one leaves the other as it is.
        /// </summary>
        public static readonly decimal MaxInvestRelief66a = 30000m;
        public static readonly decimal MaxInvestExploit66a = 30000m;

        public static readonly decimal NormDegree = 70m;
        public static readonly decimal NormTaxRateDdd = 20m;
    }

    /// <summary>
    /// Captions are indexed by their second argument, with Doc and ShortDoc selecting which label
    /// is used where; the class also implements IValidationDescribable.
    /// </summary>
    [Caption("Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 0, Doc = true)]
    [Caption("Tabela: Izogibanje dvojnega obdavčevanja", 1, ShortDoc = true)]
    public class DoubleTaxTableData : BaseClass, IValidationDescribable
    {
        /// <summary>
        /// Non-generic list type for the country rows. AnonymousType stops XmlSerializer from
        /// exposing it as a named schema type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CountryTableData : BaseList<CountryRowData>
        {
        }

        /// <summary>
        /// Created empty with the instance, so callers can add rows directly; it is null only if a
        /// null list is later assigned and accepted.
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
                // If OnPropertyChanging returns false, the previous list reference is kept and
                // OnPropertyChanged is not called. The literal "CountryList" must follow the
                // property name through any rename, since it identifies the member in both
                // notifications.
                if (OnPropertyChanging("CountryList", _countryList, value))
                {
                    _countryList = value;
                    OnPropertyChanged("CountryList");
                }
            }
        }

        /// <summary>
        /// Overall exempted income total. This class never recalculates it from CountryList, so
        /// keeping it consistent falls to whatever sets it.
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
                // Rounding happens before the change check, so the gate sees the value to be
                // stored. If only the unrounded form of a value changed, the gate still receives
                // the rounded one.
                value = RoundUp(value, "ExcludedIncomeSum");
                if (OnPropertyChanging("ExcludedIncomeSum", _excludedIncomeSum, value))
                {
                    _excludedIncomeSum = value;
                    OnPropertyChanged("ExcludedIncomeSum");
                }
            }
        }

        /// <summary>
        /// Overall exempted expense total, handled exactly like the income total and serialized
        /// after it (Order 2).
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
        /// Non-generic list type for one country's income rows; it declares no members of its own.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class IncomeTableData : BaseList<IncomeRowData>
        {
        }

        /// <summary>
        /// Named explicitly as DoubleTaxCountryRowData in XML instead of by its nested class name.
        /// It also implements ICountryRow, so it can be reached through that interface.
        /// </summary>
        [XmlType("DoubleTaxCountryRowData", AnonymousType = true)]
        [Caption("Podatki za eno državo.", 0, Doc = true)]
        public class CountryRowData : BaseClass, ICountryRow
        {
            #region countryCode
            /// <summary>
            /// Format requires exactly three characters and a value, but the setter checks neither;
            /// any string that passes OnPropertyChanging is stored, and the length rules apply only
            /// where Format is evaluated.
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
            /// A fresh empty income list per country, so no two countries share rows.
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
            /// Per-country exempted income total at Order 2, after CountryCode and IncomeList. It
            /// is stored as set and not summed from IncomeList here.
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
            /// Per-country exempted expense total at Order 3, with the same RoundUp-then-gate
            /// setter.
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
        /// One income entry within a country: a required type text plus the exempted income and
        /// expense amounts.
        /// </summary>
        [Caption("Podatek o prihodku.", 0, Doc = true)]
        [XmlType(AnonymousType = true)]
        public class IncomeRowData : BaseClass
        {
            #region incomeType
            private string _incomeType;
            /// <summary>
            /// Format bounds the text to 1 to 100 characters and marks it required, with
            /// AverageChars 20 as a separate setting; the setter stores the string without checking
            /// those bounds.
            /// </summary>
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
                    // Both OnPropertyChanging and the field receive the rounded value, so reading
                    // ExcludedIncome back can return a number other than the one assigned.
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
                    // A null value is passed through RoundUp and the change check just like a
                    // number before it is stored.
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
