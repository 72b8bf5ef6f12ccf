/*
 * Defines the XML-saved data for an attachment derived from AttachmentBaseClass: a top-level list
 * of rows, each row holding a title, eight detail lists of description and amount pairs, a stored
 * total per list, four aggregate totals and eight declaration flags. Every setter takes the same
 * path: amount and per-table total setters first pass the value through RoundUp, then
 * OnPropertyChanging receives the name, old value and new value, and only when it returns true is
 * the field replaced and OnPropertyChanged raised. No member computes a total from list items.
 * Every sum holds whatever the caller assigns, so code that edits a list must also set the
 * matching totals. Order values on the Xml attributes fix the element sequence in the saved XML,
 * and indexed Caption attributes supply the labels for each member.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Classes.Common;

namespace Quataza.Classes.Ddd.V004
{
	/// <summary>
	/// Root of the attachment. It carries only the row list and a fixed identifier. Its several
	/// captions are told apart by their numeric index, and the Doc and ShortDoc flags are set on
	/// some of them.
	/// </summary>
	[Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNIH OLAJŠAV ZA VLAGANJA V RAZISKAVE IN RAZVOJ",0), //Pravilnik (za 8a)
	Caption("Priloga Pravilnik (za 8a) - Obrazec za uveljavljanje davčnih olajšav za vlaganja v raziskave in razvoj", 9, Doc=true),
	Caption("Priloga Pravilnik (za 8a)", 1, ShortDoc=true),
	Caption("Ime projekta oziroma programa", 2),
	Caption("Zap. št.", 3),
	Caption("Razčlenitev stroškov", 4),
	Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 5),
	Caption("NAKUP RAZISKOVALNO-RAZVOJNIH STORITEV", 6),
	Caption("* Možno je, da posamezna oseba sodeluje v istem času pri raziskovalni in pri razvojni dejavnosti v podjetju zavezanca.", 7),
	Caption("Olajšave za vlaganja v raziskave in razvoj ne morete uveljavljati za tisti del vlaganj v raziskave in razvoj, ki so financirana iz sredstev proračuna RS oz. proračuna EU, če imajo ta sredstva naravo nepovratnih sredstev.", 8)]
	public class Att08a1: AttachmentBaseClass
	{
		/// <summary>
		/// Starts as a fresh list instance, so rows can be added through List without a null check.
		/// The List setter can still replace it with null.
		/// </summary>
		private ListData _list = new ListData();
		
		/// <summary>
		/// The whole list is one XML array at Order 0. Adding or removing rows goes through the
		/// list object itself and never reaches this setter, so no List change notification fires
		/// for such edits.
		/// </summary>
		[Caption("Seznam prilog", 0, Doc=true, ShortDoc=true)]
		[XmlArray(Order=0)]
		public ListData List
		{
			get { return this._list; }
			set
			{
				// The new value is kept only when OnPropertyChanging returns true. Otherwise the
				// field keeps its old value and OnPropertyChanged is not raised. Every setter in
				// this file uses this order: check, assign, then notify.
				if (this.OnPropertyChanging("List", this._list, value))
				{
					this._list = value;
					this.OnPropertyChanged("List");
				}
			}
		}
		
		/// <summary>
		/// Marked XmlIgnore, so the fixed identifier stays out of the saved XML.
		/// </summary>
		[XmlIgnore]
		public override string CobolId
		{
			// Returns the same constant for every instance, whatever the rows contain.
			get { return "008a1"; }
		}

		#region Serialization methods ............................
		/// <summary>
		/// Typed list of rows with no members of its own. AnonymousType keeps it from appearing as
		/// a separately named type in a generated schema.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class ListData : BaseList<RowData>
		{
		}
		#endregion Serialization methods ..........................

		#region RowData ...........................................
		/// <summary>
		/// One block of the form. Element Order values run from 0 to 28 without gaps: each detail
		/// list comes directly before its total, the aggregate totals follow their groups, and the
		/// eight flags come last. Once any member has an Order, XmlSerializer requires one on every
		/// serialised member, so a new property here must also get one.
		/// </summary>
		[XmlType("Att08a1RowData", AnonymousType=true)]
		public class RowData: BaseClass
		{
			private string _title;
			/// <summary>
			/// Each detail list starts as a fresh instance, so a new row exposes no null table
			/// until a setter assigns one.
			/// </summary>
			private Table10Data _table10 = new Table10Data();
			/// <summary>
			/// Totals are nullable, so a total that was never set stays null and is distinct from
			/// zero.
			/// </summary>
			private Nullable<decimal> _table10Sum;
			private Table20Data _table20 = new Table20Data();
			private Nullable<decimal> _table20Sum;
			private Table30Data _table30 = new Table30Data();
			private Nullable<decimal> _table30Sum;
			private Table40Data _table40 = new Table40Data();
			private Nullable<decimal> _table40Sum;
			private Table50Data _table50 = new Table50Data();
			private Nullable<decimal> _table50Sum;
			private Table60Data _table60 = new Table60Data();
			private Nullable<decimal> _table60Sum;
			/// <summary>
			/// These four aggregate totals use setters that skip RoundUp, so they keep exactly the
			/// value assigned.
			/// </summary>
			private Nullable<decimal> _table30To60Sum;
			private Nullable<decimal> _table10To60Sum;
			private Table70Data _table70 = new Table70Data();
			private Nullable<decimal> _table70Sum;
			private Table80Data _table80 = new Table80Data();
			private Nullable<decimal> _table80Sum;
			private Nullable<decimal> _table70To80Sum;
			private Nullable<decimal> _tableAllSum;
			/// <summary>
			/// Declaration flags default to false. There is one flag per detail table, numbered to
			/// match Table10 to Table80.
			/// </summary>
			private bool _statementTabele10;
			private bool _statementTabele20;
			private bool _statementTabele30;
			private bool _statementTabele40;
			private bool _statementTabele50;
			private bool _statementTabele60;
			private bool _statementTabele70;
			private bool _statementTabele80;

			//1. Ime projekta oziroma programa	WRKPRI-IME_PROJ, alpha x(30) 
			[Caption("Ime projekta oziroma programa:",0, Doc=true, ShortDoc=true)] 
			[XmlElement(Order=0), Format(FormatTypeEnum.String)]
			public string Title 
			{
				// The title is stored as given, may be null, and is neither trimmed nor checked
				// for length. Order 0 makes it the first element of each row.
				get { return this._title; }
				set
				{
					if (this.OnPropertyChanging("Title", this._title, value))
					{
						this._title = value;
						this.OnPropertyChanged("Title");
					}
				}
			}

			#region NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI
			//2. Tabela 10.
			[Caption("Notranji stroški raziskovanja", 0, Doc=true),
			Caption("1.", 1, ShortCut=true, ShortDoc=true),
			XmlArray(Order=1)]
			public Table10Data Table10 
			{
				// Table10 is written at Order 1 and Table10Sum at Order 2, so in the XML each
				// detail list sits directly before its own total. Every other table repeats this
				// pairing.
				get { return this._table10; }
				set
				{
					// The guard compares the old and new list objects, so it reports only the swap
					// of a whole list. Edits to items inside the list are never seen here.
					if (this.OnPropertyChanging("Table10", this._table10, value))
					{
						this._table10 = value;
						this.OnPropertyChanged("Table10");
					}
				}
			}

			//3. Tabela 10. SKUPAJ
			[Caption("1. Notranji stroški raziskovanja *",0,ShortDoc=true),
			Caption("1. Skupaj notranji stroški raziskovanja", 1, Doc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-TAB1-SKUPAJ, x(11) 
			XmlElement(Order=2)]
			public Nullable<decimal> Table10Sum
			{
				// Returns the stored total only. It is not recomputed from Table10, so after the
				// list changes the caller must assign a new total or the two will disagree.
				get { return this._table10Sum; }
				set
				{
					// RoundUp runs before the guard, so OnPropertyChanging and the field both see
					// the adjusted value rather than the raw input. The property name is passed to
					// RoundUp along with the value.
					value = RoundUp(value, "Table10Sum");
					if (this.OnPropertyChanging("Table10Sum", this._table10Sum, value))
					{
						this._table10Sum = value;
						this.OnPropertyChanged("Table10Sum");
					}
				}
			}

			//4. Tabela 20.
			[Caption("Notranji stroški razvijanja", 0, Doc=true),
			Caption("2.", 1, ShortCut=true, ShortDoc=true),
			XmlArray(Order=3)]
			public Table20Data Table20 
			{
				// Same list-then-total pairing as Table10, here at Orders 3 and 4.
				get { return this._table20; }
				set
				{
					if (this.OnPropertyChanging("Table20", this._table20, value))
					{
						this._table20 = value;
						this.OnPropertyChanged("Table20");
					}
				}
			}

			//5. Tabela 20. SKUPAJ
			[Caption("2. Notranji stroški razvijanja", 0,ShortDoc=true),
			Caption("2. Skupaj notranji stroški razvijanja", 1, Doc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-TAB2-SKUPAJ, x(11) 
			XmlElement(Order=4)]
			public Nullable<decimal> Table20Sum
			{
				get { return this._table20Sum; }
				set
				{
					// As in Table10Sum, the value is adjusted before the check. An input that
					// RoundUp turns into the current value therefore reaches OnPropertyChanging
					// with equal old and new values.
					value = RoundUp(value, "Table20Sum");
					if (this.OnPropertyChanging("Table20Sum", this._table20Sum, value))
					{
						this._table20Sum = value;
						this.OnPropertyChanged("Table20Sum");
					}
				}
			}

			//6. Tabela 30.
			[Caption("Nakup raziskovalno-razvoje opreme:", 0, Doc=true, ShortDoc=true),
			XmlArray(Order=5)]
			public Table30Data Table30 
			{
				// Tables 30 to 60 make up the second group of internal costs. Their four totals
				// are gathered by Table30To60Sum at Order 13, which this class never adds up
				// itself.
				get { return this._table30; }
				set
				{
					if (this.OnPropertyChanging("Table30", this._table30, value))
					{
						this._table30 = value;
						this.OnPropertyChanged("Table30");
					}
				}
			}

			//7. Tabela 30. SKUPAJ
			[Caption("Nakup raziskovalno-razvoje opreme:",0,ShortDoc=true),
			Caption("Skupaj nakup raziskovalno-razvoje opreme", 3, Doc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-TAB3-SKUPAJ, x(11) 
			XmlElement(Order=6)]
			public Nullable<decimal> Table30Sum
			{
				get { return this._table30Sum; }
				set
				{
					// Stored, not derived from Table30, and adjusted by RoundUp before the change
					// check.
					value = RoundUp(value, "Table30Sum");
					if (this.OnPropertyChanging("Table30Sum", this._table30Sum, value))
					{
						this._table30Sum = value;
						this.OnPropertyChanged("Table30Sum");
					}
				}
			}

			//8. Tabela 40.
			[Caption("Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):", 0, Doc=true, ShortDoc=true),
			XmlArray(Order=7)]
			public Table40Data Table40 
			{
				// Table40 list at Order 7, with its total at Order 8.
				get { return this._table40; }
				set
				{
					if (this.OnPropertyChanging("Table40", this._table40, value))
					{
						this._table40 = value;
						this.OnPropertyChanged("Table40");
					}
				}
			}

			//9. Tabela 40. SKUPAJ
			[Caption("Skupaj stroški materiala in storitev (vključno s stroški podpornih storitev za RR)", 1, Doc=true),
			Caption("Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):",0,ShortDoc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-TAB4-SKUPAJ, x(11) 
			XmlElement(Order=8)]
			public Nullable<decimal> Table40Sum
			{
				// Here the Doc caption has index 1 and the ShortDoc caption index 0, the reverse
				// of the declaration order above it.
				get { return this._table40Sum; }
				set
				{
					value = RoundUp(value, "Table40Sum");
					if (this.OnPropertyChanging("Table40Sum", this._table40Sum, value))
					{
						this._table40Sum = value;
						this.OnPropertyChanged("Table40Sum");
					}
				}
			}

			//10. Tabela 50.
			[Caption("Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:", 0, Doc=true, ShortDoc=true),
			XmlArray(Order=9)]
			public Table50Data Table50 
			{
				// Table50 list at Order 9, with its total at Order 10.
				get { return this._table50; }
				set
				{
					if (this.OnPropertyChanging("Table50", this._table50, value))
					{
						this._table50 = value;
						this.OnPropertyChanged("Table50");
					}
				}
			}

			//11. Tabela 50. SKUPAJ
			[Caption("Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:",0,ShortDoc=true),
			Caption("Skupaj stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca", 1, Doc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-TAB5-SKUPAJ, x(11) 
			XmlElement(Order=10)]
			public Nullable<decimal> Table50Sum
			{
				get { return this._table50Sum; }
				set
				{
					// Same RoundUp-then-check path as the other per-table totals.
					value = RoundUp(value, "Table50Sum");
					if (this.OnPropertyChanging("Table50Sum", this._table50Sum, value))
					{
						this._table50Sum = value;
						this.OnPropertyChanged("Table50Sum");
					}
				}
			}

			//12. Tabela 60.
			[Caption("Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti podjetju zavezanca", 0, Doc=true, ShortDoc=true),
			XmlArray(Order=11)]
			public Table60Data Table60 
			{
				// Table60 at Order 11 is the last of the four lists whose totals belong to the
				// Table30To60Sum group.
				get { return this._table60; }
				set
				{
					if (this.OnPropertyChanging("Table60", this._table60, value))
					{
						this._table60 = value;
						this.OnPropertyChanged("Table60");
					}
				}
			}

			//13. Tabela 60. SKUPAJ
			[Caption("Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti v podjetju zavezanca:",0,ShortDoc=true),
			Caption("Skupaj stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti v podjetju zavezanca", 1, Doc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-TAB6-SKUPAJ, x(11) 
			XmlElement(Order=12)]
			public Nullable<decimal> Table60Sum
			{
				get { return this._table60Sum; }
				set
				{
					// Adjusted by RoundUp before the check. Its value is not carried into
					// Table30To60Sum automatically.
					value = RoundUp(value, "Table60Sum");
					if (this.OnPropertyChanging("Table60Sum", this._table60Sum, value))
					{
						this._table60Sum = value;
						this.OnPropertyChanged("Table60Sum");
					}
				}
			}

			//14. Druga vlaganja v notranje raziskovalne in razvojne dejavnosti - Tabela 30. - Tabela 60 - Ostale točke: SKUPAJ
			[Caption("3. Druga vlaganja v notranje raziskovalne in razvojne dejavnosti:", 0),
			Caption("SKUPAJ (Druga vlaganja v notranje raziskovalne in razvojne dejavnosti)", 1, ShortDoc=true),
			Caption("3. SKUPAJ (Druga vlaganja v notranje raziskovalne in razvojne dejavnosti)", 2, Doc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-OST-SKUPAJ, x(11) 
			XmlElement(Order=13)]
			public Nullable<decimal> Table30To60Sum
			{
				// Holds the group total for Tables 30 to 60 exactly as assigned. There is no
				// RoundUp call, and nothing here compares it with Table30Sum through Table60Sum.
				get { return this._table30To60Sum; }
				set
				{
					// Without RoundUp, the guard receives the raw assigned value, decimal places
					// included.
					if (this.OnPropertyChanging("Table30To60Sum", this._table30To60Sum, value))
					{
						this._table30To60Sum = value;
						this.OnPropertyChanged("Table30To60Sum");
					}
				}
			}

			//15. Notranje raziskovalno-razvojno dejavnosti SKUPAJ
			[Caption("SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti)", 0, Doc=true, ShortDoc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-NOTR-SKUPAJ, x(11) 
			XmlElement(Order=14)]
			public Nullable<decimal> Table10To60Sum
			{
				// Internal-activities total at Order 14, also stored without RoundUp. No code in
				// this class ties it to Table10Sum, Table20Sum and Table30To60Sum.
				get { return this._table10To60Sum; }
				set
				{
					if (this.OnPropertyChanging("Table10To60Sum", this._table10To60Sum, value))
					{
						this._table10To60Sum = value;
						this.OnPropertyChanged("Table10To60Sum");
					}
				}
			}

			//16. Nakup raziskovalno-razvojnih storitev - Tabela 70
			[Caption("1.", 1, ShortCut=true, ShortDoc=true),
			Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 0, Doc=true),
			XmlArray(Order=15)]
			public Table70Data Table70 
			{
				// The purchased-services tables start here. Their ShortCut captions restart at 1.
				// and 2., so the same short labels appear again after those of Table10 and
				// Table20.
				get { return this._table70; }
				set
				{
					if (this.OnPropertyChanging("Table70", this._table70, value))
					{
						this._table70 = value;
						this.OnPropertyChanged("Table70");
					}
				}
			}

			//17. Nakup raziskovalno-razvojnih storitev - Tabela 70. SKUPAJ
			[Caption("1. Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 0,ShortDoc=true),
			Caption("1. Skupaj stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 1, Doc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-TAB7-SKUPAJ, x(11) 
			XmlElement(Order=16)]
			public Nullable<decimal> Table70Sum
			{
				get { return this._table70Sum; }
				set
				{
					// Same RoundUp-then-check path as the internal per-table totals.
					value = RoundUp(value, "Table70Sum");
					if (this.OnPropertyChanging("Table70Sum", this._table70Sum, value))
					{
						this._table70Sum = value;
						this.OnPropertyChanged("Table70Sum");
					}
				}
			}

			//18. Tabela 80.
			[Caption("2.", 1, ShortCut=true, ShortDoc=true),
			Caption("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 0, Doc=true),
			XmlArray(Order=17)]
			public Table80Data Table80 
			{
				// Table80 list at Order 17, with its total at Order 18.
				get { return this._table80; }
				set
				{
					if (this.OnPropertyChanging("Table80", this._table80, value))
					{
						this._table80 = value;
						this.OnPropertyChanged("Table80");
					}
				}
			}

			//19. Tabela 80. SKUPAJ
			[Caption("2. Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 0,ShortDoc=true),
			Caption("2. Skupaj stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 1, Doc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-TAB8-SKUPAJ, x(11) 
			XmlElement(Order=18)]
			public Nullable<decimal> Table80Sum
			{
				get { return this._table80Sum; }
				set
				{
					// Adjusted before the check, and not added into Table70To80Sum or TableAllSum
					// by this class.
					value = RoundUp(value, "Table80Sum");
					if (this.OnPropertyChanging("Table80Sum", this._table80Sum, value))
					{
						this._table80Sum = value;
						this.OnPropertyChanged("Table80Sum");
					}
				}
			}

			//20. Nakup raziskovalno-razvojnih storitev SKUPAJ
			[Caption("SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev)", 0, Doc=true, ShortDoc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-NAKUP-SKUPAJ, x(11) 
			XmlElement(Order=19)]
			public Nullable<decimal> Table70To80Sum
			{
				// Total for Tables 70 and 80 at Order 19, stored as assigned without RoundUp.
				get { return this._table70To80Sum; }
				set
				{
					if (this.OnPropertyChanging("Table70To80Sum", this._table70To80Sum, value))
					{
						this._table70To80Sum = value;
						this.OnPropertyChanged("Table70To80Sum");
					}
				}
			}

			//21. SKUPAJ VSE
			[Caption("SKUPAJ", 0, Doc=true, ShortDoc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-VSE-SKUPAJ, x(11) 
			XmlElement(Order=20)]
			public Nullable<decimal> TableAllSum
			{
				// Grand total at Order 20, the last numeric element before the flags. It is stored
				// as assigned, with no RoundUp and no check against the other totals.
				get { return this._tableAllSum; }
				set
				{
					if (this.OnPropertyChanging("TableAllSum", this._tableAllSum, value))
					{
						this._tableAllSum = value;
						this.OnPropertyChanged("TableAllSum");
					}
				}
			}

			#endregion NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI
			

			//30. POJASNILO IZJEM
			//30a. Tabela 1.
			[Caption("1.", 0, ShortCut=true),
			Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami),", 1),
			Caption("niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa", 2),
			Caption("bom nemudoma predložil specifične podatke.", 3),
			Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami), niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa bom nemudoma predložil specifične podatke.", 4),
			Caption("Podatki niso specificirani po posameznih zapisih.", 5, Doc=true, ShortDoc=true),
			XmlElement(Order=21)]
			public bool StatementTabele10 
			{
				// Captions 1 to 3 split across three lines the declaration text that caption 4
				// holds whole. Changing the wording means editing both forms so they stay the
				// same.
				get { return this._statementTabele10; }
				set
				{
					// A plain bool needs no rounding, so only the change guard applies.
					if (this.OnPropertyChanging("StatementTabele10", this._statementTabele10, value))
					{
						this._statementTabele10 = value;
						this.OnPropertyChanged("StatementTabele10");
					}
				}
			}

			//30b. Tabela 2.
			[Caption("2,", 0, ShortCut=true),
			Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc=true, ShortDoc=true),
			XmlElement(Order=22)]
			public bool StatementTabele20 
			{
				// Flag for Table20 at Order 22. It has a ShortCut caption at index 0 and the
				// shared text at index 1.
				get { return this._statementTabele20; }
				set
				{
					if (this.OnPropertyChanging("StatementTabele20", this._statementTabele20, value))
					{
						this._statementTabele20 = value;
						this.OnPropertyChanged("StatementTabele20");
					}
				}
			}

			//30c. Tabela 3.
			[Caption("3.", 0, ShortCut=true),
			Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc=true, ShortDoc=true),
			XmlElement(Order=23)]
			public bool StatementTabele30 
			{
				// Flag for Table30 at Order 23. It is the last flag that has a ShortCut caption
				// before the Table70 flag.
				get { return this._statementTabele30; }
				set
				{
					if (this.OnPropertyChanging("StatementTabele30", this._statementTabele30, value))
					{
						this._statementTabele30 = value;
						this.OnPropertyChanged("StatementTabele30");
					}
				}
			}

			//30d. Tabela 4.
			[Caption("Podatki niso specificirani po posameznih zapisih.", 0, Doc=true, ShortDoc=true),
			XmlElement(Order=24)]
			public bool StatementTabele40 
			{
				// Unlike the first three flags, this one has a single caption at index 0 and no
				// ShortCut label. The flags for Tables 50 and 60 are built the same way.
				get { return this._statementTabele40; }
				set
				{
					if (this.OnPropertyChanging("StatementTabele40", this._statementTabele40, value))
					{
						this._statementTabele40 = value;
						this.OnPropertyChanged("StatementTabele40");
					}
				}
			}

			//30e. Tabela 5.
			[Caption("Podatki niso specificirani po posameznih zapisih.", 0, Doc=true, ShortDoc=true),
			XmlElement(Order=25)]
			public bool StatementTabele50 
			{
				// Flag for Table50 at Order 25, with the same single caption as the Table40 flag.
				get { return this._statementTabele50; }
				set
				{
					if (this.OnPropertyChanging("StatementTabele50", this._statementTabele50, value))
					{
						this._statementTabele50 = value;
						this.OnPropertyChanged("StatementTabele50");
					}
				}
			}

			//30f. Tabela 6.
			[Caption("Podatki niso specificirani po posameznih zapisih.", 0, Doc=true, ShortDoc=true),
			XmlElement(Order=26)]
			public bool StatementTabele60 
			{
				// Flag for Table60 at Order 26, the last flag of the internal section.
				get { return this._statementTabele60; }
				set
				{
					if (this.OnPropertyChanging("StatementTabele60", this._statementTabele60, value))
					{
						this._statementTabele60 = value;
						this.OnPropertyChanged("StatementTabele60");
					}
				}
			}

			//30g. Tabela 7.
			[Caption("1.", 0, ShortCut=true),
			Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc=true, ShortDoc=true),
			XmlElement(Order=27)]
			public bool StatementTabele70 
			{
				// The flags for Tables 70 and 80 reuse the ShortCut labels 1. and 2., in step with
				// the restarted numbering of the purchased-services section.
				get { return this._statementTabele70; }
				set
				{
					if (this.OnPropertyChanging("StatementTabele70", this._statementTabele70, value))
					{
						this._statementTabele70 = value;
						this.OnPropertyChanged("StatementTabele70");
					}
				}
			}

			//30h. Tabela 8.
			[Caption("2.", 0, ShortCut=true, ShortDoc=true),
			Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc=true, ShortDoc=true),
			XmlElement(Order=28)]
			public bool StatementTabele80 
			{
				// On this flag alone the ShortCut caption also carries ShortDoc, so two of its
				// captions are marked ShortDoc.
				get { return this._statementTabele80; }
				set
				{
					if (this.OnPropertyChanging("StatementTabele80", this._statementTabele80, value))
					{
						this._statementTabele80 = value;
						this.OnPropertyChanged("StatementTabele80");
					}
				}
			}
		}
		#endregion RowData ........................................

		#region Serialization methods ............................
		#region Table10Data
		/// <summary>
		/// Detail list for Table10. As with every table type below, its body is empty and all list
		/// behaviour comes from BaseList.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class Table10Data : BaseList<RowTable10Data> {}

		/// <summary>
		/// One itemised line of Table10: free text at Order 0 and an amount at Order 1. The row
		/// types for the other tables have the same shape and differ only in captions.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class RowTable10Data : BaseClass
		{
			/// <summary>
			/// Both fields start null. This class does not require either one to be filled.
			/// </summary>
			private string _description;
			private Nullable<decimal> _amount;

			//2. Tabela 10. - Stroški raziskovalcev, ki delajo na raziskovalnih projektih v podjetju zavezanca:
			[Caption("1.", 0, ShortCut=true),
			Caption("Stroški raziskovalcev, ki delajo na raziskovalnih projektih v podjetju zavezanca:", 2, Doc=true, ShortDoc=true),
			Caption("Stroški osebja", 1),
			Caption("Dokumentcija: evidenca raziskovalcev oziroma opis del in nalog v sistemizaciji delovnih mest v podjetju zavezanca", 3),
			Format(FormatTypeEnum.String), //WRKPRI-RA-NAZIV-OSEB, x(30) 
			XmlElement(Order=0)]
			public string Description 
			{
				get { return this._description; }
				set
				{
					// The text is stored unchanged, and nothing in this setter limits its length.
					if (this.OnPropertyChanging("Description", this._description, value))
					{
						this._description = value;
						this.OnPropertyChanged("Description");
					}
				}
			}

			//3. Tabela 10. - Znesek
			[Caption("Znesek v evrih s centi",2,Doc=true,ShortDoc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-RA-PLACILO, x(11) 
			XmlElement(Order=1)]
			public Nullable<decimal> Amount 
			{
				get { return this._amount; }
				set
				{
					// The name passed to RoundUp is "Amount" in every row type, never a
					// table-specific name.
					value = RoundUp(value, "Amount");
					if (this.OnPropertyChanging("Amount", this._amount, value))
					{
						this._amount = value;
						this.OnPropertyChanged("Amount");
					}
				}
			}
		}
		#endregion Table10Data
		
		#region Table20Data
		/// <summary>
		/// Detail list for Table20, built the same way as Table10Data.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class Table20Data : BaseList<RowTable20Data> {}

		/// <summary>
		/// One Table20 line, with the same two fields and the same setter paths as RowTable10Data.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class RowTable20Data : BaseClass
		{
			private string _description;
			private Nullable<decimal> _amount;

			//5. Tabela 20. - Stroški oseb, ki delajo na razvojnih projektih v podjetju zavezanca:
			[Caption("2.", 0, ShortCut=true),
			Caption("Stroški oseb, ki delajo na razvojnih projektih v podjetju zavezanca:", 2, Doc=true, ShortDoc=true),
			Caption("Notranji stroški razvijanja", 1),
			Caption("Ime in priimek", 3),
			Format(FormatTypeEnum.String), //WRKPRI-RZ-NAZIV-OSEB, x(30) 
			XmlElement(Order=0)]
			public string Description 
			{
				get { return this._description; }
				set
				{
					if (this.OnPropertyChanging("Description", this._description, value))
					{
						this._description = value;
						this.OnPropertyChanged("Description");
					}
				}
			}

			//6. Tabela 20. - Znesek
			[Caption("Znesek v evrih s centi",2,Doc=true,ShortDoc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-RZ-PLACILO, x(11) 
			XmlElement(Order=1)]
			public Nullable<decimal> Amount 
			{
				get { return this._amount; }
				set
				{
					// Same adjustment-then-guard path as RowTable10Data.Amount.
					value = RoundUp(value, "Amount");
					if (this.OnPropertyChanging("Amount", this._amount, value))
					{
						this._amount = value;
						this.OnPropertyChanged("Amount");
					}
				}
			}
		}
		#endregion Table20Data
		
		#region Table30Data
		/// <summary>
		/// Detail list for Table30.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class Table30Data : BaseList<RowTable30Data> {}

		/// <summary>
		/// One Table30 line. Unlike the first two row types, its description has no ShortCut
		/// caption.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class RowTable30Data : BaseClass
		{
			private string _description;
			private Nullable<decimal> _amount;

			//8. Tabela 30. - Naziv dobavitelja in številka računa za nakup raziskovalno-razvojne opreme
			[Caption("Nakup raziskovalno-razvojne opreme:", 2, Doc=true, ShortDoc=true),
			Caption("Št. računa:",3),
			Format(FormatTypeEnum.String), //WRKPRI-OPREMA-NAZIV-OSEB, x(30) 
			XmlElement(Order=0)]
			public string Description 
			{
				get { return this._description; }
				set
				{
					if (this.OnPropertyChanging("Description", this._description, value))
					{
						this._description = value;
						this.OnPropertyChanged("Description");
					}
				}
			}

			//9. Tabela 30. - Znesek
			[Caption("Znesek v evrih s centi",2,Doc=true,ShortDoc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-OPREMA-PLACILO, x(11) 
			XmlElement(Order=1)]
			public Nullable<decimal> Amount 
			{
				get { return this._amount; }
				set
				{
					// Adjusted by RoundUp before the check. Table30Sum is not updated by this
					// setter.
					value = RoundUp(value, "Amount");
					if (this.OnPropertyChanging("Amount", this._amount, value))
					{
						this._amount = value;
						this.OnPropertyChanged("Amount");
					}
				}
			}
		}
		#endregion Table30Data

		#region Table40Data
		/// <summary>
		/// Detail list for Table40.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class Table40Data : BaseList<RowTable40Data> {}

		/// <summary>
		/// One Table40 line. The description's index 2 caption is flagged Doc only, without
		/// ShortDoc, as also in the Table50 and Table60 row types.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class RowTable40Data : BaseClass
		{
			private string _description;
			private Nullable<decimal> _amount;

			//11. Tabela 40. - Naziv dobavitelja in številka računa za stroške materiala in storitev
			[Caption("Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):", 2, Doc=true),
			Caption("Št. računa, št. prevzemnice, interni obračunski list:",3),
			Format(FormatTypeEnum.String), //WRKPRI-MAT-NAZIV-OSEB, x(30) 
			XmlElement(Order=0)]
			public string Description 
			{
				get { return this._description; }
				set
				{
					if (this.OnPropertyChanging("Description", this._description, value))
					{
						this._description = value;
						this.OnPropertyChanged("Description");
					}
				}
			}

			//12. Tabela 40. - Znesek
			[Caption("Znesek v evrih s centi",2,Doc=true,ShortDoc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-MAT-PLACILO, x(11) 
			XmlElement(Order=1)]
			public Nullable<decimal> Amount 
			{
				get { return this._amount; }
				set
				{
					// Same adjustment-then-guard path as the other row amounts.
					value = RoundUp(value, "Amount");
					if (this.OnPropertyChanging("Amount", this._amount, value))
					{
						this._amount = value;
						this.OnPropertyChanged("Amount");
					}
				}
			}
		}
		#endregion Table40Data
		
		#region Table50Data
		/// <summary>
		/// Detail list for Table50.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class Table50Data : BaseList<RowTable50Data> {}

		/// <summary>
		/// One Table50 line, with a description and an amount in the usual order.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class RowTable50Data : BaseClass
		{
			private string _description;
			private Nullable<decimal> _amount;

			//14. Tabela 50. - Naziv dobavitelja, številka računa, udeleženci ... za stroške, povezane z izobraževanjem
			[Caption("Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:", 2, Doc=true),
			Caption("Št.računa.",3),
			Format(FormatTypeEnum.String), //WRKPRI-IZOB-NAZIV-OSEB, x(30) 
			XmlElement(Order=0)]
			public string Description 
			{
				get { return this._description; }
				set
				{
					if (this.OnPropertyChanging("Description", this._description, value))
					{
						this._description = value;
						this.OnPropertyChanged("Description");
					}
				}
			}

			//15. Tabela 50. - Znesek
			[Caption("Znesek v evrih s centi",2,Doc=true,ShortDoc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-IZOB-PLACILO, x(11) 
			XmlElement(Order=1)]
			public Nullable<decimal> Amount 
			{
				get { return this._amount; }
				set
				{
					// Adjusted by RoundUp first, so OnPropertyChanging is given the adjusted
					// amount.
					value = RoundUp(value, "Amount");
					if (this.OnPropertyChanging("Amount", this._amount, value))
					{
						this._amount = value;
						this.OnPropertyChanged("Amount");
					}
				}
			}
		}
		#endregion Table50Data
		
		#region Table60Data
		/// <summary>
		/// Detail list for Table60.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class Table60Data : BaseList<RowTable60Data> {}

		/// <summary>
		/// One Table60 line, with a description and an amount in the usual order.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class RowTable60Data : BaseClass
		{
			private string _description;
			private Nullable<decimal> _amount;

			//17. Tabela 60. - Naziv dobavitelja, številka računa, številka prijave/prejema patenta ali modela za stroške, povezane z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti
			[Caption("Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti v podjetju zavezanca:", 2, Doc=true),
			Caption("Št.računa in št. prijavljenega patenta ali modela",3),
			Format(FormatTypeEnum.String), //WRKPRI-IPR-NAZIV-OSEB, x(30) 
			XmlElement(Order=0)]
			public string Description 
			{
				get { return this._description; }
				set
				{
					if (this.OnPropertyChanging("Description", this._description, value))
					{
						this._description = value;
						this.OnPropertyChanged("Description");
					}
				}
			}

			//18. Tabela 60. - Znesek
			[Caption("Znesek v evrih s centi",2,Doc=true,ShortDoc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-IPR-PLACILO, x(11) 
			XmlElement(Order=1)]
			public Nullable<decimal> Amount 
			{
				get { return this._amount; }
				set
				{
					// Same adjustment-then-guard path. The new amount does not reach Table60Sum by
					// itself.
					value = RoundUp(value, "Amount");
					if (this.OnPropertyChanging("Amount", this._amount, value))
					{
						this._amount = value;
						this.OnPropertyChanged("Amount");
					}
				}
			}
		}
		#endregion Table60Data
		
		#region Table70Data
		/// <summary>
		/// Detail list for Table70, the first purchased-services table.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class Table70Data : BaseList<RowTable70Data> {}

		/// <summary>
		/// One Table70 line. Its ShortCut caption at index 0 also carries ShortDoc.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class RowTable70Data : BaseClass
		{
			private string _description;
			private Nullable<decimal> _amount;

			//19. Tabela 70. - Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu
			[Caption("1.", 0, ShortCut=true, ShortDoc=true),
			Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 1, Doc=true),
			Caption("Št. avtorske pogodbe ter ime in priimek raziskovalca:", 2),
			Format(FormatTypeEnum.String), //WRKPRI-AAC-NAZIV-OSEB, x(30) 
			XmlElement(Order=0)]
			public string Description 
			{
				get { return this._description; }
				set
				{
					if (this.OnPropertyChanging("Description", this._description, value))
					{
						this._description = value;
						this.OnPropertyChanged("Description");
					}
				}
			}

			//20. Tabela 70. - Znesek
			[Caption("Znesek v evrih s centi",2,Doc=true,ShortDoc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-AAC-PLACILO, x(11) 
			XmlElement(Order=1)]
			public Nullable<decimal> Amount 
			{
				get { return this._amount; }
				set
				{
					// Adjusted before the check, like every row amount in this file.
					value = RoundUp(value, "Amount");
					if (this.OnPropertyChanging("Amount", this._amount, value))
					{
						this._amount = value;
						this.OnPropertyChanged("Amount");
					}
				}
			}
		}
		#endregion Table70Data
		
		#region Table80Data
		/// <summary>
		/// Detail list for Table80, the last detail table.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class Table80Data : BaseList<RowTable80Data> {}

		/// <summary>
		/// One Table80 line, built like RowTable70Data with the ShortCut label 2.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class RowTable80Data : BaseClass
		{
			private string _description;
			private Nullable<decimal> _amount;

			//22. Tabela 80. - Naziv raziskovalno-razvojne organizacije, številka pogodbe in raiščna
			[Caption("2.", 0, ShortCut=true, ShortDoc=true),
			Caption("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 1, Doc=true),
			Caption("Naziv raziskovalno-razvojne organizacije, št. pogodbe, računa:", 2),
			Format(FormatTypeEnum.String), //WRKPRI-RDP-NAZIV-OSEB, x(30) 
			XmlElement(Order=0)]
			public string Description 
			{
				get { return this._description; }
				set
				{
					if (this.OnPropertyChanging("Description", this._description, value))
					{
						this._description = value;
						this.OnPropertyChanged("Description");
					}
				}
			}

			//23. Tabela 80. - Znesek
			[Caption("Znesek v evrih s centi",2,Doc=true,ShortDoc=true),
			Format(FormatTypeEnum.Decimal), //WRKPRI-RDP-PLACILO, x(11) 
			XmlElement(Order=1)]
			public Nullable<decimal> Amount 
			{
				get { return this._amount; }
				set
				{
					// Adjusted before the check. Neither Table80Sum nor the grand total changes
					// when this value changes.
					value = RoundUp(value, "Amount");
					if (this.OnPropertyChanging("Amount", this._amount, value))
					{
						this._amount = value;
						this.OnPropertyChanged("Amount");
					}
				}
			}
		}
		#endregion Table80Data

		#endregion Serialization methods ..........................
	}
}
