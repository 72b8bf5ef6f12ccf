/*
 * Holds one research-and-development relief attachment as an object tree that XmlSerializer can
 * write and read. The attachment keeps a list of project rows. Each row holds a title, eight
 * tables of description and amount lines, a stored total per table, three subtotals, a grand
 * total, and one details-withheld flag per table. Every setter follows the same path: decimal
 * values first pass through RoundUp, then OnPropertyChanging receives the name, old value and new
 * value and decides whether the field is written, and only after the write does OnPropertyChanged
 * fire. No total is computed here, so callers must keep totals in step with the rows.
 */
using System;
using System.Collections.Generic;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V005 {
  /// <summary>Prilagam vlogo</summary>
  [Caption("Priloga Pravilnik (za 8a)", 1, ShortDoc = true), Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNIH OLAJŠAV ZA VLAGANJA V RAZISKAVE " +
      "IN RAZVOJ", 0), Caption("Priloga Pravilnik (za 8a) - Obrazec za uveljavljanje davčnih olajšav za vlaganja v raziskave in razvoj"
    , 9, Doc = true), Caption("Ime projekta oziroma programa", 2), Caption("Zap. št.", 3), Caption("Razčlenitev stroškov", 4), Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 5), Caption("NAKUP RAZISKOVALNO-RAZVOJNIH STORITEV", 6), Caption("* Možno je, da posamezna oseba sodeluje v istem času pri raziskovalni in pri razvojni dejavnosti v podjetju zavezanca.", 7), Caption("Olajšave za vlaganja v raziskave in razvoj ne morete uveljavljati za tisti del vlaganj v raziskave in razvoj, ki so financirana iz sredstev proračuna RS oz. proračuna EU, če imajo ta sredstva naravo nepovratnih sredstev.", 8)]
  public class Att08a1 : AttachmentBaseClass
  {
		/// <summary>
		/// Starts as an empty ListData, so a new attachment has a list ready for rows without a
		/// null check. The setter below does not guard against null on its own.
		/// </summary>
		private ListData _list = new ListData();
    /// <summary>Vsi podatki polja</summary>
    [XmlArray(Order = 0), Caption("Seznam prilog", 0, ShortDoc = true, Doc = true)]
    public ListData List {
      // Returns the live list, so rows added or removed through it never pass through the setter
      // and raise no List change notice from this class.
      get { return _list; }
      set {
        // The old and new lists are offered to OnPropertyChanging before anything changes. If it
        // returns false, the current list stays in place and OnPropertyChanged is never called.
        if (OnPropertyChanging("List", _list, value)) {
          _list = value;
          OnPropertyChanged("List");
        }
      }
    }

    /// <summary>
    /// Every instance returns the same fixed code "008a1". XmlIgnore keeps it out of the XML, and
    /// being read-only it would not be written back on deserialising anyway.
    /// </summary>
    [XmlIgnore]
    public override string CobolId { get { return "008a1"; } }

    /// <summary>Class constructor</summary>
    public Att08a1() { }

    /// <summary>Vrstice</summary>
    [XmlType(AnonymousType = true)]
    public class ListData : BaseList<RowData>{}
    
    /// <summary>Vrstice</summary>
    [XmlType("Att08a1RowData", AnonymousType = true)]
    public class RowData : BaseClass {

      /// <summary>
      /// Project or programme name for this row. Text is stored exactly as set, with no rounding or
      /// trimming step.
      /// </summary>
      private string _title;
      /// <summary>
      /// Each cost table starts as an empty list. A new row therefore serialises all eight tables
      /// as empty arrays instead of failing on null.
      /// </summary>
      private Table10Data _table10 = new Table10Data();
			/// <summary>
			/// Each table total is nullable, so an unfilled total stays null and is kept apart from
			/// an entered 0.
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
			private Table60Data _table60 = new Table60Data();
			private decimal? _table60Sum;
      /// <summary>
      /// The two subtotals and the grand total below are plain stored values like the per-table
      /// totals; no line in this class adds them up.
      /// </summary>
      private decimal? _table30To60Sum;
      private decimal? _table10To60Sum;
			private Table70Data _table70 = new Table70Data();
			private decimal? _table70Sum;
			private Table80Data _table80 = new Table80Data();
			private decimal? _table80Sum;
      private decimal? _table70To80Sum;
      /// <summary>
      /// Grand total of the row, set only through TableAllSum.
      /// </summary>
      private decimal? _tableAllSum;
      /// <summary>
      /// The eight statement flags default to false, one per cost table, and nothing here ties a
      /// flag to whether its table has rows.
      /// </summary>
      private bool _statementTabele10;
      private bool _statementTabele20;
      private bool _statementTabele30;
      private bool _statementTabele40;
      private bool _statementTabele50;
      private bool _statementTabele60;
      private bool _statementTabele70;
      private bool _statementTabele80;
      
      /// <summary>Ime projekta oziroma programa:</summary>
      [XmlElement(Order = 0), Quataza.Common.FormatAttribute(FormatTypeEnum.String), Caption("Ime projekta oziroma programa:", 0, Doc = true, ShortDoc = true)]
      public string Title
      {
        // Title is element 0 of the row, and Order values run from 0 to 28 without gaps through
        // StatementTabele80. Once any member uses Order, XmlSerializer needs it on every
        // serialised member. A new property therefore needs its own Order, and inserting one in
        // the middle means renumbering those after it.
        get { return _title; }
        set
        {
          // Strings go straight to OnPropertyChanging; unlike the decimal properties there is no
          // RoundUp step.
          if (OnPropertyChanging("Title", _title, value))
          {
            _title = value;
            OnPropertyChanged("Title");
          }
        }
      }
    
      /// <summary>1.</summary>
      [XmlArray(Order = 1), Caption("Notranji stroški raziskovanja", 0, Doc = true), Caption("1.", 1, ShortDoc = true, ShortCut = true)]
      public Table10Data Table10
      {
        // Returns the live list of research cost lines. Rows added to it do not go through the
        // setter below.
        get { return _table10; }
        set
        {
          // Replacing the whole list is the only change here that OnPropertyChanging and
          // OnPropertyChanged see. Edits inside the list are outside this setter.
          if (OnPropertyChanging("Table10", _table10, value))
          {
            _table10 = value;
            OnPropertyChanged("Table10");
          }
        }
      }
    
      /// <summary>1. Notranji stroški raziskovanja:</summary>
      [XmlElement(Order = 2), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("1. Notranji stroški raziskovanja *", 0, ShortDoc = true), Caption("1. Skupaj notranji stroški raziskovanja", 1, Doc = true)]
      public decimal? Table10Sum
      {
				// Holds whatever was last set. Nothing recomputes it from the Table10 rows, so a
				// row of 300 and a row of 200 leave this at its old value until a caller assigns
				// 500.
				get { return _table10Sum; }
				set
        {
          // Rounding happens before the change check, so OnPropertyChanging compares the stored
          // value with an already-rounded new value, and only the rounded value is ever stored.
          // RoundUp also receives the property name with the value.
          value = RoundUp(value, "Table10Sum");
					if (OnPropertyChanging("Table10Sum", _table10Sum, value))
          {
						_table10Sum = value;
            OnPropertyChanged("Table10Sum");
          }
        }
      }

      /// <summary>2.</summary>
      [XmlArray(Order = 3), Caption("Notranji stroški razvijanja", 0, Doc = true), Caption("2.", 1, ShortDoc = true, ShortCut = true)]
      public Table20Data Table20
      {
        // Live list of development cost lines; the same rules as Table10 apply.
        get { return _table20; }
        set
        {
          // Only a whole-list replacement reaches this check.
          if (OnPropertyChanging("Table20", _table20, value))
          {
            _table20 = value;
            OnPropertyChanged("Table20");
          }
        }
      }
    
      /// <summary>Table20Sum</summary>
      [XmlElement(Order = 4), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("2. Notranji stroški razvijanja", 0, ShortDoc = true), Caption("2. Skupaj notranji stroški razvijanja", 1, Doc = true)]
      public decimal? Table20Sum
      {
				// Stored total for Table20, not derived from its rows.
				get { return _table20Sum; }
				set
        {
          // Same round-then-check order as Table10Sum, so a stored Table20Sum is always the value
          // RoundUp returned.
          value = RoundUp(value, "Table20Sum");
					if (OnPropertyChanging("Table20Sum", _table20Sum, value))
          {
						_table20Sum = value;
            OnPropertyChanged("Table20Sum");
          }
        }
      }

      /// <summary>Nakup raziskovalno-razvoje opreme:</summary>
      [XmlArray(Order = 5), Caption("Nakup raziskovalno-razvoje opreme:", 0, Doc = true, ShortDoc = true)]
      public Table30Data Table30
      {
        // Live list of equipment purchase lines; element 5 in the XML.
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
    
      /// <summary>Nakup raziskovalno-razvoje opreme:</summary>
      [XmlElement(Order = 6), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("Nakup raziskovalno-razvoje opreme:", 0, ShortDoc = true), Caption("Skupaj nakup raziskovalno-razvoje opreme", 3, Doc = true)]
      public decimal? Table30Sum
      {
				// Equipment total, independent of the Table30 rows unless a caller keeps it in
				// step.
				get { return _table30Sum; }
				set
        {
          // Rounded under its own name before OnPropertyChanging sees it.
          value = RoundUp(value, "Table30Sum");
					if (OnPropertyChanging("Table30Sum", _table30Sum, value))
          {
						_table30Sum = value;
            OnPropertyChanged("Table30Sum");
          }
        }
      }
    
      /// <summary>Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):</summary>
      [XmlArray(Order = 7), Caption("Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):", 0, Doc = true, ShortDoc = true)]
      public Table40Data Table40
      {
        // Live list of material and service lines; element 7.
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
    
      /// <summary>Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):</summary>
      [XmlElement(Order = 8), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("Skupaj stroški materiala in storitev (vključno s stroški podpornih storitev za RR)", 1, Doc = true), Caption("Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):", 0, ShortDoc = true)]
      public decimal? Table40Sum
      {
				// Stored material and service total, element 8.
				get { return _table40Sum; }
				set
        {
          // The rounded value is what gets compared, stored and serialised.
          value = RoundUp(value, "Table40Sum");
					if (OnPropertyChanging("Table40Sum", _table40Sum, value))
          {
						_table40Sum = value;
            OnPropertyChanged("Table40Sum");
          }
        }
      }
    
      /// <summary>Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:</summary>
      [XmlArray(Order = 9), Caption("Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih p" +
            "rojektov v podjetju zavezanca:", 0, Doc = true, ShortDoc = true)]
      public Table50Data Table50
      {
        // Live list of training cost lines; element 9.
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
    
      /// <summary>Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:</summary>
      [XmlElement(Order = 10), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih p" +
            "rojektov v podjetju zavezanca:", 0, ShortDoc = true), Caption("Skupaj stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih" +
            " projektov v podjetju zavezanca", 1, Doc = true)]
      public decimal? Table50Sum
      {
				// Stored training total, element 10.
				get { return _table50Sum; }
				set
        {
          // RoundUp runs even when OnPropertyChanging later rejects the change, but a rejected
          // value never reaches the field.
          value = RoundUp(value, "Table50Sum");
					if (OnPropertyChanging("Table50Sum", _table50Sum, value))
          {
						_table50Sum = value;
            OnPropertyChanged("Table50Sum");
          }
        }
      }
    
      /// <summary>Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti podjetju zavezanca</summary>
      [XmlArray(Order = 11), Caption("Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih pr" +
            "ojektov oziroma razvojne dejavnosti podjetju zavezanca", 0, Doc = true, ShortDoc = true)]
      public Table60Data Table60
      {
        // Live list of intellectual-property protection lines; element 11.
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
    
      /// <summary>Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti v podjetju zavezanca:</summary>
      [XmlElement(Order = 12), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih pr" +
            "ojektov oziroma razvojne dejavnosti v podjetju zavezanca:", 0, ShortDoc = true), Caption("Skupaj stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razv" +
            "ojnih projektov oziroma razvojne dejavnosti v podjetju zavezanca", 1, Doc = true)]
      public decimal? Table60Sum
      {
				// Stored intellectual-property total, element 12.
				get { return _table60Sum; }
				set
        {
          // Same rounding path as the other per-table totals.
          value = RoundUp(value, "Table60Sum");
					if (OnPropertyChanging("Table60Sum", _table60Sum, value))
          {
						_table60Sum = value;
            OnPropertyChanged("Table60Sum");
          }
        }
      }
    
      /// <summary>3. Druga vlaganja v notranje raziskovalne in razvojne dejavnosti:</summary>
      [XmlElement(Order = 13), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("3. Druga vlaganja v notranje raziskovalne in razvojne dejavnosti:", 0), Caption("SKUPAJ (Druga vlaganja v notranje raziskovalne in razvojne dejavnosti)", 1, ShortDoc = true), Caption("3. SKUPAJ (Druga vlaganja v notranje raziskovalne in razvojne dejavnosti)", 2, Doc = true)]
      public decimal? Table30To60Sum
      {
        // By its caption this is the subtotal for tables 30 to 60, but it is an independent stored
        // value. With Table30Sum 100, Table40Sum 50 and the other two null, it reads 150 only if a
        // caller assigns 150.
        get { return _table30To60Sum; }
        set
        {
          // Unlike the per-table totals, this setter has no RoundUp call, so the value is stored
          // exactly as given.
          if (OnPropertyChanging("Table30To60Sum", _table30To60Sum, value))
          {
            _table30To60Sum = value;
            OnPropertyChanged("Table30To60Sum");
          }
        }
      }

      /// <summary>SKUPAJ</summary>
      [XmlElement(Order = 14), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti)", 0, Doc = true, ShortDoc = true)]
      public decimal? Table10To60Sum
      {
        // Subtotal for all internal research and development costs, element 14; it is not computed
        // from Table10Sum, Table20Sum or Table30To60Sum.
        get { return _table10To60Sum; }
        set
        {
          // Also skips RoundUp, so its precision is whatever the caller supplies.
          if (OnPropertyChanging("Table10To60Sum", _table10To60Sum, value))
          {
            _table10To60Sum = value;
            OnPropertyChanged("Table10To60Sum");
          }
        }
      }
    
      /// <summary>1.</summary>
      [XmlArray(Order = 15), Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojne" +
            "m projektu oziroma programu", 0, Doc = true), Caption("1.", 1, ShortDoc = true, ShortCut = true)]
      public Table70Data Table70
      {
        // Live list of contracts with external experts and researchers; its captions restart the
        // numbering at 1 for the purchased-services part.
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
    
      /// <summary>1. Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu:</summary>
      [XmlElement(Order = 16), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("1. Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-r" +
            "azvojnem projektu oziroma programu", 0, ShortDoc = true), Caption("1. Skupaj stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskov" +
            "alno-razvojnem projektu oziroma programu", 1, Doc = true)]
      public decimal? Table70Sum
      {
				// Stored external-contracts total, element 16, independent of the Table70 rows.
				get { return _table70Sum; }
				set
        {
          // Rounded under the name Table70Sum before the change check.
          value = RoundUp(value, "Table70Sum");
					if (OnPropertyChanging("Table70Sum", _table70Sum, value))
          {
						_table70Sum = value;
            OnPropertyChanged("Table70Sum");
          }
        }
      }
    
      /// <summary>Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti</summary>
      [XmlArray(Order = 17), Caption("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskoval" +
            "no-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljan" +
            "je raziskovalno-razvojne dejavnosti", 0, Doc = true), Caption("2.", 1, ShortDoc = true, ShortCut = true)]
      public Table80Data Table80
      {
        // Live list of contracts with research organisations; element 17.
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
    
      /// <summary>2. Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti:</summary>
      [XmlElement(Order = 18), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("2. Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskoval" +
            "no-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljan" +
            "je raziskovalno-razvojne dejavnosti", 0, ShortDoc = true), Caption("2. Skupaj stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z" +
            " raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane z" +
            "a opravljanje raziskovalno-razvojne dejavnosti", 1, Doc = true)]
      public decimal? Table80Sum
      {
				// Stored total for Table80, element 18.
				get { return _table80Sum; }
				set
        {
          // Same round-then-check order, so the field only ever holds a rounded value.
          value = RoundUp(value, "Table80Sum");
					if (OnPropertyChanging("Table80Sum", _table80Sum, value))
          {
						_table80Sum = value;
            OnPropertyChanged("Table80Sum");
          }
        }
      }

      /// <summary>SKUPAJ</summary>
      [XmlElement(Order = 19), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev)", 0, Doc = true, ShortDoc = true)]
      public decimal? Table70To80Sum
      {
        // Purchased-services subtotal, element 19, meant by its caption to cover Table70 and
        // Table80 but stored as set.
        get { return _table70To80Sum; }
        set
        {
          // No RoundUp here, like the other subtotals.
          if (OnPropertyChanging("Table70To80Sum", _table70To80Sum, value))
          {
            _table70To80Sum = value;
            OnPropertyChanged("Table70To80Sum");
          }
        }
      }

      /// <summary>SKUPAJ</summary>
      [XmlElement(Order = 20), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("SKUPAJ", 0, Doc = true, ShortDoc = true)]
      public decimal? TableAllSum
      {
        // Final total of the row, element 20; no code here sums Table10To60Sum and Table70To80Sum
        // into it.
        get { return _tableAllSum; }
        set
        {
          // Stored unrounded, exactly as passed.
          if (OnPropertyChanging("TableAllSum", _tableAllSum, value))
          {
            _tableAllSum = value;
            OnPropertyChanged("TableAllSum");
          }
        }
      }

      /// <summary>1.</summary>
      [XmlElement(Order = 21), Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami),", 1), Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami), niso specificir" +
            "ani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva" +
            " davčnega organa bom nemudoma predložil specifične podatke.", 4), Caption("niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. N" +
            "a podlagi poziva davčnega organa", 2), Caption("1.", 0, ShortCut = true), Caption("Podatki niso specificirani po posameznih zapisih.", 5, Doc = true, ShortDoc = true), Caption("bom nemudoma predložil specifične podatke.", 3)]
      public bool StatementTabele10
      {
        // Declaration that Table10 details are not itemised. A plain bool, so it is always written
        // to the XML as true or false.
        get { return _statementTabele10; }
        set
        {
          // The flag changes only when OnPropertyChanging agrees, and setting it does not clear or
          // check the Table10 rows.
          if (OnPropertyChanging("StatementTabele10", _statementTabele10, value))
          {
            _statementTabele10 = value;
            OnPropertyChanged("StatementTabele10");
          }
        }
      }

      /// <summary>2.</summary>
      [XmlElement(Order = 22), Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true), Caption("2,", 0, ShortCut = true)]
      public bool StatementTabele20
      {
        // Declaration flag for Table20, element 22.
        get { return _statementTabele20; }
        set
        {
          // Same accept-then-notify pattern as the other flags.
          if (OnPropertyChanging("StatementTabele20", _statementTabele20, value))
          {
            _statementTabele20 = value;
            OnPropertyChanged("StatementTabele20");
          }
        }
      }

      /// <summary>3.</summary>
      [XmlElement(Order = 23), Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true), Caption("3.", 0, ShortCut = true)]
      public bool StatementTabele30
      {
        // Declaration flag for Table30, element 23.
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

      /// <summary>Podatki niso specificirani po posameznih zapisih.</summary>
      [XmlElement(Order = 24), Caption("Podatki niso specificirani po posameznih zapisih.", 0, Doc = true, ShortDoc = true)]
      public bool StatementTabele40
      {
        // Declaration flag for Table40, element 24.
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

      /// <summary>Podatki niso specificirani po posameznih zapisih.</summary>
      [XmlElement(Order = 25), Caption("Podatki niso specificirani po posameznih zapisih.", 0, Doc = true, ShortDoc = true)]
      public bool StatementTabele50
      {
        // Declaration flag for Table50, element 25.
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

      /// <summary>Podatki niso specificirani po posameznih zapisih.</summary>
      [XmlElement(Order = 26), Caption("Podatki niso specificirani po posameznih zapisih.", 0, Doc = true, ShortDoc = true)]
      public bool StatementTabele60
      {
        // Declaration flag for Table60, element 26.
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

      /// <summary>1.</summary>
      [XmlElement(Order = 27), Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true), Caption("1.", 0, ShortCut = true)]
      public bool StatementTabele70
      {
        // Declaration flag for Table70, element 27.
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

      /// <summary>2.</summary>
      [XmlElement(Order = 28), Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true), Caption("2.", 0, ShortCut = true, ShortDoc = true)]
      public bool StatementTabele80
      {
        // Declaration flag for Table80, element 28 and the last element of the row.
        get { return _statementTabele80; }
        set
        {
          // As with every flag, rows in Table80 are left as they are whichever value is set.
          if (OnPropertyChanging("StatementTabele80", _statementTabele80, value))
          {
            _statementTabele80 = value;
            OnPropertyChanged("StatementTabele80");
          }
        }
      }
    }

    /// <summary>Vrstice</summary>
    [XmlType(AnonymousType = true)]
    public class Table10Data : BaseList<RowTable10Data>{}
    
    /// <summary>Vrstice</summary>
    [XmlType(AnonymousType = true)]
    public class RowTable10Data : BaseClass {

			/// <summary>
			/// Every cost line type below has the same shape: a free-text description at element 0
			/// and an amount at element 1.
			/// </summary>
			private string _description;
			private decimal? _amount;

      /// <summary>Stroški osebja</summary>
      [XmlElement(Order = 0), Quataza.Common.FormatAttribute(FormatTypeEnum.String), Caption("Stroški osebja", 1), Caption("Stroški raziskovalcev, ki delajo na raziskovalnih projektih v podjetju zavezanca:", 2, Doc = true, ShortDoc = true), Caption("1.", 0, ShortCut = true), Caption("Dokumentcija: evidenca raziskovalcev oziroma opis del in nalog v sistemizaciji delo" +
            "vnih mest v podjetju zavezanca", 3)]
      public string Description
      {
        // Describes a research staff cost line; the text is kept as given.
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

      /// <summary>Znesek v evrih s centi</summary>
      [XmlElement(Order = 1), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
      public decimal? Amount
      {
				// Line amount in euros with cents, nullable so an empty amount stays apart from 0.
				get { return _amount; }
				set
        {
          // Each line amount is rounded before the change check, just like the table totals, so
          // rows hold rounded values.
          value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
          {
						_amount = value;
            OnPropertyChanged("Amount");
          }
        }
      }
    }
    
    /// <summary>Vrstice</summary>
    [XmlType(AnonymousType = true)]
    public class Table20Data : BaseList<RowTable20Data>{}
    
    /// <summary>Vrstice</summary>
    [XmlType(AnonymousType = true)]
    public class RowTable20Data : BaseClass {

			/// <summary>
			/// Development staff line with the same description and amount pair.
			/// </summary>
			private string _description;
			private decimal? _amount;

      /// <summary>2.</summary>
      [XmlElement(Order = 0), Quataza.Common.FormatAttribute(FormatTypeEnum.String), Caption("Notranji stroški razvijanja", 1), Caption("Stroški oseb, ki delajo na razvojnih projektih v podjetju zavezanca:", 2, Doc = true, ShortDoc = true), Caption("2.", 0, ShortCut = true), Caption("Ime in priimek", 3)]
      public string Description
      {
        // Holds the text for a development staff cost line.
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

      /// <summary>Znesek v evrih s centi</summary>
      [XmlElement(Order = 1), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
      public decimal? Amount
      {
				// Line amount for a development staff cost.
				get { return _amount; }
				set
        {
          // Passed through RoundUp under the name Amount, the same name every row type uses.
          value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
          {
						_amount = value;
            OnPropertyChanged("Amount");
          }
        }
      }
    }
    
    /// <summary>Vrstice</summary>
    [XmlType(AnonymousType = true)]
    public class Table30Data : BaseList<RowTable30Data>{}
    
    /// <summary>Vrstice</summary>
    [XmlType(AnonymousType = true)]
    public class RowTable30Data : BaseClass {

			/// <summary>
			/// Equipment purchase line; by its caption the description holds the invoice reference.
			/// </summary>
			private string _description;
			private decimal? _amount;

      /// <summary>Nakup raziskovalno-razvojne opreme:</summary>
      [XmlElement(Order = 0), Quataza.Common.FormatAttribute(FormatTypeEnum.String), Caption("Nakup raziskovalno-razvojne opreme:", 2, Doc = true, ShortDoc = true), Caption("Št. računa:", 3)]
      public string Description
      {
        // Stored as given with no format check.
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

      /// <summary>Znesek v evrih s centi</summary>
      [XmlElement(Order = 1), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
      public decimal? Amount
      {
				// Equipment line amount.
				get { return _amount; }
				set
        {
          // Rounded before OnPropertyChanging can accept or reject it.
          value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
          {
						_amount = value;
            OnPropertyChanged("Amount");
          }
        }
      }
    }
    
    /// <summary>Vrstice</summary>
    [XmlType(AnonymousType = true)]
    public class Table40Data : BaseList<RowTable40Data>{}
    
    /// <summary>Vrstice</summary>
    [XmlType(AnonymousType = true)]
    public class RowTable40Data : BaseClass {

			/// <summary>
			/// Material and service line; by its caption the description carries invoice, receipt
			/// or internal sheet references.
			/// </summary>
			private string _description;
			private decimal? _amount;

      /// <summary>Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):</summary>
      [XmlElement(Order = 0), Quataza.Common.FormatAttribute(FormatTypeEnum.String), Caption("Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):", 2, Doc = true), Caption("Št. računa, št. prevzemnice, interni obračunski list:", 3)]
      public string Description
      {
        // Text stored unchanged.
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

      /// <summary>Znesek v evrih s centi</summary>
      [XmlElement(Order = 1), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
      public decimal? Amount
      {
				// Material or service line amount.
				get { return _amount; }
				set
        {
          // Same rounding path as every other Amount.
          value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
          {
						_amount = value;
            OnPropertyChanged("Amount");
          }
        }
      }
    }
    
    /// <summary>Vrstice</summary>
    [XmlType(AnonymousType = true)]
    public class Table50Data : BaseList<RowTable50Data>{}
    
    /// <summary>Vrstice</summary>
    [XmlType(AnonymousType = true)]
    public class RowTable50Data : BaseClass {

			/// <summary>
			/// Training cost line.
			/// </summary>
			private string _description;
			private decimal? _amount;

      /// <summary>Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:</summary>
      [XmlElement(Order = 0), Quataza.Common.FormatAttribute(FormatTypeEnum.String), Caption("Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih p" +
            "rojektov v podjetju zavezanca:", 2, Doc = true), Caption("Št.računa.", 3)]
      public string Description
      {
        // Text stored unchanged.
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

      /// <summary>Znesek v evrih s centi</summary>
      [XmlElement(Order = 1), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
      public decimal? Amount
      {
				// Training line amount.
				get { return _amount; }
				set
        {
          // Rounded first, then offered to OnPropertyChanging, and stored only if accepted.
          value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
          {
						_amount = value;
            OnPropertyChanged("Amount");
          }
        }
      }
    }
    
    /// <summary>Vrstice</summary>
    [XmlType(AnonymousType = true)]
    public class Table60Data : BaseList<RowTable60Data>{}
    
    /// <summary>Vrstice</summary>
    [XmlType(AnonymousType = true)]
    public class RowTable60Data : BaseClass {

			/// <summary>
			/// Intellectual-property line; by its caption the description holds invoice and patent
			/// or design references.
			/// </summary>
			private string _description;
			private decimal? _amount;

      /// <summary>Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti v podjetju zavezanca:</summary>
      [XmlElement(Order = 0), Quataza.Common.FormatAttribute(FormatTypeEnum.String), Caption("Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih pr" +
            "ojektov oziroma razvojne dejavnosti v podjetju zavezanca:", 2, Doc = true), Caption("Št.računa in št. prijavljenega patenta ali modela", 3)]
      public string Description
      {
        // Text stored unchanged.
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

      /// <summary>Znesek v evrih s centi</summary>
      [XmlElement(Order = 1), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
      public decimal? Amount
      {
				// Intellectual-property line amount.
				get { return _amount; }
				set
        {
          // Same round-then-check order.
          value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
          {
						_amount = value;
            OnPropertyChanged("Amount");
          }
        }
      }
    }
    
    /// <summary>Vrstice</summary>
    [XmlType(AnonymousType = true)]
    public class Table70Data : BaseList<RowTable70Data>{}
    
    /// <summary>Vrstice</summary>
    [XmlType(AnonymousType = true)]
    public class RowTable70Data : BaseClass {

			/// <summary>
			/// External expert contract line; by its caption the description holds the contract
			/// number and the researcher's name.
			/// </summary>
			private string _description;
			private decimal? _amount;

      /// <summary>1.</summary>
      [XmlElement(Order = 0), Quataza.Common.FormatAttribute(FormatTypeEnum.String), Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-r" +
            "azvojnem projektu oziroma programu", 1, Doc = true), Caption("Št. avtorske pogodbe ter ime in priimek raziskovalca:", 2), Caption("1.", 0, ShortDoc = true, ShortCut = true)]
      public string Description
      {
        // Text stored unchanged, with no split into separate parts.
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

      /// <summary>Znesek v evrih s centi</summary>
      [XmlElement(Order = 1), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
      public decimal? Amount
      {
				// External contract line amount.
				get { return _amount; }
				set
        {
          // Rounded before the change check like all line amounts.
          value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
          {
						_amount = value;
            OnPropertyChanged("Amount");
          }
        }
      }
    }
    
    /// <summary>Vrstice</summary>
    [XmlType(AnonymousType = true)]
    public class Table80Data : BaseList<RowTable80Data>{}
    
    /// <summary>Vrstice</summary>
    [XmlType(AnonymousType = true)]
    public class RowTable80Data : BaseClass {

			/// <summary>
			/// Research organisation contract line, the last cost table.
			/// </summary>
			private string _description;
			private decimal? _amount;

      /// <summary>2.</summary>
      [XmlElement(Order = 0), Quataza.Common.FormatAttribute(FormatTypeEnum.String), Caption("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskoval" +
            "no-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljan" +
            "je raziskovalno-razvojne dejavnosti", 1, Doc = true), Caption("Naziv raziskovalno-razvojne organizacije, št. pogodbe, računa:", 2), Caption("2.", 0, ShortCut = true, ShortDoc = true)]
      public string Description
      {
        // By its caption the text carries organisation name, contract and invoice references, all
        // stored as one string.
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

      /// <summary>Znesek v evrih s centi</summary>
      [XmlElement(Order = 1), Quataza.Common.FormatAttribute(FormatTypeEnum.Decimal), Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
      public decimal? Amount
      {
				// Research organisation contract line amount.
				get { return _amount; }
				set
        {
          // Rounded first; the row total Table80Sum is not updated by this change.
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
