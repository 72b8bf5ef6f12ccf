/*
 * Models a table of treaty-based exclusions as nested serializable objects: DoubleTaxTableData
 * owns a CountryList of CountryRowData, each country row owns an IncomeList of IncomeRowData, and
 * the country level and top level each keep their own income and expense totals. Every setter asks
 * OnPropertyChanging with the name, old value and new value, and only on a true result assigns the
 * field and raises OnPropertyChanged. Decimal setters hand the value to base.RoundUp before that
 * check. The totals are stored as given and are never derived from the rows in these classes.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Common.V008
{
	/// <summary>
	/// No constructor is declared, so the compiler supplies the public parameterless one that
	/// XmlSerializer needs when reading XML.
	/// </summary>
	[Caption("Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 0, Doc = true)]
	[Caption("Tabela: Izogibanje dvojnega obdavčevanja", 1, ShortDoc = true)]
	public class DoubleTaxTableData : BaseClass, IValidationDescribable
	{
		/// <summary>
		/// AnonymousType = true stops XmlSerializer from emitting a named schema type for this
		/// list, whose members all come from BaseList&lt;CountryRowData&gt;.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class CountryTableData : BaseList<CountryRowData> { }

		/// <summary>
		/// XmlType sets DoubleTaxCountryRowData as the XML type name of this row rather than the
		/// CLR class name; ICountryRow is met only by the members below or by BaseClass.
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
			/// XmlSerializer demands Order on every serialized member once one member uses it; the
			/// row writes its code, income list and two totals as orders 0 to 3.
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
					// The old value is still in the field when OnPropertyChanging runs; a false
					// result leaves the field and notifications untouched. The three-character
					// rule is only declared in Format, and this setter stores any string,
					// including null.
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
			/// A new country row starts with an empty income list, not null; because the setter
			/// accepts null, that holds only until null is assigned.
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
					// RoundUp is applied before the change check, so both OnPropertyChanging and
					// the field get the value RoundUp returns rather than the raw input.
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

		#region Fields
		private decimal? _excludedIncomeSum;
		private decimal? _excludedExpensesSum;
		#endregion

		/// <summary>
		/// List type behind each country's IncomeList, adding nothing beyond BaseList over
		/// IncomeRowData.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class IncomeTableData : BaseList<IncomeRowData> { }

		/// <summary>
		/// One income line within a country: a type text declared required with 1 to 100 characters
		/// and two amounts rounded on assignment, written in orders 0 to 2.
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
					// RoundUp receives the same property-name string that the change events use,
					// so a rename must update all three strings together.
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
		/// Starting with an empty list lets CountryList be enumerated on a fresh instance; the
		/// setter still accepts null.
		/// </summary>
		private CountryTableData _countryList = new CountryTableData();
		#endregion

		#region XML
		#region CountryList
		/// <summary>
		/// The country list is serialized first at order 0, before the grand totals at orders 1 and
		/// 2.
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
				// Rounded on assignment like the per-country totals; callers set this grand total,
				// and it is not summed from CountryList.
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
				// Same round-then-check order as ExcludedIncomeSum, keyed by this property's name.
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
