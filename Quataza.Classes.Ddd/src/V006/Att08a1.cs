/*
 * Holds one research-and-development relief attachment as a list of projects. Each project is a
 * RowData with eight itemised cost tables, a stored total per table, group totals and one
 * statement flag per table. Every setter follows one gate: it passes the property name, old value
 * and new value to OnPropertyChanging, and only when that returns true does it assign the field
 * and then call OnPropertyChanged. Setters for item amounts and per-table totals first run the
 * incoming value through RoundUp, so the gate and the field both see the adjusted value.
 * XmlSerializer writes members in the sequence fixed by their Order values.
 */
using Quataza.Common;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V006
{
	/// <summary>
	/// The class carries several captions, told apart by the numeric argument and the Doc and
	/// ShortDoc flags: index 9 with Doc holds the long attachment title, index 1 with ShortDoc the
	/// short one, and indexes 2 to 8 hold headings and footnotes of the form body.
	/// </summary>
	[Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNIH OLAJŠAV ZA VLAGANJA V RAZISKAVE IN RAZVOJ", 0)]
	[Caption("Priloga Pravilnik (za 8a) - Obrazec za uveljavljanje davčnih olajšav za vlaganja v raziskave in razvoj", 9, Doc = true)]
	[Caption("Priloga Pravilnik (za 8a)", 1, ShortDoc = true)]
	[Caption("Ime projekta oziroma programa", 2)]
	[Caption("Zap. št.", 3)]
	[Caption("Razčlenitev stroškov", 4)]
	[Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 5)]
	[Caption("NAKUP RAZISKOVALNO-RAZVOJNIH STORITEV", 6)]
	[Caption("* Možno je, da posamezna oseba sodeluje v istem času pri raziskovalni in pri razvojni dejavnosti v podjetju zavezanca.", 7)]
	[Caption("Olajšave za vlaganja v raziskave in razvoj ne morete uveljavljati za tisti del vlaganj v raziskave in razvoj, ki so financirana iz sredstev proračuna RS oz. proračuna EU, če imajo ta sredstva naravo nepovratnih sredstev.", 8)]
	public class Att08a1 : AttachmentBaseClass
	{
		/// <summary>
		/// Starts as an empty list, so a new attachment can take rows without first assigning List.
		/// The setter can still replace it with any value, null included, when OnPropertyChanging
		/// returns true.
		/// </summary>
		ListData _list = new ListData();

		[Caption("Seznam prilog", 0, Doc = true, ShortDoc = true) ]
		[XmlArray(Order = 0)]
		public ListData List
		{
			get { return _list; }
			set
			{
				// The boolean from OnPropertyChanging decides the change. On false the old list
				// stays and OnPropertyChanged is not raised. Every setter in this file repeats
				// this pattern.
				if (OnPropertyChanging(nameof(List), _list, value))
				{
					_list = value;
					// Raised only after the field holds the new value, so handlers that read List
					// see the replacement rather than the old list.
					OnPropertyChanged(nameof(List));
				}
			}
		}

		/// <summary>
		/// XmlIgnore keeps this fixed identifier out of the serialized XML. It has no setter, so
		/// nothing can overwrite it per instance.
		/// </summary>
		[XmlIgnore]
		public override string CobolId { get { return "008a1"; } }

		/// <summary>
		/// An empty subclass of BaseList&lt;RowData&gt; that gives the project list a concrete type
		/// to serialize. AnonymousType keeps it from being emitted as a named schema type.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class ListData : BaseList<RowData> { }


		/// <summary>
		/// A single project. The explicit XML type name replaces the CLR name RowData. Members
		/// serialize in Order 0 to 28: the title, then each table followed by its total, group
		/// totals after tables 60 and 80, the grand total, and finally the eight statement flags.
		/// </summary>
		[XmlType("Att08a1RowData", AnonymousType = true)]
		public class RowData : BaseClass
		{
			private string _title;
			/// <summary>
			/// Each table field starts as an empty list, so rows can be added at once. Each paired
			/// total starts null and stays null until something assigns it.
			/// </summary>
			private Table10Data _table10 = new Table10Data();
			private decimal? _table10Sum;
			private Table20Data _table20 = new Table20Data();
			private decimal? _table20Sum;
			private Table30Data _table30 = new Table30Data();
			private decimal? _table30Sum;
			private Table40Data _table40 = new Table40Data();
			private decimal? _table40Sum;
			private Table50Data _table50 = new Table50Data();
			private decimal? _table50Sum;
			private Table60Data _table60 = new Table60Data();
			private decimal? _table60Sum;
			/// <summary>
			/// Group totals. Going by the captions, _table30To60Sum covers tables 30 to 60,
			/// _table10To60Sum covers 10 to 60, and _table70To80Sum covers 70 and 80. Nothing in
			/// this class keeps them in step with the per-table totals.
			/// </summary>
			private decimal? _table30To60Sum;
			private decimal? _table10To60Sum;
			private Table70Data _table70 = new Table70Data();
			private decimal? _table70Sum;
			private Table80Data _table80 = new Table80Data();
			private decimal? _table80Sum;
			private decimal? _table70To80Sum;
			private decimal? _tableAllSum;
			/// <summary>
			/// One flag per table, each false until set.
			/// </summary>
			private bool _statementTabele10;
			private bool _statementTabele20;
			private bool _statementTabele30;
			private bool _statementTabele40;
			private bool _statementTabele50;
			private bool _statementTabele60;
			private bool _statementTabele70;
			private bool _statementTabele80;


			/// <summary>
			/// The project or programme name and the first element of each row. Null or empty text
			/// goes to OnPropertyChanging like any other value, and no check is made here.
			/// </summary>
			[Caption("Ime projekta oziroma programa:", 0, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 0)]
			[Format(FormatTypeEnum.String)]
			public string Title
			{
				get { return _title; }
				set
				{
					if (OnPropertyChanging(nameof(Title), _title, value))
					{
						_title = value;
						OnPropertyChanged(nameof(Title));
					}
				}
			}

			/// <summary>
			/// Itemised internal research costs. The ShortCut caption holds only the item number
			/// "1.", and the Doc caption holds the heading. Adding rows to the existing list does
			/// not go through this setter; only replacing the whole list does.
			/// </summary>
			[Caption("1.", 1, ShortCut = true, ShortDoc = true)]
			[Caption("Notranji stroški raziskovanja", 0, Doc = true)]
			[XmlArray(Order = 1)]
			public Table10Data Table10
			{
				get { return _table10; }
				set
				{
					if (OnPropertyChanging(nameof(Table10), _table10, value))
					{
						_table10 = value;
						OnPropertyChanged(nameof(Table10));
					}
				}
			}
			/// <summary>
			/// The internal research total. It is stored on its own, and nothing here adds up the
			/// Amount values of the Table10 rows.
			/// </summary>
			[Caption("1. Notranji stroški raziskovanja *", 0, ShortDoc = true)]
			[Caption("1. Skupaj notranji stroški raziskovanja", 1, Doc = true)]
			[XmlElement(Order = 2)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Table10Sum
			{
				get { return _table10Sum; }
				set
				{
					// RoundUp runs before the gate, so OnPropertyChanging compares the old field
					// with the adjusted value, and a null input reaches RoundUp unchanged. If this
					// step came after the gate, the stored value could differ from the one that
					// was approved.
					value = RoundUp(value, nameof(Table10Sum));
					if (OnPropertyChanging(nameof(Table10Sum), _table10Sum, value))
					{
						_table10Sum = value;
						OnPropertyChanged(nameof(Table10Sum));
					}
				}
			}

			/// <summary>
			/// Itemised internal development costs, item 2 of the internal section. Its setter
			/// replaces the whole list, like Table10's.
			/// </summary>
			[Caption("2.", 1, ShortCut = true, ShortDoc = true)]
			[Caption("Notranji stroški razvijanja", 0, Doc = true)]
			[XmlArray(Order = 3)]
			public Table20Data Table20
			{
				get { return _table20; }
				set
				{
					if (OnPropertyChanging(nameof(Table20), _table20, value))
					{
						_table20 = value;
						OnPropertyChanged(nameof(Table20));
					}
				}
			}
			/// <summary>
			/// The development total, adjusted through RoundUp exactly as Table10Sum is.
			/// </summary>
			[Caption("2. Notranji stroški razvijanja", 0, ShortDoc = true)]
			[Caption("2. Skupaj notranji stroški razvijanja", 1, Doc = true)]
			[XmlElement(Order = 4)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Table20Sum
			{
				get { return _table20Sum; }
				set
				{
					value = RoundUp(value, nameof(Table20Sum));
					if (OnPropertyChanging(nameof(Table20Sum), _table20Sum, value))
					{
						_table20Sum = value;
						OnPropertyChanged(nameof(Table20Sum));
					}
				}
			}

			/// <summary>
			/// The first of the four lists, tables 30 to 60, that together form item 3, other
			/// internal investments. This one holds equipment purchases.
			/// </summary>
			[Caption("Nakup raziskovalno-razvoje opreme:", 0, Doc = true, ShortDoc = true)]
			[XmlArray(Order = 5)]
			public Table30Data Table30
			{
				get { return _table30; }
				set
				{
					if (OnPropertyChanging(nameof(Table30), _table30, value))
					{
						_table30 = value;
						OnPropertyChanged(nameof(Table30));
					}
				}
			}
			/// <summary>
			/// The equipment total, written directly after the Table30 rows at Order 6.
			/// </summary>
			[Caption("Nakup raziskovalno-razvoje opreme:", 0, ShortDoc = true)]
			[Caption("Skupaj nakup raziskovalno-razvoje opreme", 3, Doc = true)]
			[XmlElement(Order = 6)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Table30Sum
			{
				get { return _table30Sum; }
				set
				{
					value = RoundUp(value, nameof(Table30Sum));
					if (OnPropertyChanging(nameof(Table30Sum), _table30Sum, value))
					{
						_table30Sum = value;
						OnPropertyChanged(nameof(Table30Sum));
					}
				}
			}

			/// <summary>
			/// Costs of material and services, including support services for the research work.
			/// </summary>
			[Caption("Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):", 0, Doc = true, ShortDoc = true)]
			[XmlArray(Order = 7)]
			public Table40Data Table40
			{
				get { return _table40; }
				set
				{
					if (OnPropertyChanging(nameof(Table40), _table40, value))
					{
						_table40 = value;
						OnPropertyChanged(nameof(Table40));
					}
				}
			}
			/// <summary>
			/// The material and services total, written after its rows at Order 8.
			/// </summary>
			[Caption("Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):", 0, ShortDoc = true)]
			[Caption("Skupaj stroški materiala in storitev (vključno s stroški podpornih storitev za RR)", 1, Doc = true)]
			[XmlElement(Order = 8)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Table40Sum
			{
				get { return _table40Sum; }
				set
				{
					value = RoundUp(value, nameof(Table40Sum));
					if (OnPropertyChanging(nameof(Table40Sum), _table40Sum, value))
					{
						_table40Sum = value;
						OnPropertyChanged(nameof(Table40Sum));
					}
				}
			}

			/// <summary>
			/// Training costs tied directly to the research or development projects.
			/// </summary>
			[Caption("Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:", 0, Doc = true, ShortDoc = true)]
			[XmlArray(Order = 9)]
			public Table50Data Table50
			{
				get { return _table50; }
				set
				{
					if (OnPropertyChanging(nameof(Table50), _table50, value))
					{
						_table50 = value;
						OnPropertyChanged(nameof(Table50));
					}
				}
			}
			/// <summary>
			/// The training total, rounded like the other per-table totals.
			/// </summary>
			[Caption("Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:", 0, ShortDoc = true)]
			[Caption("Skupaj stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca", 1, Doc = true)]
			[XmlElement(Order = 10)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Table50Sum
			{
				get { return _table50Sum; }
				set
				{
					value = RoundUp(value, nameof(Table50Sum));
					if (OnPropertyChanging(nameof(Table50Sum), _table50Sum, value))
					{
						_table50Sum = value;
						OnPropertyChanged(nameof(Table50Sum));
					}
				}
			}

			/// <summary>
			/// Costs of protecting intellectual property that comes directly from the development
			/// work.
			/// </summary>
			[Caption("Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti podjetju zavezanca", 0, Doc = true, ShortDoc = true)]
			[XmlArray(Order = 11)]
			public Table60Data Table60
			{
				get { return _table60; }
				set
				{
					if (OnPropertyChanging(nameof(Table60), _table60, value))
					{
						_table60 = value;
						OnPropertyChanged(nameof(Table60));
					}
				}
			}
			/// <summary>
			/// The intellectual-property total, and the last per-table total of the internal
			/// section.
			/// </summary>
			[Caption("Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti v podjetju zavezanca:", 0, ShortDoc = true)]
			[Caption("Skupaj stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti v podjetju zavezanca", 1, Doc = true)]
			[XmlElement(Order = 12)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Table60Sum
			{
				get { return _table60Sum; }
				set
				{
					value = RoundUp(value, nameof(Table60Sum));
					if (OnPropertyChanging(nameof(Table60Sum), _table60Sum, value))
					{
						_table60Sum = value;
						OnPropertyChanged(nameof(Table60Sum));
					}
				}
			}
			/// <summary>
			/// The group total for item 3, tables 30 to 60. Unlike the per-table totals, this
			/// setter has no RoundUp step: the value is gated and stored exactly as supplied.
			/// </summary>
			[Caption("3. Druga vlaganja v notranje raziskovalne in razvojne dejavnosti:", 0)]
			[Caption("3. SKUPAJ (Druga vlaganja v notranje raziskovalne in razvojne dejavnosti)", 2, Doc = true)]
			[Caption("SKUPAJ (Druga vlaganja v notranje raziskovalne in razvojne dejavnosti)", 1, ShortDoc = true)]
			[XmlElement(Order = 13)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Table30To60Sum
			{
				get { return _table30To60Sum; }
				set
				{
					if (OnPropertyChanging(nameof(Table30To60Sum), _table30To60Sum, value))
					{
						_table30To60Sum = value;
						OnPropertyChanged(nameof(Table30To60Sum));
					}
				}
			}
			/// <summary>
			/// Captioned as the value of all internal research and development costs, meaning items
			/// 1, 2 and 3. For example, with Table10Sum 100.00, Table20Sum 50.00 and Table30To60Sum
			/// 30.00, this holds 180.00 only if a caller assigns that number, because no code here
			/// adds the three together. The value is stored without RoundUp.
			/// </summary>
			[Caption("SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti)", 0, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 14)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Table10To60Sum
			{
				get { return _table10To60Sum; }
				set
				{
					if (OnPropertyChanging(nameof(Table10To60Sum), _table10To60Sum, value))
					{
						_table10To60Sum = value;
						OnPropertyChanged(nameof(Table10To60Sum));
					}
				}
			}

			/// <summary>
			/// Opens the purchased-services section, whose numbering starts again at "1.". This
			/// table holds contracts with outside experts and researchers.
			/// </summary>
			[Caption("1.", 1, ShortCut = true, ShortDoc = true)]
			[Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 0, Doc = true)]
			[XmlArray(Order = 15)]
			public Table70Data Table70
			{
				get { return _table70; }
				set
				{
					if (OnPropertyChanging(nameof(Table70), _table70, value))
					{
						_table70 = value;
						OnPropertyChanged(nameof(Table70));
					}
				}
			}
			/// <summary>
			/// The outside-expert contract total, adjusted through RoundUp before the gate.
			/// </summary>
			[Caption("1. Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 0, ShortDoc = true)]
			[Caption("1. Skupaj stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 1, Doc = true)]
			[XmlElement(Order = 16)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Table70Sum
			{
				get { return _table70Sum; }
				set
				{
					value = RoundUp(value, nameof(Table70Sum));
					if (OnPropertyChanging(nameof(Table70Sum), _table70Sum, value))
					{
						_table70Sum = value;
						OnPropertyChanged(nameof(Table70Sum));
					}
				}
			}
			/// <summary>
			/// Item 2 of the purchased-services section: contracts with registered research
			/// organisations and other registered persons.
			/// </summary>
			[Caption("2.", 1, ShortCut = true, ShortDoc = true)]
			[Caption("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 0, Doc = true)]
			[XmlArray(Order = 17)]
			public Table80Data Table80
			{
				get { return _table80; }
				set
				{
					if (OnPropertyChanging(nameof(Table80), _table80, value))
					{
						_table80 = value;
						OnPropertyChanged(nameof(Table80));
					}
				}
			}
			/// <summary>
			/// The research-organisation contract total, rounded like Table70Sum.
			/// </summary>
			[Caption("2. Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 0, ShortDoc = true)]
			[Caption("2. Skupaj stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 1, Doc = true)]
			[XmlElement(Order = 18)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Table80Sum
			{
				get { return _table80Sum; }
				set
				{
					value = RoundUp(value, nameof(Table80Sum));
					if (OnPropertyChanging(nameof(Table80Sum), _table80Sum, value))
					{
						_table80Sum = value;
						OnPropertyChanged(nameof(Table80Sum));
					}
				}
			}
			/// <summary>
			/// The total of purchased services, tables 70 and 80. It is stored as given, without
			/// RoundUp, and is not derived from Table70Sum or Table80Sum.
			/// </summary>
			[Caption("SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev)", 0, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 19)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Table70To80Sum
			{
				get { return _table70To80Sum; }
				set
				{
					if (OnPropertyChanging(nameof(Table70To80Sum), _table70To80Sum, value))
					{
						_table70To80Sum = value;
						OnPropertyChanged(nameof(Table70To80Sum));
					}
				}
			}

			/// <summary>
			/// The grand total, captioned only "SKUPAJ". It follows Table70To80Sum at Order 20 and,
			/// like the other group totals, is neither computed nor passed through RoundUp here.
			/// </summary>
			[Caption("SKUPAJ", 0, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 20)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? TableAllSum
			{
				get { return _tableAllSum; }
				set
				{
					if (OnPropertyChanging(nameof(TableAllSum), _tableAllSum, value))
					{
						_tableAllSum = value;
						OnPropertyChanged(nameof(TableAllSum));
					}
				}
			}

			/// <summary>
			/// A flag for the statement that table 10's data are not itemised record by record.
			/// Captions 1 to 3 split the statement text across lines, and caption 4 holds it whole.
			/// The text cites more than 10 records, but no code here checks the Table10 row count.
			/// </summary>
			[Caption("Podatki niso specificirani po posameznih zapisih.", 5, Doc = true, ShortDoc = true)]
			[Caption("1.", 0, ShortCut = true)]
			[Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami),", 1)]
			[Caption("niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa", 2)]
			[Caption("bom nemudoma predložil specifične podatke.", 3)]
			[Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami), niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa bom nemudoma predložil specifične podatke.", 4)]
			[XmlElement(Order = 21)]
			public bool StatementTabele10
			{
				get { return _statementTabele10; }
				set
				{
					if (OnPropertyChanging(nameof(StatementTabele10), _statementTabele10, value))
					{
						_statementTabele10 = value;
						OnPropertyChanged(nameof(StatementTabele10));
					}
				}
			}
			/// <summary>
			/// The same statement for table 20. The flag is independent of whether Table20 has any
			/// rows.
			/// </summary>
			[Caption("2,", 0, ShortCut = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 22)]
			public bool StatementTabele20
			{
				get { return _statementTabele20; }
				set
				{
					if (OnPropertyChanging(nameof(StatementTabele20), _statementTabele20, value))
					{
						_statementTabele20 = value;
						OnPropertyChanged(nameof(StatementTabele20));
					}
				}
			}
			/// <summary>
			/// The statement for table 30, with its own item-number caption "3.".
			/// </summary>
			[Caption("3.", 0, ShortCut = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 23)]
			public bool StatementTabele30
			{
				get { return _statementTabele30; }
				set
				{
					if (OnPropertyChanging(nameof(StatementTabele30), _statementTabele30, value))
					{
						_statementTabele30 = value;
						OnPropertyChanged(nameof(StatementTabele30));
					}
				}
			}
			/// <summary>
			/// Tables 40 to 60 carry only the short statement caption and no item-number caption.
			/// </summary>
			[Caption("Podatki niso specificirani po posameznih zapisih.", 0, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 24)]
			public bool StatementTabele40
			{
				get { return _statementTabele40; }
				set
				{
					if (OnPropertyChanging(nameof(StatementTabele40), _statementTabele40, value))
					{
						_statementTabele40 = value;
						OnPropertyChanged(nameof(StatementTabele40));
					}
				}
			}
			[Caption("Podatki niso specificirani po posameznih zapisih.", 0, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 25)]
			public bool StatementTabele50
			{
				get { return _statementTabele50; }
				set
				{
					if (OnPropertyChanging(nameof(StatementTabele50), _statementTabele50, value))
					{
						_statementTabele50 = value;
						OnPropertyChanged(nameof(StatementTabele50));
					}
				}
			}
			[Caption("Podatki niso specificirani po posameznih zapisih.", 0, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 26)]
			public bool StatementTabele60
			{
				get { return _statementTabele60; }
				set
				{
					if (OnPropertyChanging(nameof(StatementTabele60), _statementTabele60, value))
					{
						_statementTabele60 = value;
						OnPropertyChanged(nameof(StatementTabele60));
					}
				}
			}
			/// <summary>
			/// The flags for the purchased-services tables reuse item numbers 1 and 2, matching the
			/// captions of Table70 and Table80.
			/// </summary>
			[Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true)]
			[Caption("1.", 0, ShortCut = true)]
			[XmlElement(Order = 27)]
			public bool StatementTabele70
			{
				get { return _statementTabele70; }
				set
				{
					if (OnPropertyChanging(nameof(StatementTabele70), _statementTabele70, value))
					{
						_statementTabele70 = value;
						OnPropertyChanged(nameof(StatementTabele70));
					}
				}
			}
			/// <summary>
			/// This is the last serialized member, at Order 28. XmlSerializer refuses a type in
			/// which some members set Order and others do not, so any new member needs its own
			/// Order value.
			/// </summary>
			[Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true)]
			[Caption("2.", 0, ShortCut = true, ShortDoc = true)]
			[XmlElement(Order = 28)]
			public bool StatementTabele80
			{
				get { return _statementTabele80; }
				set
				{
					if (OnPropertyChanging(nameof(StatementTabele80), _statementTabele80, value))
					{
						_statementTabele80 = value;
						OnPropertyChanged(nameof(StatementTabele80));
					}
				}
			}
		}

		/// <summary>
		/// All eight table list types are empty BaseList subclasses of the same shape. Each one
		/// exists so that its XmlArray holds one specific row type.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table10Data : BaseList<RowTable10Data> { }

		/// <summary>
		/// One cost line of table 10: a free-text Description, then Amount, serialized in that
		/// order. All eight row classes share this layout and differ only in their captions.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable10Data : BaseClass
		{
			private string _description;
			private decimal? _amount;

			/// <summary>
			/// The captions ask for researcher staff costs and name the supporting documentation.
			/// The text is stored unchecked, and null is allowed.
			/// </summary>
			[Caption("Stroški raziskovalcev, ki delajo na raziskovalnih projektih v podjetju zavezanca:", 2, Doc = true, ShortDoc = true)]
			[Caption("1.", 0, ShortCut = true)]
			[Caption("Stroški osebja", 1)]
			[Caption("Dokumentcija: evidenca raziskovalcev oziroma opis del in nalog v sistemizaciji delovnih mest v podjetju zavezanca", 3)]
			[XmlElement(Order = 0)]
			[Format(FormatTypeEnum.String)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging(nameof(Description), _description, value))
					{
						_description = value;
						OnPropertyChanged(nameof(Description));
					}
				}
			}
			/// <summary>
			/// The amount in euros with cents. It goes through RoundUp before the gate, the same
			/// step the table totals use.
			/// </summary>
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 1)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					// nameof(Amount) yields the same text in all eight row classes, so RoundUp
					// cannot tell those rows apart by this argument alone.
					value = RoundUp(value, nameof(Amount));
					if (OnPropertyChanging(nameof(Amount), _amount, value))
					{
						_amount = value;
						OnPropertyChanged(nameof(Amount));
					}
				}
			}
		}

		[XmlType(AnonymousType = true)]
		public class Table20Data : BaseList<RowTable20Data> { }

		/// <summary>
		/// A development cost line; its Description caption asks for a name and surname.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable20Data : BaseClass
		{
			private string _description;
			private decimal? _amount;


			[Caption("2.", 0, ShortCut = true)]
			[Caption("Stroški oseb, ki delajo na razvojnih projektih v podjetju zavezanca:", 2, Doc = true, ShortDoc = true)]
			[Caption("Notranji stroški razvijanja", 1)]
			[Caption("Ime in priimek", 3)]
			[XmlElement(Order = 0)]
			[Format(FormatTypeEnum.String)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging(nameof(Description), _description, value))
					{
						_description = value;
						OnPropertyChanged(nameof(Description));
					}
				}
			}
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 1)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					value = RoundUp(value, nameof(Amount));
					if (OnPropertyChanging(nameof(Amount), _amount, value))
					{
						_amount = value;
						OnPropertyChanged(nameof(Amount));
					}
				}
			}
		}

		[XmlType(AnonymousType = true)]
		public class Table30Data : BaseList<RowTable30Data> { }

		/// <summary>
		/// An equipment purchase line; the Description caption asks for an invoice number.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable30Data : BaseClass
		{
			private string _description;
			private decimal? _amount;

			[Caption("Nakup raziskovalno-razvojne opreme:", 2, Doc = true, ShortDoc = true)]
			[Caption("Št. računa:", 3)]
			[XmlElement(Order = 0)]
			[Format(FormatTypeEnum.String)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging(nameof(Description), _description, value))
					{
						_description = value;
						OnPropertyChanged(nameof(Description));
					}
				}
			}
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 1)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					value = RoundUp(value, nameof(Amount));
					if (OnPropertyChanging(nameof(Amount), _amount, value))
					{
						_amount = value;
						OnPropertyChanged(nameof(Amount));
					}
				}
			}
		}

		[XmlType(AnonymousType = true)]
		public class Table40Data : BaseList<RowTable40Data> { }

		/// <summary>
		/// A material and services line. Its heading caption has Doc only and no ShortDoc, as in
		/// the row types for tables 50 and 60.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable40Data : BaseClass
		{
			private string _description;
			private decimal? _amount;

			[Caption("Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):", 2, Doc = true)]
			[Caption("Št. računa, št. prevzemnice, interni obračunski list:", 3)]
			[XmlElement(Order = 0)]
			[Format(FormatTypeEnum.String)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging(nameof(Description), _description, value))
					{
						_description = value;
						OnPropertyChanged(nameof(Description));
					}
				}
			}
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 1)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					value = RoundUp(value, nameof(Amount));
					if (OnPropertyChanging(nameof(Amount), _amount, value))
					{
						_amount = value;
						OnPropertyChanged(nameof(Amount));
					}
				}
			}
		}

		[XmlType(AnonymousType = true)]
		public class Table50Data : BaseList<RowTable50Data> { }

		/// <summary>
		/// A training cost line, identified by an invoice number in Description.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable50Data : BaseClass
		{
			private string _description;
			private decimal? _amount;

			[Caption("Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:", 2, Doc = true)]
			[Caption("Št.računa.", 3)]
			[XmlElement(Order = 0)]
			[Format(FormatTypeEnum.String)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging(nameof(Description), _description, value))
					{
						_description = value;
						OnPropertyChanged(nameof(Description));
					}
				}
			}
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 1)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					value = RoundUp(value, nameof(Amount));
					if (OnPropertyChanging(nameof(Amount), _amount, value))
					{
						_amount = value;
						OnPropertyChanged(nameof(Amount));
					}
				}
			}
		}

		[XmlType(AnonymousType = true)]
		public class Table60Data : BaseList<RowTable60Data> { }

		/// <summary>
		/// An intellectual-property line. Description takes the invoice number and the number of
		/// the patent or model application.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable60Data : BaseClass
		{
			private string _description;
			private decimal? _amount;

			[Caption("Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti v podjetju zavezanca:", 2, Doc = true)]
			[Caption("Št.računa in št. prijavljenega patenta ali modela", 3)]
			[Format(FormatTypeEnum.String)]
			[XmlElement(Order = 0)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging(nameof(Description), _description, value))
					{
						_description = value;
						OnPropertyChanged(nameof(Description));
					}
				}
			}
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 1)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					value = RoundUp(value, nameof(Amount));
					if (OnPropertyChanging(nameof(Amount), _amount, value))
					{
						_amount = value;
						OnPropertyChanged(nameof(Amount));
					}
				}
			}
		}

		[XmlType(AnonymousType = true)]
		public class Table70Data : BaseList<RowTable70Data> { }

		/// <summary>
		/// An outside-expert contract line, with the contract number and the researcher's name in
		/// Description.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable70Data : BaseClass
		{
			private string _description;
			private decimal? _amount;

			[Caption("1.", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 1, Doc = true)]
			[Caption("Št. avtorske pogodbe ter ime in priimek raziskovalca:", 2)]
			[Format(FormatTypeEnum.String)]
			[XmlElement(Order = 0)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging(nameof(Description), _description, value))
					{
						_description = value;
						OnPropertyChanged(nameof(Description));
					}
				}
			}
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 1)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					value = RoundUp(value, nameof(Amount));
					if (OnPropertyChanging(nameof(Amount), _amount, value))
					{
						_amount = value;
						OnPropertyChanged(nameof(Amount));
					}
				}
			}
		}

		[XmlType(AnonymousType = true)]
		public class Table80Data : BaseList<RowTable80Data> { }

		/// <summary>
		/// A research-organisation contract line, with the organisation name and the contract and
		/// invoice numbers in Description.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable80Data : BaseClass
		{
			private string _description;
			private decimal? _amount;

			[Caption("2.", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 1, Doc = true)]
			[Caption("Naziv raziskovalno-razvojne organizacije, št. pogodbe, računa:", 2)]
			[Format(FormatTypeEnum.String)]
			[XmlElement(Order = 0)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging(nameof(Description), _description, value))
					{
						_description = value;
						OnPropertyChanged(nameof(Description));
					}
				}
			}
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 1)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					value = RoundUp(value, nameof(Amount));
					if (OnPropertyChanging(nameof(Amount), _amount, value))
					{
						// The field changes only after approval, so a rejected Amount leaves the
						// row exactly as it was.
						_amount = value;
						OnPropertyChanged(nameof(Amount));
					}
				}
			}
		}
	}
}
