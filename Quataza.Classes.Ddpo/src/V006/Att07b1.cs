/*
 * Holds the data for one attachment form: a list of project rows, where each row carries a title,
 * eight cost tables of description and amount entries, a stored total beside each table, two
 * subtotals, a grand total and eight boolean declarations. Every setter follows the same protocol.
 * OnPropertyChanging is given the property name, the old value and the new value, and only when it
 * returns true is the field replaced and OnPropertyChanged raised. Currency amounts on table
 * entries and on the per-table totals pass through RoundUp before that check. No member here
 * derives any total from entry amounts, so each total holds whatever is assigned to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V006
{
	/// <summary>
	/// Priloga Uredba (za 7b) - Obrazec za uveljavljanje davčne regijske olajšave za vlaganja v raziskave in razvoj
	/// </summary>
	[CaptionAttribute("OBRAZEC ZA UVELJAVLJANJE DAVČNE REGIJSKE OLAJŠAVE ZA VLAGANJA V RAZISKAVE IN RAZVOJ", 0)]
	[CaptionAttribute("Priloga Uredba (za 7b) - Obrazec za uveljavljanje davčne regijske olajšave za vlaganja v raziskave in razvoj", 8, Doc=true)]
	[CaptionAttribute("Priloga Uredba (za 7b)", 1, ShortDoc=true)]
	[CaptionAttribute("Naslov projekta / programa", 2)]
	[CaptionAttribute("Zap. št.", 3)]
	[CaptionAttribute("Razčlenitev stroškov", 4)]
	[CaptionAttribute("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 5)]
	[CaptionAttribute("ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 6)]
	[CaptionAttribute("Zavezanci, ki imajo dejavnost železniškega in cestnega prevoza ter podjetja v težavah (kot jih opredeljujejo Smernice Skupnosti o državni pomoči za reševanje in prestrukturiranje podjetij v težavah (UL C št. 244 z dne 1.10.2004)) ne morejo uveljavljati davčne regijske olajšave. Vlaganj v raziskave in razvoj, za katere uveljavljate davčno regijsko olajšavo, ni dovoljeno niti v celoti niti delno kombinirati z nobeno drugo obliko državnih pomoči in pomoči de minimis.", 7)]
	public class Att07b1 : AttachmentBaseClass
	{
		/// <summary>
		/// Backing field for List, created with the instance so List does not read as null on a new
		/// object. The setter has no null check of its own, so an assignment of null that
		/// OnPropertyChanging accepts replaces it.
		/// </summary>
		private ListData _list = new ListData();

		/// <summary>
		/// Serialized as an XML array at position 0. Each item is a RowData, one per project or
		/// programme entered on the form.
		/// </summary>
		[XmlArray(Order = 0)]
		[CaptionAttribute("Seznam prilog", 0, ShortDoc = true, Doc=true)]
		public ListData List
		{
			get { return _list; }
			set
			{
				// The veto check runs before the field changes. A false result leaves _list as it
				// was and raises no change event, so a rejected assignment is dropped without any
				// error.
				if (OnPropertyChanging("List", _list, value))
				{
					_list = value;
					// Raised only after the field holds the new list, so handlers that read List
					// see the replacement.
					OnPropertyChanged("List");
				}
			}
		}

		/// <summary>
		/// Adds no members to BaseList&lt;RowData&gt;, so all list behaviour comes from the base
		/// class. AnonymousType=true makes XmlSerializer describe it inline rather than as a named
		/// schema type.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class ListData : BaseList<RowData>
		{
		}

		/// <summary>
		/// One form entry. Its XML type name is set to Att07b1RowData rather than taken from the
		/// nested class name RowData.
		/// </summary>
		[XmlType("Att07b1RowData", AnonymousType=true)]
		public class RowData : BaseClass
		{
			/// <summary>
			/// Backing field for Title. It is null until set and is not trimmed or validated here.
			/// </summary>
			private string _title;
			/// <summary>
			/// Stored total for cost item 1. It is held apart from Table10's entries and is not
			/// recomputed from them when entries change.
			/// </summary>
			private System.Nullable<decimal> _table10Sum;
			private System.Nullable<decimal> _table20Sum;
			private System.Nullable<decimal> _table30Sum;
			private System.Nullable<decimal> _table40Sum;
			private System.Nullable<decimal> _table50Sum;
			/// <summary>
			/// Subtotal for form item 6, which covers items 1 to 5. It is stored as assigned, with
			/// no RoundUp step.
			/// </summary>
			private System.Nullable<decimal> _table10To50Sum;
			private System.Nullable<decimal> _table60Sum;
			private System.Nullable<decimal> _table70Sum;
			private System.Nullable<decimal> _table80Sum;
			/// <summary>
			/// Subtotal for form item 10, which covers items 7 to 9. Like the other subtotal, it
			/// skips RoundUp in its setter.
			/// </summary>
			private System.Nullable<decimal> _table60To80Sum;
			/// <summary>
			/// Grand total for form item 11, captioned as item 6 plus item 10. It is also stored
			/// without RoundUp.
			/// </summary>
			private System.Nullable<decimal> _tableAllSum;
			/// <summary>
			/// Each flag belongs to one cost table and records the declaration that the table's
			/// data are not itemised. Following the captions, flags 10 to 50 map to form items 1 to
			/// 5, and flags 60, 70 and 80 map to items 7, 8 and 9.
			/// </summary>
			private bool _statementTabele10; // default(bool)
			private bool _statementTabele20; // default(bool)
			private bool _statementTabele30; // default(bool)
			private bool _statementTabele40; // default(bool)
			private bool _statementTabele50; // default(bool)
			private bool _statementTabele60; // default(bool)
			private bool _statementTabele70; // default(bool)
			private bool _statementTabele80; // default(bool)

			/// <summary>
			/// First element of a row in the XML (Order 0). The cost tables and their totals follow
			/// in the sequence given by their Order values.
			/// </summary>
			[XmlElement(Order=0)]
			[CaptionAttribute("Naslov programa/projekta:", 0, Doc=true, ShortDoc=true)]
			[FormatAttribute(FormatTypeEnum.String)]
			public string Title
			{
				// Returns the stored title unchanged. It may be null on a new row.
				get { return _title; }
				set
				{
					if (OnPropertyChanging("Title", _title, value))
					{
						_title = value;
						OnPropertyChanged("Title");
					}
				}
			}

			/// <summary>
			/// Entries for cost item 1, created with the row so a new row starts with an empty list
			/// instead of null.
			/// </summary>
			private Table10Data _table10 = new Table10Data();

			/// <summary>
			/// Order numbers alternate each table with its total: Table10 is 1, Table10Sum is 2,
			/// Table20 is 3, and so on up to Table80Sum at 17. Renumbering one changes the element
			/// sequence of the serialized row.
			/// </summary>
			[XmlArray(Order=1)]
			[CaptionAttribute("1.", 1, ShortCut=true, ShortDoc=true)]
			[CaptionAttribute("Stroški osebja", 0, Doc=true)]
			public Table10Data Table10
			{
				get { return _table10; }
				set
				{
					// Replacing the whole table goes through the same veto as scalar fields.
					// Adding or removing entries inside the existing list does not pass through
					// this setter.
					if (OnPropertyChanging("Table10", _table10, value))
					{
						_table10 = value;
						OnPropertyChanged("Table10");
					}
				}
			}

			[XmlElement(Order=2)]
			[CaptionAttribute("1. Skupaj stroški osebja", 1, Doc=true)]
			[CaptionAttribute("1. Stroški osebja", 0, ShortDoc=true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public System.Nullable<decimal> Table10Sum
			{
				get { return _table10Sum; }
				set
				{
					// RoundUp runs first, with the property name as its second argument.
					// OnPropertyChanging therefore compares the old value with RoundUp's result,
					// and that adjusted value is what gets stored.
					value = RoundUp(value, "Table10Sum");
					if (OnPropertyChanging("Table10Sum", _table10Sum, value))
					{
						_table10Sum = value;
						OnPropertyChanged("Table10Sum");
					}
				}
			}

			/// <summary>
			/// Entries for cost item 2, created eagerly like the other tables.
			/// </summary>
			private Table20Data _table20 = new Table20Data();

			[XmlArray(Order=3)]
			[CaptionAttribute("2.", 1, ShortCut=true, ShortDoc=true)]
			[CaptionAttribute("Stroški instrumentov, opreme, zemljišč in zgradb", 0, Doc=true)]
			public Table20Data Table20
			{
				get { return _table20; }
				set
				{
					if (OnPropertyChanging("Table20", _table20, value))
					{
						_table20 = value;
						OnPropertyChanged("Table20");
					}
				}
			}

			[XmlElement(Order=4)]
			[CaptionAttribute("2. Skupaj stroški instrumentov, opreme, zemljišč in zgradb", 1, Doc=true)]
			[CaptionAttribute("2. Stroški instrumentov, opreme, zemljišč in zgradb", 0, ShortDoc=true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public System.Nullable<decimal> Table20Sum
			{
				get { return _table20Sum; }
				set
				{
					// Same sequence as Table10Sum: RoundUp first, then the veto check on the
					// adjusted value, then the store and the event.
					value = RoundUp(value, "Table20Sum");
					if (OnPropertyChanging("Table20Sum", _table20Sum, value))
					{
						_table20Sum = value;
						OnPropertyChanged("Table20Sum");
					}
				}
			}

			/// <summary>
			/// Entries for cost item 3.
			/// </summary>
			private Table30Data _table30 = new Table30Data();

			[XmlArray(Order=5)]
			[CaptionAttribute("3.", 1, ShortCut=true, ShortDoc=true)]
			[CaptionAttribute("Režijski stroški, nastali neposredno zaradi raziskovalno razvojne dejavnosti", 0, Doc=true)]
			public Table30Data Table30
			{
				get { return _table30; }
				set
				{
					if (OnPropertyChanging("Table30", _table30, value))
					{
						_table30 = value;
						OnPropertyChanged("Table30");
					}
				}
			}

			[XmlElement(Order=6)]
			[CaptionAttribute("3. Skupaj režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti", 1, Doc=true)]
			[CaptionAttribute("3. Režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti", 0, ShortDoc=true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public System.Nullable<decimal> Table30Sum
			{
				get { return _table30Sum; }
				set
				{
					// The adjusted value, not the raw input, is what OnPropertyChanging receives
					// as the new value.
					value = RoundUp(value, "Table30Sum");
					if (OnPropertyChanging("Table30Sum", _table30Sum, value))
					{
						_table30Sum = value;
						OnPropertyChanged("Table30Sum");
					}
				}
			}

			/// <summary>
			/// Entries for cost item 4.
			/// </summary>
			private Table40Data _table40 = new Table40Data();

			[XmlArray(Order=7)]
			[CaptionAttribute("4.", 1, ShortCut=true, ShortDoc=true)]
			[CaptionAttribute("Drugi stroški delovanja", 0, Doc=true)]
			public Table40Data Table40
			{
				get { return _table40; }
				set
				{
					if (OnPropertyChanging("Table40", _table40, value))
					{
						_table40 = value;
						OnPropertyChanged("Table40");
					}
				}
			}

			[XmlElement(Order=8)]
			[CaptionAttribute("4. Skupaj drugi stroški delovanja", 1, Doc=true)]
			[CaptionAttribute("4. Drugi stroški delovanja", 0, ShortDoc=true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public System.Nullable<decimal> Table40Sum
			{
				get { return _table40Sum; }
				set
				{
					// Follows the RoundUp-then-check order shared by all per-table totals.
					value = RoundUp(value, "Table40Sum");
					if (OnPropertyChanging("Table40Sum", _table40Sum, value))
					{
						_table40Sum = value;
						OnPropertyChanged("Table40Sum");
					}
				}
			}

			/// <summary>
			/// Entries for cost item 5, the last table of the internal-activity group.
			/// </summary>
			private Table50Data _table50 = new Table50Data();

			[XmlArray(Order=9)]
			[CaptionAttribute("5.", 1, ShortCut=true, ShortDoc=true)]
			[CaptionAttribute("Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 0, Doc=true)]
			public Table50Data Table50
			{
				get { return _table50; }
				set
				{
					if (OnPropertyChanging("Table50", _table50, value))
					{
						_table50 = value;
						OnPropertyChanged("Table50");
					}
				}
			}

			[XmlElement(Order=10)]
			[CaptionAttribute("5. Skupaj stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 1, Doc=true)]
			[CaptionAttribute("5. Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 0, ShortDoc=true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public System.Nullable<decimal> Table50Sum
			{
				get { return _table50Sum; }
				set
				{
					// Last per-table total before the first subtotal at Order 11.
					value = RoundUp(value, "Table50Sum");
					if (OnPropertyChanging("Table50Sum", _table50Sum, value))
					{
						_table50Sum = value;
						OnPropertyChanged("Table50Sum");
					}
				}
			}

            /// <summary>
            /// Form item 6, the subtotal of items 1 to 5. Unlike the per-table totals, its setter
            /// does not call RoundUp, so the value is stored exactly as given. Nothing here adds
            /// Table10Sum through Table50Sum into it.
            /// </summary>
            [XmlElement(Order = 11)]
            [CaptionAttribute("6. SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti)(zap. št. 1. do 5.)", 0, Doc = true, ShortDoc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public System.Nullable<decimal> Table10To50Sum
			{
				get { return _table10To50Sum; }
				set
				{
					// The only step before storing is the veto check, because no RoundUp call
					// precedes it.
					if (OnPropertyChanging("Table10To50Sum", _table10To50Sum, value))
					{
						_table10To50Sum = value;
						OnPropertyChanged("Table10To50Sum");
					}
				}
			}

			/// <summary>
			/// Entries for form item 7, the first table of the external-activity group.
			/// </summary>
			private Table60Data _table60 = new Table60Data();

			/// <summary>
			/// From here the table suffix and the form number part ways. Table60 is item 7, because
			/// item 6 is the subtotal Table10To50Sum, so 60 maps to 7, 70 to 8 and 80 to 9.
			/// </summary>
			[XmlArray(Order=12)]
			[CaptionAttribute("7.", 1, ShortCut=true, ShortDoc=true)]
			[CaptionAttribute("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 0, Doc=true)]
			public Table60Data Table60
			{
				get { return _table60; }
				set
				{
					if (OnPropertyChanging("Table60", _table60, value))
					{
						_table60 = value;
						OnPropertyChanged("Table60");
					}
				}
			}

			[XmlElement(Order=13)]
			[CaptionAttribute("7. Skupaj stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 1, Doc=true)]
			[CaptionAttribute("7. Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 0, ShortDoc=true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public System.Nullable<decimal> Table60Sum
			{
				get { return _table60Sum; }
				set
				{
					// RoundUp is applied as for items 1 to 5, even though this total belongs to
					// the second group.
					value = RoundUp(value, "Table60Sum");
					if (OnPropertyChanging("Table60Sum", _table60Sum, value))
					{
						_table60Sum = value;
						OnPropertyChanged("Table60Sum");
					}
				}
			}

			/// <summary>
			/// Entries for form item 8.
			/// </summary>
			private Table70Data _table70 = new Table70Data();

			[XmlArray(Order=14)]
			[CaptionAttribute("8.", 1, ShortCut=true, ShortDoc=true)]
			[CaptionAttribute("Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 0, Doc=true)]
			public Table70Data Table70
			{
				get { return _table70; }
				set
				{
					if (OnPropertyChanging("Table70", _table70, value))
					{
						_table70 = value;
						OnPropertyChanged("Table70");
					}
				}
			}

			[XmlElement(Order=15)]
			[CaptionAttribute("8. Skupaj stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 1, Doc=true)]
			[CaptionAttribute("8. Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 0, ShortDoc=true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public System.Nullable<decimal> Table70Sum
			{
				get { return _table70Sum; }
				set
				{
					// Same adjusted-value order as the other per-table totals.
					value = RoundUp(value, "Table70Sum");
					if (OnPropertyChanging("Table70Sum", _table70Sum, value))
					{
						_table70Sum = value;
						OnPropertyChanged("Table70Sum");
					}
				}
			}

			/// <summary>
			/// Entries for form item 9, the last cost table.
			/// </summary>
			private Table80Data _table80 = new Table80Data();

			[XmlArray(Order=16)]
			[CaptionAttribute("9.", 1, ShortCut=true, ShortDoc=true)]
			[CaptionAttribute("Stroški licenčnih pogodb", 0, Doc=true)]
			public Table80Data Table80
			{
				get { return _table80; }
				set
				{
					if (OnPropertyChanging("Table80", _table80, value))
					{
						_table80 = value;
						OnPropertyChanged("Table80");
					}
				}
			}

			[XmlElement(Order=17)]
			[CaptionAttribute("9. Skupaj stroški licenčnih pogodb", 1, Doc=true)]
			[CaptionAttribute("9. Stroški licenčnih pogodb", 0, ShortDoc=true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public System.Nullable<decimal> Table80Sum
			{
				get { return _table80Sum; }
				set
				{
					// Last per-table total, at Order 17. The two remaining totals follow at 18 and
					// 19.
					value = RoundUp(value, "Table80Sum");
					if (OnPropertyChanging("Table80Sum", _table80Sum, value))
					{
						_table80Sum = value;
						OnPropertyChanged("Table80Sum");
					}
				}
			}

            /// <summary>
            /// Form item 10, the subtotal of items 7 to 9. Its setter stores the value as given,
            /// with no RoundUp step.
            /// </summary>
            [XmlElement(Order = 18)]
            [CaptionAttribute("10. SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev (zap. št. 7. do 9.)", 0, Doc = true, ShortDoc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public System.Nullable<decimal> Table60To80Sum
			{
				get { return _table60To80Sum; }
				set
				{
					if (OnPropertyChanging("Table60To80Sum", _table60To80Sum, value))
					{
						_table60To80Sum = value;
						OnPropertyChanged("Table60To80Sum");
					}
				}
			}

			/// <summary>
			/// Form item 11. Its caption defines it as item 6 plus item 10: with Table10To50Sum at
			/// 1200.00 and Table60To80Sum at 300.00 the form expects 1500.00. The setter still
			/// stores whatever is assigned, without RoundUp.
			/// </summary>
			[XmlElement(Order=19)]
			[CaptionAttribute("11. SKUPAJ (zap.št.6.+ zap.št.10.)", 1, Doc=true, ShortDoc=true)]
			[CaptionAttribute("SKUPAJ", 0)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public System.Nullable<decimal> TableAllSum
			{
				get { return _tableAllSum; }
				set
				{
					// The value is kept even if it differs from the sum of the two subtotals,
					// because no check compares them.
					if (OnPropertyChanging("TableAllSum", _tableAllSum, value))
					{
						_tableAllSum = value;
						OnPropertyChanged("TableAllSum");
					}
				}
			}

			/// <summary>
			/// The declaration flags start at Order 20, after every amount. This flag alone carries
			/// the full declaration text, both split across caption indices 1 to 3 and whole at
			/// index 4. The other flags carry only the short form.
			/// </summary>
			[XmlElement(Order=20)]
			[CaptionAttribute("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami), niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa bom nemudoma predložil specificirane podatke.", 4)]
			[CaptionAttribute("Podatki niso specificirani po posameznih zapisih.", 5)]
			[CaptionAttribute("1,", 0, ShortDoc=true)]
			[CaptionAttribute("1. Podatki niso specificirani po posameznih zapisih.", 6, Doc=true)]
			[CaptionAttribute("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami),", 1)]
			[CaptionAttribute("niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa", 2)]
			[CaptionAttribute("bom nemudoma predložil specificirane podatke.", 3)]
			public bool StatementTabele10
			{
				get { return _statementTabele10; }
				set
				{
					// Booleans use the same veto protocol. The old value is passed boxed alongside
					// the new one.
					if (OnPropertyChanging("StatementTabele10", _statementTabele10, value))
					{
						_statementTabele10 = value;
						OnPropertyChanged("StatementTabele10");
					}
				}
			}

			/// <summary>
			/// Second flag, tied to form item 2. Its captions reuse the short declaration text with
			/// the number 2.
			/// </summary>
			[XmlElement(Order=21)]
			[CaptionAttribute("2,", 0, ShortDoc=true)]
			[CaptionAttribute("Podatki niso specificirani po posameznih zapisih.", 1)]
			[CaptionAttribute("2. Podatki niso specificirani po posameznih zapisih.", 2, Doc=true)]
			public bool StatementTabele20
			{
				get { return _statementTabele20; }
				set
				{
					if (OnPropertyChanging("StatementTabele20", _statementTabele20, value))
					{
						_statementTabele20 = value;
						OnPropertyChanged("StatementTabele20");
					}
				}
			}

			/// <summary>
			/// Flag for form item 3.
			/// </summary>
			[XmlElement(Order=22)]
			[CaptionAttribute("3,", 0, ShortDoc=true)]
			[CaptionAttribute("Podatki niso specificirani po posameznih zapisih.", 1)]
			[CaptionAttribute("3. Podatki niso specificirani po posameznih zapisih.", 2, Doc=true)]
			public bool StatementTabele30
			{
				get { return _statementTabele30; }
				set
				{
					if (OnPropertyChanging("StatementTabele30", _statementTabele30, value))
					{
						_statementTabele30 = value;
						OnPropertyChanged("StatementTabele30");
					}
				}
			}

			/// <summary>
			/// Flag for form item 4.
			/// </summary>
			[XmlElement(Order=23)]
			[CaptionAttribute("4,", 0, ShortDoc=true)]
			[CaptionAttribute("Podatki niso specificirani po posameznih zapisih.", 1)]
			[CaptionAttribute("4. Podatki niso specificirani po posameznih zapisih.", 2, Doc=true)]
			public bool StatementTabele40
			{
				get { return _statementTabele40; }
				set
				{
					if (OnPropertyChanging("StatementTabele40", _statementTabele40, value))
					{
						_statementTabele40 = value;
						OnPropertyChanged("StatementTabele40");
					}
				}
			}

			/// <summary>
			/// Flag for form item 5, the last of the internal-activity group.
			/// </summary>
			[XmlElement(Order=24)]
			[CaptionAttribute("5,", 0, ShortDoc=true)]
			[CaptionAttribute("Podatki niso specificirani po posameznih zapisih.", 1)]
			[CaptionAttribute("5. Podatki niso specificirani po posameznih zapisih.", 2, Doc=true)]
			public bool StatementTabele50
			{
				get { return _statementTabele50; }
				set
				{
					if (OnPropertyChanging("StatementTabele50", _statementTabele50, value))
					{
						_statementTabele50 = value;
						OnPropertyChanged("StatementTabele50");
					}
				}
			}

			/// <summary>
			/// The caption number jumps from 5 to 7 here, because the table this flag belongs to
			/// (Table60) is form item 7. There is no flag for the subtotal item 6.
			/// </summary>
			[XmlElement(Order=25)]
			[CaptionAttribute("7,", 0, ShortDoc=true)]
			[CaptionAttribute("Podatki niso specificirani po posameznih zapisih.", 1)]
			[CaptionAttribute("7. Podatki niso specificirani po posameznih zapisih.", 2, Doc=true)]
			public bool StatementTabele60
			{
				get { return _statementTabele60; }
				set
				{
					if (OnPropertyChanging("StatementTabele60", _statementTabele60, value))
					{
						_statementTabele60 = value;
						OnPropertyChanged("StatementTabele60");
					}
				}
			}

			/// <summary>
			/// Flag for form item 8, paired with Table70.
			/// </summary>
			[XmlElement(Order=26)]
			[CaptionAttribute("8,", 0, ShortDoc=true)]
			[CaptionAttribute("Podatki niso specificirani po posameznih zapisih.", 1)]
			[CaptionAttribute("8. Podatki niso specificirani po posameznih zapisih.", 2, Doc=true)]
			public bool StatementTabele70
			{
				get { return _statementTabele70; }
				set
				{
					if (OnPropertyChanging("StatementTabele70", _statementTabele70, value))
					{
						_statementTabele70 = value;
						OnPropertyChanged("StatementTabele70");
					}
				}
			}

			/// <summary>
			/// Flag for form item 9, paired with Table80. It is the last element of a row, at Order
			/// 27.
			/// </summary>
			[XmlElement(Order=27)]
			[CaptionAttribute("9,", 0, ShortDoc=true)]
			[CaptionAttribute("Podatki niso specificirani po posameznih zapisih.", 1)]
			[CaptionAttribute("9. Podatki niso specificirani po posameznih zapisih.", 2, Doc=true)]
			public bool StatementTabele80
			{
				get { return _statementTabele80; }
				set
				{
					if (OnPropertyChanging("StatementTabele80", _statementTabele80, value))
					{
						_statementTabele80 = value;
						OnPropertyChanged("StatementTabele80");
					}
				}
			}
		}

		#region Table10Data
		/// <summary>
		/// List of item-1 entries. It adds nothing to BaseList&lt;RowTable10Data&gt; and, like
		/// every table list here, serializes as an anonymous XML type.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class Table10Data : BaseList<RowTable10Data>
		{
		}

		/// <summary>
		/// One line of cost item 1: a free-text description and an amount.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class RowTable10Data : BaseClass
		{
			/// <summary>
			/// Both backing fields start null. An entry with no amount keeps a null value rather
			/// than zero.
			/// </summary>
			private string _description;
			private System.Nullable<decimal> _amount;

			/// <summary>
			/// Free-text field whose captions label it as the person's name. The row itself does
			/// not enforce any format.
			/// </summary>
			[XmlElement(Order=0)]
			[CaptionAttribute("Ime in priimek:", 3)]
			[CaptionAttribute("Stroški raziskovalcev in razvojnikov podjetja, ki so navedeni v evidenci izvajalcev raziskovalno-razvojne dejavnosti:", 2, Doc=true, ShortDoc=true)]
			[CaptionAttribute("Stroški osebja", 1)]
			[CaptionAttribute("1.", 0, ShortCut=true)]
			[FormatAttribute(FormatTypeEnum.String)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			[XmlElement(Order=1)]
			[CaptionAttribute("Znesek v evrih s centi", 2, Doc=true, ShortDoc=true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public System.Nullable<decimal> Amount
			{
				get { return _amount; }
				set
				{
					// Amount is adjusted by RoundUp under the name Amount, the same name every
					// table-entry class uses, before the veto check.
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}
		#endregion

		#region Table20Data
		/// <summary>
		/// List of item-2 entries.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class Table20Data : BaseList<RowTable20Data>
		{
		}

		/// <summary>
		/// One line of cost item 2. It has the same two-field shape as every other table entry.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class RowTable20Data : BaseClass
		{
			private string _description;
			private System.Nullable<decimal> _amount;

			/// <summary>
			/// The description text is captioned for invoice number, payment date and depreciation.
			/// It is stored as one string.
			/// </summary>
			[XmlElement(Order=0)]
			[CaptionAttribute("Št. računa, datum plačila, obračun amortizacije:", 2, Doc=true, ShortDoc=true)]
			[CaptionAttribute("2.", 0, ShortCut=true)]
			[CaptionAttribute("Stroški instrumentov, opreme, zemljišč in zgradb", 1)]
			[FormatAttribute(FormatTypeEnum.String)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			[XmlElement(Order=1)]
			[CaptionAttribute("Znesek v evrih s centi", 2, Doc=true, ShortDoc=true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public System.Nullable<decimal> Amount
			{
				get { return _amount; }
				set
				{
					// Same RoundUp-then-check order as the item-1 entry amount.
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}
		#endregion

		#region Table30Data
		/// <summary>
		/// List of item-3 entries.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class Table30Data : BaseList<RowTable30Data>
		{
		}

		/// <summary>
		/// One line of cost item 3.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class RowTable30Data : BaseClass
		{
			private string _description;
			private System.Nullable<decimal> _amount;

			/// <summary>
			/// The captions describe an overhead calculation, but the value is a single free-text
			/// string.
			/// </summary>
			[XmlElement(Order=0)]
			[CaptionAttribute("Obračun režijskih stroškov:", 2, Doc=true, ShortDoc=true)]
			[CaptionAttribute("3.", 0, ShortCut=true)]
			[CaptionAttribute("Režijski stroški, nastali neposredno zaradi raziskovalno razvojne dejavnosti", 1)]
			[FormatAttribute(FormatTypeEnum.String)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			[XmlElement(Order=1)]
			[CaptionAttribute("Znesek v evrih s centi", 2, Doc=true, ShortDoc=true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public System.Nullable<decimal> Amount
			{
				get { return _amount; }
				set
				{
					// The adjusted amount is what gets stored and reported to OnPropertyChanged.
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}
		#endregion

		#region Table40Data
		/// <summary>
		/// List of item-4 entries.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class Table40Data : BaseList<RowTable40Data>
		{
		}

		/// <summary>
		/// One line of cost item 4.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class RowTable40Data : BaseClass
		{
			private string _description;
			private System.Nullable<decimal> _amount;

			/// <summary>
			/// The captions ask for invoice and delivery-note numbers, entered as one text value.
			/// </summary>
			[XmlElement(Order=0)]
			[CaptionAttribute("Št. računa, št. prevzemnice:", 3)]
			[CaptionAttribute("Stroški materiala in storitev", 2, Doc=true, ShortDoc=true)]
			[CaptionAttribute("4.", 0, ShortCut=true)]
			[CaptionAttribute("Drugi stroški delovanja", 1)]
			[FormatAttribute(FormatTypeEnum.String)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			[XmlElement(Order=1)]
			[CaptionAttribute("Znesek v evrih s centi", 2, Doc=true, ShortDoc=true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public System.Nullable<decimal> Amount
			{
				get { return _amount; }
				set
				{
					// Adjusted by RoundUp before the comparison, as in every entry class.
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}
		#endregion

		#region Table50Data
		/// <summary>
		/// List of item-5 entries.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class Table50Data : BaseList<RowTable50Data>
		{
		}

		/// <summary>
		/// One line of cost item 5.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class RowTable50Data : BaseClass
		{
			private string _description;
			private System.Nullable<decimal> _amount;

			[XmlElement(Order=0)]
			[CaptionAttribute("", 3)]
			[CaptionAttribute("", 2)]
			[CaptionAttribute("Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 1, Doc=true)]
			[CaptionAttribute("5.", 0, ShortCut=true, ShortDoc=true)]
			[FormatAttribute(FormatTypeEnum.String)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			[XmlElement(Order=1)]
			[CaptionAttribute("Znesek v evrih s centi", 2, Doc=true, ShortDoc=true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public System.Nullable<decimal> Amount
			{
				get { return _amount; }
				set
				{
					// Same amount handling as the other entry classes.
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}
		#endregion

		#region Table60Data
		/// <summary>
		/// List of item-7 entries. The class suffix 60 does not match the form number 7.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class Table60Data : BaseList<RowTable60Data>
		{
		}

		/// <summary>
		/// One line of form item 7.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class RowTable60Data : BaseClass
		{
			private string _description;
			private System.Nullable<decimal> _amount;

			/// <summary>
			/// The captions ask for a contract number and the researcher's name in one text value.
			/// </summary>
			[XmlElement(Order=0)]
			[CaptionAttribute("Št. avtorske pogodbe ter ime in priimek raziskovalca:", 2)]
			[CaptionAttribute("7.", 0, ShortCut=true, ShortDoc=true)]
			[CaptionAttribute("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 1, Doc=true)]
			[FormatAttribute(FormatTypeEnum.String)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			[XmlElement(Order=1)]
			[CaptionAttribute("Znesek v evrih s centi", 2, Doc=true, ShortDoc=true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public System.Nullable<decimal> Amount
			{
				get { return _amount; }
				set
				{
					// RoundUp is applied to the entry amount before the veto check.
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}
		#endregion

		#region Table70Data
		/// <summary>
		/// List of item-8 entries.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class Table70Data : BaseList<RowTable70Data>
		{
		}

		/// <summary>
		/// One line of form item 8.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class RowTable70Data : BaseClass
		{
			private string _description;
			private System.Nullable<decimal> _amount;

			/// <summary>
			/// The captions ask for the organisation's name and the contract and invoice numbers in
			/// one text value.
			/// </summary>
			[XmlElement(Order=0)]
			[CaptionAttribute("8.", 0, ShortCut=true, ShortDoc=true)]
			[CaptionAttribute("Naziv raziskovalno-razvojne organizacije, št. pogodbe, računa:", 2)]
			[CaptionAttribute("Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 1, Doc=true)]
			[FormatAttribute(FormatTypeEnum.String)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			[XmlElement(Order=1)]
			[CaptionAttribute("Znesek v evrih s centi", 2, Doc=true, ShortDoc=true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public System.Nullable<decimal> Amount
			{
				get { return _amount; }
				set
				{
					// Same adjusted-value order as every table-entry amount.
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}
		#endregion

		#region Table80Data
		/// <summary>
		/// List of item-9 entries, the last cost table.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class Table80Data : BaseList<RowTable80Data>
		{
		}

		/// <summary>
		/// One line of form item 9.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class RowTable80Data : BaseClass
		{
			private string _description;
			private System.Nullable<decimal> _amount;

			/// <summary>
			/// The captions ask for the licence holder's name and the contract and invoice numbers
			/// in one text value.
			/// </summary>
			[XmlElement(Order=0)]
			[CaptionAttribute("9.", 0, ShortCut=true, ShortDoc=true)]
			[CaptionAttribute("Naziv lastnika licenčnih pravic, št. pogodbe, računa:", 2)]
			[CaptionAttribute("Stroški licenčnih pogodb", 1, Doc=true)]
			[FormatAttribute(FormatTypeEnum.String)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			[XmlElement(Order=1)]
			[CaptionAttribute("Znesek v evrih s centi", 2, Doc=true, ShortDoc=true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public System.Nullable<decimal> Amount
			{
				get { return _amount; }
				set
				{
					// Last entry amount setter. It follows the RoundUp-then-check order shared by
					// all eight entry classes.
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Document CobolId
		/// </summary>
		[XmlIgnore]
		public override string CobolId { get { return "721"; } }
	}
}
