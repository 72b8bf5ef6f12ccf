/*
 * Att17 models a further attachment: it holds a Table list of RowData and returns "017" from
 * CobolId. Unlike Att15 and Att16, its rows have no country code, allow an eight-character tax
 * number, and pair three flags, A to C, with a separate NoAdjustment flag ahead of the two
 * nullable amounts. Setters follow the shared pattern: the amounts are passed through RoundUp, and
 * a value is stored and announced only when OnPropertyChanging returns true.
 */
using System;

using Quataza.Classes.Common;
using Quataza.Classes.Common.V001;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V007
{
	/// <summary>
	/// The captions are listed with indexes 0, 1, 3 and 2, so any code that picks a caption must go
	/// by the index argument rather than the order of declaration.
	/// </summary>
	[Caption("PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI REZIDENTI PO 17. ČLENU ZDDPO-2", 0)]
	[Caption("Priloga 17", 1, ShortDoc = true, Doc = true)]
	[Caption("Podatki v zvezi s transakcijami med povezanimi osebami rezidenti po 17. čl. ZDDPO-2", 3)]
	[Caption("POVEZANIMI OSEBAMI REZIDENTI PO 17. ČLENU ZDDPO-2", 2)]
	public class Att17 : AttachmentBaseClass
	{
		#region وPublic_Properties

		/// <summary>
		/// Every serialized member of this type and of RowData needs an Order value, because
		/// XmlSerializer rejects a type in which only some members specify Order.
		/// </summary>
		[System.Xml.Serialization.XmlArray(Order = 0)]
		public TableData Table
		{
			get { return _table; }
			set
			{
				// A rejected change keeps the current list and raises nothing, and a null list is
				// accepted.
				if(OnPropertyChanging("Table", _table, value))
				{
					_table = value;
					OnPropertyChanged("Table");
				}
			}
		}

		public override string CobolId
		{
			get { return "017"; }
		}

		#endregion وPublic_Properties

		#region وPrivate_Declarations

		/// <summary>
		/// This initializer is why a fresh Att17 has an empty Table instead of null.
		/// </summary>
		private TableData _table = new TableData();

		#endregion وPrivate_Declarations

		#region وConstructors

		#endregion وConstructors

		#region وPublic_Class_TableData : BaseList<RowData>

		/// <summary>
		/// This subclass closes BaseList over RowData so that the Table array has a concrete
		/// serializable type.
		/// </summary>
		[System.Xml.Serialization.XmlType(AnonymousType = true)]
		public class TableData : BaseList<RowData> {}

		#endregion وPublic_Class_TableData : BaseList<RowData>

		#region وPublic_Class_RowData : BaseClass

		/// <summary>
		/// The explicit XML type name separates this RowData from the nested RowData classes of the
		/// other attachments.
		/// </summary>
		[System.Xml.Serialization.XmlType("Att17TableRowData", AnonymousType = true)]
		public class RowData: BaseClass
		{
			#region وPublic_Properties

			[System.Xml.Serialization.XmlElement(Order = 0)]
			[Caption("Naziv povezane osebe", 0, Doc = true, ShortDoc = true)]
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
			/// With no country code, TaxNo takes Order 1 and every later element shifts down by one
			/// compared with Att15 and Att16. Its declared limit is 8 characters rather than 20.
			/// </summary>
			[System.Xml.Serialization.XmlElement(Order = 1)]
			[Caption("Davčna številka", 0, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.String, MaxChars = 8)]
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
			/// A to C are independent flags, so any combination is stored as given, and only A has
			/// the caption with index 2.
			/// </summary>
			[System.Xml.Serialization.XmlElement(Order = 2)]
			[Caption("A", 0)]
			[Caption("Oznaka povezanosti", 2)]
			[Caption("Povezanost A", 1, Doc = true, ShortDoc = true)]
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

			[System.Xml.Serialization.XmlElement(Order = 3)]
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

			[System.Xml.Serialization.XmlElement(Order = 4)]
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

			/// <summary>
			/// NoAdjustment is a bool of its own and is not tied to the relation flags by any code
			/// here.
			/// </summary>
			[System.Xml.Serialization.XmlElement(Order = 5)]
			[Caption("Ni prilagoditve davčne osnove", 0, Doc = true, ShortDoc = true)]
			public bool NoAdjustment
			{
				get { return _noAdjustment; }
				set
				{
					if(OnPropertyChanging("NoAdjustment", _noAdjustment, value))
					{
						_noAdjustment = value;
						OnPropertyChanged("NoAdjustment");
					}
				}
			}

			[System.Xml.Serialization.XmlElement(Order = 6)]
			[Caption("Kumulativni promet terjatev", 0, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Int)]
			public decimal? E10
			{
				get { return _e10; }
				set
				{
					// The value is rounded before the change check, so OnPropertyChanging and _e10
					// both receive RoundUp's result.
					value = RoundUp(value, "E10");

					if(OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			[System.Xml.Serialization.XmlElement(Order = 7)]
			[Caption("Kumulativni promet obveznosti", 0, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Int)]
			public decimal? E20
			{
				get { return _e20; }
				set
				{
					// E20 is handled the same way: RoundUp runs before the check and the store.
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
			/// The bools default to false, and the strings and nullable amounts stay null until
			/// they are set.
			/// </summary>
			private string _relatedPersonName;
			private string _taxNo;
			private bool _relationA;
			private bool _relationB;
			private bool _relationC;
			private bool _noAdjustment;
			private decimal? _e10;
			private decimal? _e20;

			#endregion وPrivate_Declarations

			#region وConstructors

			#endregion وConstructors
		}
		#endregion وPublic_Class_RowData : BaseClass
	}
}
