/*
 * Holds the foreign tax credit attachment as a tree that XmlSerializer writes and reads. The
 * attachment has a country list and two totals over all countries. Each country has its own list
 * of rows, one per income type, plus totals for that country. A corrections list repeats the same
 * country structure for each recalculated period. Every numeric setter passes the value through
 * RoundUp with its own property name, and only then lets OnPropertyChanging decide whether the
 * field is written and OnPropertyChanged raised. None of the totals are computed here; each is
 * stored as assigned.
 */
using System;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V008
{
	[Caption("Priloga 11", 1, ShortDoc = true, Doc = true)]
	[Caption("PODATEK POD ZAP. ŠT. 21 OBRAČUNA", 2)]
	[Caption("PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA", 0)]
	public class Att11 : AttachmentBaseClass
	{
		/// <summary>
		/// Created with the attachment, so a new instance starts with an empty country list rather
		/// than null.
		/// </summary>
		private CountryTableData _countryList = new CountryTableData();
		[Caption("Podatki za države", 0, Doc = true)]
		[XmlArray(Order = 0)]
		public CountryTableData CountryList
		{
			get { return _countryList; }
			set
			{
				// The new list replaces the old one only when OnPropertyChanging returns true.
				// Otherwise the old list stays and no change notification is raised.
				if (OnPropertyChanging("CountryList", _countryList, value))
				{
					_countryList = value;
					OnPropertyChanged("CountryList");
				}
			}
		}

		/// <summary>
		/// Per its caption, this is column 11 summed over all countries, where column 11 is the
		/// lower of columns 9 and 10. For example, 40 from one country and 25 from another give 65.
		/// This class never adds these up itself.
		/// </summary>
		private decimal? _e90Sum;
		[Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
		[Caption("11", 0, ShortCut = true)]
		[Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
		[XmlElement(Order = 1)]
		[Quataza.Common.Format(FormatTypeEnum.Decimal)]
		public decimal? E90Sum
		{
			get { return _e90Sum; }
			set
			{
				// Rounding runs before the change check, so OnPropertyChanging compares the old
				// value with the rounded one and the field never receives the unrounded input.
				value = RoundUp(value, "E90Sum");
				if (OnPropertyChanging("E90Sum", _e90Sum, value))
				{
					_e90Sum = value;
					OnPropertyChanged("E90Sum");
				}
			}
		}

		/// <summary>
		/// Per its caption, this is column 12 over all countries: the column 11 amount, but no more
		/// than item 20 of the return. With column 11 at 65 and item 20 at 50, the figure stored
		/// here would be 50.
		/// </summary>
		private decimal? _e100Sum;
		[Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)", 1, Doc = true)]
		[Caption("Skupaj 12", 2, ShortDoc = true)]
		[Caption("12", 0, ShortCut = true)]
		[Quataza.Common.Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 2)]
		public decimal? E100Sum
		{
			get { return _e100Sum; }
			set
			{
				value = RoundUp(value, "E100Sum");
				if (OnPropertyChanging("E100Sum", _e100Sum, value))
				{
					_e100Sum = value;
					OnPropertyChanged("E100Sum");
				}
			}
		}

		/// <summary>
		/// Each entry is one recalculated period with its own country breakdown. It is created
		/// empty, like the country list, so it is never null on a new instance.
		/// </summary>
		private CorrectionsTableData _corrections = new CorrectionsTableData();
		[XmlArray(Order = 3)]
		[Caption("Ponovni preračuni", 2, ShortDoc = true, Doc = true)]
		public CorrectionsTableData Corrections
		{
			get { return _corrections; }
			set
			{
				if (OnPropertyChanging("Corrections", _corrections, value))
				{
					_corrections = value;
					OnPropertyChanged("Corrections");
				}
			}
		}

		/// <summary>
		/// Fixed code "011" for this attachment. It has no setter and carries XmlIgnore, so it
		/// never appears in the XML.
		/// </summary>
		[XmlIgnore]
		public override string CobolId
		{
			get { return "011"; }
		}

		/// <summary>
		/// The empty subclasses give each list a concrete type for XmlSerializer. AnonymousType
		/// keeps that type from being emitted as a named type in a generated schema.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class CorrectionsTableData : BaseList<CorrectionsRowData>
		{
		}

		/// <summary>
		/// One recalculation period: the same country list and column 11/12 totals as the
		/// attachment itself, bounded by a start and an end date.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class CorrectionsRowData : BaseClass, Quataza.Common.Interfaces.IPeriodRow
		{
			/// <summary>
			/// Format marks both dates as Required, but the setters themselves accept null and
			/// store it like any other value.
			/// </summary>
			private DateTime? _periodStart;
			[Caption("Obdobje od", 2, ShortDoc = true, Doc = true)]
			[Caption("Od", 1)]
			[Caption("1", 0)]
			[Caption("Ponovni preračun za obdobje od", 3)]
			[Format(FormatTypeEnum.DateWithoutTime, Required = true)]
			[XmlElement(Order = 0)]
			public DateTime? PeriodStart
			{
				get { return _periodStart; }
				set
				{
					if (OnPropertyChanging("PeriodStart", _periodStart, value))
					{
						_periodStart = value;
						OnPropertyChanged("PeriodStart");
					}
				}
			}

			private DateTime? _periodEnd;
			[Caption("Do", 0)]
			[Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.DateWithoutTime, Required = true)]
			[XmlElement(Order = 1)]
			public DateTime? PeriodEnd
			{
				get { return _periodEnd; }
				set
				{
					if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
					{
						_periodEnd = value;
						OnPropertyChanged("PeriodEnd");
					}
				}
			}

			private CountryTableData _countryList = new CountryTableData();
			[Caption("Podatki za države", 0, Doc = true)]
			[XmlArray(Order = 2)]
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

			/// <summary>
			/// Only rounding and the change check apply here. Nothing ties this total to the rows
			/// in this period's CountryList, so whoever changes those rows must also set the total
			/// again.
			/// </summary>
			private decimal? _e90Sum;
			[Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
			[Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
			[Caption("11", 0, ShortCut = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 3)]
			public decimal? E90Sum
			{
				get { return _e90Sum; }
				set
				{
					value = RoundUp(value, "E90Sum");
					if (OnPropertyChanging("E90Sum", _e90Sum, value))
					{
						_e90Sum = value;
						OnPropertyChanged("E90Sum");
					}
				}
			}

			private decimal? _e100Sum;
			[Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 davčnega obračuna", 1, Doc = true)]
			[Caption("Skupaj 12", 2, ShortDoc = true)]
			[Caption("12", 0, ShortCut = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 4)]
			public decimal? E100Sum
			{
				get { return _e100Sum; }
				set
				{
					value = RoundUp(value, "E100Sum");
					if (OnPropertyChanging("E100Sum", _e100Sum, value))
					{
						_e100Sum = value;
						OnPropertyChanged("E100Sum");
					}
				}
			}
		}

		[XmlType("Att10CountryRowData", AnonymousType = true)]
		public class CountryTableData : BaseList<CountryRowData>
		{
		}

		/// <summary>
		/// One source country, holding its income rows and the totals of columns 3, 9, 10 and 11
		/// across those rows.
		/// </summary>
		[Caption("Podatki za eno državo", 0, Doc = true)]
		[XmlType(AnonymousType = true)]
		public class CountryRowData : BaseClass, Quataza.Common.Interfaces.ICountryRow
		{
			private string _countryCode;
			[Caption("Država, v kateri imajo tuji dohodki vir", 1, Doc = true)]
			[Caption("Država", 2, ShortDoc = true)]
			[Caption("1", 0, ShortCut = true)]
			[Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
			[XmlElement(Order = 0)]
			public string CountryCode
			{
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
			/// Starts empty, so a country can be serialized before any income row is added.
			/// </summary>
			private DeducationTableData _deducationList = new DeducationTableData();
			[Caption("Podatki o odbitku davka za državo", 0, Doc = true)]
			[XmlArray(Order = 1)]
			public DeducationTableData DeducationList
			{
				get { return _deducationList; }
				set
				{
					if (OnPropertyChanging("DeducationList", _deducationList, value))
					{
						_deducationList = value;
						OnPropertyChanged("DeducationList");
					}
				}
			}

			/// <summary>
			/// Column 3 summed over this country's rows; bases of 1000 and 500 give 1500.
			/// </summary>
			private decimal? _e10Sum;
			[Caption("Skupaj - Osnova za plačilo davka", 1, Doc = true)]
			[Caption("Skupaj 3", 2, ShortDoc = true)]
			[Caption("3", 0, ShortCut = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 2)]
			public decimal? E10Sum
			{
				get { return _e10Sum; }
				set
				{
					value = RoundUp(value, "E10Sum");
					if (OnPropertyChanging("E10Sum", _e10Sum, value))
					{
						_e10Sum = value;
						OnPropertyChanged("E10Sum");
					}
				}
			}

			/// <summary>
			/// Column 9 summed over this country's rows. Together with the column 10 total it
			/// bounds the country's column 11 total.
			/// </summary>
			private decimal? _e70Sum;
			[Caption("Skupaj - Znesek končnega in plačanega tujega davka", 1, Doc = true)]
			[Caption("Skupaj 9", 2, ShortDoc = true)]
			[Caption("9", 0, ShortCut = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 3)]
			public decimal? E70Sum
			{
				get { return _e70Sum; }
				set
				{
					value = RoundUp(value, "E70Sum");
					if (OnPropertyChanging("E70Sum", _e70Sum, value))
					{
						_e70Sum = value;
						OnPropertyChanged("E70Sum");
					}
				}
			}

			private decimal? _e80Sum;
			[Caption("Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
			[Caption("Skupaj 10", 2, ShortDoc = true)]
			[Caption("10", 0, ShortCut = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 4)]
			public decimal? E80Sum
			{
				get { return _e80Sum; }
				set
				{
					value = RoundUp(value, "E80Sum");
					if (OnPropertyChanging("E80Sum", _e80Sum, value))
					{
						_e80Sum = value;
						OnPropertyChanged("E80Sum");
					}
				}
			}

			/// <summary>
			/// Per its caption, this is the lower of the country's column 9 and column 10 totals.
			/// With 120 and 100 the value is 100.
			/// </summary>
			private decimal? _e90Sum;
			[Caption("Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
			[Caption("Skupaj 11", 2, ShortDoc = true)]
			[Caption("11", 0, ShortCut = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 5)]
			public decimal? E90Sum
			{
				get { return _e90Sum; }
				set
				{
					value = RoundUp(value, "E90Sum");
					if (OnPropertyChanging("E90Sum", _e90Sum, value))
					{
						_e90Sum = value;
						OnPropertyChanged("E90Sum");
					}
				}
			}
		}

		[XmlType(AnonymousType = true)]
		public class DeducationTableData : BaseList<DeducationRowData>
		{
		}

		/// <summary>
		/// One income type within a country. Columns 2 to 8 (IncomeType and E10 to E60) are
		/// ordinary inputs, while E70 to E100 carry Readonly in their Format attribute.
		/// </summary>
		[Caption("Podatek o odbitku davka", 0, Doc = true)]
		[XmlType(AnonymousType = true)]
		public class DeducationRowData : BaseClass
		{
			private string _incomeType;
			[Caption("Vrsta posameznega dohodka", 1, Doc = true)]
			[Caption("2", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.String, MaxChars = 100)]
			[XmlElement(Order = 0)]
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

			private decimal? _e10;
			[Caption("Osnova za plačilo davka", 1, Doc = true)]
			[Caption("3", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 1)]
			public decimal? E10
			{
				get { return _e10; }
				set
				{
					value = RoundUp(value, "E10");
					if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			/// <summary>
			/// Stored as a percent, but the rate still goes through RoundUp like the amounts, under
			/// the name "E20".
			/// </summary>
			private decimal? _e20;
			[Caption("Stopnja davka", 1, Doc = true)]
			[Caption("4", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.PositivePercent)]
			[XmlElement(Order = 2)]
			public decimal? E20
			{
				get { return _e20; }
				set
				{
					value = RoundUp(value, "E20");
					if (OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}

			private decimal? _e30;
			[Caption("Znesek davka", 1, Doc = true)]
			[Caption("5", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 3)]
			public decimal? E30
			{
				get { return _e30; }
				set
				{
					value = RoundUp(value, "E30");
					if (OnPropertyChanging("E30", _e30, value))
					{
						_e30 = value;
						OnPropertyChanged("E30");
					}
				}
			}

			private decimal? _e40;
			[Caption("Stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
			[Caption("6", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.PositivePercent)]
			[XmlElement(Order = 4)]
			public decimal? E40
			{
				get { return _e40; }
				set
				{
					value = RoundUp(value, "E40");
					if (OnPropertyChanging("E40", _e40, value))
					{
						_e40 = value;
						OnPropertyChanged("E40");
					}
				}
			}

			private decimal? _e50;
			[Caption("Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe", 1, Doc = true)]
			[Caption("7", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 5)]
			public decimal? E50
			{
				get { return _e50; }
				set
				{
					value = RoundUp(value, "E50");
					if (OnPropertyChanging("E50", _e50, value))
					{
						_e50 = value;
						OnPropertyChanged("E50");
					}
				}
			}

			private decimal? _e60;
			[Caption("Znesek plačanega davka", 1, Doc = true)]
			[Caption("8", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 6)]
			public decimal? E60
			{
				get { return _e60; }
				set
				{
					value = RoundUp(value, "E60");
					if (OnPropertyChanging("E60", _e60, value))
					{
						_e60 = value;
						OnPropertyChanged("E60");
					}
				}
			}

			/// <summary>
			/// Readonly affects only the Format metadata. The setter still rounds and stores
			/// whatever is assigned.
			/// </summary>
			private decimal? _e70;
			[Caption("Znesek končnega in plačanega tujega davka", 1, Doc = true)]
			[Caption("9", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal, Readonly = true)]
			[XmlElement(Order = 7)]
			public decimal? E70
			{
				get { return _e70; }
				set
				{
					value = RoundUp(value, "E70");
					if (OnPropertyChanging("E70", _e70, value))
					{
						_e70 = value;
						OnPropertyChanged("E70");
					}
				}
			}

			private decimal? _e80;
			[Caption("Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
			[Caption("10", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal, Readonly = true)]
			[XmlElement(Order = 8)]
			public decimal? E80
			{
				get { return _e80; }
				set
				{
					value = RoundUp(value, "E80");
					if (OnPropertyChanging("E80", _e80, value))
					{
						_e80 = value;
						OnPropertyChanged("E80");
					}
				}
			}

			/// <summary>
			/// Per its caption, this is the lower of columns 9 and 10: with E70 = 120 and E80 = 100
			/// it is 100. No code here enforces that relationship.
			/// </summary>
			private decimal? _e90;
			[Caption("Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
			[Caption("11", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal, Readonly = true)]
			[XmlElement(Order = 9)]
			public decimal? E90
			{
				get { return _e90; }
				set
				{
					value = RoundUp(value, "E90");
					if (OnPropertyChanging("E90", _e90, value))
					{
						_e90 = value;
						OnPropertyChanged("E90");
					}
				}
			}

			/// <summary>
			/// Per its caption, this is column 11 capped by item 20 of the return. E90 = 100 with
			/// item 20 at 80 gives 80; with item 20 at 150 it stays 100.
			/// </summary>
			private decimal? _e100;
			[Caption("Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 davčnega obračuna)", 1, Doc = true)]
			[Caption("12", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal, Readonly = true)]
			[XmlElement(Order = 10)]
			public decimal? E100
			{
				get { return _e100; }
				set
				{
					value = RoundUp(value, "E100");
					if (OnPropertyChanging("E100", _e100, value))
					{
						_e100 = value;
						OnPropertyChanged("E100");
					}
				}
			}
		}
	}
}
