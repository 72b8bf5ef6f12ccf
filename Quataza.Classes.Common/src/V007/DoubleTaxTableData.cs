/*
 * Builds a nested data model for XML serialization: a root with a country list and two overall
 * totals, country rows with a three-character code, an income list and two per-country totals, and
 * income rows with a type and two amounts. Each setter runs the same steps: amounts are replaced
 * by the result of base.RoundUp, base.OnPropertyChanging is asked with the old and new value, and
 * the field is written and base.OnPropertyChanged raised only if that call returns true. The
 * totals are plain stored values; nothing here sums the rows into them.
 */
namespace Quataza.Classes.Common.V007
{
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using System;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Top of the table; its two totals are independent stored values, so code that edits country
    /// rows must also set these, since this class never recalculates them.
    /// </summary>
    [Caption("Tabela: Izogibanje dvojnega obdavčevanja", 1, ShortDoc=true), Caption("Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 0, Doc=true)]
    public class DoubleTaxTableData : BaseClass, IValidationDescribable
    {
        /// <summary>
        /// Created empty up front, so CountryList returns a usable list on a fresh object rather
        /// than null.
        /// </summary>
        private DoubleTaxTableData.CountryTableData _countryList = new DoubleTaxTableData.CountryTableData();
        private decimal? _excludedExpensesSum;
        private decimal? _excludedIncomeSum;

        /// <summary>
        /// In the XML this comes third, after CountryList (Order 0) and ExcludedIncomeSum (Order
        /// 1); XmlSerializer requires Order on every serialized member once any member has it, so
        /// new members must get an Order value.
        /// </summary>
        [Caption("Izvzeti dohodek", 2, ShortDoc=true), Caption("Skupaj za vse države - Znesek izvzetega odhodka", 1, Doc=true), XmlElement(Order=2), Caption("4", 0, ShortCut=true), Format(FormatTypeEnum.Decimal)]
        public decimal? ExcludedExpensesSum
        {
            get
            {
                return this._excludedExpensesSum;
            }
            set
            {
                // The change check and the stored field both see the RoundUp result, not the raw
                // value from the caller.
                value = base.RoundUp(value, "ExcludedExpensesSum");
                // A false result from OnPropertyChanging cancels the assignment: the field keeps
                // its value and no change notification follows.
                if (base.OnPropertyChanging("ExcludedExpensesSum", this._excludedExpensesSum, value))
                {
                    this._excludedExpensesSum = value;
                    base.OnPropertyChanged("ExcludedExpensesSum");
                }
            }
        }

        [XmlElement(Order=1), Caption("Skupaj za vse države - Znesek izvzetega prihodka", 1, Doc=true), Caption("3", 0, ShortCut=true), Caption("Izvzeti prihodek", 2, ShortDoc=true), Format(FormatTypeEnum.Decimal)]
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
                // Collections skip RoundUp and are not checked for null; a null list is kept if
                // OnPropertyChanging accepts it.
                if (base.OnPropertyChanging("CountryList", this._countryList, value))
                {
                    this._countryList = value;
                    base.OnPropertyChanged("CountryList");
                }
            }
        }

        /// <summary>
        /// Holds one country; the XmlType name DoubleTaxCountryRowData is used instead of the class
        /// name CountryRowData in the XML type. Its two totals, like the root's, are set directly
        /// and not computed from IncomeList.
        /// </summary>
        [Caption("Podatki za eno državo.", 0, Doc=true), XmlType("DoubleTaxCountryRowData", AnonymousType=true)]
        public class CountryRowData : BaseClass, ICountryRow
        {
            private string _countryCode;
            /// <summary>
            /// Empty from the start, so each new country row can take income rows without first
            /// assigning a list.
            /// </summary>
            private DoubleTaxTableData.IncomeTableData _incomeList = new DoubleTaxTableData.IncomeTableData();
            private decimal? _excludedExpensesSum;
            private decimal? _excludedIncomeSum;

            /// <summary>
            /// Last element of a country: CountryCode (0), IncomeList (1), ExcludedIncomeSum (2),
            /// then this one (3).
            /// </summary>
            [XmlElement(Order=3), Caption("4", 0, ShortCut=true), Caption("Skupaj", 1), Caption("Skupaj za državo - Znesek izvzetega odhodka", 2, ShortDoc=true, Doc=true), Format(FormatTypeEnum.Decimal)]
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

            [Format(FormatTypeEnum.Decimal), Caption("Skupaj za državo - Znesek izvzetega prihodka", 2, ShortDoc=true, Doc=true), Caption("3", 0, ShortCut=true), Caption("Skupaj", 1), XmlElement(Order=2)]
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
            /// Exactly three characters and Required are declared only through Format; the setter
            /// itself stores null, an empty string or a code of any length unchanged.
            /// </summary>
            [Caption("Država", 1, ShortDoc=true, Doc=true), Caption("Država, v kateri imajo izvzeti prihodki vir", 2), Caption("1", 0, ShortCut=true), Caption("Država, v kateri so obdavčeni izvzeti dobički ali deli dobičkov", 3), XmlElement(Order=0), Format(FormatTypeEnum.String, MinChars=3, MaxChars=3, Required=true)]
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
            /// Setting this replaces the whole income collection; rows in the previous list are
            /// dropped from this country, not merged.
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
        /// Empty subclass that fixes BaseList to country rows so CountryList has a concrete type;
        /// behaviour is inherited unchanged.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class CountryTableData : BaseList<DoubleTaxTableData.CountryRowData>
        {
        }

        /// <summary>
        /// Innermost row: IncomeType, ExcludedIncome and ExcludedExpenses, written to XML in that
        /// order.
        /// </summary>
        [XmlType(AnonymousType=true), Caption("Podatek o prihodku.", 0, Doc=true)]
        public class IncomeRowData : BaseClass
        {
            private decimal? _excludedExpenses;
            private decimal? _excludedIncome;
            private string _incomeType;

            [XmlElement(Order=2), Caption("Znesek izvzetega odhodka", 1, Doc=true), Caption("Izvzeti dohodek", 2, ShortDoc=true), Caption("4", 0, ShortCut=true), Format(FormatTypeEnum.Decimal)]
            public decimal? ExcludedExpenses
            {
                get
                {
                    return this._excludedExpenses;
                }
                set
                {
                    // Goes through RoundUp like the totals, so per-income amounts and sums are
                    // stored after the same step.
                    value = base.RoundUp(value, "ExcludedExpenses");
                    if (base.OnPropertyChanging("ExcludedExpenses", this._excludedExpenses, value))
                    {
                        this._excludedExpenses = value;
                        base.OnPropertyChanged("ExcludedExpenses");
                    }
                }
            }

            [Caption("Znesek izvzetega prihodka", 1, Doc=true), Caption("Izvzeti prihodek", 2, ShortDoc=true), XmlElement(Order=1), Caption("3", 0, ShortCut=true), Format(FormatTypeEnum.Decimal)]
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
            /// The 1 to 100 character range and the Required flag exist only in the attribute; the
            /// setter does not check them.
            /// </summary>
            [XmlElement(Order=0), Caption("Vrsta dohodka", 1, Doc=true, ShortDoc=true), Caption("2", 0, ShortCut=true), Format(FormatTypeEnum.String, MinChars=1, MaxChars=100, AverageChars=20, Required=true)]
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

        /// <summary>
        /// Concrete list type for IncomeList, adding nothing to BaseList.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class IncomeTableData : BaseList<DoubleTaxTableData.IncomeRowData>
        {
        }
    }
}
