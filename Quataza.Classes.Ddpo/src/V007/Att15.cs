/*
 * Att15 models one form attachment as an XML-serializable object: it holds a Table, which is a
 * list of RowData, and reports the fixed identifier "015" through CobolId. Each RowData holds a
 * related person's name, a three-character country code, a tax number, seven yes/no flags A to G
 * and two nullable amounts, E10 and E20. Every setter passes the old and new values to
 * OnPropertyChanging. It stores the value and calls OnPropertyChanged only when that call returns
 * true. The two amounts go through RoundUp before that check. Attributes give the XML element
 * order, the captions, the format limits and a country lookup.
 */
using System;

using Quataza.Classes.Common;
using Quataza.Classes.Common.V001;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V007
{
	/// <summary>
	/// The three class captions differ by their second argument, and only the one with index 1 is
	/// marked for both ShortDoc and Doc.
	/// </summary>
	[Caption("PODATKI V ZVEZI S POSOJILI  MED POVEZANIMI OSEBAMI", 0)]
	[Caption("Priloga 15", 1, ShortDoc = true, Doc = true)]
	[Caption("Podatki v zvezi s transakcijami med povezanimi osebami po 19. čl. ZDDPO-2", 2)]
	public class Att15 : AttachmentBaseClass
	{
		#region وPublic_Properties

		/// <summary>
		/// XmlSerializer requires that once any member uses Order, every serialized public member
		/// of that type does too, so a property added here or in RowData needs its own Order value
		/// or serialization throws.
		/// </summary>
		[System.Xml.Serialization.XmlArray(Order = 0)]
		public TableData Table
		{
			get { return _table; }
			set
			{
				// A refused change leaves _table untouched and raises no OnPropertyChanged. A null
				// value is not rejected here, so Table can become null after construction.
				if(OnPropertyChanging("Table", _table, value))
				{
					_table = value;
					OnPropertyChanged("Table");
				}
			}
		}

		/// <summary>
		/// The identifier is a constant per attachment class: Att16 returns "016" and Att17 returns
		/// "017".
		/// </summary>
		public override string CobolId
		{
			get { return "015"; }
		}

		#endregion وPublic_Properties

		#region وPrivate_Declarations

		/// <summary>
		/// The field is initialized so that a new Att15 exposes an empty list instead of null.
		/// </summary>
		private TableData _table = new TableData();

		#endregion وPrivate_Declarations

		#region وConstructors

		#endregion وConstructors

		#region وPublic_Class_TableData : BaseList<RowData>

		/// <summary>
		/// This empty subclass fixes BaseList's element type to RowData, which gives XmlSerializer
		/// a concrete, non-generic type for the Table array.
		/// </summary>
		[System.Xml.Serialization.XmlType(AnonymousType = true)]
		public class TableData : BaseList<RowData> {}

		#endregion وPublic_Class_TableData : BaseList<RowData>

		#region وPublic_Class_RowData : BaseClass

		/// <summary>
		/// Att15, Att16 and Att17 each nest a class named RowData, and the explicit XML type name
		/// keeps this one's type name distinct from the others.
		/// </summary>
		[System.Xml.Serialization.XmlType("Att15TableRowData", AnonymousType = true)]
		public class RowData: BaseClass
		{
			#region وPublic_Properties

			/// <summary>
			/// MaxChars only declares a limit of 93. The setter neither trims nor rejects longer
			/// text, so any length check depends on code that reads the Format attribute.
			/// </summary>
			[System.Xml.Serialization.XmlElement(Order = 0)]
			[Caption("Naziv povezane osebe", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.String, MaxChars = 93)]
			public string RelatedPersonName
			{
				get { return _relatedPersonName; }
				set
				{
					if(OnPropertyChanging("RelatedPersonName", _relatedPersonName, value))
					{
						_relatedPersonName = value;
						OnPropertyChanged("RelatedPersonName");
					}
				}
			}

			/// <summary>
			/// This is the only member here marked Required. MinChars and MaxChars of 3 together
			/// demand exactly three characters, for example a value of length 3 passes and length 2
			/// does not, wherever the attribute is enforced.
			/// </summary>
			[System.Xml.Serialization.XmlElement(Order = 1)]
			[Caption("Država", 1, ShortDoc = true)]
			[Caption("Država sedeža", 0, Doc = true)]
			[Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
			[Lookup(Quataza.Common.Enumerators.LookupTypeEnum.Country)]
			public string CountryCode
			{
				get { return _countryCode; }
				set
				{
					if(OnPropertyChanging("CountryCode", _countryCode, value))
					{
						_countryCode = value;
						OnPropertyChanged("CountryCode");
					}
				}
			}

			[System.Xml.Serialization.XmlElement(Order = 2)]
			[Caption("Davčna številka", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.String, MaxChars = 20)]
			public string TaxNo
			{
				get { return _taxNo; }
				set
				{
					if(OnPropertyChanging("TaxNo", _taxNo, value))
					{
						_taxNo = value;
						OnPropertyChanged("TaxNo");
					}
				}
			}

			/// <summary>
			/// Flags A to G are independent bools and no rule between them is applied here, so any
			/// combination is stored as given, including all false. Only A carries the extra
			/// caption with index 2.
			/// </summary>
			[System.Xml.Serialization.XmlElement(Order = 3)]
			[Caption("A", 0)]
			[Caption("Povezanost A", 1, Doc = true, ShortDoc = true)]
			[Caption("Oznaka povezanosti", 2)]
			public bool RelationA
			{
				get { return _relationA; }
				set
				{
					if(OnPropertyChanging("RelationA", _relationA, value))
					{
						_relationA = value;
						OnPropertyChanged("RelationA");
					}
				}
			}

			[System.Xml.Serialization.XmlElement(Order = 4)]
			[Caption("B", 0)]
			[Caption("Povezanost B", 1, Doc = true, ShortDoc = true)]
			public bool RelationB
			{
				get { return _relationB; }
				set
				{
					if(OnPropertyChanging("RelationB", _relationB, value))
					{
						_relationB = value;
						OnPropertyChanged("RelationB");
					}
				}
			}

			[System.Xml.Serialization.XmlElement(Order = 5)]
			[Caption("C", 0)]
			[Caption("Povezanost C", 1, Doc = true, ShortDoc = true)]
			public bool RelationC
			{
				get { return _relationC; }
				set
				{
					if(OnPropertyChanging("RelationC", _relationC, value))
					{
						_relationC = value;
						OnPropertyChanged("RelationC");
					}
				}
			}

			[System.Xml.Serialization.XmlElement(Order = 6)]
			[Caption("D", 0)]
			[Caption("Povezanost D", 1, Doc = true, ShortDoc = true)]
			public bool RelationD
			{
				get { return _relationD; }
				set
				{
					if(OnPropertyChanging("RelationD", _relationD, value))
					{
						_relationD = value;
						OnPropertyChanged("RelationD");
					}
				}
			}

			[System.Xml.Serialization.XmlElement(Order = 7)]
			[Caption("E", 0)]
			[Caption("Povezanost E", 1, Doc = true, ShortDoc = true)]
			public bool RelationE
			{
				get { return _relationE; }
				set
				{
					if(OnPropertyChanging("RelationE", _relationE, value))
					{
						_relationE = value;
						OnPropertyChanged("RelationE");
					}
				}
			}

			[System.Xml.Serialization.XmlElement(Order = 8)]
			[Caption("F", 0)]
			[Caption("Povezanost F", 1, Doc = true, ShortDoc = true)]
			public bool RelationF
			{
				get { return _relationF; }
				set
				{
					if(OnPropertyChanging("RelationF", _relationF, value))
					{
						_relationF = value;
						OnPropertyChanged("RelationF");
					}
				}
			}

			[System.Xml.Serialization.XmlElement(Order = 9)]
			[Caption("G", 0)]
			[Caption("Povezanost G", 1, Doc = true, ShortDoc = true)]
			public bool RelationG
			{
				get { return _relationG; }
				set
				{
					if(OnPropertyChanging("RelationG", _relationG, value))
					{
						_relationG = value;
						OnPropertyChanged("RelationG");
					}
				}
			}

			/// <summary>
			/// The amount is nullable so it can be left empty, and the Int format declares it as a
			/// whole number even though the type is decimal.
			/// </summary>
			[System.Xml.Serialization.XmlElement(Order = 10)]
			[Caption("Skupna vrednost prejetih posojil", 0, Doc = true)]
			[Caption("Skup. vr. prejetih posojil", 1, ShortDoc = true)]
			[Format(FormatTypeEnum.Int)]
			public decimal? E10
			{
				get { return _e10; }
				set
				{
					// The incoming value is replaced by RoundUp's result before the change check.
					// OnPropertyChanging therefore sees, and _e10 stores, the rounded value and
					// never the raw input, and the property name is handed to RoundUp along with
					// it.
					value = RoundUp(value, "E10");

					if(OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			[System.Xml.Serialization.XmlElement(Order = 11)]
			[Caption("Skupna vrednost danih posojil", 0, Doc = true)]
			[Caption("Skup. vr. danih posojil", 1, ShortDoc = true)]
			[Format(FormatTypeEnum.Int)]
			public decimal? E20
			{
				get { return _e20; }
				set
				{
					// Same order as E10: the value is rounded first and then compared and stored.
					value = RoundUp(value, "E20");

					if(OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}

			#endregion وPublic_Properties

			#region وPrivate_Declarations

			/// <summary>
			/// The bools start false and the strings and amounts start null until a setter stores a
			/// value.
			/// </summary>
			private string _relatedPersonName;
			private string _countryCode;
			private string _taxNo;
			private bool _relationA;
			private bool _relationB;
			private bool _relationC;
			private bool _relationD;
			private bool _relationE;
			private bool _relationF;
			private bool _relationG;
			private decimal? _e10;
			private decimal? _e20;

			#endregion وPrivate_Declarations

			#region وConstructors

			#endregion وConstructors
		}
		#endregion وPublic_Class_RowData : BaseClass
	}
}
