/*
 * Models a form attachment as an XML-serializable object graph: the outer class holds a list of
 * RowData entries, and each row carries a project title, eight lists of cost lines, a stored total
 * per list, three aggregate totals and eight yes/no statement flags. Values enter only through
 * property setters, and each setter passes the name, old value and new value to
 * OnPropertyChanging; only when that returns true is the field replaced and OnPropertyChanged
 * raised. The per-list total setters and every row Amount setter first pass the incoming value
 * through RoundUp together with the property name. No total is computed from rows here, so whoever
 * fills a row keeps the totals in step. The XmlElement and XmlArray Order values fix the sequence
 * in which XmlSerializer writes and reads elements.
 */
using System.Collections.Generic;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V003
{
	/// <summary>
	/// Root of the attachment: its one serialized member is List, and CobolId returns the fixed
	/// identifier "007b1". The class carries several Caption attributes that differ by Order and by
	/// their Doc and ShortDoc flags, and the nested types below give the row and line shapes.
	/// </summary>
	[Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNE REGIJSKE OLAJŠAVE ZA VLAGANJA V RAZISKAVE IN RAZVOJ", Order=0)]
	[Caption("Priloga Uredba (za 7b) - Obrazec za uveljavljanje davčne regijske olajšave za vlaganja v raziskave in razvoj", Order=8, Doc=true)]
	[Caption("Priloga Uredba (za 7b)", Order=1, ShortDoc=true)]
	[Caption("Naslov projekta / programa", Order=2)]
	[Caption("Zap. št.", Order=3)]
	[Caption("Razčlenitev stroškov", Order=4)]
	[Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", Order=5)]
	[Caption("ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", Order=6)]
	[Caption("Zavezanci, ki imajo dejavnost železniškega in cestnega prevoza ter podjetja v težavah (kot jih opredeljujejo Smernice Skupnosti o državni pomoči za reševanje in prestrukturiranje podjetij v težavah (UL C št. 244 z dne 1.10.2004)) ne morejo uveljavljati davčne regijske olajšave. Vlaganj v raziskave in razvoj, za katere uveljavljate davčno regijsko olajšavo, ni dovoljeno niti v celoti niti delno kombinirati z nobeno drugo obliko državnih pomoči in pomoči de minimis.", Order=7)]
	public class Att07b1 : AttachmentBaseClass
	{
		/// <summary>
		/// Starts as an empty ListData, so List is non-null on a new instance and rows can be added
		/// at once; the setter can still replace it with another list or with null.
		/// </summary>
		private ListData _list = new ListData();
		/// <summary>Seznam prilog</summary>
		[Caption("Seznam prilog", Order = 0, ShortDoc = true, Doc = true)]
		[XmlArray(Order=0)]
		public ListData List
		{
			get { return _list; }
			// This is the change pattern every setter in the file follows: OnPropertyChanging sees
			// the property name, the current value and the proposed one, and a false result leaves
			// the old list in place and raises no OnPropertyChanged.
			set { if(OnPropertyChanging("List", _list, value)) {_list = value; OnPropertyChanged("List");} }
		}
		/// <summary>
		/// Kept out of XML because it is a fixed identifier derived from the class, not data
		/// entered on the form.
		/// </summary>
		[XmlIgnore]
		public override string CobolId { get { return "007b1"; } }

		// ---------------------
		[XmlType(AnonymousType=true)]
		public class ListData : BaseList<RowData> {}

		// ---------------------
		[XmlType("Att07b1RowData", AnonymousType=true)]
		public class RowData : BaseClass
		{
			/// <summary>
			/// Free-text project or programme title; unlike the money values, it is stored without
			/// any RoundUp step.
			/// </summary>
			private string _title;
			/// <summary>
			/// Each cost list starts empty rather than null, so a new row can take lines in any
			/// section without a null check; a setter can still assign null later.
			/// </summary>
			private Table10Data _table10 = new Table10Data();
			/// <summary>
			/// Nullable, so "no total entered" (null) stays distinct from a total of zero; the same
			/// holds for every sum field below.
			/// </summary>
			private decimal? _table10Sum;
			private Table20Data _table20 = new Table20Data();
			private decimal? _table20Sum;
			private Table30Data _table30 = new Table30Data();
			private decimal? _table30Sum;
			private Table40Data _table40 = new Table40Data();
			private decimal? _table40Sum;
			private Table50Data _table50 = new Table50Data();
			private decimal? _table50Sum;
			/// <summary>
			/// Holds the figure the captions label item 6, the total of sections 1 to 5; it is only
			/// stored here, never summed from _table10Sum through _table50Sum.
			/// </summary>
			private decimal? _table10To50Sum;
			private Table60Data _table60 = new Table60Data();
			private decimal? _table60Sum;
			private Table70Data _table70 = new Table70Data();
			private decimal? _table70Sum;
			private Table80Data _table80 = new Table80Data();
			private decimal? _table80Sum;
			/// <summary>
			/// Holds item 10, which the captions describe as the total of sections 7 to 9 (Table60
			/// to Table80); as with item 6, it is a stored value and not derived.
			/// </summary>
			private decimal? _table60To80Sum;
			/// <summary>
			/// Holds item 11, labelled item 6 plus item 10; for example 375.00 and 120.00 would
			/// give 495.00 if the caller follows that rule, because nothing here enforces it.
			/// </summary>
			private decimal? _tableAllSum;
			/// <summary>
			/// One flag per itemised section, eight in all: items 1 to 5 and 7 to 9. The totals 6,
			/// 10 and 11 have no flag. They default to false, which is also the "not declared"
			/// state because a bool cannot be null.
			/// </summary>
			private bool _statementTabele10;
			private bool _statementTabele20;
			private bool _statementTabele30;
			private bool _statementTabele40;
			private bool _statementTabele50;
			/// <summary>
			/// The numbering shifts from here on: Tabele60 belongs to form item 7, Tabele70 to item
			/// 8 and Tabele80 to item 9, matching Table60 to Table80.
			/// </summary>
			private bool _statementTabele60;
			private bool _statementTabele70;
			private bool _statementTabele80;
			/// <summary>Naslov programa/projekta:</summary>
			[Caption("Naslov programa/projekta:", Order = 0, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.String)]
			[XmlElement(Order=0)]
			public string Title
			{
				get { return _title; }
				// Takes any string, null included, and is compared and stored as given.
				set { if(OnPropertyChanging("Title", _title, value)) {_title = value; OnPropertyChanged("Title");} }
			}
			/// <summary>1. Stroški osebja </summary>
			[Caption("Stroški osebja", Order = 0, Doc = true)]
			[XmlArray(Order=1)]
			[Caption("1.", Order = 1, ShortCut = true, ShortDoc = true)]
			public Table10Data Table10
			{
				// XmlArray Order=1 writes the section-1 lines as one wrapper element after Title
				// (0) and before Table10Sum (2); lists and their totals alternate in this way up
				// to Order 10.
				get { return _table10; }
				// Replacing the list object does not touch Table10Sum, so after a swap the stored
				// total can differ from the new lines until it is set again.
				set { if(OnPropertyChanging("Table10", _table10, value)) {_table10 = value; OnPropertyChanged("Table10");} }
			}

			/// <summary>1. Stroški osebja</summary>
			[Caption("1. Stroški osebja", Order = 0, ShortDoc = true)]
			[Caption("1. Skupaj stroški osebja", Order = 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=2)]
			public decimal? Table10Sum
			{
				get { return _table10Sum; }
				// RoundUp runs before the change check, so both OnPropertyChanging and the stored
				// field see RoundUp's result rather than the raw input. The name "Table10Sum" goes
				// with the value into RoundUp.
				set { value = RoundUp(value, "Table10Sum"); if(OnPropertyChanging("Table10Sum", _table10Sum, value)) {_table10Sum = value; OnPropertyChanged("Table10Sum");} }
			}

			/// <summary>2. Stroški instrumentov, opreme, zemljišč in zgradb </summary>
			[Caption("Stroški instrumentov, opreme, zemljišč in zgradb", Order = 0, Doc = true)]
			[XmlArray(Order=3)]
			[Caption("2.", Order = 1, ShortCut = true, ShortDoc = true)]
			public Table20Data Table20
			{
				get { return _table20; }
				// The XML element order for this list is 3, right after Table10Sum; if the members
				// are reordered, the Order values still decide the output sequence.
				set { if(OnPropertyChanging("Table20", _table20, value)) {_table20 = value; OnPropertyChanged("Table20");} }
			}

			/// <summary>2. Stroški instrumentov, opreme, zemljišč in zgradb</summary>
			[Caption("2. Skupaj stroški instrumentov, opreme, zemljišč in zgradb", Order = 1, Doc = true)]
			[Caption("2. Stroški instrumentov, opreme, zemljišč in zgradb", Order = 0, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=4)]
			public decimal? Table20Sum
			{
				get { return _table20Sum; }
				// Same RoundUp-then-check sequence as Table10Sum, under its own property name,
				// "Table20Sum".
				set { value = RoundUp(value, "Table20Sum"); if(OnPropertyChanging("Table20Sum", _table20Sum, value)) {_table20Sum = value; OnPropertyChanged("Table20Sum");} }
			}

			/// <summary>3. Režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti</summary>
			[Caption("Režijski stroški, nastali neposredno zaradi raziskovalno razvojne dejavnosti", Order = 0, Doc = true)]
			[XmlArray(Order=5)]
			[Caption("3.", Order = 1, ShortCut = true, ShortDoc = true)]
			public Table30Data Table30
			{
				get { return _table30; }
				// Holds the section-3 lines; adding or removing lines here leaves Table30Sum and
				// Table10To50Sum untouched.
				set { if(OnPropertyChanging("Table30", _table30, value)) {_table30 = value; OnPropertyChanged("Table30");} }
			}

			/// <summary>3. Režijski stroški, nastali neposredno zaradi raziskovalno razvojne dejavnosti</summary>
			[Caption("3. Skupaj režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti", Order = 1, Doc = true)]
			[Caption("3. Režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti", Order = 0, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=6)]
			public decimal? Table30Sum
			{
				get { return _table30Sum; }
				// RoundUp takes the name "Table30Sum"; the value it returns is what gets compared
				// with _table30Sum and stored.
				set { value = RoundUp(value, "Table30Sum"); if(OnPropertyChanging("Table30Sum", _table30Sum, value)) {_table30Sum = value; OnPropertyChanged("Table30Sum");} }
			}

			/// <summary>4. Drugi stroški delovanja</summary>
			[Caption("Drugi stroški delovanja", Order = 0, Doc = true)]
			[XmlArray(Order=7)]
			[Caption("4.", Order = 1, ShortCut = true, ShortDoc = true)]
			public Table40Data Table40
			{
				get { return _table40; }
				// Section 4 list at XML Order 7; its lines are RowTable40Data items, each holding
				// one description and one amount.
				set { if(OnPropertyChanging("Table40", _table40, value)) {_table40 = value; OnPropertyChanged("Table40");} }
			}

			/// <summary>4. Drugi stroški delovanja</summary>
			[Caption("4. Drugi stroški delovanja", Order = 0, ShortDoc = true)]
			[Caption("4. Skupaj drugi stroški delovanja", Order = 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=8)]
			public decimal? Table40Sum
			{
				get { return _table40Sum; }
				// Per-section total for item 4; on a false result from OnPropertyChanging, the
				// previous value, possibly null, stays.
				set { value = RoundUp(value, "Table40Sum"); if(OnPropertyChanging("Table40Sum", _table40Sum, value)) {_table40Sum = value; OnPropertyChanged("Table40Sum");} }
			}

			/// <summary>5. Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij.</summary>
			[Caption("Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", Order = 0, Doc = true)]
			[XmlArray(Order=9)]
			[Caption("5.", Order = 1, ShortCut = true, ShortDoc = true)]
			public Table50Data Table50
			{
				get { return _table50; }
				// Last of the section lists whose totals feed item 6 by caption; its lines are
				// RowTable50Data.
				set { if(OnPropertyChanging("Table50", _table50, value)) {_table50 = value; OnPropertyChanged("Table50");} }
			}

			/// <summary>5. Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij</summary>
			[Caption("5. Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", Order = 0, ShortDoc = true)]
			[Caption("5. Skupaj stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", Order = 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=10)]
			public decimal? Table50Sum
			{
				get { return _table50Sum; }
				// Uses the same RoundUp step as sections 1 to 4; assigning null passes null into
				// RoundUp along with "Table50Sum".
				set { value = RoundUp(value, "Table50Sum"); if(OnPropertyChanging("Table50Sum", _table50Sum, value)) {_table50Sum = value; OnPropertyChanged("Table50Sum");} }
			}

			/// <summary>6. SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti) (zap. št. 1. do 5.)</summary>
			[Caption("6. SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti)(zap. št. 1. do 5.)", Order = 0, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=11)]
			public decimal? Table10To50Sum
			{
				get { return _table10To50Sum; }
				// This setter has no RoundUp call, unlike the five section totals, so the value is
				// compared and stored exactly as assigned.
				set { if(OnPropertyChanging("Table10To50Sum", _table10To50Sum, value)) {_table10To50Sum = value; OnPropertyChanged("Table10To50Sum");} }
			}

			/// <summary>7. Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno razvojnem projektu ali programu.</summary>
			[Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", Order = 0, Doc = true)]
			[XmlArray(Order=12)]
			[Caption("7.", Order = 1, ShortCut = true, ShortDoc = true)]
			public Table60Data Table60
			{
				get { return _table60; }
				// First list of the second group: Table60 is form item 7 and is written at XML
				// Order 12, after Table10To50Sum (11).
				set { if(OnPropertyChanging("Table60", _table60, value)) {_table60 = value; OnPropertyChanged("Table60");} }
			}

			/// <summary>7. Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno razvojnem projektu ali programu</summary>
			[Caption("7. Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", Order = 0, ShortDoc = true)]
			[Caption("7. Skupaj stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", Order = 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=13)]
			public decimal? Table60Sum
			{
				get { return _table60Sum; }
				// Section total for item 7, passed through RoundUp as "Table60Sum".
				set { value = RoundUp(value, "Table60Sum"); if(OnPropertyChanging("Table60Sum", _table60Sum, value)) {_table60Sum = value; OnPropertyChanged("Table60Sum");} }
			}

			/// <summary>8. Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti</summary>
			[Caption("Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", Order = 0, Doc = true)]
			[XmlArray(Order=14)]
			[Caption("8.", Order = 1, ShortCut = true, ShortDoc = true)]
			public Table70Data Table70
			{
				get { return _table70; }
				// List for form item 8, serialized at Order 14 between Table60Sum (13) and
				// Table70Sum (15).
				set { if(OnPropertyChanging("Table70", _table70, value)) {_table70 = value; OnPropertyChanged("Table70");} }
			}

			/// <summary>8. Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti</summary>
			[Caption("8. Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", Order = 0, ShortDoc = true)]
			[Caption("8. Skupaj stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", Order = 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=15)]
			public decimal? Table70Sum
			{
				get { return _table70Sum; }
				// Section total for item 8; the same change guard applies after RoundUp.
				set { value = RoundUp(value, "Table70Sum"); if(OnPropertyChanging("Table70Sum", _table70Sum, value)) {_table70Sum = value; OnPropertyChanged("Table70Sum");} }
			}

			/// <summary>9. Stroški licenčnih pogodb.</summary>
			[Caption("Stroški licenčnih pogodb", Order = 0, Doc = true)]
			[XmlArray(Order=16)]
			[Caption("9.", Order = 1, ShortCut = true, ShortDoc = true)]
			public Table80Data Table80
			{
				get { return _table80; }
				// List for form item 9, the last cost section, at XML Order 16.
				set { if(OnPropertyChanging("Table80", _table80, value)) {_table80 = value; OnPropertyChanged("Table80");} }
			}

			/// <summary>9. Stroški licenčnih pogodb</summary>
			[Caption("9. Stroški licenčnih pogodb", Order = 0, ShortDoc = true)]
			[Caption("9. Skupaj stroški licenčnih pogodb", Order = 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=17)]
			public decimal? Table80Sum
			{
				get { return _table80Sum; }
				// Section total for item 9; with Table60Sum and Table70Sum, these are the values
				// the caption of Table60To80Sum refers to.
				set { value = RoundUp(value, "Table80Sum"); if(OnPropertyChanging("Table80Sum", _table80Sum, value)) {_table80Sum = value; OnPropertyChanged("Table80Sum");} }
			}

			/// <summary>10. SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev (zap. št. 7. do 9.)</summary>
			[Caption("10. SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev (zap. št. 7. do 9.)", Order = 0, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=18)]
			public decimal? Table60To80Sum
			{
				get { return _table60To80Sum; }
				// Stored as given without RoundUp; for example, 40.00 + 30.00 + 50.00 from items 7
				// to 9 would be 120.00 only if the caller assigns it.
				set { if(OnPropertyChanging("Table60To80Sum", _table60To80Sum, value)) {_table60To80Sum = value; OnPropertyChanged("Table60To80Sum");} }
			}

			/// <summary>SKUPAJ</summary>
			[Caption("SKUPAJ", Order = 0)]
			[Caption("11. SKUPAJ (zap.št.6.+ zap.št.10.)", Order = 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=19)]
			public decimal? TableAllSum
			{
				get { return _tableAllSum; }
				// Stored as given without RoundUp, at XML Order 19, the last money element before
				// the statement flags at Orders 20 to 27.
				set { if(OnPropertyChanging("TableAllSum", _tableAllSum, value)) {_tableAllSum = value; OnPropertyChanged("TableAllSum");} }
			}

			/// <summary>1, </summary>
			[Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami),", Order = 1)]
			[Caption("niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa", Order = 2)]
			[Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami), niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa bom nemudoma predložil specificirane podatke.", Order = 4)]
			[Caption("bom nemudoma predložil specificirane podatke.", Order = 3)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", Order = 5)]
			[Caption("1,", Order = 0, ShortDoc = true)]
			[Caption("1. Podatki niso specificirani po posameznih zapisih.", Order = 6, Doc = true)]
			[XmlElement(Order=20)]
			public bool StatementTabele10
			{
				// Unlike the other flags, this one carries the full statement text split over
				// several captions (Orders 1 to 4) as well as the short forms.
				get { return _statementTabele10; }
				// A bool value type, so it always holds true or false; a new row reads false until
				// a setter call gets a true result from OnPropertyChanging.
				set { if(OnPropertyChanging("StatementTabele10", _statementTabele10, value)) {_statementTabele10 = value; OnPropertyChanged("StatementTabele10");} }
			}

			/// <summary>2, </summary>
			[Caption("2,", Order = 0, ShortDoc = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", Order = 1)]
			[Caption("2. Podatki niso specificirani po posameznih zapisih.", Order = 2, Doc = true)]
			[XmlElement(Order=21)]
			public bool StatementTabele20
			{
				get { return _statementTabele20; }
				// Flag for item 2, serialized at Order 21 with the same guarded set.
				set { if(OnPropertyChanging("StatementTabele20", _statementTabele20, value)) {_statementTabele20 = value; OnPropertyChanged("StatementTabele20");} }
			}

			/// <summary>3, </summary>
			[Caption("3,", Order = 0, ShortDoc = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", Order = 1)]
			[Caption("3. Podatki niso specificirani po posameznih zapisih.", Order = 2, Doc = true)]
			[XmlElement(Order=22)]
			public bool StatementTabele30
			{
				get { return _statementTabele30; }
				// Flag for item 3; as with the others, nothing here links it to whether Table30
				// has lines.
				set { if(OnPropertyChanging("StatementTabele30", _statementTabele30, value)) {_statementTabele30 = value; OnPropertyChanged("StatementTabele30");} }
			}

			/// <summary>4, </summary>
			[Caption("4,", Order = 0, ShortDoc = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", Order = 1)]
			[Caption("4. Podatki niso specificirani po posameznih zapisih.", Order = 2, Doc = true)]
			[XmlElement(Order=23)]
			public bool StatementTabele40
			{
				get { return _statementTabele40; }
				// Flag for item 4, Order 23.
				set { if(OnPropertyChanging("StatementTabele40", _statementTabele40, value)) {_statementTabele40 = value; OnPropertyChanged("StatementTabele40");} }
			}

			/// <summary>5, </summary>
			[Caption("5,", Order = 0, ShortDoc = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", Order = 1)]
			[Caption("5. Podatki niso specificirani po posameznih zapisih.", Order = 2, Doc = true)]
			[XmlElement(Order=24)]
			public bool StatementTabele50
			{
				get { return _statementTabele50; }
				// Flag for item 5, the last flag of the first group; no flag exists for the item 6
				// total.
				set { if(OnPropertyChanging("StatementTabele50", _statementTabele50, value)) {_statementTabele50 = value; OnPropertyChanged("StatementTabele50");} }
			}

			/// <summary>7, </summary>
			[Caption("7,", Order = 0, ShortDoc = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", Order = 1)]
			[Caption("7. Podatki niso specificirani po posameznih zapisih.", Order = 2, Doc = true)]
			[XmlElement(Order=25)]
			public bool StatementTabele60
			{
				get { return _statementTabele60; }
				// Despite the 60 in its name, this flag is form item 7, as its captions show, and
				// it is written at Order 25.
				set { if(OnPropertyChanging("StatementTabele60", _statementTabele60, value)) {_statementTabele60 = value; OnPropertyChanged("StatementTabele60");} }
			}

			/// <summary>8, </summary>
			[Caption("8,", Order = 0, ShortDoc = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", Order = 1)]
			[Caption("8. Podatki niso specificirani po posameznih zapisih.", Order = 2, Doc = true)]
			[XmlElement(Order=26)]
			public bool StatementTabele70
			{
				get { return _statementTabele70; }
				// Flag for form item 8, paired with Table70.
				set { if(OnPropertyChanging("StatementTabele70", _statementTabele70, value)) {_statementTabele70 = value; OnPropertyChanged("StatementTabele70");} }
			}

			/// <summary>9, </summary>
			[Caption("9,", Order = 0, ShortDoc = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", Order = 1)]
			[Caption("9. Podatki niso specificirani po posameznih zapisih.", Order = 2, Doc = true)]
			[XmlElement(Order=27)]
			public bool StatementTabele80
			{
				get { return _statementTabele80; }
				// Flag for form item 9, paired with Table80; it is the last element of a
				// serialized row (Order 27).
				set { if(OnPropertyChanging("StatementTabele80", _statementTabele80, value)) {_statementTabele80 = value; OnPropertyChanged("StatementTabele80");} }
			}
		}

		// ---------------------
		[XmlType(AnonymousType=true)]
		public class Table10Data : BaseList<RowTable10Data> {}

		// ---------------------
		[XmlType(AnonymousType=true)]
		public class RowTable10Data : BaseClass
		{
			/// <summary>
			/// Each line in section 1 is one description and one optional amount; the two line
			/// members are written in that order (0 then 1).
			/// </summary>
			private string _description;
			private decimal? _amount;
			/// <summary>1.</summary>
			[Caption("Stroški raziskovalcev in razvojnikov podjetja, ki so navedeni v evidenci izvajalcev raziskovalno-razvojne dejavnosti:", Order = 2, Doc = true, ShortDoc = true)]
			[Caption("Stroški osebja", Order = 1)]
			[Format(FormatTypeEnum.String)]
			[Caption("Ime in priimek:", Order = 3)]
			[Caption("1.", Order = 0, ShortCut = true)]
			[XmlElement(Order=0)]
			public string Description
			{
				get { return _description; }
				// Free text with no RoundUp step; its captions ask for the person's name.
				set { if(OnPropertyChanging("Description", _description, value)) {_description = value; OnPropertyChanged("Description");} }
			}

			/// <summary>Znesek v evrih s centi</summary>
			[Caption("Znesek v evrih s centi", Order = 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=1)]
			public decimal? Amount
			{
				get { return _amount; }
				// Every line class passes the same name, "Amount", to RoundUp, so RoundUp receives
				// the same name whichever section the line belongs to.
				set { value = RoundUp(value, "Amount"); if(OnPropertyChanging("Amount", _amount, value)) {_amount = value; OnPropertyChanged("Amount");} }
			}
		}

		// ---------------------
		[XmlType(AnonymousType=true)]
		public class Table20Data : BaseList<RowTable20Data> {}

		// ---------------------
		[XmlType(AnonymousType=true)]
		public class RowTable20Data : BaseClass
		{
			/// <summary>
			/// Section 2 line: the description holds invoice number, payment date or depreciation
			/// details per its caption, and the amount is nullable.
			/// </summary>
			private string _description;
			private decimal? _amount;
			/// <summary>2.</summary>
			[Caption("Stroški instrumentov, opreme, zemljišč in zgradb", Order = 1)]
			[Caption("Št. računa, datum plačila, obračun amortizacije:", Order = 2, Doc = true, ShortDoc = true)]
			[Caption("2.", Order = 0, ShortCut = true)]
			[Format(FormatTypeEnum.String)]
			[XmlElement(Order=0)]
			public string Description
			{
				get { return _description; }
				// Stored as given; the same change guard as every other setter applies.
				set { if(OnPropertyChanging("Description", _description, value)) {_description = value; OnPropertyChanged("Description");} }
			}

			/// <summary>s centi</summary>
			[Caption("Znesek v evrih s centi", Order = 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=1)]
			public decimal? Amount
			{
				get { return _amount; }
				// Null passes into RoundUp as is, so a line can have no amount, which is different
				// from 0.00.
				set { value = RoundUp(value, "Amount"); if(OnPropertyChanging("Amount", _amount, value)) {_amount = value; OnPropertyChanged("Amount");} }
			}
		}

		// ---------------------
		[XmlType(AnonymousType=true)]
		public class Table30Data : BaseList<RowTable30Data> {}

		// ---------------------
		[XmlType(AnonymousType=true)]
		public class RowTable30Data : BaseClass
		{
			/// <summary>
			/// Section 3 line with the same two-member shape as the other line classes.
			/// </summary>
			private string _description;
			private decimal? _amount;
			/// <summary>3.</summary>
			[Caption("Režijski stroški, nastali neposredno zaradi raziskovalno razvojne dejavnosti", Order = 1)]
			[Caption("Obračun režijskih stroškov:", Order = 2, Doc = true, ShortDoc = true)]
			[XmlElement(Order=0)]
			[Format(FormatTypeEnum.String)]
			[Caption("3.", Order = 0, ShortCut = true)]
			public string Description
			{
				get { return _description; }
				// The order of the attributes on the property has no effect; XmlElement Order=0
				// alone puts Description first.
				set { if(OnPropertyChanging("Description", _description, value)) {_description = value; OnPropertyChanged("Description");} }
			}

			/// <summary>s centi</summary>
			[Caption("Znesek v evrih s centi", Order = 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=1)]
			public decimal? Amount
			{
				get { return _amount; }
				// Same RoundUp and change guard as the other line amounts.
				set { value = RoundUp(value, "Amount"); if(OnPropertyChanging("Amount", _amount, value)) {_amount = value; OnPropertyChanged("Amount");} }
			}
		}

		// ---------------------
		[XmlType(AnonymousType=true)]
		public class Table40Data : BaseList<RowTable40Data> {}

		// ---------------------
		[XmlType(AnonymousType=true)]
		public class RowTable40Data : BaseClass
		{
			/// <summary>
			/// Section 4 line; the captions label the description for invoice or receipt numbers.
			/// </summary>
			private string _description;
			private decimal? _amount;
			/// <summary>4.</summary>
			[Caption("Drugi stroški delovanja", Order = 1)]
			[Caption("Stroški materiala in storitev", Order = 2, Doc = true, ShortDoc = true)]
			[Caption("Št. računa, št. prevzemnice:", Order = 3)]
			[XmlElement(Order=0)]
			[Format(FormatTypeEnum.String)]
			[Caption("4.", Order = 0, ShortCut = true)]
			public string Description
			{
				get { return _description; }
				// Stored as given without RoundUp.
				set { if(OnPropertyChanging("Description", _description, value)) {_description = value; OnPropertyChanged("Description");} }
			}

			/// <summary>s centi</summary>
			[Caption("Znesek v evrih s centi", Order = 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=1)]
			public decimal? Amount
			{
				get { return _amount; }
				// Amount for a section-4 line, passed through RoundUp before the change guard.
				set { value = RoundUp(value, "Amount"); if(OnPropertyChanging("Amount", _amount, value)) {_amount = value; OnPropertyChanged("Amount");} }
			}
		}

		// ---------------------
		[XmlType(AnonymousType=true)]
		public class Table50Data : BaseList<RowTable50Data> {}

		// ---------------------
		[XmlType(AnonymousType=true)]
		public class RowTable50Data : BaseClass
		{
			/// <summary>
			/// Section 5 line; unlike the other line classes, its Description has no caption giving
			/// field-specific wording.
			/// </summary>
			private string _description;
			private decimal? _amount;
			/// <summary>5.</summary>
			[Caption("Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", Order = 1, Doc = true)]
			[XmlElement(Order=0)]
			[Caption("", Order = 2)]
			[Caption("", Order = 3)]
			[Format(FormatTypeEnum.String)]
			[Caption("5.", Order = 0, ShortCut = true, ShortDoc = true)]
			public string Description
			{
				get { return _description; }
				// Stored as given; a null description is accepted.
				set { if(OnPropertyChanging("Description", _description, value)) {_description = value; OnPropertyChanged("Description");} }
			}

			/// <summary>s centi</summary>
			[Caption("Znesek v evrih s centi", Order = 2, Doc = true, ShortDoc = true)]
			[XmlElement(Order=1)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? Amount
			{
				get { return _amount; }
				// Same rounding step and change guard as the other line amounts.
				set { value = RoundUp(value, "Amount"); if(OnPropertyChanging("Amount", _amount, value)) {_amount = value; OnPropertyChanged("Amount");} }
			}
		}

		// ---------------------
		[XmlType(AnonymousType=true)]
		public class Table60Data : BaseList<RowTable60Data> {}

		// ---------------------
		[XmlType(AnonymousType=true)]
		public class RowTable60Data : BaseClass
		{
			/// <summary>
			/// Line class for form item 7, used by Table60; its description holds the contract
			/// number and researcher name per its caption.
			/// </summary>
			private string _description;
			private decimal? _amount;
			/// <summary>7.</summary>
			[Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", Order = 1, Doc = true)]
			[Caption("7.", Order = 0, ShortCut = true, ShortDoc = true)]
			[Caption("Št. avtorske pogodbe ter ime in priimek raziskovalca:", Order = 2)]
			[XmlElement(Order=0)]
			[Format(FormatTypeEnum.String)]
			public string Description
			{
				get { return _description; }
				// Stored as given without RoundUp.
				set { if(OnPropertyChanging("Description", _description, value)) {_description = value; OnPropertyChanged("Description");} }
			}

			/// <summary>s centi</summary>
			[Caption("Znesek v evrih s centi", Order = 2, Doc = true, ShortDoc = true)]
			[XmlElement(Order=1)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? Amount
			{
				get { return _amount; }
				// Amount for an item-7 line; Table60Sum is not updated when it changes.
				set { value = RoundUp(value, "Amount"); if(OnPropertyChanging("Amount", _amount, value)) {_amount = value; OnPropertyChanged("Amount");} }
			}
		}

		// ---------------------
		[XmlType(AnonymousType=true)]
		public class Table70Data : BaseList<RowTable70Data> {}

		// ---------------------
		[XmlType(AnonymousType=true)]
		public class RowTable70Data : BaseClass
		{
			/// <summary>
			/// Line class for form item 8, used by Table70; its caption asks for the organisation
			/// name and the contract and invoice numbers.
			/// </summary>
			private string _description;
			private decimal? _amount;
			/// <summary>8.</summary>
			[Caption("8.", Order = 0, ShortCut = true, ShortDoc = true)]
			[Caption("Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", Order = 1, Doc = true)]
			[Caption("Naziv raziskovalno-razvojne organizacije, št. pogodbe, računa:", Order = 2)]
			[XmlElement(Order=0)]
			[Format(FormatTypeEnum.String)]
			public string Description
			{
				get { return _description; }
				// Stored as given without RoundUp.
				set { if(OnPropertyChanging("Description", _description, value)) {_description = value; OnPropertyChanged("Description");} }
			}

			/// <summary>s centi</summary>
			[Caption("Znesek v evrih s centi", Order = 2, Doc = true, ShortDoc = true)]
			[XmlElement(Order=1)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? Amount
			{
				get { return _amount; }
				// Amount for an item-8 line, passed through RoundUp first.
				set { value = RoundUp(value, "Amount"); if(OnPropertyChanging("Amount", _amount, value)) {_amount = value; OnPropertyChanged("Amount");} }
			}
		}

		// ---------------------
		[XmlType(AnonymousType=true)]
		public class Table80Data : BaseList<RowTable80Data> {}

		// ---------------------
		[XmlType(AnonymousType=true)]
		public class RowTable80Data : BaseClass
		{
			/// <summary>
			/// Line class for form item 9, used by Table80; its caption asks for the licence holder
			/// and the contract and invoice numbers.
			/// </summary>
			private string _description;
			private decimal? _amount;
			/// <summary>9.</summary>
			[Caption("Stroški licenčnih pogodb", Order = 1, Doc = true)]
			[XmlElement(Order=0)]
			[Format(FormatTypeEnum.String)]
			[Caption("Naziv lastnika licenčnih pravic, št. pogodbe, računa:", Order = 2)]
			[Caption("9.", Order = 0, ShortCut = true, ShortDoc = true)]
			public string Description
			{
				get { return _description; }
				// Stored as given without RoundUp.
				set { if(OnPropertyChanging("Description", _description, value)) {_description = value; OnPropertyChanged("Description");} }
			}

			/// <summary>s centi</summary>
			[Caption("Znesek v evrih s centi", Order = 2, Doc = true, ShortDoc = true)]
			[XmlElement(Order=1)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? Amount
			{
				get { return _amount; }
				// Amount for an item-9 line; as everywhere, the stored value is RoundUp's result,
				// not the raw input.
				set { value = RoundUp(value, "Amount"); if(OnPropertyChanging("Amount", _amount, value)) {_amount = value; OnPropertyChanged("Amount");} }
			}
		}
	}
}
