/*
 * Defines one attachment of a tax-relief claim for research and development investment as a set of
 * XML-serializable data classes. The attachment holds a list of rows, one per project or
 * programme. Each row has a title, eight itemised cost lists (Table10 to Table80) whose items pair
 * a description with an amount, a stored sum per list, four aggregate sums and eight declaration
 * flags. Every setter routes a change through OnPropertyChanging and OnPropertyChanged from the
 * base classes, and the amount and per-list sum setters first pass the value through RoundUp.
 * XmlElement and XmlArray Order values fix the element sequence, and the Caption attributes hold
 * the printed text, keyed by index and by the Doc, ShortDoc and ShortCut flags.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V005
{
	/// <summary>
	/// The class captions run from index 0 to 9. Only index 1 carries ShortDoc and only index 9
	/// carries Doc, so those two are the flagged titles; indices 0 and 2 to 8 carry neither flag
	/// and hold headings, section names and the two footnotes.
	/// </summary>
	[Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNIH OLAJŠAV ZA VLAGANJA V RAZISKAVE IN RAZVOJ", 0)]
	[Caption("Priloga Pravilnik (za 7a)", 1, ShortDoc = true)]
	[Caption("Ime projekta oziroma programa", 2)]
	[Caption("Zap. št.", 3)]
	[Caption("Razčlenitev stroškov", 4)]
	[Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 5)]
	[Caption("NAKUP RAZISKOVALNO-RAZVOJNIH STORITEV", 6)]
	[Caption("* Možno je, da posamezna oseba sodeluje v istem času pri raziskovalni in pri razvojni dejavnosti v podjetju zavezanca.", 7)]
	[Caption("Olajšave za vlaganja v raziskave in razvoj ne morete uveljavljati za tisti del vlaganj v raziskave in razvoj, ki so financirana iz sredstev proračuna RS oz. proračuna EU, če imajo ta sredstva naravo nepovratnih sredstev.", 8)]
	[Caption("Priloga Pravilnik (za 7a) - Obrazec za uveljavljanje davčnih olajšav za vlaganja v raziskave in razvoj", 9, Doc = true)]
	public class Att07a1 : AttachmentBaseClass
	{
		
		/// <summary>
		/// Initialised at construction, so List returns a usable empty list for a new attachment;
		/// only an explicit assignment of null through the setter can make the getter return null.
		/// </summary>
		private ListData _list = new ListData();

		/// <summary>
		/// Order = 0 fixes this array as the first element of the serialized attachment;
		/// XmlSerializer requires that once any member carries an explicit Order, all serialized
		/// members of the type carry one.
		/// </summary>
		[Caption("Seznam prilog", 0, ShortDoc = true, Doc = true)]
		[XmlArray(Order = 0)]
		public ListData List
		{
			// Returns the stored instance itself, so rows added through the getter go into the
			// attachment directly and do not pass through the setter below.
			get { return _list; }
			set
			{
				// The list is replaced only when OnPropertyChanging returns true; when it returns
				// false the old list is kept and no OnPropertyChanged is raised. The same guard
				// pattern is used by every setter in this file.
				if (OnPropertyChanging("List", _list, value))
				{
					// The field is replaced only inside the guard, so a vetoed change leaves both
					// the old list and its rows untouched.
					_list = value;
					// The literal "List" is the only link between the notification and this
					// property, so it has to be renamed together with the property; the same holds
					// for every name string passed in this file.
					OnPropertyChanged("List");
				}
			}
		}
		
		
		/// <summary>
		/// XmlIgnore keeps this fixed identifier out of the serialized attachment, so it is neither
		/// written nor expected when reading.
		/// </summary>
		[XmlIgnore]
		public override string CobolId
		{
			// A constant, so every instance reports the same identifier whatever its rows contain.
			get { return "007a1"; }
		}
		
		/// <summary>
		/// An anonymous type means the list is emitted inline under the property's element name
		/// rather than as a named schema type.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class ListData : BaseList<RowData>
		{
		}

		/// <summary>
		/// The explicit type name keeps this row type distinct in the generated schema from row
		/// types of other attachments that share the name RowData.
		/// </summary>
		[XmlType("Att07a1RowData", AnonymousType = true)]
		public class RowData : BaseClass
		{
			
			
			/// <summary>
			/// Free text for the project or programme name; it is stored as given, with no rounding
			/// or trimming.
			/// </summary>
			string _title;
			/// <summary>
			/// Per-list totals are stored values: no member of RowData adds up the Amount items of
			/// the matching list, so a total and its list can disagree unless other code keeps them
			/// in step.
			/// </summary>
			decimal? _table10Sum;
			decimal? _table20Sum;
			decimal? _table30Sum;
			decimal? _table40Sum;
			decimal? _table50Sum;
			decimal? _table60Sum;
			/// <summary>
			/// The aggregates are stored in the same way and are not recomputed here from the
			/// per-list totals.
			/// </summary>
			decimal? _table30To60Sum;
			decimal? _table10To60Sum;
			decimal? _table70Sum;
			decimal? _table80Sum;
			decimal? _table70To80Sum;
			decimal? _tableAllSum;
			/// <summary>
			/// The declaration flags default to false, so a new row serializes with every
			/// declaration unset.
			/// </summary>
			bool _statementTabele10;
			bool _statementTabele20;
			bool _statementTabele30;
			bool _statementTabele40;
			bool _statementTabele50;
			bool _statementTabele60;
			bool _statementTabele70;
			bool _statementTabele80;
			
			/// <summary>
			/// Each item list starts empty rather than null, so a new row serializes with empty
			/// arrays and callers can add items without a null check; a setter can still assign
			/// null.
			/// </summary>
			Table10Data _table10 = new Table10Data();
			/// <summary>
			/// Each list field gets its own instance, so rows never share an item list.
			/// </summary>
			Table20Data _table20 = new Table20Data();
			Table30Data _table30 = new Table30Data();
			Table40Data _table40 = new Table40Data();
			Table50Data _table50 = new Table50Data();
			Table60Data _table60 = new Table60Data();
			Table70Data _table70 = new Table70Data();
			Table80Data _table80 = new Table80Data();
			
			/// <summary>
			/// Caption index and the Doc and ShortDoc flags select which text appears on the full
			/// printed form and which on the short one.
			/// </summary>
			[XmlElement(Order = 0)]
			[Caption("Ime projekta oziroma programa:", 0, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.String)]
			public string Title
			{
				// Returns the raw stored text, which may be null for a new row.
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
			/// Caption 0 is the full-form heading (Doc) and caption 1 is the short number "1."
			/// flagged ShortCut and ShortDoc for the short form.
			/// </summary>
			[Caption("Notranji stroški raziskovanja", 0, Doc = true)]
			[Caption("1.", 1, ShortCut = true, ShortDoc = true)]
			[XmlArray(Order = 1)]
			public Table10Data Table10
			{
				// Changes to the items of the returned list do not raise a Table10 notification;
				// only replacing the whole list through the setter does.
				get { return _table10; }
				set
				{
					if (OnPropertyChanging("Table10", _table10, value))
					{
						_table10 = value;
						OnPropertyChanged("Table10");
					}
				}
			}
			/// <summary>
			/// Order 2 places the total directly after the Table10 array (Order 1), so the XML
			/// alternates list and total for each category up to Table60Sum at Order 12.
			/// </summary>
			[XmlElement(Order = 2)]
			[Caption("1. Notranji stroški raziskovanja *", 0, ShortDoc = true)]
			[Caption("1. Skupaj notranji stroški raziskovanja", 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? Table10Sum
			{
				get { return _table10Sum; }
				set
				{
					// The value is rounded before the change check, so OnPropertyChanging compares
					// and may veto the rounded amount rather than the raw input; a raw value that
					// rounds to the stored one is compared as equal in value. RoundUp receives the
					// property name as well as the value.
					value = RoundUp(value, "Table10Sum");
					if (OnPropertyChanging("Table10Sum", _table10Sum, value))
					{
						_table10Sum = value;
						OnPropertyChanged("Table10Sum");
					}
				}
			}
			/// <summary>
			/// Same structure as Table10, for the second internal category, with the short-form
			/// number "2.".
			/// </summary>
			[Caption("Notranji stroški razvijanja", 0, Doc = true)]
			[Caption("2.", 1, ShortCut = true, ShortDoc = true)]
			[XmlArray(Order = 3)]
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
			/// <summary>
			/// Serialized right after the Table20 array at Order 3.
			/// </summary>
			[XmlElement(Order = 4)]
			[Caption("2. Notranji stroški razvijanja", 0, ShortDoc = true)]
			[Caption("2. Skupaj notranji stroški razvijanja", 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? Table20Sum
			{
				get { return _table20Sum; }
				set
				{
					// Same RoundUp-then-guard order as Table10Sum, so the stored and notified
					// value is the rounded one.
					value = RoundUp(value, "Table20Sum");
					if (OnPropertyChanging("Table20Sum", _table20Sum, value))
					{
						_table20Sum = value;
						OnPropertyChanged("Table20Sum");
					}
				}
			}
			/// <summary>
			/// One caption serves both forms and there is no ShortCut number, unlike Table10 and
			/// Table20; categories 30 to 60 are presented under heading 3 instead.
			/// </summary>
			[Caption("Nakup raziskovalno-razvoje opreme:", 0, Doc = true, ShortDoc = true)]
			[XmlArray(Order = 5)]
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
			/// <summary>
			/// Caption indices here are 0 and 3, with nothing at 1 or 2; attribute order within the
			/// list does not affect serialization, which is set only by Order.
			/// </summary>
			[Caption("Nakup raziskovalno-razvoje opreme:", 0, ShortDoc = true)]
			[Caption("Skupaj nakup raziskovalno-razvoje opreme", 3, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 6)]
			public decimal? Table30Sum
			{
				get { return _table30Sum; }
				set
				{
					// Rounded before the change check, as in the other per-list totals.
					value = RoundUp(value, "Table30Sum");
					if (OnPropertyChanging("Table30Sum", _table30Sum, value))
					{
						_table30Sum = value;
						OnPropertyChanged("Table30Sum");
					}
				}
			}
			/// <summary>
			/// Holds the material and service cost items that make up part of heading 3.
			/// </summary>
			[Caption("Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):", 0, Doc = true, ShortDoc = true)]
			[XmlArray(Order = 7)]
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
			/// <summary>
			/// The caption with index 1 is declared before index 0; the index, not declaration
			/// order, identifies each caption.
			/// </summary>
			[Caption("Skupaj stroški materiala in storitev (vključno s stroški podpornih storitev za RR)", 1, Doc = true)]
			[Caption("Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):", 0, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 8)]
			public decimal? Table40Sum
			{
				get { return _table40Sum; }
				set
				{
					// Rounded before the change check, as in the other per-list totals.
					value = RoundUp(value, "Table40Sum");
					if (OnPropertyChanging("Table40Sum", _table40Sum, value))
					{
						_table40Sum = value;
						OnPropertyChanged("Table40Sum");
					}
				}
			}
			/// <summary>
			/// Holds the training cost items, part of heading 3.
			/// </summary>
			[Caption("Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:", 0, Doc = true, ShortDoc = true)]
			[XmlArray(Order = 9)]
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
			/// <summary>
			/// ShortDoc text at index 0 and Doc text at index 1, the same split as the other
			/// per-list totals.
			/// </summary>
			[Caption("Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:", 0, ShortDoc = true)]
			[Caption("Skupaj stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca", 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 10)]
			public decimal? Table50Sum
			{
				get { return _table50Sum; }
				set
				{
					value = RoundUp(value, "Table50Sum");
					if (OnPropertyChanging("Table50Sum", _table50Sum, value))
					{
						_table50Sum = value;
						OnPropertyChanged("Table50Sum");
					}
				}
			}
			/// <summary>
			/// Holds the intellectual-property cost items, the last category under heading 3.
			/// </summary>
			[Caption("Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti podjetju zavezanca", 0, Doc = true, ShortDoc = true)]
			[XmlArray(Order = 11)]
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
			/// <summary>
			/// The ShortDoc caption wording differs slightly from the Table60 list caption; both
			/// are printed as written.
			/// </summary>
			[Caption("Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti v podjetju zavezanca:", 0, ShortDoc = true)]
			[Caption("Skupaj stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti v podjetju zavezanca", 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 12)]
			public decimal? Table60Sum
			{
				get { return _table60Sum; }
				set
				{
					// Rounded before the change check, as in the other per-list totals.
					value = RoundUp(value, "Table60Sum");
					if (OnPropertyChanging("Table60Sum", _table60Sum, value))
					{
						_table60Sum = value;
						OnPropertyChanged("Table60Sum");
					}
				}
			}
			/// <summary>
			/// The name spans categories 30 to 60, but the setter stores whatever is assigned: with
			/// Table30Sum to Table60Sum at 100, 50, 25 and 0, nothing in this class sets this
			/// property to 175.
			/// </summary>
			[Caption("3. Druga vlaganja v notranje raziskovalne in razvojne dejavnosti:", 0)]
			[Caption("SKUPAJ (Druga vlaganja v notranje raziskovalne in razvojne dejavnosti)", 1, ShortDoc = true)]
			[Caption("3. SKUPAJ (Druga vlaganja v notranje raziskovalne in razvojne dejavnosti)", 2, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 13)]
			public decimal? Table30To60Sum
			{
				// May be null on a new row, since nothing here initialises it.
				get { return _table30To60Sum; }
				set
				{
					// Unlike the per-table sums, this aggregate is not passed through RoundUp, so
					// it is stored exactly as assigned; the same holds for Table10To60Sum,
					// Table70To80Sum and TableAllSum.
					if (OnPropertyChanging("Table30To60Sum", _table30To60Sum, value))
					{
						_table30To60Sum = value;
						OnPropertyChanged("Table30To60Sum");
					}
				}
			}
			/// <summary>
			/// Likewise a stored value; nothing in this class derives it from Table10Sum,
			/// Table20Sum and Table30To60Sum.
			/// </summary>
			[Caption("SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti)", 0, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 14)]
			public decimal? Table10To60Sum
			{
				get { return _table10To60Sum; }
				set
				{
					if (OnPropertyChanging("Table10To60Sum", _table10To60Sum, value))
					{
						_table10To60Sum = value;
						OnPropertyChanged("Table10To60Sum");
					}
				}
			}
			/// <summary>
			/// Opens the second section, purchased services, so the short-form numbering restarts
			/// at "1.".
			/// </summary>
			[Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 0, Doc = true)]
			[Caption("1.", 1, ShortCut = true, ShortDoc = true)]
			[XmlArray(Order = 15)]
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
			/// <summary>
			/// Serialized at Order 16, directly after the Table70 array.
			/// </summary>
			[Caption("1. Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 0, ShortDoc = true)]
			[Caption("1. Skupaj stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 16)]
			public decimal? Table70Sum
			{
				get { return _table70Sum; }
				set
				{
					// Rounded before the change check, as in the other per-list totals.
					value = RoundUp(value, "Table70Sum");
					if (OnPropertyChanging("Table70Sum", _table70Sum, value))
					{
						_table70Sum = value;
						OnPropertyChanged("Table70Sum");
					}
				}
			}
			/// <summary>
			/// The second purchased-services category, numbered "2." on the short form.
			/// </summary>
			[Caption("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 0, Doc = true)]
			[Caption("2.", 1, ShortCut = true, ShortDoc = true)]
			[XmlArray(Order = 17)]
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
			/// <summary>
			/// Serialized at Order 18, directly after the Table80 array.
			/// </summary>
			[Caption("2. Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 0, ShortDoc = true)]
			[Caption("2. Skupaj stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 18)]
			public decimal? Table80Sum
			{
				get { return _table80Sum; }
				set
				{
					// Rounded before the change check, as in the other per-list totals.
					value = RoundUp(value, "Table80Sum");
					if (OnPropertyChanging("Table80Sum", _table80Sum, value))
					{
						_table80Sum = value;
						OnPropertyChanged("Table80Sum");
					}
				}
			}
			/// <summary>
			/// Stored as assigned; it is not computed from Table70Sum and Table80Sum here.
			/// </summary>
			[Caption("SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev)", 0, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 19)]
			public decimal? Table70To80Sum
			{
				get { return _table70To80Sum; }
				set
				{
					if (OnPropertyChanging("Table70To80Sum", _table70To80Sum, value))
					{
						_table70To80Sum = value;
						OnPropertyChanged("Table70To80Sum");
					}
				}
			}
			/// <summary>
			/// Order 20 makes this the last money element of a row, before the declaration flags.
			/// </summary>
			[Caption("SKUPAJ", 0, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 20)]
			public decimal? TableAllSum
			{
				get { return _tableAllSum; }
				set
				{
					if (OnPropertyChanging("TableAllSum", _tableAllSum, value))
					{
						_tableAllSum = value;
						OnPropertyChanged("TableAllSum");
					}
				}
			}
			/// <summary>
			/// Caption 4 holds the declaration as a single sentence, while captions 1 to 3 hold the
			/// same text split into three lines for the printed layout; they need to be kept in
			/// step if the wording changes.
			/// </summary>
			[Caption("1.", 0, ShortCut = true)]
			[Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami),", 1)]
			[Caption("niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa", 2)]
			[Caption("bom nemudoma predložil specifične podatke.", 3)]
			[Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami), niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa bom nemudoma predložil specifične podatke.", 4)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", 5, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 21)]
			public bool StatementTabele10
			{
				// A plain bool, so the XML always carries a value for it rather than omitting it
				// when unset.
				get { return _statementTabele10; }
				set
				{
					// Even a bool passes through the guard, so OnPropertyChanging can refuse to
					// set or clear a declaration.
					if (OnPropertyChanging("StatementTabele10", _statementTabele10, value))
					{
						_statementTabele10 = value;
						OnPropertyChanged("StatementTabele10");
					}
				}
			}
			/// <summary>
			/// The shortcut caption reads "2," with a comma where the other shortcuts use a period;
			/// it is printed exactly as written.
			/// </summary>
			[Caption("2,", 0, ShortCut = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 22)]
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
			/// Numbered "3." on shortcuts, matching heading 3, which covers categories 30 to 60.
			/// </summary>
			[Caption("3.", 0, ShortCut = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 23)]
			public bool StatementTabele30
			{
				get { return _statementTabele30; }
				set
				{
					// Same guard as the other declaration flags.
					if (OnPropertyChanging("StatementTabele30", _statementTabele30, value))
					{
						_statementTabele30 = value;
						OnPropertyChanged("StatementTabele30");
					}
				}
			}
			/// <summary>
			/// The declarations for categories 40, 50 and 60 carry no shortcut caption, unlike the
			/// others.
			/// </summary>
			[Caption("Podatki niso specificirani po posameznih zapisih.", 0, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 24)]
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
			/// Like StatementTabele40, a single caption at index 0 with no ShortCut number.
			/// </summary>
			[Caption("Podatki niso specificirani po posameznih zapisih.", 0, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 25)]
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
			/// Like StatementTabele40, a single caption at index 0 with no ShortCut number.
			/// </summary>
			[Caption("Podatki niso specificirani po posameznih zapisih.", 0, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 26)]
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
			/// Numbering restarts at "1." for the purchased-services section, matching Table70.
			/// </summary>
			[Caption("1.", 0, ShortCut = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 27)]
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
			/// Here the shortcut caption also carries ShortDoc, while the shortcuts of
			/// StatementTabele10, 20, 30 and 70 carry ShortCut only.
			/// </summary>
			[Caption("2.", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 28)]
			public bool StatementTabele80
			{
				get { return _statementTabele80; }
				set
				{
					// Same guard as the other declaration flags.
					if (OnPropertyChanging("StatementTabele80", _statementTabele80, value))
					{
						_statementTabele80 = value;
						OnPropertyChanged("StatementTabele80");
					}
				}
			}
		}
		
		/// <summary>
		/// The item list types are anonymous, so each list serializes inline under its property
		/// name, Table10 to Table80.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table10Data : BaseList<RowTable10Data>
		{
		}
		
		/// <summary>
		/// Every item type in this file has the same two members, Description at Order 0 and Amount
		/// at Order 1; only the captions differ.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable10Data : BaseClass
		{
			
			string _description;
			decimal? _amount;
			
			/// <summary>
			/// The ShortCut caption is declared last but has index 0; captions 1 to 3 give the
			/// section title, the column heading used on both forms, and the supporting
			/// documentation hint.
			/// </summary>
			[XmlElement(Order = 0)]
			[Caption("Stroški osebja", 1)]
			[Caption("Stroški raziskovalcev, ki delajo na raziskovalnih projektih v podjetju zavezanca:", 2, Doc = true, ShortDoc = true)]
			[Caption("Dokumentcija: evidenca raziskovalcev oziroma opis del in nalog v sistemizaciji delovnih mest v podjetju zavezanca", 3)]
			[Caption("1.", 0, ShortCut = true)]
			[Format(FormatTypeEnum.String)]
			public string Description
			{
				get { return _description; }
				set
				{
					// The description is not rounded or validated; any string, including null or
					// empty, passes to the guard as given.
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}
			/// <summary>
			/// The amount has a single caption at index 2, the euro-and-cent column heading
			/// repeated unchanged on every item type.
			/// </summary>
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					// Each itemised amount is rounded by RoundUp before OnPropertyChanging sees
					// it, so the stored value and the value in the change notification are both
					// the rounded one.
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}
		
		[XmlType(AnonymousType = true)]
		public class Table20Data : BaseList<RowTable20Data>
		{
		}
		
		/// <summary>
		/// Item of Table20, shaped the same as RowTable10Data.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable20Data : BaseClass
		{
			
			string _description;
			decimal? _amount;
			
			/// <summary>
			/// Caption 1 repeats the section title and caption 3 the column heading for a person's
			/// name.
			/// </summary>
			[XmlElement(Order = 0)]
			[Caption("Notranji stroški razvijanja", 1)]
			[Caption("2.", 0, ShortCut = true)]
			[Caption("Stroški oseb, ki delajo na razvojnih projektih v podjetju zavezanca:", 2, Doc = true, ShortDoc = true)]
			[Caption("Ime in priimek", 3)]
			[Format(FormatTypeEnum.String)]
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
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					// Rounded before the change check, as in every Amount setter.
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}
		
		[XmlType(AnonymousType = true)]
		public class Table30Data : BaseList<RowTable30Data>
		{
		}
		
		/// <summary>
		/// Item of Table30; its Description captions start at index 2, with nothing at 0 or 1.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable30Data : BaseClass
		{
			
			string _description;
			decimal? _amount;
			
			[XmlElement(Order = 0)]
			[Caption("Nakup raziskovalno-razvojne opreme:", 2, Doc = true, ShortDoc = true)]
			[Caption("Št. računa:", 3)]
			[Format(FormatTypeEnum.String)]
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
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					// Rounded before the change check, as in every Amount setter.
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}
		
		[XmlType(AnonymousType = true)]
		public class Table40Data : BaseList<RowTable40Data>
		{
		}
		
		[XmlType(AnonymousType = true)]
		public class RowTable40Data : BaseClass
		{
			
			string _description;
			decimal? _amount;
			
			/// <summary>
			/// The index 2 caption is flagged Doc only, so unlike RowTable30Data this item has no
			/// ShortDoc heading for its description; RowTable50Data and RowTable60Data follow the
			/// same pattern.
			/// </summary>
			[XmlElement(Order = 0)]
			[Caption("Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):", 2, Doc = true)]
			[Caption("Št. računa, št. prevzemnice, interni obračunski list:", 3)]
			[Format(FormatTypeEnum.String)]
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
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					// Rounded before the change check, as in every Amount setter.
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}
		
		[XmlType(AnonymousType = true)]
		public class Table50Data : BaseList<RowTable50Data>
		{
		}
		
		[XmlType(AnonymousType = true)]
		public class RowTable50Data : BaseClass
		{
			
			string _description;
			decimal? _amount;
			
			/// <summary>
			/// Doc-only heading at index 2, with the receipt-number hint at index 3.
			/// </summary>
			[XmlElement(Order = 0)]
			[Caption("Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:", 2, Doc = true)]
			[Caption("Št.računa.", 3)]
			[Format(FormatTypeEnum.String)]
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
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					// Rounded before the change check, as in every Amount setter.
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}
		
		[XmlType(AnonymousType = true)]
		public class Table60Data : BaseList<RowTable60Data>
		{
		}
		
		[XmlType(AnonymousType = true)]
		public class RowTable60Data : BaseClass
		{
			
			string _description;
			decimal? _amount;
			
			/// <summary>
			/// Doc-only heading at index 2, with the invoice and patent-number hint at index 3.
			/// </summary>
			[XmlElement(Order = 0)]
			[Caption("Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti v podjetju zavezanca:", 2, Doc = true)]
			[Caption("Št.računa in št. prijavljenega patenta ali modela", 3)]
			[Format(FormatTypeEnum.String)]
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
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					// Rounded before the change check, as in every Amount setter.
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}
		
		[XmlType(AnonymousType = true)]
		public class Table70Data : BaseList<RowTable70Data>
		{
		}
		
		[XmlType(AnonymousType = true)]
		public class RowTable70Data : BaseClass
		{
			
			string _description;
			decimal? _amount;
			
			/// <summary>
			/// Captions run from 0 to 2 here: the short-form number, the full-form title, and the
			/// contract and researcher hint.
			/// </summary>
			[XmlElement(Order = 0)]
			[Caption("1.", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 1, Doc = true)]
			[Caption("Št. avtorske pogodbe ter ime in priimek raziskovalca:", 2)]
			[Format(FormatTypeEnum.String)]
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
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					// Rounded before the change check, as in every Amount setter.
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}
		
		[XmlType(AnonymousType = true)]
		public class Table80Data : BaseList<RowTable80Data>
		{
		}
		
		[XmlType(AnonymousType = true)]
		public class RowTable80Data : BaseClass
		{
			
			string _description;
			decimal? _amount;
			
			/// <summary>
			/// Same layout as RowTable70Data, with "2." as the short-form number and the
			/// organisation, contract and invoice hint at index 2.
			/// </summary>
			[XmlElement(Order = 0)]
			[Caption("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 1, Doc = true)]
			[Caption("2.", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Naziv raziskovalno-razvojne organizacije, št. pogodbe, računa:", 2)]
			[Format(FormatTypeEnum.String)]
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
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					// Rounded before the change check, as in every Amount setter.
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}
		
	}
}
