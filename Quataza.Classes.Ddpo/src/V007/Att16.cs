/*
 * Att16 models another attachment with the same shape as Att15: it holds a Table list of RowData
 * and returns "016" from CobolId. Its rows keep the name, the three-character required country
 * code and the tax number, but carry only four flags, A to D, and give the amounts E10 and E20
 * different captions. Every setter stores the value and raises OnPropertyChanged only when
 * OnPropertyChanging accepts the change, and the amounts pass through RoundUp first.
 */
using System;

using Quataza.Classes.Common;
using Quataza.Classes.Common.V001;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V007
{
	/// <summary>
	/// The three class captions are distinguished by their index argument, and only index 1 has the
	/// ShortDoc and Doc flags.
	/// </summary>
	[Caption("PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI PO 16. ČLENU ZDDPO-2", 0)]
	[Caption("Priloga 16", 1, ShortDoc = true, Doc = true)]
	[Caption("Podatki v zvezi s transakcijami med povezanimi osebami po 16. čl. ZDDPO-2", 2)]
	public class Att16 : AttachmentBaseClass
	{
		#region وPublic_Properties

		/// <summary>
		/// Because Order is used here, every serialized public member of this type and of RowData
		/// needs an Order value for XmlSerializer to accept the type.
		/// </summary>
		[System.Xml.Serialization.XmlArray(Order = 0)]
		public TableData Table
		{
			get { return _table; }
			set
			{
				// If OnPropertyChanging returns false, the old list stays and no notification is
				// raised. Null is not filtered out.
				if(OnPropertyChanging("Table", _table, value))
				{
					_table = value;
					OnPropertyChanged("Table");
				}
			}
		}

		public override string CobolId
		{
			get { return "016"; }
		}

		#endregion وPublic_Properties

		#region وPrivate_Declarations

		/// <summary>
		/// A new Att16 therefore starts with an empty, non-null row list.
		/// </summary>
		private TableData _table = new TableData();

		#endregion وPrivate_Declarations

		#region وConstructors

		#endregion وConstructors

		#region وPublic_Class_TableData : BaseList<RowData>

		/// <summary>
		/// This concrete subclass of BaseList&lt;RowData&gt; gives XmlSerializer a non-generic type
		/// to write for the Table array.
		/// </summary>
		[System.Xml.Serialization.XmlType(AnonymousType = true)]
		public class TableData : BaseList<RowData> {}

		#endregion وPublic_Class_TableData : BaseList<RowData>

		#region وPublic_Class_RowData : BaseClass

		/// <summary>
		/// The explicit name "Att16TableRowData" keeps this nested RowData's XML type name distinct
		/// from the classes with the same name in the other attachments.
		/// </summary>
		[System.Xml.Serialization.XmlType("Att16TableRowData", AnonymousType = true)]
		public class RowData: BaseClass
		{
			#region وPublic_Properties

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
			/// The country code is required and declared as exactly three characters. The setter
			/// does not check this itself, so enforcement depends on whatever reads the Format and
			/// Lookup attributes.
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
			/// Flags A to D are separate bools with no rule linking them, so any combination is
			/// stored as given. Only A has the caption with index 2.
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

			/// <summary>
			/// The turnover amounts are nullable, so null means no value, while the Int format
			/// declares whole numbers.
			/// </summary>
			[System.Xml.Serialization.XmlElement(Order = 7)]
			[Caption("Kumulativni promet terjatev", 0, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Int)]
			public decimal? E10
			{
				get { return _e10; }
				set
				{
					// RoundUp runs before OnPropertyChanging, so both the change check and the
					// stored field use the rounded value.
					value = RoundUp(value, "E10");

					if(OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			[System.Xml.Serialization.XmlElement(Order = 8)]
			[Caption("Kumulativni promet obveznosti", 0, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Int)]
			public decimal? E20
			{
				get { return _e20; }
				set
				{
					// E20 follows the same order: round first, then check and store.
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
			/// The flags default to false, while the strings and amounts stay null until set.
			/// </summary>
			private string _relatedPersonName;
			private string _countryCode;
			private string _taxNo;
			private bool _relationA;
			private bool _relationB;
			private bool _relationC;
			private bool _relationD;
			private decimal? _e10;
			private decimal? _e20;

			#endregion وPrivate_Declarations

			#region وConstructors

			#endregion وConstructors
		}
		#endregion وPublic_Class_RowData : BaseClass
	}
}
