/*
 * Holds one attachment as a tree of XML-serializable objects: the root keeps a list of rows, and
 * each row keeps a title, eight line tables each with a stored sum, four aggregate totals and
 * eight statement flags. Every setter hands the name, old value and new value to
 * OnPropertyChanging, and stores the value and raises OnPropertyChanged only when that call
 * returns true. Line amounts and per-table sums pass through RoundUp first, while the four
 * aggregates are stored as given. No member computes a total from lines, and XmlSerializer writes
 * row members in their Order sequence.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

using Quataza.Common;

namespace Quataza.Classes.Ddpo.V003
{
  /// <summary>
  /// Root of the attachment; apart from the row list it only supplies CobolId. Its ten Caption
  /// attributes attach form texts with second arguments 0 to 9, and no code in this class reads
  /// them.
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
    /// All rows of the attachment, written as an XML array at Order 0; each item is a RowData, and
    /// items are written in list order.
    /// </summary>
    [Caption("Seznam prilog", 0, Doc = true, ShortDoc = true)]
    [XmlArray(Order = 0)]
    public ListData List
    {
      get { return _list; }
      // Shared setter pattern. OnPropertyChanging receives the property name, the current field
      // and the new value. Only a true result lets the field change and OnPropertyChanged fire; on
      // false the old value stays and no notification is raised. Both calls pass the property's
      // own name as a string literal, so renaming a property also means updating those literals.
      set { if (OnPropertyChanging("List", _list, value)) { _list = value; OnPropertyChanged("List"); } }
    }
    /// <summary>
    /// Starts as an empty list, so a new attachment has zero rows but a non-null List. The setter
    /// does not reject null itself and leaves that decision to OnPropertyChanging.
    /// </summary>
    private ListData _list = new ListData();

    /// <summary>
    /// Empty subclass whose only job is to fix BaseList's item type to RowData. AnonymousType keeps
    /// it from appearing as a named type in a generated schema.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class ListData : BaseList < RowData >
    {
    }

    /// <summary>
    /// Returns the same constant for every instance, overriding the base member. XmlIgnore keeps it
    /// out of the XML, so it is neither written nor read back.
    /// </summary>
    [XmlIgnore]
    public override string CobolId { get { return "007a1"; } }

    /// <summary>
    /// One entry of List. Its members carry Order values 0 to 28 with no gaps, and these fix the
    /// XML element order: Title, then each table followed by its sum, aggregates between the
    /// groups, and the eight flags last. XmlSerializer rejects a type in which some serialized
    /// members have an Order and others do not, so any new member here needs an Order too. The
    /// explicit XML type name replaces the bare class name RowData in XML type naming.
    /// </summary>
    [XmlType("Att07a1RowData", AnonymousType = true)]
    public class RowData : BaseClass
    {

      /// <summary>
      /// Free string with no rounding or checks; it starts null, and null is stored as is.
      /// </summary>
      [Caption("Ime projekta oziroma programa:", 0, Doc = true, ShortDoc=true)]
      [XmlElement(Order = 0)]
      [Format(FormatTypeEnum.String)]
      public string Title
      {
        get { return _title; }
        set { if (OnPropertyChanging("Title", _title, value)) { _title = value; OnPropertyChanged("Title"); } }
      }
      private string _title;

      /// <summary>
      /// Lines of table 10 at Order 1, directly before Table10Sum at Order 2. Every table and its
      /// sum take adjacent slots, for example Table20 at 3 and Table20Sum at 4, and each list
      /// starts empty.
      /// </summary>
      [Caption("Notranji stroški raziskovanja", 0, Doc = true)]
      [Caption("1.", 1, ShortCut = true, ShortDoc = true)]
      [XmlArray(Order = 1)]
      public Table10Data Table10
      {
        get { return _table10; }
        set { if (OnPropertyChanging("Table10", _table10, value)) { _table10 = value; OnPropertyChanged("Table10"); } }
      }
      private Table10Data _table10 = new Table10Data();

      /// <summary>
      /// Stored total for table 10, not derived from the lines in Table10. After the lines change,
      /// the sum keeps its old value until a new one is assigned.
      /// </summary>
      [Caption("1. Notranji stroški raziskovanja *", 0, ShortDoc = true)]
      [Caption("1. Skupaj notranji stroški raziskovanja", 1, Doc = true)]
      [XmlElement(Order = 2)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Table10Sum
      {
        get { return _table10Sum; }
        // RoundUp replaces the incoming value before OnPropertyChanging sees it. As a result, the
        // comparison with the current field, the stored value and the notification all use the
        // rounded number, and the same string names the property in all three calls.
        set { value = RoundUp(value, "Table10Sum"); if (OnPropertyChanging("Table10Sum", _table10Sum, value)) { _table10Sum = value; OnPropertyChanged("Table10Sum"); } }
      }
      private decimal? _table10Sum;

      [Caption("Notranji stroški razvijanja", 0, Doc = true)]
      [Caption("2.", 1, ShortCut = true, ShortDoc = true)]
      [XmlArray(Order = 3)]
      public Table20Data Table20
      {
        get { return _table20; }
        set { if (OnPropertyChanging("Table20", _table20, value)) { _table20 = value; OnPropertyChanged("Table20"); } }
      }
      private Table20Data _table20 = new Table20Data();

      [Caption("2. Skupaj notranji stroški razvijanja", 1, Doc = true)]
      [Caption("2. Notranji stroški razvijanja", 0, ShortDoc = true)]
      [XmlElement(Order = 4)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Table20Sum
      {
        get { return _table20Sum; }
        set { value = RoundUp(value, "Table20Sum"); if (OnPropertyChanging("Table20Sum", _table20Sum, value)) { _table20Sum = value; OnPropertyChanged("Table20Sum"); } }
      }
      private decimal? _table20Sum;

      /// <summary>
      /// Tables 30 to 60 have a single caption each and no numbered shortcut. Table10, Table20,
      /// Table70 and Table80 differ: they carry the shortcuts 1. and 2. within their groups.
      /// </summary>
      [Caption("Nakup raziskovalno-razvoje opreme:", 0, Doc = true, ShortDoc = true)]
      [XmlArray(Order = 5)]
      public Table30Data Table30
      {
        get { return _table30; }
        set { if (OnPropertyChanging("Table30", _table30, value)) { _table30 = value; OnPropertyChanged("Table30"); } }
      }
      private Table30Data _table30 = new Table30Data();

      /// <summary>
      /// Its two captions use indices 0 and 3 rather than 0 and 1 as on the other sums. Like the
      /// other sums, it is rounded and stored independently of Table30's lines.
      /// </summary>
      [Caption("Nakup raziskovalno-razvoje opreme:", 0, ShortDoc = true)]
      [Caption("Skupaj nakup raziskovalno-razvoje opreme", 3, Doc = true)]
      [XmlElement(Order = 6)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Table30Sum
      {
        get { return _table30Sum; }
        set { value = RoundUp(value, "Table30Sum"); if (OnPropertyChanging("Table30Sum", _table30Sum, value)) { _table30Sum = value; OnPropertyChanged("Table30Sum"); } }
      }
      private decimal? _table30Sum;

      [Caption("Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):", 0, Doc = true, ShortDoc = true)]
      [XmlArray(Order = 7)]
      public Table40Data Table40
      {
        get { return _table40; }
        set { if (OnPropertyChanging("Table40", _table40, value)) { _table40 = value; OnPropertyChanged("Table40"); } }
      }
      private Table40Data _table40 = new Table40Data();

      [Caption("Skupaj stroški materiala in storitev (vključno s stroški podpornih storitev za RR)", 1, Doc = true)]
      [Caption("Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):", 0, ShortDoc = true)]
      [XmlElement(Order = 8)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Table40Sum
      {
        get { return _table40Sum; }
        set { value = RoundUp(value, "Table40Sum"); if (OnPropertyChanging("Table40Sum", _table40Sum, value)) { _table40Sum = value; OnPropertyChanged("Table40Sum"); } }
      }
      private decimal? _table40Sum;

      [Caption("Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:", 0, Doc = true, ShortDoc = true)]
      [XmlArray(Order = 9)]
      public Table50Data Table50
      {
        get { return _table50; }
        set { if (OnPropertyChanging("Table50", _table50, value)) { _table50 = value; OnPropertyChanged("Table50"); } }
      }
      private Table50Data _table50 = new Table50Data();

      [Caption("Skupaj stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca", 1, Doc = true)]
      [Caption("Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:", 0, ShortDoc = true)]
      [XmlElement(Order = 10)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Table50Sum
      {
        get { return _table50Sum; }
        set { value = RoundUp(value, "Table50Sum"); if (OnPropertyChanging("Table50Sum", _table50Sum, value)) { _table50Sum = value; OnPropertyChanged("Table50Sum"); } }
      }
      private decimal? _table50Sum;

      [Caption("Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti podjetju zavezanca", 0, Doc = true, ShortDoc = true)]
      [XmlArray(Order = 11)]
      public Table60Data Table60
      {
        get { return _table60; }
        set { if (OnPropertyChanging("Table60", _table60, value)) { _table60 = value; OnPropertyChanged("Table60"); } }
      }
      private Table60Data _table60 = new Table60Data();

      [Caption("Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti v podjetju zavezanca:", 0, ShortDoc = true)]
      [Caption("Skupaj stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti v podjetju zavezanca", 1, Doc = true)]
      [XmlElement(Order = 12)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Table60Sum
      {
        get { return _table60Sum; }
        set { value = RoundUp(value, "Table60Sum"); if (OnPropertyChanging("Table60Sum", _table60Sum, value)) { _table60Sum = value; OnPropertyChanged("Table60Sum"); } }
      }
      private decimal? _table60Sum;

      /// <summary>
      /// First of the four aggregates, together with Table10To60Sum, Table70To80Sum and
      /// TableAllSum, whose setters skip RoundUp. A value such as 10.005 is therefore stored with
      /// all its digits, and nothing here adds Table30Sum through Table60Sum into it.
      /// </summary>
      [Caption("3. Druga vlaganja v notranje raziskovalne in razvojne dejavnosti:", 0)]
      [Caption("SKUPAJ (Druga vlaganja v notranje raziskovalne in razvojne dejavnosti)", 1, ShortDoc = true)]
      [Caption("3. SKUPAJ (Druga vlaganja v notranje raziskovalne in razvojne dejavnosti)", 2, Doc = true)]
      [XmlElement(Order = 13)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Table30To60Sum
      {
        get { return _table30To60Sum; }
        set { if (OnPropertyChanging("Table30To60Sum", _table30To60Sum, value)) { _table30To60Sum = value; OnPropertyChanged("Table30To60Sum"); } }
      }
      private decimal? _table30To60Sum;

      /// <summary>
      /// Aggregate at Order 14, after Table30To60Sum and before the Table70 block. No code ties it
      /// to Table10Sum, Table20Sum or Table30To60Sum, so those values can disagree with it.
      /// </summary>
      [Caption("SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti)", 0, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 14)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Table10To60Sum
      {
        get { return _table10To60Sum; }
        set { if (OnPropertyChanging("Table10To60Sum", _table10To60Sum, value)) { _table10To60Sum = value; OnPropertyChanged("Table10To60Sum"); } }
      }
      private decimal? _table10To60Sum;

      [Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 0, Doc = true)]
      [Caption("1.", 1, ShortCut = true, ShortDoc = true)]
      [XmlArray(Order = 15)]
      public Table70Data Table70
      {
        get { return _table70; }
        set { if (OnPropertyChanging("Table70", _table70, value)) { _table70 = value; OnPropertyChanged("Table70"); } }
      }
      private Table70Data _table70 = new Table70Data();

      [Caption("1. Skupaj stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 1, Doc = true)]
      [Caption("1. Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 0, ShortDoc = true)]
      [XmlElement(Order = 16)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Table70Sum
      {
        get { return _table70Sum; }
        set { value = RoundUp(value, "Table70Sum"); if (OnPropertyChanging("Table70Sum", _table70Sum, value)) { _table70Sum = value; OnPropertyChanged("Table70Sum"); } }
      }
      private decimal? _table70Sum;

      [Caption("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 0, Doc = true)]
      [Caption("2.", 1, ShortCut = true, ShortDoc = true)]
      [XmlArray(Order = 17)]
      public Table80Data Table80
      {
        get { return _table80; }
        set { if (OnPropertyChanging("Table80", _table80, value)) { _table80 = value; OnPropertyChanged("Table80"); } }
      }
      private Table80Data _table80 = new Table80Data();

      [Caption("2. Skupaj stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 1, Doc = true)]
      [Caption("2. Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 0, ShortDoc = true)]
      [XmlElement(Order = 18)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Table80Sum
      {
        get { return _table80Sum; }
        set { value = RoundUp(value, "Table80Sum"); if (OnPropertyChanging("Table80Sum", _table80Sum, value)) { _table80Sum = value; OnPropertyChanged("Table80Sum"); } }
      }
      private decimal? _table80Sum;

      /// <summary>
      /// Aggregate at Order 19, closing the second group after Table80Sum. It is unrounded and
      /// independent of Table70Sum and Table80Sum.
      /// </summary>
      [Caption("SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev)", 0, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 19)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Table70To80Sum
      {
        get { return _table70To80Sum; }
        set { if (OnPropertyChanging("Table70To80Sum", _table70To80Sum, value)) { _table70To80Sum = value; OnPropertyChanged("Table70To80Sum"); } }
      }
      private decimal? _table70To80Sum;

      /// <summary>
      /// Last decimal member, at Order 20. It is unrounded and not checked against the two group
      /// aggregates, so any value that OnPropertyChanging accepts is kept.
      /// </summary>
      [Caption("SKUPAJ", 0, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 20)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? TableAllSum
      {
        get { return _tableAllSum; }
        set { if (OnPropertyChanging("TableAllSum", _tableAllSum, value)) { _tableAllSum = value; OnPropertyChanged("TableAllSum"); } }
      }
      private decimal? _tableAllSum;

      /// <summary>
      /// First of eight flags, one per table from 10 to 80, at Orders 21 to 28. Each starts false,
      /// and XmlSerializer writes a plain bool element whether it is true or false. Here the
      /// caption at index 4 holds the full sentence that indices 1 to 3 split into pieces, with a
      /// shortcut at 0 and a short text at 5.
      /// </summary>
      [Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami), niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa bom nemudoma predložil specifične podatke.", 4)]
      [Caption("niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa", 2)]
      [Caption("bom nemudoma predložil specifične podatke.", 3)]
      [Caption("1.", 0, ShortCut = true)]
      [Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami),", 1)]
      [Caption("Podatki niso specificirani po posameznih zapisih.", 5, Doc=true, ShortDoc=true)]
      [XmlElement(Order = 21)]
      public bool StatementTabele10
      {
        get { return _statementTabele10; }
        set { if (OnPropertyChanging("StatementTabele10", _statementTabele10, value)) { _statementTabele10 = value; OnPropertyChanged("StatementTabele10"); } }
      }
      private bool _statementTabele10;

      /// <summary>
      /// Flag for table 20. No flag is linked to its table's lines or sum: setting one changes no
      /// amount, and clearing lines does not reset it.
      /// </summary>
      [Caption("2,", 0, ShortCut = true)]
      [Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 22)]
      public bool StatementTabele20
      {
        get { return _statementTabele20; }
        set { if (OnPropertyChanging("StatementTabele20", _statementTabele20, value)) { _statementTabele20 = value; OnPropertyChanged("StatementTabele20"); } }
      }
      private bool _statementTabele20;

      [Caption("3.", 0, ShortCut = true)]
      [Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 23)]
      public bool StatementTabele30
      {
        get { return _statementTabele30; }
        set { if (OnPropertyChanging("StatementTabele30", _statementTabele30, value)) { _statementTabele30 = value; OnPropertyChanged("StatementTabele30"); } }
      }
      private bool _statementTabele30;

      /// <summary>
      /// Flags for tables 40, 50 and 60 carry only the shared short text at index 0, with no
      /// shortcut caption.
      /// </summary>
      [Caption("Podatki niso specificirani po posameznih zapisih.", 0, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 24)]
      public bool StatementTabele40
      {
        get { return _statementTabele40; }
        set { if (OnPropertyChanging("StatementTabele40", _statementTabele40, value)) { _statementTabele40 = value; OnPropertyChanged("StatementTabele40"); } }
      }
      private bool _statementTabele40;

      [Caption("Podatki niso specificirani po posameznih zapisih.", 0, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 25)]
      public bool StatementTabele50
      {
        get { return _statementTabele50; }
        set { if (OnPropertyChanging("StatementTabele50", _statementTabele50, value)) { _statementTabele50 = value; OnPropertyChanged("StatementTabele50"); } }
      }
      private bool _statementTabele50;

      [Caption("Podatki niso specificirani po posameznih zapisih.", 0, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 26)]
      public bool StatementTabele60
      {
        get { return _statementTabele60; }
        set { if (OnPropertyChanging("StatementTabele60", _statementTabele60, value)) { _statementTabele60 = value; OnPropertyChanged("StatementTabele60"); } }
      }
      private bool _statementTabele60;

      /// <summary>
      /// The second group's flags restart the shortcut numbering at 1. and 2., matching the
      /// shortcut captions on Table70 and Table80.
      /// </summary>
      [Caption("1.", 0, ShortCut = true)]
      [Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 27)]
      public bool StatementTabele70
      {
        get { return _statementTabele70; }
        set { if (OnPropertyChanging("StatementTabele70", _statementTabele70, value)) { _statementTabele70 = value; OnPropertyChanged("StatementTabele70"); } }
      }
      private bool _statementTabele70;

      /// <summary>
      /// Last serialized member of RowData, at Order 28; a member meant to follow it in the XML
      /// would take Order 29.
      /// </summary>
      [Caption("2.", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 28)]
      public bool StatementTabele80
      {
        get { return _statementTabele80; }
        set { if (OnPropertyChanging("StatementTabele80", _statementTabele80, value)) { _statementTabele80 = value; OnPropertyChanged("StatementTabele80"); } }
      }
      private bool _statementTabele80;
    }

    /// <summary>
    /// Empty subclass fixing BaseList's item type. Each of tables 10 to 80 has its own list and row
    /// class pair, even though all eight row classes declare the same two members.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class Table10Data : BaseList<RowTable10Data>
    {
    }

    /// <summary>
    /// One line of table 10: Description at Order 0 and Amount at Order 1. Every row class below
    /// repeats this shape, and only their Caption texts differ. These row classes are nested
    /// directly in Att07a1 rather than inside RowData.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class RowTable10Data : BaseClass
    {
      
      [Caption("1.", 0, ShortCut = true)]
      [Caption("Stroški osebja", 1)]
      [Caption("Stroški raziskovalcev, ki delajo na raziskovalnih projektih v podjetju zavezanca:", 2, Doc=true, ShortDoc=true)]
      [Caption("Dokumentcija: evidenca raziskovalcev oziroma opis del in nalog v sistemizaciji delovnih mest v podjetju zavezanca", 3)]
      [XmlElement(Order = 0)]
      [Format(FormatTypeEnum.String)]
      public string Description
      {
        get { return _description; }
        set { if (OnPropertyChanging("Description", _description, value)) { _description = value; OnPropertyChanged("Description"); } }
      }
      private string _description;

      [Caption("Znesek v evrih s centi", 2, Doc=true, ShortDoc=true)]
      [XmlElement(Order = 1)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Amount
      {
        get { return _amount; }
        // Rounded through RoundUp under the name Amount before the change check, the same steps
        // the table sums use. Whatever RoundUp returns is the value that is compared, stored and
        // reported.
        set { value = RoundUp(value, "Amount"); if (OnPropertyChanging("Amount", _amount, value)) { _amount = value; OnPropertyChanged("Amount"); } }
      }
      private decimal? _amount;
    }

    /// <summary>
    /// List of table 20 lines, serialized as RowData's Table20 array at Order 3.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class Table20Data : BaseList<RowTable20Data>
    {
    }

    /// <summary>
    /// Line of table 20, with the same members as RowTable10Data. Its four Description captions are
    /// declared in index order 1, 0, 3, 2.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class RowTable20Data : BaseClass
    {
      
      [Caption("Notranji stroški razvijanja", 1)]
      [Caption("2.", 0, ShortCut = true)]
      [Caption("Ime in priimek", 3)]
      [Caption("Stroški oseb, ki delajo na razvojnih projektih v podjetju zavezanca:", 2, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 0)]
      [Format(FormatTypeEnum.String)]
      public string Description
      {
        get { return _description; }
        set { if (OnPropertyChanging("Description", _description, value)) { _description = value; OnPropertyChanged("Description"); } }
      }
      private string _description;

      [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 1)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Amount
      {
        get { return _amount; }
        // Amount for table 20 lines; rounding and the change check follow the same steps as in
        // RowTable10Data.
        set { value = RoundUp(value, "Amount"); if (OnPropertyChanging("Amount", _amount, value)) { _amount = value; OnPropertyChanged("Amount"); } }
      }
      private decimal? _amount;
    }

    /// <summary>
    /// List of table 30 lines, the array at Order 5 of RowData.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class Table30Data : BaseList<RowTable30Data>
    {
    }

    /// <summary>
    /// Line of table 30. Unlike tables 10 and 20, its Description has captions only at indices 2
    /// and 3, with none at 0 or 1.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class RowTable30Data : BaseClass
    {
      
      [Caption("Št. računa:", 3)]
      [Caption("Nakup raziskovalno-razvojne opreme:", 2, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 0)]
      [Format(FormatTypeEnum.String)]
      public string Description
      {
        get { return _description; }
        set { if (OnPropertyChanging("Description", _description, value)) { _description = value; OnPropertyChanged("Description"); } }
      }
      private string _description;

      [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 1)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Amount
      {
        get { return _amount; }
        set { value = RoundUp(value, "Amount"); if (OnPropertyChanging("Amount", _amount, value)) { _amount = value; OnPropertyChanged("Amount"); } }
      }
      private decimal? _amount;
    }

    /// <summary>
    /// List of table 40 lines, the array at Order 7 of RowData.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class Table40Data : BaseList<RowTable40Data>
    {
    }

    /// <summary>
    /// Line of table 40. From this table through table 80, the Description caption at index 2 or 1
    /// carries Doc without ShortDoc, while the Amount caption carries both.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class RowTable40Data : BaseClass
    {
      
      [Caption("Št. računa, št. prevzemnice, interni obračunski list:", 3)]
      [Caption("Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):", 2, Doc=true)]
      [XmlElement(Order = 0)]
      [Format(FormatTypeEnum.String)]
      public string Description
      {
        get { return _description; }
        set { if (OnPropertyChanging("Description", _description, value)) { _description = value; OnPropertyChanged("Description"); } }
      }
      private string _description;

      [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 1)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Amount
      {
        get { return _amount; }
        set { value = RoundUp(value, "Amount"); if (OnPropertyChanging("Amount", _amount, value)) { _amount = value; OnPropertyChanged("Amount"); } }
      }
      private decimal? _amount;
    }

    /// <summary>
    /// List of table 50 lines, the array at Order 9 of RowData.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class Table50Data : BaseList<RowTable50Data>
    {
    }

    /// <summary>
    /// Line of table 50: the same Description and Amount pair, with its own caption texts.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class RowTable50Data : BaseClass
    {
      
      [Caption("Št.računa.", 3)]
      [Caption("Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:", 2, Doc=true)]
      [XmlElement(Order = 0)]
      [Format(FormatTypeEnum.String)]
      public string Description
      {
        get { return _description; }
        set { if (OnPropertyChanging("Description", _description, value)) { _description = value; OnPropertyChanged("Description"); } }
      }
      private string _description;

      [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 1)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Amount
      {
        get { return _amount; }
        set { value = RoundUp(value, "Amount"); if (OnPropertyChanging("Amount", _amount, value)) { _amount = value; OnPropertyChanged("Amount"); } }
      }
      private decimal? _amount;
    }

    /// <summary>
    /// List of table 60 lines, the array at Order 11. It is the last table before the
    /// Table30To60Sum and Table10To60Sum aggregates.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class Table60Data : BaseList<RowTable60Data>
    {
    }

    /// <summary>
    /// Line of table 60; like every line amount here, its Amount passes through RoundUp before
    /// OnPropertyChanging.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class RowTable60Data : BaseClass
    {
      
      [Caption("Št.računa in št. prijavljenega patenta ali modela", 3)]
      [Caption("Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti v podjetju zavezanca:", 2, Doc=true)]
      [XmlElement(Order = 0)]
      [Format(FormatTypeEnum.String)]
      public string Description
      {
        get { return _description; }
        set { if (OnPropertyChanging("Description", _description, value)) { _description = value; OnPropertyChanged("Description"); } }
      }
      private string _description;

      [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 1)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Amount
      {
        get { return _amount; }
        set { value = RoundUp(value, "Amount"); if (OnPropertyChanging("Amount", _amount, value)) { _amount = value; OnPropertyChanged("Amount"); } }
      }
      private decimal? _amount;
    }

    /// <summary>
    /// List of table 70 lines, the array at Order 15 that opens the second group.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class Table70Data : BaseList<RowTable70Data>
    {
    }

    /// <summary>
    /// Line of table 70. Its Description captions use indices 0 to 2, and the shortcut at 0 is also
    /// flagged ShortDoc.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class RowTable70Data : BaseClass
    {
      
      [Caption("1.", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Št. avtorske pogodbe ter ime in priimek raziskovalca:", 2)]
      [Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 1, Doc=true)]
      [XmlElement(Order = 0)]
      [Format(FormatTypeEnum.String)]
      public string Description
      {
        get { return _description; }
        set { if (OnPropertyChanging("Description", _description, value)) { _description = value; OnPropertyChanged("Description"); } }
      }
      private string _description;

      [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 1)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Amount
      {
        get { return _amount; }
        set { value = RoundUp(value, "Amount"); if (OnPropertyChanging("Amount", _amount, value)) { _amount = value; OnPropertyChanged("Amount"); } }
      }
      private decimal? _amount;
    }

    /// <summary>
    /// List of table 80 lines, the array at Order 17 of RowData.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class Table80Data : BaseList<RowTable80Data>
    {
    }

    /// <summary>
    /// Line of table 80 and the last row class. It has the same two members as the others, with its
    /// shortcut caption at index 0.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class RowTable80Data : BaseClass
    {
      
      [Caption("Naziv raziskovalno-razvojne organizacije, št. pogodbe, računa:", 2)]
      [Caption("2.", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 1, Doc = true)]
      [XmlElement(Order = 0)]
      [Format(FormatTypeEnum.String)]
      public string Description
      {
        get { return _description; }
        set { if (OnPropertyChanging("Description", _description, value)) { _description = value; OnPropertyChanged("Description"); } }
      }
      private string _description;

      [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 1)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Amount
      {
        get { return _amount; }
        // Final line amount setter: RoundUp, then the change check, then storage and notification,
        // as in every rounded member of this file.
        set { value = RoundUp(value, "Amount"); if (OnPropertyChanging("Amount", _amount, value)) { _amount = value; OnPropertyChanged("Amount"); } }
      }
      private decimal? _amount;
    }
  }
}
