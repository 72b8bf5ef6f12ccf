/*
 * Models a table of treaty-based exclusions as a tree of XML-serializable objects.
 * DoubleTaxTableData holds a CountryList of CountryRowData, and each country row holds an
 * IncomeList of IncomeRowData; both the country level and the top level carry their own income and
 * expense totals. Every setter calls OnPropertyChanging with the name, the old value and the new
 * value, and assigns the field and raises OnPropertyChanged only when that call returns true.
 * Decimal setters first pass the value through base.RoundUp. The totals are plain stored values,
 * and nothing in these classes computes them from the rows.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Common.V006
{
	[Caption("Tabela: Izogibanje dvojnega obdavčevanja", 1, ShortDoc = true)]
	[Caption("Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 0, Doc = true)]
	public class DoubleTaxTableData : BaseClass, IValidationDescribable
	{
		/// <summary>
		/// AnonymousType = true keeps XmlSerializer from emitting a named schema type for this
		/// list; the class adds no members, so all behaviour comes from
		/// BaseList&lt;CountryRowData&gt;.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class CountryTableData : BaseList<CountryRowData> { }

		/// <summary>
		/// The explicit XmlType name makes DoubleTaxCountryRowData the XML type name of this row
		/// instead of the CLR class name; ICountryRow is satisfied only by the members below or by
		/// what BaseClass supplies.
		/// </summary>
		[Caption("Podatki za eno državo.", 0, Doc = true)]
		[XmlType("DoubleTaxCountryRowData", AnonymousType = true)]
		public class CountryRowData : BaseClass, ICountryRow
		{
			#region Fields
			private string _countryCode;
			private decimal? _excludedIncomeSum;
			private decimal? _excludedExpensesSum;
			#endregion

			#region XML
			#region CountryCode
			/// <summary>
			/// Once any serialized member of a type sets Order, XmlSerializer requires every
			/// serialized member to set it; here the country code, income list and two totals are
			/// written as orders 0 to 3.
			/// </summary>
			[XmlElement(Order = 0)]
			[Caption("1", 0, ShortCut = true)]
			[Caption("Država", 1, ShortDoc = true, Doc = true)]
			[Caption("Država, v kateri imajo izvzeti prihodki vir", 2)]
			[Caption("Država, v kateri so obdavčeni izvzeti dobički ali deli dobičkov", 3)]
			[Format(FormatTypeEnum.String, Required = true, MinChars = 3, MaxChars = 3)]
			public string CountryCode
			{
				get { return _countryCode; }
				set
				{
					// OnPropertyChanging runs before the assignment so it still sees the old
					// value; a false result skips both the store and the notification. The Format
					// attribute declares a required three-character code, but this setter itself
					// stores any string, null included.
					if (OnPropertyChanging("CountryCode", _countryCode, value))
					{
						_countryCode = value;
						OnPropertyChanged("CountryCode");
					}
				}
			}
			#endregion CountryCode

			[Caption("Podatki za posamezno državo.", 0, Doc = true)]
			[XmlArray(Order = 1)]
			public IncomeTableData IncomeList
			{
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
			/// <summary>
			/// Initialized so a new country row starts with an empty income list rather than null;
			/// the setter does not reject null, so this holds only until null is assigned.
			/// </summary>
			private IncomeTableData _incomeList = new IncomeTableData();

			#region ExcludedIncomeSum
			[XmlElement(Order = 2)]
			[Caption("3", 0, ShortCut = true)]
			[Caption("Skupaj za državo - Znesek izvzetega prihodka", 2, ShortDoc = true, Doc = true)]
			[Caption("Skupaj", 1)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? ExcludedIncomeSum
			{
				get { return _excludedIncomeSum; }
				set
				{
					// RoundUp runs before the change check, so OnPropertyChanging compares and the
					// field stores the value RoundUp returns, not the raw input.
					value = base.RoundUp(value, "ExcludedIncomeSum");
					if (OnPropertyChanging("ExcludedIncomeSum", _excludedIncomeSum, value))
					{
						_excludedIncomeSum = value;
						OnPropertyChanged("ExcludedIncomeSum");
					}
				}
			}
			#endregion ExcludedIncomeSum

			#region ExcludedExpensesSum
			[XmlElement(Order = 3)]
			[Caption("4", 0, ShortCut = true)]
			[Caption("Skupaj za državo - Znesek izvzetega odhodka", 2, ShortDoc = true, Doc = true)]
			[Caption("Skupaj", 1)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? ExcludedExpensesSum
			{
				get { return _excludedExpensesSum; }
				set
				{
					value = base.RoundUp(value, "ExcludedExpensesSum");
					if (OnPropertyChanging("ExcludedExpensesSum", _excludedExpensesSum, value))
					{
						_excludedExpensesSum = value;
						OnPropertyChanged("ExcludedExpensesSum");
					}
				}
			}
			#endregion ExcludedExpensesSum
			#endregion XML
		}

		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to create the object while
		/// reading XML.
		/// </summary>
		public DoubleTaxTableData() { }

		#region Fields
		private decimal? _excludedIncomeSum;
		private decimal? _excludedExpensesSum;
		#endregion

		/// <summary>
		/// List type behind each country's IncomeList; like CountryTableData it only closes
		/// BaseList over its row type.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class IncomeTableData : BaseList<IncomeRowData> { }

		/// <summary>
		/// One income line within a country: a type text declared as required with 1 to 100
		/// characters, plus two amounts rounded on assignment, serialized in orders 0 to 2.
		/// </summary>
		[Caption("Podatek o prihodku.", 0, Doc = true)]
		[XmlType(AnonymousType = true)]
		public class IncomeRowData : BaseClass
		{
			#region Fields
			private string _incomeType;
			private decimal? _excludedIncome;
			private decimal? _excludedExpenses;
			#endregion

			#region XML
			#region IncomeType
			[XmlElement(Order = 0)]
			[Caption("2", 0, ShortCut = true)]
			[Caption("Vrsta dohodka", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.String, MaxChars = 100, MinChars = 1, AverageChars = 20, Required = true)]
			public string IncomeType
			{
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
			#endregion IncomeType

			#region ExcludedIncome
			[XmlElement(Order = 1)]
			[Caption("3", 0, ShortCut = true)]
			[Caption("Znesek izvzetega prihodka", 1, Doc = true)]
			[Caption("Izvzeti prihodek", 2, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? ExcludedIncome
			{
				get { return _excludedIncome; }
				set
				{
					// The property name passed to RoundUp is the same string used for the change
					// events, so renaming the property means updating all three strings together.
					value = base.RoundUp(value, "ExcludedIncome");
					if (OnPropertyChanging("ExcludedIncome", _excludedIncome, value))
					{
						_excludedIncome = value;
						OnPropertyChanged("ExcludedIncome");
					}
				}
			}
			#endregion ExcludedIncome

			#region ExcludedExpenses
			[XmlElement(Order = 2)]
			[Caption("4", 0, ShortCut = true)]
			[Caption("Znesek izvzetega odhodka", 1, Doc = true)]
			[Caption("Izvzeti dohodek", 2, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? ExcludedExpenses
			{
				get { return _excludedExpenses; }
				set
				{
					value = base.RoundUp(value, "ExcludedExpenses");
					if (OnPropertyChanging("ExcludedExpenses", _excludedExpenses, value))
					{
						_excludedExpenses = value;
						OnPropertyChanged("ExcludedExpenses");
					}
				}
			}
			#endregion ExcludedExpenses
			#endregion XML
		}

		#region fields
		/// <summary>
		/// The top-level list starts empty rather than null, so CountryList can be enumerated on a
		/// fresh instance; its setter accepts null like IncomeList's.
		/// </summary>
		private CountryTableData _countryList = new CountryTableData();
		#endregion

		#region XML
		#region CountryList
		/// <summary>
		/// Countries are written first at order 0, ahead of the grand totals at orders 1 and 2.
		/// </summary>
		[XmlArray(Order = 0)]
		[Caption("Seznam držav.", 0, Doc = true)]
		public CountryTableData CountryList
		{
			get { return _countryList; }
			set
			{
				if (OnPropertyChanging("CountryList", _countryList, value))
				{
					_countryList = value;
					OnPropertyChanged("CountryList");
				}
			}
		}
		#endregion CountryList

		#region ExcludedIncomeSum
		[XmlElement(Order = 1)]
		[Caption("3", 0, ShortCut = true)]
		[Caption("Skupaj za vse države - Znesek izvzetega prihodka", 1, Doc = true)]
		[Caption("Izvzeti prihodek", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? ExcludedIncomeSum
		{
			get
			{
				return this._excludedIncomeSum;
			}
			set
			{
				// The grand total is rounded on assignment like the per-country totals and is set
				// by callers, not summed from CountryList.
				value = base.RoundUp(value, "ExcludedIncomeSum");
				if (OnPropertyChanging("ExcludedIncomeSum", _excludedIncomeSum, value))
				{
					_excludedIncomeSum = value;
					OnPropertyChanged("ExcludedIncomeSum");
				}
			}
		}
		#endregion ExcludedIncomeSum

		#region ExcludedExpensesSum
		[XmlElement(Order = 2)]
		[Caption("4", 0, ShortCut = true)]
		[Caption("Skupaj za vse države - Znesek izvzetega odhodka", 1, Doc = true)]
		[Caption("Izvzeti dohodek", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? ExcludedExpensesSum
		{
			get
			{
				return this._excludedExpensesSum;
			}
			set
			{
				// Same round-then-check sequence as ExcludedIncomeSum, keyed by this property's
				// own name.
				value = base.RoundUp(value, "ExcludedExpensesSum");
				if (OnPropertyChanging("ExcludedExpensesSum", _excludedExpensesSum, value))
				{
					_excludedExpensesSum = value;
					OnPropertyChanged("ExcludedExpensesSum");
				}
			}
		}
		#endregion ExcludedExpensesSum
		#endregion XML
	}
}
