/*
 * Holds an attachment made of one list of provision rows plus four column totals. Each row has a
 * provision type, an optional text description and five amounts. A row's TypeDescription is taken
 * from the type's enum description for the six standard types and from stored text otherwise. All
 * setters go through the OnPropertyChanging check before storing and raising OnPropertyChanged.
 * Decimal setters round with RoundUp first. The totals are independent stored values, and nothing
 * here derives them from the rows.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Util;

namespace Quataza.Classes.Ddpo.V009
{
	[Caption("PODATKI V ZVEZI Z DOLGOROČNIMI REZERVACIJAMI")]
	[Caption("Priloga 13", 1, Doc = true, ShortDoc = true)]
	public class Att13 : AttachmentBaseClass
	{
		/// <summary>
		/// The list starts empty, so Table is not null until a caller assigns a different value.
		/// </summary>
		private TableData _table = new TableData();
		[XmlArray(Order = 0)]
		public TableData Table
		{
			get
			{
				return _table;
			}
			set
			{
				if (OnPropertyChanging("Table", _table, value))
				{
					_table = value;
					OnPropertyChanged("Table");
				}
			}
		}

		/// <summary>
		/// The four totals (columns 3 to 6) are kept exactly as entered. Keeping them equal to the
		/// sums of the row columns is left to whoever sets them.
		/// </summary>
		private decimal? _e20Sum;
		[Caption("Skupaj stolpec 3.", 2, ShortDoc = true)]
		[Caption("3", 0, ShortCut = true)]
		[Caption("Skupaj - Oblikovanje v davčnem obdobju", 1, Doc = true)]
		[XmlElement(Order = 1)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E20Sum
		{
			get
			{
				return _e20Sum;
			}
			set
			{
				// Rounding happens before the change check, so an input that rounds to the current
				// value is compared as equal to it.
				value = RoundUp(value, "E20Sum");
				if (OnPropertyChanging("E20Sum", _e20Sum, value))
				{
					_e20Sum = value;
					OnPropertyChanged("E20Sum");	
				}
			}
		}

		private decimal? _e30Sum;
		[Caption("Skupaj stolpec 4.", 2, ShortDoc = true)]
		[Caption("4", 0, ShortCut = true)]
		[Caption("Skupaj - Poraba rezervacij v davčnem obdobju", 1, Doc = true)]
		[XmlElement(Order = 2)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E30Sum
		{
			get
			{
				return _e30Sum;
			}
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

		private decimal? _e40Sum;
		[Caption("Skupaj stolpec 5.", 2, ShortDoc = true)]
		[Caption("5", 0, ShortCut = true)]
		[Caption("Skupaj - Odprava rezervacij v davčnem obdobju", 1, Doc = true)]
		[XmlElement(Order = 3)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E40Sum
		{
			get
			{
				return _e40Sum;
			}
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

		private decimal? _e50Sum;
		[Caption("Skupaj stolpec 6.", 1, ShortDoc = true)]
		[Caption("6", 0, ShortCut = true)]
		[Caption("Skupaj - Stanje na koncu davčnega obdobja", 0, Doc = true)]
		[XmlElement(Order = 4)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E50Sum
		{
			get
			{
				return _e50Sum;
			}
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
		/// The identifier for this attachment type is fixed as "013".
		/// </summary>
		public override string CobolId
		{
			get { return "013"; }
		}

		/// <summary>
		/// Members are numbered 1 to 7 with no zero member, so default(TypeEnum) matches none of
		/// them. RowData avoids this by starting its field at CustomType.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public enum TypeEnum
		{
			[Caption("Dolg. rez. za reorganizacije", 1, ShortDoc = true)]
			[Caption("Dolgoročne rezervacije za reorganizacije", 0, Doc = true)]
			StandardType2 = 1,
			[Caption("Dolgoročne rezervacije za pričakovane izgube iz kočljivih pogodb", 0, Doc = true)]
			[Caption("Dolg. rez. za pričakovane izgube", 1, ShortDoc = true)]
			StandardType3 = 2,
			[Caption("Dolg. rez. za pokojnine", 1, ShortDoc = true)]
			[Caption("Dolgoročne rezervacije za pokojnine", 0, Doc = true)]
			StandardType4 = 3,
			[Caption("Dolgoročne rezervacije za jubilejne nagrade", 0, Doc = true)]
			[Caption("Dolg. rez. za jubilejne nagrade", 1, ShortDoc = true)]
			StandardType5 = 4, 
			[Caption("Dolg. rez. za odpr. ob upokojitvi", 1, ShortDoc = true)]
			[Caption("Dolgoročne rezervacije za odpravnine ob upokojitvi", 0, Doc = true)]
			StandardType6 = 5,
			[Caption("Dolg. rez. za dana jamstva", 1, ShortDoc = true)]
			[Caption("Dolgoročne rezervacije za dana jamstva ob prodaji proizvodov ali opravitvi storitev", 0, Doc = true)]
			StandardType7 = 6,	
			[Caption("Dolf. rez., ki ni na obrazcu", 1, ShortDoc = true)]
			[Caption("Dodatna vrsta dolgoročne rezervacije, ki ni na seznamu", 0, Doc = true)]
			CustomType = 7,
		}
	
		[XmlType(AnonymousType = true)]
		public class TableData: BaseList<RowData>
		{
		}
		
		/// <summary>
		/// The explicit type name keeps this nested RowData distinct from the same-named row class
		/// of Att12 in XML serialization.
		/// </summary>
		[XmlType("Att13TableRowData", AnonymousType = true)]
		public class RowData: BaseClass
		{
			private string _typeDescription;
			private decimal? _e10;
			private decimal? _e20;
			private decimal? _e30;
			private decimal? _e40;
			private decimal? _e50;
			
			/// <summary>
			/// A new row starts as CustomType, so its TypeDescription returns the stored text,
			/// which is initially null.
			/// </summary>
			private TypeEnum _standardType = TypeEnum.CustomType;
			[Caption("1", 0, ShortCut = true, ShortDoc= true)]
			[Caption("Vrsta dolgoročne rezervacije", 1, Doc = true)]
			[XmlElement(Order = 0)]
			public TypeEnum Type
			{
				get
				{
					return _standardType;
				}
				set
				{
					if (OnPropertyChanging("Type", _standardType, value))
					{
						_standardType = value;
						OnPropertyChanged("Type");	
					}
				}
			}

			[Caption("1", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Vrsta dolgoročne rezervacije", 1)]
			[Caption("Vrsta dolgoročne rezervacije - tekstovni opis. Za standardne tipe lahko pustite prazno.", 2, Doc = true)]
			[XmlElement(Order = 1)]
			[Format(MaxChars=100)]
			public string TypeDescription 
			{
				get
				{
					// Only these six standard members take the enum description. CustomType, or
					// any value cast to TypeEnum outside the listed members, falls through to the
					// stored text.
					if (Type == TypeEnum.StandardType2 || Type == TypeEnum.StandardType3 || Type == TypeEnum.StandardType4 || Type == TypeEnum.StandardType5 || Type == TypeEnum.StandardType6 || Type == TypeEnum.StandardType7)
					{
						string desc = EnumUtil.GetDescription(Type);
						// The description is cut to at most 99 characters. For example, a
						// 120-character text returns its first 99 characters, while a 40-character
						// text is returned whole.
						return desc.Substring(0, Math.Min(desc.Length,99));
					}
					else
					{
						return _typeDescription;
					}
				}
				set
				{
					// The setter always writes the backing field and compares the value against
					// it, not against the getter's result. Text set while a standard type is
					// selected therefore stays hidden and reappears once Type becomes CustomType.
					if (OnPropertyChanging("TypeDescription", _typeDescription, value))
					{
						_typeDescription = value;
						OnPropertyChanged("TypeDescription");	
					}
				}
			}

			[Caption("2", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Stanje na začetku davčnega obdobja", 1, Doc = true)]
			[XmlElement(Order = 2)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E10
			{
				get
				{
					return _e10;
				}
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

			[Caption("3", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Oblikovanje v davčnem obdobju", 1, Doc = true)]
			[XmlElement(Order = 3)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E20
			{
				get
				{
					return _e20;
				}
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

			[Caption("4", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Poraba rezervacij v davčnem obdobju", 1, Doc = true)]
			[XmlElement(Order = 4)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E30
			{
				get
				{
					return _e30;
				}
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

			[Caption("5", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Odprava rezervacij v davčnem obdobju", 1, Doc = true)]
			[XmlElement(Order = 5)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E40
			{
				get
				{
					return _e40;
				}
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
			/// The caption states 6=2+3-4-5, so E10 of 100, E20 of 30, E30 of 20 and E40 of 10 give
			/// 100. The setter only rounds and stores the value it receives, and it neither
			/// computes nor checks this sum.
			/// </summary>
			[Caption("6", 2, ShortCut = true, ShortDoc = true)]
			[Caption("6=2+3-4-5", 0)]
			[Caption("Stanje na koncu davčnega obdobja", 1, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 6)]
			public decimal? E50
			{
				get
				{
					return _e50;
				}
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
	}
}
