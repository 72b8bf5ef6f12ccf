/*
 * Defines the nested data types of the Att07b1 attachment. RowData is one entry of the
 * attachment's list: a title, nine cost tables each paired with its own stored total, three
 * combined totals, and nine boolean statements. Each cost table is a BaseList of row objects that
 * hold a description and an amount. Every setter sends the change through OnPropertyChanging and
 * assigns the field and raises OnPropertyChanged only when that call returns true. The setters for
 * per-table totals and row amounts first replace the value with RoundUp's result, and the
 * XmlElement/XmlArray Order values fix the serialized element sequence.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V004
{
	/// <summary>
	/// 007B1 (Att007b1)
	/// </summary>
	/// <remarks>
	/// Obrazec ZA UVELJAVLJANJE DAVČNE REGIJSKE OLAJŠAVE
	/// ZA VLAGANJA V RAZISKAVE IN RAZVOJ
	/// </remarks>
	public partial class Att07b1
	{
		/// <summary>
		/// The list type held by Att07b1.List; each element is one RowData, and the class adds
		/// nothing to BaseList.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class ListData : BaseList<RowData>
		{
		}

		/// <summary>
		/// Unlike the other nested types here, which only set AnonymousType, this one also gives
		/// its XML type the explicit name Att07b1RowData.
		/// </summary>
		[XmlType("Att07b1RowData", AnonymousType = true)]
		public class RowData : BaseClass
		{
			#region Podatki
			/// <summary>
			/// Plain string with no rounding, trimming or validation; it stays null until a value
			/// is set.
			/// </summary>
			private string _title;
			[Format(FormatTypeEnum.String)]
			[CaptionAttribute("Naslov programa/projekta:", 0, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 0)]
			public string Title
			{
				get
				{
					return _title;
				}
				set
				{
					// OnPropertyChanging receives the property name, the old value and the new
					// value; when it returns false both the assignment and the change notification
					// are skipped, so the property keeps its old value. The name is a string
					// literal, so it must be updated by hand if the property is renamed.
					if (OnPropertyChanging("Title", _title, value))
					{
						_title = value;
						OnPropertyChanged("Title");
					}
				}
			}
			#endregion Podatki

			#region Tabele
			/// <summary>
			/// Initialized so that a new RowData exposes an empty table instead of null; the setter
			/// itself accepts any value, null included, without a check.
			/// </summary>
			private Table10Data _table10 = new Table10Data();
			/// <summary>
			/// Table10
			/// </summary>
			[XmlArray(Order = (1))]
			[CaptionAttribute("1.", 1, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Stroški osebja", 0, Doc = true)]
			public Table10Data Table10
			{
				get
				{
					return _table10;
				}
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
			/// Stored independently of the Table10 rows; nothing in this file adds the rows' Amount
			/// values into it, so whatever sets it is responsible for keeping it consistent.
			/// </summary>
			private decimal? _table10Sum;
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 2)]
			[CaptionAttribute("1. Stroški osebja", 0, ShortDoc = true)]
			[CaptionAttribute("1. Skupaj stroški osebja", 1, Doc = true)]
			public decimal? Table10Sum
			{
				get
				{
					return _table10Sum;
				}
				set
				{
					// Rounding happens before the change check, so OnPropertyChanging compares and
					// the field stores RoundUp's result, not the raw input; the property name is
					// passed to RoundUp alongside the value.
					value = RoundUp(value, "Table10Sum");
					if (OnPropertyChanging("Table10Sum", _table10Sum, value))
					{
						_table10Sum = value;
						OnPropertyChanged("Table10Sum");
					}
				}
			}

			/// <summary>
			/// Same table/total pairing as Table10; this is caption item 2, serialized at Order 3
			/// with its total at Order 4.
			/// </summary>
			private Table20Data _table20 = new Table20Data();
			/// <summary>
			/// Table20
			/// </summary>
			[XmlArray(Order = (3))]
			[CaptionAttribute("2.", 1, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Stroški instrumentov, opreme, zemljišč in zgradb", 0, Doc = true)]
			public Table20Data Table20
			{
				get
				{
					return _table20;
				}
				set
				{
					if (OnPropertyChanging("Table20", _table20, value))
					{
						_table20 = value;
						OnPropertyChanged("Table20");
					}
				}
			}

			private decimal? _table20Sum;
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 4)]
			[CaptionAttribute("2. Stroški instrumentov, opreme, zemljišč in zgradb", 0, ShortDoc = true)]
			[CaptionAttribute("2. Skupaj stroški instrumentov, opreme, zemljišč in zgradb", 1, Doc = true)]
			public decimal? Table20Sum
			{
				get
				{
					return _table20Sum;
				}
				set
				{
					// The total is rounded before the veto check, as with Table10Sum.
					value = RoundUp(value, "Table20Sum");
					if (OnPropertyChanging("Table20Sum", _table20Sum, value))
					{
						_table20Sum = value;
						OnPropertyChanged("Table20Sum");
					}
				}
			}

			/// <summary>
			/// Caption item 3; the Table/Sum pairs keep alternating Order values, list at 5 and
			/// total at 6.
			/// </summary>
			private Table30Data _table30 = new Table30Data();
			/// <summary>
			/// Table30
			/// </summary>
			[XmlArray(Order = (5))]
			[CaptionAttribute("3.", 1, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Režijski stroški, nastali neposredno zaradi raziskovalno razvojne dejavnosti", 0, Doc = true)]
			public Table30Data Table30
			{
				get
				{
					return _table30;
				}
				set
				{
					if (OnPropertyChanging("Table30", _table30, value))
					{
						_table30 = value;
						OnPropertyChanged("Table30");
					}
				}
			}

			private decimal? _table30Sum;
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 6)]
			[CaptionAttribute("3. Režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti", 0, ShortDoc = true)]
			[CaptionAttribute("3. Skupaj režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti", 1, Doc = true)]
			public decimal? Table30Sum
			{
				get
				{
					return _table30Sum;
				}
				set
				{
					value = RoundUp(value, "Table30Sum");
					if (OnPropertyChanging("Table30Sum", _table30Sum, value))
					{
						_table30Sum = value;
						OnPropertyChanged("Table30Sum");
					}
				}
			}

			/// <summary>
			/// Caption item 4, list at Order 7 and total at Order 8.
			/// </summary>
			private Table40Data _table40 = new Table40Data();
			/// <summary>
			/// Table40
			/// </summary>
			[XmlArray(Order = (7))]
			[CaptionAttribute("4.", 1, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Drugi stroški delovanja", 0, Doc = true)]
			public Table40Data Table40
			{
				get
				{
					return _table40;
				}
				set
				{
					if (OnPropertyChanging("Table40", _table40, value))
					{
						_table40 = value;
						OnPropertyChanged("Table40");
					}
				}
			}

			private decimal? _table40Sum;
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 8)]
			[CaptionAttribute("4. Drugi stroški delovanja", 0, ShortDoc = true)]
			[CaptionAttribute("4. Skupaj drugi stroški delovanja", 1, Doc = true)]
			public decimal? Table40Sum
			{
				get
				{
					return _table40Sum;
				}
				set
				{
					// Rounded first, so the value seen by listeners is the stored rounded amount.
					value = RoundUp(value, "Table40Sum");
					if (OnPropertyChanging("Table40Sum", _table40Sum, value))
					{
						_table40Sum = value;
						OnPropertyChanged("Table40Sum");
					}
				}
			}

			/// <summary>
			/// Caption item 5, the last table of the group that the item 6 total covers.
			/// </summary>
			private Table50Data _table50 = new Table50Data();
			/// <summary>
			/// Table50
			/// </summary>
			[XmlArray(Order = (9))]
			[CaptionAttribute("5.", 1, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 0, Doc = true)]
			public Table50Data Table50
			{
				get
				{
					return _table50;
				}
				set
				{
					if (OnPropertyChanging("Table50", _table50, value))
					{
						_table50 = value;
						OnPropertyChanged("Table50");
					}
				}
			}

			private decimal? _table50Sum;
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 10)]
			[CaptionAttribute("5. Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 0, ShortDoc = true)]
			[CaptionAttribute("5. Skupaj stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 1, Doc = true)]
			public decimal? Table50Sum
			{
				get
				{
					return _table50Sum;
				}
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
			/// Caption item 6; its caption describes the combined value of items 1 to 5, but the
			/// setter stores whatever it is given and does not compute it from Table10Sum through
			/// Table50Sum.
			/// </summary>
			private decimal? _table10To50Sum;
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 11)]
			[CaptionAttribute("6. SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti)(zap. št. 1. do 5.)", 0, Doc = true, ShortDoc = true)]
			public decimal? Table10To50Sum
			{
				get
				{
					return _table10To50Sum;
				}
				set
				{
					// Unlike the per-table totals, this setter has no RoundUp step, so the value
					// is stored without rounding.
					if (OnPropertyChanging("Table10To50Sum", _table10To50Sum, value))
					{
						_table10To50Sum = value;
						OnPropertyChanged("Table10To50Sum");
					}
				}
			}

			/// <summary>
			/// From here the digit in the member name no longer matches the caption item, because
			/// item 6 is Table10To50Sum: Table60 is item 7, Table70 is item 8, Table80 is item 9.
			/// The captions, not the member names, carry the numbering shown on the form.
			/// </summary>
			private Table60Data _table60 = new Table60Data();
			/// <summary>
			/// Table60
			/// </summary>
			[XmlArray(Order = (12))]
			[CaptionAttribute("7.", 1, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 0, Doc = true)]
			public Table60Data Table60
			{
				get
				{
					return _table60;
				}
				set
				{
					if (OnPropertyChanging("Table60", _table60, value))
					{
						_table60 = value;
						OnPropertyChanged("Table60");
					}
				}
			}

			private decimal? _table60Sum;
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 13)]
			[CaptionAttribute("7. Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 0, ShortDoc = true)]
			[CaptionAttribute("7. Skupaj stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 1, Doc = true)]
			public decimal? Table60Sum
			{
				get
				{
					return _table60Sum;
				}
				set
				{
					// Rounded before the veto check like the other per-table totals.
					value = RoundUp(value, "Table60Sum");
					if (OnPropertyChanging("Table60Sum", _table60Sum, value))
					{
						_table60Sum = value;
						OnPropertyChanged("Table60Sum");
					}
				}
			}

			/// <summary>
			/// Caption item 8, list at Order 14 and total at Order 15.
			/// </summary>
			private Table70Data _table70 = new Table70Data();
			/// <summary>
			/// Table70
			/// </summary>
			[XmlArray(Order = (14))]
			[CaptionAttribute("8.", 1, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 0, Doc = true)]
			public Table70Data Table70
			{
				get
				{
					return _table70;
				}
				set
				{
					if (OnPropertyChanging("Table70", _table70, value))
					{
						_table70 = value;
						OnPropertyChanged("Table70");
					}
				}
			}

			private decimal? _table70Sum;
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 15)]
			[CaptionAttribute("8. Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 0, ShortDoc = true)]
			[CaptionAttribute("8. Skupaj stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 1, Doc = true)]
			public decimal? Table70Sum
			{
				get
				{
					return _table70Sum;
				}
				set
				{
					value = RoundUp(value, "Table70Sum");
					if (OnPropertyChanging("Table70Sum", _table70Sum, value))
					{
						_table70Sum = value;
						OnPropertyChanged("Table70Sum");
					}
				}
			}

			/// <summary>
			/// Caption item 9, the last table of the group that the item 10 total covers.
			/// </summary>
			private Table80Data _table80 = new Table80Data();
			/// <summary>
			/// Table80
			/// </summary>
			[XmlArray(Order = (16))]
			[CaptionAttribute("9.", 1, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Stroški licenčnih pogodb", 0, Doc = true)]
			public Table80Data Table80
			{
				get
				{
					return _table80;
				}
				set
				{
					if (OnPropertyChanging("Table80", _table80, value))
					{
						_table80 = value;
						OnPropertyChanged("Table80");
					}
				}
			}

			private decimal? _table80Sum;
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = (17))]
			[CaptionAttribute("9. Stroški licenčnih pogodb", 0, ShortDoc = true)]
			[CaptionAttribute("9. Skupaj stroški licenčnih pogodb", 1, Doc = true)]
			public decimal? Table80Sum
			{
				get
				{
					return _table80Sum;
				}
				set
				{
					// Last of the rounded totals; the combined totals that follow are not rounded.
					value = RoundUp(value, "Table80Sum");
					if (OnPropertyChanging("Table80Sum", _table80Sum, value))
					{
						_table80Sum = value;
						OnPropertyChanged("Table80Sum");
					}
				}
			}

			/// <summary>
			/// Caption item 10, described as items 7 to 9 combined; like item 6 it is stored as
			/// given, with no RoundUp and no computation from the table totals.
			/// </summary>
			private decimal? _table60To80Sum;
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 18)]
			[CaptionAttribute("10. SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev (zap. št. 7. do 9.)", 0, Doc = true, ShortDoc = true)]
			public decimal? Table60To80Sum
			{
				get
				{
					return _table60To80Sum;
				}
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
			/// Caption item 11, described as item 6 plus item 10. It has two captions, the short
			/// label at index 0 and the full text at index 1, and its setter does not round.
			/// </summary>
			private decimal? _tableAllSum;
			[CaptionAttribute("11. SKUPAJ (zap.št.6.+ zap.št.10.)", 1, Doc = true, ShortDoc = true)]
			[CaptionAttribute("SKUPAJ", 0)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 19)]
			public decimal? TableAllSum
			{
				get
				{
					return _tableAllSum;
				}
				set
				{
					if (OnPropertyChanging("TableAllSum", _tableAllSum, value))
					{
						_tableAllSum = value;
						OnPropertyChanged("TableAllSum");
					}
				}
			}
			#endregion Tabele

			#region Izjave
			/// <summary>
			/// One statement flag per cost table (items 1 to 5 and 7 to 9); the combined totals 6,
			/// 10 and 11 have no flag. Each flag defaults to false.
			/// </summary>
			private bool _statementTabele10;
			/// <summary>
			/// Only this flag carries the full declaration text, split across captions 1 to 3 and
			/// repeated whole at index 4, with its short and document labels at indexes 5 and 6.
			/// The other flags use only indexes 0 to 2, so code that reads captions by index sees a
			/// different layout here.
			/// </summary>
			[Caption("1,", 0, ShortDoc = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", 5)]
			[Caption("1. Podatki niso specificirani po posameznih zapisih.", 6, Doc = true)]
			[Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami),", 1)]
			[Caption("niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa", 2)]
			[Caption("bom nemudoma predložil specificirane podatke.", 3)]
			[Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami), niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa bom nemudoma predložil specificirane podatke.", 4)]
			[XmlElement(Order = 20)]
			public bool StatementTabele10
			{
				get
				{
					return _statementTabele10;
				}
				set
				{
					if (OnPropertyChanging("StatementTabele10", _statementTabele10, value))
					{
						_statementTabele10 = value;
						OnPropertyChanged("StatementTabele10");
					}
				}
			}

			private bool _statementTabele20;
			/// <summary>
			/// Uses the three-caption layout shared by the remaining flags: number at 0, short
			/// sentence at 1, numbered document text at 2.
			/// </summary>
			[Caption("2,", 0, ShortDoc = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
			[Caption("2. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
			[XmlElement(Order = 21)]
			public bool StatementTabele20
			{
				get
				{
					return _statementTabele20;
				}
				set
				{
					if (OnPropertyChanging("StatementTabele20", _statementTabele20, value))
					{
						_statementTabele20 = value;
						OnPropertyChanged("StatementTabele20");
					}
				}
			}

			private bool _statementTabele30;
			[Caption("3,", 0, ShortDoc = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
			[Caption("3. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
			[XmlElement(Order = 22)]
			public bool StatementTabele30
			{
				get
				{
					return _statementTabele30;
				}
				set
				{
					if (OnPropertyChanging("StatementTabele30", _statementTabele30, value))
					{
						_statementTabele30 = value;
						OnPropertyChanged("StatementTabele30");
					}
				}
			}

			private bool _statementTabele40;
			[Caption("4,", 0, ShortDoc = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
			[Caption("4. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
			[XmlElement(Order = 23)]
			public bool StatementTabele40
			{
				get
				{
					return _statementTabele40;
				}
				set
				{
					if (OnPropertyChanging("StatementTabele40", _statementTabele40, value))
					{
						_statementTabele40 = value;
						OnPropertyChanged("StatementTabele40");
					}
				}
			}

			private bool _statementTabele50;
			[Caption("5,", 0, ShortDoc = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
			[Caption("5. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
			[XmlElement(Order = 24)]
			public bool StatementTabele50
			{
				get
				{
					return _statementTabele50;
				}
				set
				{
					if (OnPropertyChanging("StatementTabele50", _statementTabele50, value))
					{
						_statementTabele50 = value;
						OnPropertyChanged("StatementTabele50");
					}
				}
			}

			private bool _statementTabele60;
			/// <summary>
			/// Belongs to Table60, so its captions number it 7, following the same offset as the
			/// tables.
			/// </summary>
			[Caption("7,", 0, ShortDoc = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
			[Caption("7. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
			[XmlElement(Order = 25)]
			public bool StatementTabele60
			{
				get
				{
					return _statementTabele60;
				}
				set
				{
					if (OnPropertyChanging("StatementTabele60", _statementTabele60, value))
					{
						_statementTabele60 = value;
						OnPropertyChanged("StatementTabele60");
					}
				}
			}

			private bool _statementTabele70;
			/// <summary>
			/// Belongs to Table70 and carries item number 8.
			/// </summary>
			[Caption("8,", 0, ShortDoc = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
			[Caption("8. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
			[XmlElement(Order = 26)]
			public bool StatementTabele70
			{
				get
				{
					return _statementTabele70;
				}
				set
				{
					if (OnPropertyChanging("StatementTabele70", _statementTabele70, value))
					{
						_statementTabele70 = value;
						OnPropertyChanged("StatementTabele70");
					}
				}
			}

			private bool _statementTabele80;
			/// <summary>
			/// Belongs to Table80, item 9, and has the highest Order (27) in RowData.
			/// </summary>
			[Caption("9,", 0, ShortDoc = true)]
			[Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
			[Caption("9. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
			[XmlElement(Order = 27)]
			public bool StatementTabele80
			{
				get
				{
					return _statementTabele80;
				}
				set
				{
					if (OnPropertyChanging("StatementTabele80", _statementTabele80, value))
					{
						_statementTabele80 = value;
						OnPropertyChanged("StatementTabele80");
					}
				}
			}
			#endregion Izjave
		}


		/// <summary>
		/// Row list for RowData.Table10; it adds nothing to BaseList.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table10Data : BaseList<RowTable10Data>
		{

		}

		/// <summary>
		/// One line of item 1, pairing a description with an amount; the description captions ask
		/// for a person's name.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable10Data : BaseClass
		{
			private string _description;
			[Caption("1.", 0, ShortCut = true)]
			[Format(FormatTypeEnum.String)]
			[Caption("Stroški raziskovalcev in razvojnikov podjetja, ki so navedeni v evidenci izvajalcev raziskovalno-razvojne dejavnosti:", 2, Doc = true, ShortDoc = true)]
			[Caption("Stroški osebja", 1)]
			[Caption("Ime in priimek:", 3)]
			[XmlElement(Order = 0)]
			public string Description
			{
				get
				{
					return _description;
				}
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			/// <summary>
			/// Nullable so a row can exist without an amount; it stays null until a value is set.
			/// </summary>
			private decimal? _amount;
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? Amount
			{
				get
				{
					return _amount;
				}
				set
				{
					// The amount is replaced by RoundUp's result before the change check, the same
					// as the per-table totals.
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}

		/// <summary>
		/// Row list for RowData.Table20.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table20Data : BaseList<RowTable20Data>
		{

		}

		/// <summary>
		/// One line of item 2; the description caption asks for an invoice number, payment date and
		/// depreciation calculation.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable20Data : BaseClass
		{
			private string _description;
			[Caption("2.", 0, ShortCut = true)]
			[Format(FormatTypeEnum.String)]
			[Caption("Št. računa, datum plačila, obračun amortizacije:", 2, Doc = true, ShortDoc = true)]
			[Caption("Stroški instrumentov, opreme, zemljišč in zgradb", 1)]
			[XmlElement(Order = 0)]
			public string Description
			{
				get
				{
					return _description;
				}
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			private decimal? _amount;
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? Amount
			{
				get
				{
					return _amount;
				}
				set
				{
					// Rounded before the veto check, as in every row Amount setter here.
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}

		/// <summary>
		/// Row list for RowData.Table30.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table30Data : BaseList<RowTable30Data>
		{

		}

		/// <summary>
		/// One line of item 3; the description caption asks for the overhead cost calculation.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable30Data : BaseClass
		{
			private string _description;
			[Caption("3.", 0, ShortCut = true)]
			[Format(FormatTypeEnum.String)]
			[Caption("Obračun režijskih stroškov:", 2, Doc = true, ShortDoc = true)]
			[Caption("Režijski stroški, nastali neposredno zaradi raziskovalno razvojne dejavnosti", 1)]
			[XmlElement(Order = 0)]
			public string Description
			{
				get
				{
					return _description;
				}
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			private decimal? _amount;
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? Amount
			{
				get
				{
					return _amount;
				}
				set
				{
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}

		/// <summary>
		/// Row list for RowData.Table40.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table40Data : BaseList<RowTable40Data>
		{

		}

		/// <summary>
		/// One line of item 4; its description has an extra caption at index 3 that asks for the
		/// invoice and delivery note numbers.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable40Data : BaseClass
		{
			private string _description;
			[Caption("4.", 0, ShortCut = true)]
			[Format(FormatTypeEnum.String)]
			[Caption("Stroški materiala in storitev", 2, Doc = true, ShortDoc = true)]
			[Caption("Drugi stroški delovanja", 1)]
			[Caption("Št. računa, št. prevzemnice:", 3)]
			[XmlElement(Order = 0)]
			public string Description
			{
				get
				{
					return _description;
				}
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			private decimal? _amount;
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? Amount
			{
				get
				{
					return _amount;
				}
				set
				{
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}

		/// <summary>
		/// Row list for RowData.Table50.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table50Data : BaseList<RowTable50Data>
		{

		}

		/// <summary>
		/// One line of item 5; unlike the rows of items 1 to 4, ShortDoc here is set on the number
		/// caption rather than on the description text.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable50Data : BaseClass
		{
			private string _description;
			[Caption("5.", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.String)]
			[Caption("Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 1, Doc = true)]
			[Caption("", 2)]
			[Caption("", 3)]
			[XmlElement(Order = 0)]
			public string Description
			{
				get
				{
					return _description;
				}
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			private decimal? _amount;
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? Amount
			{
				get
				{
					return _amount;
				}
				set
				{
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}

		/// <summary>
		/// Row list for RowData.Table60, caption item 7.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table60Data : BaseList<RowTable60Data>
		{

		}

		/// <summary>
		/// One line of item 7; the description caption asks for the contract number and the
		/// researcher's name.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable60Data : BaseClass
		{
			private string _description;
			[Caption("7.", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.String)]
			[Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 1, Doc = true)]
			[Caption("Št. avtorske pogodbe ter ime in priimek raziskovalca:", 2)]
			[XmlElement(Order = 0)]
			public string Description
			{
				get
				{
					return _description;
				}
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			private decimal? _amount;
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? Amount
			{
				get
				{
					return _amount;
				}
				set
				{
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}

		/// <summary>
		/// Row list for RowData.Table70, caption item 8.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table70Data : BaseList<RowTable70Data>
		{

		}

		/// <summary>
		/// One line of item 8; the description caption asks for the organization's name and the
		/// contract and invoice numbers.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable70Data : BaseClass
		{
			private string _description;
			[Caption("8.", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.String)]
			[Caption("Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 1, Doc = true)]
			[Caption("Naziv raziskovalno-razvojne organizacije, št. pogodbe, računa:", 2)]
			[XmlElement(Order = 0)]
			public string Description
			{
				get
				{
					return _description;
				}
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			private decimal? _amount;
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? Amount
			{
				get
				{
					return _amount;
				}
				set
				{
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}

		/// <summary>
		/// Row list for RowData.Table80, caption item 9.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table80Data : BaseList<RowTable80Data>
		{

		}

		/// <summary>
		/// One line of item 9; the description caption asks for the licence holder's name and the
		/// contract and invoice numbers.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable80Data : BaseClass
		{
			private string _description;
			[Caption("9.", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.String)]
			[Caption("Stroški licenčnih pogodb", 1, Doc = true)]
			[Caption("Naziv lastnika licenčnih pravic, št. pogodbe, računa:", 2)]
			[XmlElement(Order = 0)]
			public string Description
			{
				get
				{
					return _description;
				}
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			private decimal? _amount;
			[Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? Amount
			{
				get
				{
					return _amount;
				}
				set
				{
					// Same rounding step as every other row Amount.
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
