/*
 * Defines a three-level table for XML serialization: the root holds a list of country rows and two
 * totals, each country row holds a country code, its own list of income rows and two per-country
 * totals, and each income row holds an income type and two amounts. Every setter follows one
 * pattern: decimal values first go through base.RoundUp, then base.OnPropertyChanging gets the old
 * and new value, and only when it returns true is the field written and base.OnPropertyChanged
 * raised. No code here computes a total from the rows.
 */
namespace Quataza.Classes.Common.V005
{
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using System;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Root of the table; ExcludedIncomeSum and ExcludedExpensesSum are stored exactly as set, so
    /// whatever fills them must keep them in step with the country rows, because nothing in this
    /// class adds them up.
    /// </summary>
    [Caption("Tabela: Izogibanje dvojnega obdavčevanja", 1, ShortDoc=true), Caption("Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 0, Doc=true)]
    public class DoubleTaxTableData : BaseClass, IValidationDescribable
    {
        /// <summary>
        /// Starts as an empty list, so a new object exposes a non-null CountryList until the setter
        /// replaces it.
        /// </summary>
        private DoubleTaxTableData.CountryTableData _countryList = new DoubleTaxTableData.CountryTableData();
        private decimal? _excludedExpensesSum;
        private decimal? _excludedIncomeSum;

        /// <summary>
        /// Order 2 writes this element after CountryList (0) and ExcludedIncomeSum (1), even though
        /// it is declared first; XmlSerializer rejects a class where some serialized members have
        /// Order and others do not, so any new member needs one too.
        /// </summary>
        [XmlElement(Order=2), Caption("Skupaj za vse države - Znesek izvzetega odhodka", 1, Doc=true), Caption("Izvzeti dohodek", 2, ShortDoc=true), Caption("4", 0, ShortCut=true), Format(FormatTypeEnum.Decimal)]
        public decimal? ExcludedExpensesSum
        {
            get
            {
                return this._excludedExpensesSum;
            }
            set
            {
                // The value returned by RoundUp replaces the incoming one before the change check,
                // so both the comparison and the stored field use that returned value.
                value = base.RoundUp(value, "ExcludedExpensesSum");
                // When OnPropertyChanging returns false the old value stays and no
                // OnPropertyChanged is raised.
                if (base.OnPropertyChanging("ExcludedExpensesSum", this._excludedExpensesSum, value))
                {
                    this._excludedExpensesSum = value;
                    base.OnPropertyChanged("ExcludedExpensesSum");
                }
            }
        }

        [Caption("Izvzeti prihodek", 2, ShortDoc=true), XmlElement(Order=1), Caption("Skupaj za vse države - Znesek izvzetega prihodka", 1, Doc=true), Caption("3", 0, ShortCut=true), Format(FormatTypeEnum.Decimal)]
        public decimal? ExcludedIncomeSum
        {
            get
            {
                return this._excludedIncomeSum;
            }
            set
            {
                value = base.RoundUp(value, "ExcludedIncomeSum");
                if (base.OnPropertyChanging("ExcludedIncomeSum", this._excludedIncomeSum, value))
                {
                    this._excludedIncomeSum = value;
                    base.OnPropertyChanged("ExcludedIncomeSum");
                }
            }
        }

        [XmlArray(Order=0), Caption("Seznam držav.", 0, Doc=true)]
        public DoubleTaxTableData.CountryTableData CountryList
        {
            get
            {
                return this._countryList;
            }
            set
            {
                // There is no RoundUp and no null check here, so a null list is stored if
                // OnPropertyChanging lets it through.
                if (base.OnPropertyChanging("CountryList", this._countryList, value))
                {
                    this._countryList = value;
                    base.OnPropertyChanged("CountryList");
                }
            }
        }

        /// <summary>
        /// One country's block; the explicit name DoubleTaxCountryRowData replaces the XML type
        /// name CountryRowData that XmlSerializer would otherwise take from the class. Its two
        /// totals are stored as set, not derived from IncomeList.
        /// </summary>
        [Caption("Podatki za eno državo.", 0, Doc=true), XmlType("DoubleTaxCountryRowData", AnonymousType=true)]
        public class CountryRowData : BaseClass, ICountryRow
        {
            private string _countryCode;
            /// <summary>
            /// Initialized empty, so every new country row has an IncomeList ready to add to.
            /// </summary>
            private DoubleTaxTableData.IncomeTableData _incomeList = new DoubleTaxTableData.IncomeTableData();
            private decimal? _excludedExpensesSum;
            private decimal? _excludedIncomeSum;

            /// <summary>
            /// Within a country element the XML order is CountryCode (0), IncomeList (1),
            /// ExcludedIncomeSum (2), then this field (3).
            /// </summary>
            [Format(FormatTypeEnum.Decimal), Caption("4", 0, ShortCut=true), Caption("Skupaj", 1), Caption("Skupaj za državo - Znesek izvzetega odhodka", 2, ShortDoc=true, Doc=true), XmlElement(Order=3)]
            public decimal? ExcludedExpensesSum
            {
                get
                {
                    return this._excludedExpensesSum;
                }
                set
                {
                    value = base.RoundUp(value, "ExcludedExpensesSum");
                    if (base.OnPropertyChanging("ExcludedExpensesSum", this._excludedExpensesSum, value))
                    {
                        this._excludedExpensesSum = value;
                        base.OnPropertyChanged("ExcludedExpensesSum");
                    }
                }
            }

            [Format(FormatTypeEnum.Decimal), Caption("Skupaj za državo - Znesek izvzetega prihodka", 2, ShortDoc=true, Doc=true), XmlElement(Order=2), Caption("3", 0, ShortCut=true), Caption("Skupaj", 1)]
            public decimal? ExcludedIncomeSum
            {
                get
                {
                    return this._excludedIncomeSum;
                }
                set
                {
                    value = base.RoundUp(value, "ExcludedIncomeSum");
                    if (base.OnPropertyChanging("ExcludedIncomeSum", this._excludedIncomeSum, value))
                    {
                        this._excludedIncomeSum = value;
                        base.OnPropertyChanged("ExcludedIncomeSum");
                    }
                }
            }

            /// <summary>
            /// The Format attribute declares exactly three characters and Required, but the setter
            /// stores any string, including null or a longer code; those limits take effect only
            /// where the attribute is read.
            /// </summary>
            [Caption("Država, v kateri imajo izvzeti prihodki vir", 2), XmlElement(Order=0), Caption("Država, v kateri so obdavčeni izvzeti dobički ali deli dobičkov", 3), Caption("Država", 1, ShortDoc=true, Doc=true), Caption("1", 0, ShortCut=true), Format(FormatTypeEnum.String, MinChars=3, MaxChars=3, Required=true)]
            public string CountryCode
            {
                get
                {
                    return this._countryCode;
                }
                set
                {
                    if (base.OnPropertyChanging("CountryCode", this._countryCode, value))
                    {
                        this._countryCode = value;
                        base.OnPropertyChanged("CountryCode");
                    }
                }
            }

            /// <summary>
            /// Assigning a new list swaps the whole collection; rows in the old list are not
            /// carried over.
            /// </summary>
            [Caption("Podatki za posamezno državo.", 0, Doc=true), XmlArray(Order=1)]
            public DoubleTaxTableData.IncomeTableData IncomeList
            {
                get
                {
                    return this._incomeList;
                }
                set
                {
                    if (base.OnPropertyChanging("IncomeList", this._incomeList, value))
                    {
                        this._incomeList = value;
                        base.OnPropertyChanged("IncomeList");
                    }
                }
            }
        }

        /// <summary>
        /// An empty subclass that gives BaseList a concrete element type for CountryList; all list
        /// behaviour comes from BaseList.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class CountryTableData : BaseList<DoubleTaxTableData.CountryRowData>
        {
        }

        /// <summary>
        /// Leaf row holding one income type with its excluded income and excluded expenses,
        /// serialized in that order.
        /// </summary>
        [Caption("Podatek o prihodku.", 0, Doc=true), XmlType(AnonymousType=true)]
        public class IncomeRowData : BaseClass
        {
            private decimal? _excludedExpenses;
            private decimal? _excludedIncome;
            private string _incomeType;

            [Format(FormatTypeEnum.Decimal), Caption("Znesek izvzetega odhodka", 1, Doc=true), XmlElement(Order=2), Caption("Izvzeti dohodek", 2, ShortDoc=true), Caption("4", 0, ShortCut=true)]
            public decimal? ExcludedExpenses
            {
                get
                {
                    return this._excludedExpenses;
                }
                set
                {
                    // Passed through RoundUp like every other amount here, so row values and
                    // totals go through the same step before being stored.
                    value = base.RoundUp(value, "ExcludedExpenses");
                    if (base.OnPropertyChanging("ExcludedExpenses", this._excludedExpenses, value))
                    {
                        this._excludedExpenses = value;
                        base.OnPropertyChanged("ExcludedExpenses");
                    }
                }
            }

            [XmlElement(Order=1), Caption("Znesek izvzetega prihodka", 1, Doc=true), Caption("Izvzeti prihodek", 2, ShortDoc=true), Caption("3", 0, ShortCut=true), Format(FormatTypeEnum.Decimal)]
            public decimal? ExcludedIncome
            {
                get
                {
                    return this._excludedIncome;
                }
                set
                {
                    value = base.RoundUp(value, "ExcludedIncome");
                    if (base.OnPropertyChanging("ExcludedIncome", this._excludedIncome, value))
                    {
                        this._excludedIncome = value;
                        base.OnPropertyChanged("ExcludedIncome");
                    }
                }
            }

            /// <summary>
            /// The limit of 1 to 100 characters and the Required flag sit only in the attribute;
            /// the setter accepts an empty or null string as it stands.
            /// </summary>
            [Format(FormatTypeEnum.String, MinChars=1, MaxChars=100, AverageChars=20, Required=true), XmlElement(Order=0), Caption("Vrsta dohodka", 1, Doc=true, ShortDoc=true), Caption("2", 0, ShortCut=true)]
            public string IncomeType
            {
                get
                {
                    return this._incomeType;
                }
                set
                {
                    if (base.OnPropertyChanging("IncomeType", this._incomeType, value))
                    {
                        this._incomeType = value;
                        base.OnPropertyChanged("IncomeType");
                    }
                }
            }
        }

        [XmlType(AnonymousType=true)]
        public class IncomeTableData : BaseList<DoubleTaxTableData.IncomeRowData>
        {
        }
    }
}
