/*
 * Models the attachment on long-term provisions: a list of rows plus four total fields. Each row
 * gives a provision type with its opening balance, the amounts formed, used and released during
 * the period, and its closing balance. The totals E20Sum to E50Sum are stored as set; nothing in
 * this class adds the rows up into them, so whoever fills the attachment must keep them consistent
 * with the table. Setters follow one pattern: decimals pass through RoundUp, then
 * OnPropertyChanging decides whether the field is assigned and OnPropertyChanged raised. A row's
 * TypeDescription comes from its Type for the six standard types and from free text only for
 * CustomType.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Enumerators;
using Quataza.Common.Util;

namespace Quataza.Classes.Ddpo.V004
{
	[Caption("PODATKI V ZVEZI Z DOLGOROČNIMI REZERVACIJAMI", 0)]
	[Caption("Priloga 13", 1, Doc = true, ShortDoc = true)]
	public class Att13 : AttachmentBaseClass
	{
		/// <summary>
		/// Starts as an empty list so rows can be added at once. The table serializes first, ahead
		/// of the totals at orders 1 to 4.
		/// </summary>
		private TableData _table = new TableData();
		private decimal? _e20Sum;
		private decimal? _e30Sum;
		private decimal? _e40Sum;
		private decimal? _e50Sum;

		[XmlArray(Order = 0)]
		public TableData Table
		{
			get { return _table; }
			set
			{
				if (OnPropertyChanging("Table", _table, value))
				{
					_table = value;
					OnPropertyChanged("Table");
				}
			}
		}

		[XmlElement(Order = 1)]
		[Caption("Skupaj - Oblikovanje v davčnem obdobju", 1, Doc = true)]
		[Caption("Skupaj stolpec 3.", 2, ShortDoc = true)]
		[Caption("3", 0, ShortCut = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E20Sum
		{
			get { return _e20Sum; }
			set
			{
				// The total is rounded before the change check, so OnPropertyChanging receives the
				// rounded form of the new value rather than the raw input.
				value = RoundUp(value, "E20Sum");
				if (OnPropertyChanging("E20Sum", _e20Sum, value))
				{
					_e20Sum = value;
					OnPropertyChanged("E20Sum");
				}
			}
		}

		[XmlElement(Order = 2)]
		[Caption("Skupaj - Poraba rezervacij v davčnem obdobju", 1, Doc = true)]
		[Caption("Skupaj stolpec 4.", 2, ShortDoc = true)]
		[Caption("4", 0, ShortCut = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E30Sum
		{
			get { return _e30Sum; }
			set
			{
				value = RoundUp(value, "E30Sum");
				if (OnPropertyChanging("E30Sum", _e30Sum, value))
				{
					_e30Sum = value;
					OnPropertyChanged("E30Sum");
				}
			}
		}

		[XmlElement(Order = 3)]
		[Caption("Skupaj - Odprava rezervacij v davčnem obdobju", 1, Doc = true)]
		[Caption("Skupaj stolpec 5.", 2, ShortDoc = true)]
		[Caption("5", 0, ShortCut = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E40Sum
		{
			get { return _e40Sum; }
			set
			{
				value = RoundUp(value, "E40Sum");
				if (OnPropertyChanging("E40Sum", _e40Sum, value))
				{
					_e40Sum = value;
					OnPropertyChanged("E40Sum");
				}
			}
		}

		[XmlElement(Order = 4)]
		[Caption("Skupaj - Stanje na koncu davčnega obdobja", 0, Doc = true)]
		[Caption("Skupaj stolpec 6.", 1, ShortDoc = true)]
		[Caption("6", 0, ShortCut = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E50Sum
		{
			get { return _e50Sum; }
			set
			{
				value = RoundUp(value, "E50Sum");
				if (OnPropertyChanging("E50Sum", _e50Sum, value))
				{
					_e50Sum = value;
					OnPropertyChanged("E50Sum");
				}
			}
		}

		/// <summary>
		/// Has no setter, so XmlSerializer leaves it out; every instance returns "013".
		/// </summary>
		public override string CobolId
		{
			get { return "013"; }
		}

		[XmlType(AnonymousType = true)]
		public class TableData : BaseList<RowData>
		{
		}

		/// <summary>
		/// Gets an explicit XML type name so it does not share the bare name RowData with the
		/// nested row types of other attachments.
		/// </summary>
		[XmlType("Att13TableRowData", AnonymousType = true)]
		public class RowData : BaseClass
		{
			/// <summary>
			/// Set explicitly to CustomType because TypeEnum starts numbering at 1. Left at its
			/// default, a new row would hold 0, which matches no named member.
			/// </summary>
			private TypeEnum _standardType = TypeEnum.CustomType;
			private string _typeDescription;
			private decimal? _e10;
			private decimal? _e20;
			private decimal? _e30;
			private decimal? _e40;
			private decimal? _e50;

			[XmlElement(Order = 0)]
			[Caption("Vrsta dolgoročne rezervacije", 1, Doc = true)]
			[Caption("1", 0, ShortCut = true, ShortDoc = true)]
			public TypeEnum Type
			{
				get { return _standardType; }
				set
				{
					if (OnPropertyChanging("Type", _standardType, value))
					{
						_standardType = value;
						OnPropertyChanged("Type");
					}
				}
			}

			[XmlElement(Order = 1)]
			[Caption("Vrsta dolgoročne rezervacije - tekstovni opis. Za standardne tipe lahko pustite prazno.", 2, Doc = true)]
			[Caption("Vrsta dolgoročne rezervacije", 1)]
			[Caption("1", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.String, MaxChars = 100)]
			public string TypeDescription
			{
				get
				{
					// For the six standard types the stored text is ignored and the enum's
					// description is returned, so user text shows only for CustomType. The setter
					// still stores text under any type, and that text reappears if Type is later
					// changed back to CustomType.
					if (Type == TypeEnum.StandardType2
						|| Type == TypeEnum.StandardType3
						|| Type == TypeEnum.StandardType4
						|| Type == TypeEnum.StandardType5
						|| Type == TypeEnum.StandardType6
						|| Type == TypeEnum.StandardType7)
					{
						string description = EnumUtil.GetDescription(Type);
						// Math.Min keeps Substring in range for short descriptions. A
						// 120-character description is cut to its first 99 characters, while a
						// 40-character one is returned whole.
						return description.Substring(0, Math.Min(description.Length, 99));
					}
					return _typeDescription;
				}
				set
				{
					if (OnPropertyChanging("TypeDescription", _typeDescription, value))
					{
						_typeDescription = value;
						OnPropertyChanged("TypeDescription");
					}
				}
			}

			[XmlElement(Order = 2)]
			[Caption("Stanje na začetku davčnega obdobja", 1, Doc = true)]
			[Caption("2", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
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

			[XmlElement(Order = 3)]
			[Caption("Oblikovanje v davčnem obdobju", 1, Doc = true)]
			[Caption("3", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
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

			[XmlElement(Order = 4)]
			[Caption("Poraba rezervacij v davčnem obdobju", 1, Doc = true)]
			[Caption("4", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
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

			[XmlElement(Order = 5)]
			[Caption("Odprava rezervacij v davčnem obdobju", 1, Doc = true)]
			[Caption("5", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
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

			/// <summary>
			/// Caption 6=2+3-4-5 gives the closing balance as E10 + E20 - E30 - E40; for 100, 20, 5
			/// and 10 that is 105. The setter neither computes nor checks this, so the value is
			/// whatever the caller assigns.
			/// </summary>
			[XmlElement(Order = 6)]
			[Caption("Stanje na koncu davčnega obdobja", 1, Doc = true)]
			[Caption("6", 2, ShortCut = true, ShortDoc = true)]
			[Caption("6=2+3-4-5", 0)]
			[Format(FormatTypeEnum.Decimal)]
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
		}

		/// <summary>
		/// Values start at 1, so StandardType2 to StandardType7 are 1 to 6 and CustomType is 7. The
		/// TypeDescription getter lists the six standard members by name, so a new standard member
		/// added here must also be added there, or it will behave like CustomType.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public enum TypeEnum
		{
			[Caption("Dolgoročne rezervacije za reorganizacije", 0, Doc = true)]
			[Caption("Dolg. rez. za reorganizacije", 1, ShortDoc = true)]
			StandardType2 = 1,

			[Caption("Dolgoročne rezervacije za pričakovane izgube iz kočljivih pogodb", 0, Doc = true)]
			[Caption("Dolg. rez. za pričakovane izgube", 1, ShortDoc = true)]
			StandardType3,

			[Caption("Dolgoročne rezervacije za pokojnine", 0, Doc = true)]
			[Caption("Dolg. rez. za pokojnine", 1, ShortDoc = true)]
			StandardType4,

			[Caption("Dolgoročne rezervacije za jubilejne nagrade", 0, Doc = true)]
			[Caption("Dolg. rez. za jubilejne nagrade", 1, ShortDoc = true)]
			StandardType5,

			[Caption("Dolgoročne rezervacije za odpravnine ob upokojitvi", 0, Doc = true)]
			[Caption("Dolg. rez. za odpr. ob upokojitvi", 1, ShortDoc = true)]
			StandardType6,

			[Caption("Dolgoročne rezervacije za dana jamstva ob prodaji proizvodov ali opravitvi storitev", 0, Doc = true)]
			[Caption("Dolg. rez. za dana jamstva", 1, ShortDoc = true)]
			StandardType7,

			/// <summary>
			/// The only member under which a row keeps its own free-text description.
			/// </summary>
			[Caption("Dodatna vrsta dolgoročne rezervacije, ki ni na seznamu", 0, Doc = true)]
			[Caption("Dolf. rez., ki ni na obrazcu", 1, ShortDoc = true)]
			CustomType,
		}
	}
}
