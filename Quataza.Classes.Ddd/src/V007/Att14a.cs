/*
 * Holds one attachment as a tree of objects that report their changes and that XmlSerializer
 * writes in a fixed element order. Att14a is the root and nests every other type. It owns a
 * statement block giving the reason for stopping and naming the transferees, a yes/no choice on
 * special treatment, and three tables, all created up front so that a new attachment has every
 * branch present. Every setter follows one pattern: it asks OnPropertyChanging whether the change
 * may go ahead, stores the value only on true, then calls OnPropertyChanged with the same property
 * name. Totals and differences are stored as entered and are never computed here.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V007 {
  /// <summary>
  /// Attachment 14a
  /// </summary>
  [Caption("PODATKI O UČINKIH NA DAVČNO OSNOVO PRI ZAVEZANCU, KI PRENEHA Z OPRAVLJANJEM DEJAVNOSTI",0)]
  [Caption("Priloga 14a", 1, Doc = true, ShortDoc = true)]
  [Caption("Učinki na davčno osnovo pri prenehanju",2)]
  public class Att14a : AttachmentBaseClass {
    /// <summary>
    /// Izjava - Prenehanje opravljanja dejavnosti
    /// </summary>
    [XmlElement(Order = 0)]
    [Caption("Prilogo predlagam ob prenehanju opravljanja dejavnosti zaradi:",1)]
    [Caption("Izjava I – Prenehanje opravljanja dejavnosti:", 0, Doc = true)]
    [Caption("IZJAVA I:", 2, ShortDoc = true, ShortCut = true)]
    public StatementIData StatementI {
      // Returns the StatementIData created with the attachment, so callers can set its flags
      // directly without first assigning a new instance. Edits made inside it raise notifications
      // from StatementIData's own setters, not from this property.
      get { return _statementI; }
      set {
        // Replacing the whole block goes through the veto check. When OnPropertyChanging returns
        // false, the old block stays and nothing is reported. The same string must be passed to
        // both calls so that listeners see one property name.
        if(OnPropertyChanging("StatementI", _statementI, value)) {
          _statementI = value;
          // The change is reported only after the field holds the new block, so a handler that
          // reads StatementI sees the replacement.
          OnPropertyChanged("StatementI");
        }
      }
    } StatementIData _statementI = new StatementIData();

    /// <summary>
    /// StatementII
    /// </summary>
    [XmlElement(Order = 1)]
    [Caption("Posebna davčna obravnava po 51. členu ZDoh-2 je priglašena:",1)]
    [Caption("Izjava II - Posebna davčna obravnava", 0, Doc = true, ShortDoc = true)]
    public StatementIIEnum StatementII {
      // The backing field has no initializer, so a new attachment reads No, the enum member with
      // value 0, until something sets Yes.
      get { return _statementII; }
      set {
        // The value is stored as passed. This setter makes no range check on the enum, so any
        // value the caller supplies goes to OnPropertyChanging unchanged.
        if(OnPropertyChanging("StatementII", _statementII, value)) {
          _statementII = value;
          OnPropertyChanged("StatementII");
        }
      }
    } StatementIIEnum _statementII;
    /// <summary>
    /// StatementII
    /// </summary>
    [XmlType(AnonymousType = true)]
    public enum StatementIIEnum {
      /// <summary>
      /// Declaration order fixes the numeric values, No being 0 and Yes 1. Without an XmlEnum
      /// attribute, XmlSerializer writes the member names No or Yes as the element text.
      /// </summary>
      [Caption("NE", 0, ShortDoc = true, Doc = true)]
      No,
      /// <summary>
      /// Moving Yes above No would give it the value 0 and so change what an unset StatementII
      /// reads.
      /// </summary>
      [Caption("DA", 0, ShortDoc = true, Doc = true)]
      Yes,
    }

    /// <summary>
    /// Table A - Podatki o celotnih skritih rezervah oziroma skritih izgubah ob prenehanju
    /// </summary>
    [XmlElement(Order = 2)]
    [Caption("Podatki o skritih rezervah oziroma skritih izgubah ob prenehanju opravljanja dejavnosti", 1, Doc = true)]
    [Caption("I.", 2)]
    [Caption("Podatki o celotnih skritih rezervah oziroma skritih izgubah ob prenehanju",3)]
    [Caption("II.",4)]
    [Caption("Podatki o skritih rezervah oziroma skritih izgubah v zvezi s sredstvi, ki so ob prenehanju prenesena v gospodinjstvo",5)]
    [Caption("III.",6)]
    [Caption("Podatki o skritih rezervah oziroma skritih izgubah, ki, ob prenehanju opravljanja dejavnosti, lahko vplivajo na davčno osnovo, če ni posebne davčne obravnave",7)]
    [Caption("TABELA A", 0, ShortDoc = true)]
    public Table14aAData TableA {
      // TableA exists from construction, and each of its rows is created with it. Reading
      // TableA.E10.FairValue on a new attachment therefore yields null rather than throwing.
      get { return _tableA; }
      set {
        // Assigning a new table replaces all of its rows at once. Nothing is copied from the old
        // table into the new one.
        if(OnPropertyChanging("TableA", _tableA, value)) {
          _tableA = value;
          OnPropertyChanged("TableA");
        }
      }
    } Table14aAData _tableA = new Table14aAData();

    /// <summary>
    /// Table B - Podatki o učinkih na davčno osnovo zaradi uveljavljanja posebne davčne obravnave ob prenehanju opravljanja dejavnosti
    /// </summary>
    [XmlElement(Order = 3)]
    [Caption("Podatki o učinkih na davčno osnovo zaradi uveljavljanja posebne davčne obravnave ob prenehanju opravljanja dejavnosti", 1, Doc = true)]
    [Caption("I.", 2)]
    [Caption("Podatki o skritih rezervah oziroma skritih izgubah, ki se ob priglasitvi posebne davčne obravnave ne štejejo za odtujitev sredstev",3)]
    [Caption("II.", 4)]
    [Caption("Podatki o skritih rezervah oziroma izgubah, ki, ob prenehanju opravljanja dejavnosti z uveljavljanjem posebne davčne obravnave, lahko vplivajo na davčno osnovo",5)]
    [Caption("III.", 6)]
    [Caption("Podatki o drugih učinkih, ki zaradi priglasitve posebne davčne obravnave ne povečujejo izkazane davčne osnove",7)]
    [Caption("TABELA B", 0, ShortDoc = true)]
    public Table14aBData TableB {
      // TableB repeats the asset rows 1 to 8 of TableA with the same captions, then adds one
      // difference cell and three plain amounts.
      get { return _tableB; }
      set {
        if(OnPropertyChanging("TableB", _tableB, value)) {
          _tableB = value;
          // Notification fires for the table reference only. Changing a cell inside TableB is
          // reported by that cell's own object.
          OnPropertyChanged("TableB");
        }
      }
    } Table14aBData _tableB = new Table14aBData();

    /// <summary>
    /// Table C - Drugi podatki
    /// </summary>
    [XmlElement(Order = 4)]
    [Caption("Drugi podatki",1,Doc=true)]
    [Caption("TABELA C",0,ShortDoc=true)]
    public Table14aCData TableC {
      // TableC holds a single amount and, like the other tables, exists from construction.
      get { return _tableC; }
      set {
        if(OnPropertyChanging("TableC", _tableC, value)) {
          _tableC = value;
          // Listeners receive the name TableC. The cell inside reports under its own name, E10,
          // from Table14aCData.
          OnPropertyChanged("TableC");
        }
      }
    } Table14aCData _tableC = new Table14aCData();

    #region Methods
    /// <summary>
    /// XmlIgnore keeps this identifier out of the serialized attachment, so it is available only to
    /// code that reads the property.
    /// </summary>
    [XmlIgnore]
    public override string CobolId {
      // Returns the same fixed string for every instance, overriding the value declared by
      // AttachmentBaseClass.
      get { return "141"; }
    }
    #endregion

  #region StatementIData
  /// <summary>
  /// StatementIData - Prenehanje opravljanja dejavnosti
  /// </summary>
  [XmlType(AnonymousType = true)]
  public class StatementIData : BaseClass {
    /// <summary>
    /// Statement 1
    /// </summary>
    [XmlElement(Order = 0)]
    [Caption("Prilogo predlagam ob prenehanju opravljanja dejavnosti zaradi:", 0, Doc = true)]
    [Caption("IZJAVA I:", 1)]
    public bool Statement1Att14a {
      // StatementIData groups the reasons for stopping. Each reason flag is followed in element
      // order by the details object it refers to, and Statement1Att14a comes first at order 0.
      // Like every bool here, it reads false until set.
      get { return _statement1Att14a; }
      set {
        if(OnPropertyChanging("Statement1Att14a", _statement1Att14a, value)) {
          _statement1Att14a = value;
          OnPropertyChanged("Statement1Att14a");
        }
      }
    } bool _statement1Att14a;

    /// <summary>
    /// izbrisa podjetja iz Poslovnega registra.
    /// </summary>
    [XmlElement(Order = 1)]
    [Caption("izbrisa podjetja iz Poslovnega registra.", 0, Doc = true, ShortDoc = true)]
    public bool IsIzbrisPodjetja {
      // Marks deletion from the business register as the reason. Setting it does not clear the
      // other reason flags, so several can be true together.
      get { return _isIzbrisPodjetja; }
      set {
        if(OnPropertyChanging("IsIzbrisPodjetja", _isIzbrisPodjetja, value)) {
          _isIzbrisPodjetja = value;
          OnPropertyChanged("IsIzbrisPodjetja");
        }
      }
    } bool _isIzbrisPodjetja;

    /// <summary>
    ///  statusnega preoblikovanja
    /// </summary>
    [XmlElement(Order = 2)]
    [Caption("statusnega preoblikovanja, ki je izvedeno v skladu z Zakonom o gospodarskih družbah, v novo/prevzemno kapitalsko družbo s podatki:", 0, Doc = true, ShortDoc = true)]
    public bool IsStatusnoPreoblikovanje {
      // Pairs with StatusnoPreoblikovanjeDetails at order 3. The details object exists and keeps
      // its values even while this flag is false, so a caller that clears the flag must decide
      // itself what happens to data already entered.
      get { return _isStatusnoPreoblikovanje; }
      set {
        if(OnPropertyChanging("IsStatusnoPreoblikovanje", _isStatusnoPreoblikovanje, value)) {
          _isStatusnoPreoblikovanje = value;
          OnPropertyChanged("IsStatusnoPreoblikovanje");
        }
      }
    } bool _isStatusnoPreoblikovanje;

    /// <summary>
    /// StatusnoPreoblikovanjeDetails
    /// </summary>
    [XmlElement(Order = 3)]
    [Caption("Statusno preoblikovanje - podatki", 0, Doc = true)]
    public TransferData StatusnoPreoblikovanjeDetails {
      // A single TransferData naming one successor company by name, address and tax number. The
      // transfers to persons and to legal entities below use lists instead.
      get { return _statusnoPreoblikovanjeDetails; }
      set {
        if(OnPropertyChanging("StatusnoPreoblikovanjeDetails", _statusnoPreoblikovanjeDetails, value)) {
          _statusnoPreoblikovanjeDetails = value;
          OnPropertyChanged("StatusnoPreoblikovanjeDetails");
        }
      }
    } TransferData _statusnoPreoblikovanjeDetails = new TransferData();

    /// <summary>
    ///  statusnega preoblikovanja
    /// </summary>
    [XmlElement(Order = 4)]
    [Caption("statusnega preoblikovanja, ki ni izvedeno v skladu z Zakonom o gospodarskih družbah, v novo/prevzemno kapitalsko družbo/pravno osebo s podatki:", 0, Doc = true, ShortDoc = true)]
    public bool NiStatusnoPreoblikovanje {
      // The counterpart flag for a restructuring not carried out under the companies act. Its
      // single successor goes into NiStatusnoPreoblikovanjeDetails at order 5.
      get { return _niStatusnoPreoblikovanje; }
      set {
        if(OnPropertyChanging("NiStatusnoPreoblikovanje", _niStatusnoPreoblikovanje, value)) {
          _niStatusnoPreoblikovanje = value;
          OnPropertyChanged("NiStatusnoPreoblikovanje");
        }
      }
    } bool _niStatusnoPreoblikovanje;

    /// <summary>
    /// NiStatusnoPreoblikovanjeDetails
    /// </summary>
    [XmlElement(Order = 5)]
    [Caption("Ni statusno preoblikovanje - podatki", 0, Doc = true)]
    public TransferData NiStatusnoPreoblikovanjeDetails {
      // A separate instance from StatusnoPreoblikovanjeDetails, so filling in one successor never
      // changes the other.
      get { return _niStatusnoPreoblikovanjeDetails; }
      set {
        if(OnPropertyChanging("NiStatusnoPreoblikovanjeDetails", _niStatusnoPreoblikovanjeDetails, value)) {
          _niStatusnoPreoblikovanjeDetails = value;
          OnPropertyChanged("NiStatusnoPreoblikovanjeDetails");
        }
      }
    } TransferData _niStatusnoPreoblikovanjeDetails = new TransferData();

    /// <summary>
    /// Prenos na fizicno osebo
    /// </summary>
    [XmlElement(Order = 6)]
    [Caption("prenosa podjetja ali dela podjetja na drugo/e fizično osebo s podatki:", 0, Doc = true)]
    [Caption("Prenosa podjetja na drugo/e fizično osebo", 1, ShortDoc = true)]
    public bool IsPrenosFizicna {
      // The backing field is _prenosFizicna, without the Is prefix. The string passed to both
      // notification calls is the property name, and that is what listeners receive.
      get { return _prenosFizicna; }
      set {
        if(OnPropertyChanging("IsPrenosFizicna", _prenosFizicna, value)) {
          _prenosFizicna = value;
          OnPropertyChanged("IsPrenosFizicna");
        }
      }
    } bool _prenosFizicna;

    /// <summary>
    /// PrenosFizicnaDetails
    /// </summary>
    [XmlElement(Order = 7)]
    [Caption("Prenos na fizicno osebo - podatki", 0, Doc = true)]
    public TableTransferData PrenosFizicnaDetails {
      // TableTransferData is a list of TransferData, so a transfer of the business or part of it
      // can name several natural persons. It starts as a new list instance rather than null.
      get { return _prenosFizicnaDetails; }
      set {
        if(OnPropertyChanging("PrenosFizicnaDetails", _prenosFizicnaDetails, value)) {
          _prenosFizicnaDetails = value;
          OnPropertyChanged("PrenosFizicnaDetails");
        }
      }
    } TableTransferData _prenosFizicnaDetails = new TableTransferData();

    /// <summary>
    /// Prenos na pravno osebo
    /// </summary>
    [XmlElement(Order = 8)]
    [Caption("prenosa podjetja ali dela podjetja na drugo/e pravno osebo s podatki:", 0, Doc = true)]
    [Caption("Prenosa podjetja na drugo/e pravno osebo", 1, ShortDoc = true)]
    public bool IsPrenosPravna {
      // Flag for a transfer to one or more legal entities, paired with PrenosPravnaDetails at
      // order 9.
      get { return _prenosPravna; }
      set {
        if(OnPropertyChanging("IsPrenosPravna", _prenosPravna, value)) {
          _prenosPravna = value;
          OnPropertyChanged("IsPrenosPravna");
        }
      }
    } bool _prenosPravna;

    /// <summary>
    /// PrenosPravnaDetails
    /// </summary>
    [XmlElement(Order = 9)]
    [Caption("Prenos na pravno osebo - podatki", 0, Doc = true)]
    public TableTransferData PrenosPravnaDetails {
      // Replacing the list notifies only for the list reference. Adding or removing entries goes
      // through BaseList and never reaches this setter.
      get { return _prenosPravnaDetails; }
      set {
        if(OnPropertyChanging("PrenosPravnaDetails", _prenosPravnaDetails, value)) {
          _prenosPravnaDetails = value;
          OnPropertyChanged("PrenosPravnaDetails");
        }
      }
    } TableTransferData _prenosPravnaDetails = new TableTransferData();
  }
  #endregion

  #region Table14aAData
  /// <summary>
  /// Table 14aAData
  /// </summary>
  [XmlType(AnonymousType = true)]
  public class Table14aAData : BaseClass {
    /// <summary>
    /// E10
    /// </summary>
    [XmlElement(Order = 0)]
    [Caption("Zemljišča", 1, Doc = true)]
    [Caption("1", 0, ShortCut = true)]
    [Caption("vrstica 1", 2, ShortDoc = true)]
    public Att14aValues E10 {
      // Table14aAData holds eighteen rows. Rows 1 to 17 each carry a fair value, a tax value and a
      // reserve-or-loss amount in an Att14aValues created with the table, while row 18 is a single
      // amount.
      get { return _e10; }
      set {
        // A veto from OnPropertyChanging leaves the earlier row object in place, together with all
        // three of its cells.
        if(OnPropertyChanging("E10", _e10, value)) {
          _e10 = value;
          OnPropertyChanged("E10");
        }
      }
    } Att14aValues _e10 = new Att14aValues();

    /// <summary>
    /// E20
    /// </summary>
    [XmlElement(Order = 1)]
    [Caption("Zgradbe", 1, Doc = true)]
    [Caption("2", 0, ShortCut = true)]
    [Caption("vrstica 2", 2, ShortDoc = true)]
    public Att14aValues E20 {
      get { return _e20; }
      set {
        if(OnPropertyChanging("E20", _e20, value)) {
          _e20 = value;
          OnPropertyChanged("E20");
        }
      }
    } Att14aValues _e20 = new Att14aValues();

    /// <summary>
    /// E30
    /// </summary>
    [XmlElement(Order = 2)]
    [Caption("Oprema in nadomestni deli", 1, Doc = true)]
    [Caption("3", 0, ShortCut = true)]
    [Caption("vrstica 3", 2, ShortDoc = true)]
    public Att14aValues E30 {
      get { return _e30; }
      set {
        if(OnPropertyChanging("E30", _e30, value)) {
          _e30 = value;
          OnPropertyChanged("E30");
        }
      }
    } Att14aValues _e30 = new Att14aValues();

    /// <summary>
    /// E40
    /// </summary>
    [XmlElement(Order = 3)]
    [Caption("Neopredmetena sredstva", 1, Doc = true)]
    [Caption("4", 0, ShortCut = true)]
    [Caption("vrstica 4", 2, ShortDoc = true)]
    public Att14aValues E40 {
      get { return _e40; }
      set {
        if(OnPropertyChanging("E40", _e40, value)) {
          _e40 = value;
          OnPropertyChanged("E40");
        }
      }
    } Att14aValues _e40 = new Att14aValues();

    /// <summary>
    /// E50
    /// </summary>
    [XmlElement(Order = 4)]
    [Caption("Naložbene nepremičnine", 1, Doc = true)]
    [Caption("5", 0, ShortCut = true)]
    [Caption("vrstica 5", 2, ShortDoc = true)]
    public Att14aValues E50 {
      get { return _e50; }
      set {
        if(OnPropertyChanging("E50", _e50, value)) {
          _e50 = value;
          OnPropertyChanged("E50");
        }
      }
    } Att14aValues _e50 = new Att14aValues();

    /// <summary>
    /// E60
    /// </summary>
    [XmlElement(Order = 5)]
    [Caption("Finančne naložbe", 1, Doc = true)]
    [Caption("6", 0, ShortCut = true)]
    [Caption("vrstica 6", 2, ShortDoc = true)]
    public Att14aValues E60 {
      // Each of rows 1 to 7 is its own object reached through its own property. No code walks them
      // as a collection.
      get { return _e60; }
      set {
        if(OnPropertyChanging("E60", _e60, value)) {
          _e60 = value;
          OnPropertyChanged("E60");
        }
      }
    } Att14aValues _e60 = new Att14aValues();

    /// <summary>
    /// E70
    /// </summary>
    [XmlElement(Order = 6)]
    [Caption("Druga sredstva", 1, Doc = true)]
    [Caption("7", 0, ShortCut = true)]
    [Caption("vrstica 7", 2, ShortDoc = true)]
    public Att14aValues E70 {
      get { return _e70; }
      set {
        if(OnPropertyChanging("E70", _e70, value)) {
          _e70 = value;
          OnPropertyChanged("E70");
        }
      }
    } Att14aValues _e70 = new Att14aValues();

    /// <summary>
    /// E80
    /// </summary>
    [XmlElement(Order = 7)]
    [Caption("SKUPAJ sredstva (1 do 7)", 1, Doc = true)]
    [Caption("8", 0, ShortCut = true)]
    [Caption("vrstica 8", 2, ShortDoc = true)]
    public Att14aValues E80 {
      // Row 8 is captioned as the total of rows 1 to 7, but setting E10 to E70 leaves E80
      // untouched. For example, reserves of 100 on land and 50 on buildings put 150 here only if a
      // caller stores it.
      get { return _e80; }
      set {
        if(OnPropertyChanging("E80", _e80, value)) {
          _e80 = value;
          OnPropertyChanged("E80");
        }
      }
    } Att14aValues _e80 = new Att14aValues();

    /// <summary>
    /// E90
    /// </summary>
    [XmlElement(Order = 8)]
    [Caption("Dolgoročne obveznosti", 1, Doc = true)]
    [Caption("9", 0, ShortCut = true)]
    [Caption("vrstica 9", 2, ShortDoc = true)]
    public Att14aValues E90 {
      // Row 9 begins the liability rows but keeps the same three-cell shape as the asset rows.
      get { return _e90; }
      set {
        if(OnPropertyChanging("E90", _e90, value)) {
          _e90 = value;
          OnPropertyChanged("E90");
        }
      }
    } Att14aValues _e90 = new Att14aValues();

    /// <summary>
    /// E100
    /// </summary>
    [XmlElement(Order = 9)]
    [Caption("Druge obveznosti do virov sredstev", 1, Doc = true)]
    [Caption("10", 0, ShortCut = true)]
    [Caption("vrstica 10", 2, ShortDoc = true)]
    public Att14aValues E100 {
      get { return _e100; }
      set {
        if(OnPropertyChanging("E100", _e100, value)) {
          _e100 = value;
          OnPropertyChanged("E100");
        }
      }
    } Att14aValues _e100 = new Att14aValues();

    /// <summary>
    /// E110
    /// </summary>
    [XmlElement(Order = 10)]
    [Caption("SKUPAJ obveznosti (9 + 10)", 1, Doc = true)]
    [Caption("11", 0, ShortCut = true)]
    [Caption("vrstica 11", 2, ShortDoc = true)]
    public Att14aValues E110 {
      // Captioned as row 9 plus row 10. It is stored as given, like every total in this table.
      get { return _e110; }
      set {
        if(OnPropertyChanging("E110", _e110, value)) {
          _e110 = value;
          OnPropertyChanged("E110");
        }
      }
    } Att14aValues _e110 = new Att14aValues();

    /// <summary>
    /// E120
    /// </summary>
    [XmlElement(Order = 11)]
    [Caption("SKUPAJ  (8 + 11)", 1, Doc = true)]
    [Caption("12", 0, ShortCut = true)]
    [Caption("vrstica 12", 2, ShortDoc = true)]
    public Att14aValues E120 {
      // Row 12 is captioned as row 8 plus row 11. No sign rule or arithmetic between assets and
      // liabilities is applied here.
      get { return _e120; }
      set {
        if(OnPropertyChanging("E120", _e120, value)) {
          _e120 = value;
          OnPropertyChanged("E120");
        }
      }
    } Att14aValues _e120 = new Att14aValues();

    /// <summary>
    /// E130
    /// </summary>
    [XmlElement(Order = 12)]
    [Caption("Zemljišča", 1, Doc = true)]
    [Caption("13", 0, ShortCut = true)]
    [Caption("vrstica 13", 2, ShortDoc = true)]
    public Att14aValues E130 {
      // Rows 13 to 16 reuse the captions of rows 1, 2, 3 and 5 but are separate Att14aValues
      // instances, so values entered for row 1 do not appear in row 13.
      get { return _e130; }
      set {
        if(OnPropertyChanging("E130", _e130, value)) {
          _e130 = value;
          OnPropertyChanged("E130");
        }
      }
    } Att14aValues _e130 = new Att14aValues();

    /// <summary>
    /// E140
    /// </summary>
    [XmlElement(Order = 13)]
    [Caption("Zgradbe", 1, Doc = true)]
    [Caption("14", 0, ShortCut = true)]
    [Caption("vrstica 14", 2, ShortDoc = true)]
    public Att14aValues E140 {
      get { return _e140; }
      set {
        if(OnPropertyChanging("E140", _e140, value)) {
          _e140 = value;
          OnPropertyChanged("E140");
        }
      }
    } Att14aValues _e140 = new Att14aValues();

    /// <summary>
    /// E150
    /// </summary>
    [XmlElement(Order = 14)]
    [Caption("Oprema in nadomestni deli", 1, Doc = true)]
    [Caption("15", 0, ShortCut = true)]
    [Caption("vrstica 15", 2, ShortDoc = true)] 
    public Att14aValues E150 {
      get { return _e150; }
      set {
        if(OnPropertyChanging("E150", _e150, value)) {
          _e150 = value;
          OnPropertyChanged("E150");
        }
      }
    } Att14aValues _e150 = new Att14aValues();

    /// <summary>
    /// E160
    /// </summary>
    [XmlElement(Order = 15)]
    [Caption("Naložbene nepremičnine", 1, Doc = true)]
    [Caption("16", 0, ShortCut = true)]
    [Caption("vrstica 16", 2, ShortDoc = true)] 
    public Att14aValues E160 {
      get { return _e160; }
      set {
        if(OnPropertyChanging("E160", _e160, value)) {
          _e160 = value;
          OnPropertyChanged("E160");
        }
      }
    } Att14aValues _e160 = new Att14aValues();

    /// <summary>
    /// E170
    /// </summary>
    [XmlElement(Order = 16)]
    [Caption("SKUPAJ  (13 do 16)", 1, Doc = true)]
    [Caption("17", 0, ShortCut = true)]
    [Caption("vrstica 17", 2, ShortDoc = true)]
    public Att14aValues E170 {
      // Row 17 is captioned as the total of rows 13 to 16, but nothing here adds them up.
      get { return _e170; }
      set {
        if(OnPropertyChanging("E170", _e170, value)) {
          _e170 = value;
          OnPropertyChanged("E170");
        }
      }
    } Att14aValues _e170 = new Att14aValues();

    /// <summary>
    /// E180
    /// </summary>
    [XmlElement(Order = 17)]
    [Caption("RAZLIKA med podatkoma v  zap. št. 12 in zap. št. 17 stolpca 4", 1, Doc = true)]
    [Caption("18", 0, ShortCut = true)]
    [Caption("vrstica 18", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E180 {
      // Unlike the row cells, this is a bare decimal? that skips RoundUp and keeps whatever
      // precision the caller supplies. The caption defines it as column 4 of row 12 less that of
      // row 17: for example, 400 and 150 give 250, which the caller must compute and store.
      get { return _e180; }
      set {
        if(OnPropertyChanging("E180", _e180, value)) {
          // Null is a valid value and leaves the cell empty.
          _e180 = value;
          OnPropertyChanged("E180");
        }
      }
    } decimal? _e180;
  }
  #endregion

  #region Att14aValues
    /// <summary>
    /// Att14aValues is the row type shared by tables A and B. Its three money cells appear in
    /// element order as fair value, tax value, then reserve or loss.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class Att14aValues : BaseClass {
    /// <summary>
    /// FairValue
    /// </summary>
    [XmlElement(Order = 0)]
    [Caption("Poštena vrednost / primerljiva tržna cena", 1, Doc = true)]
    [Caption("Poštena vrednost", 0, ShortCut = true)]
    [Caption("2", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? FairValue {
      // Returns the value stored by the setter, which has already passed through RoundUp, or null
      // when the cell is empty.
      get { return _fairValue; }
      set {
        // The value goes through RoundUp before the change check. OnPropertyChanging therefore
        // compares the rounded figure with the stored one, and only that rounded figure is ever
        // stored. Null is handed to RoundUp like any other value.
        value = RoundUp(value, "FairValue");
        if(OnPropertyChanging("FairValue", _fairValue, value)) {
          _fairValue = value;
          OnPropertyChanged("FairValue");
        }
      }
    } decimal? _fairValue;

    /// <summary>
    /// TaxValue
    /// </summary>
    [XmlElement(Order = 1)]
    [Caption("Davčna vrednost", 1, Doc = true)]
    [Caption("Davčna vrednost", 0, ShortCut = true)]
    [Caption("3", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? TaxValue {
      get { return _taxValue; }
      set {
        // The same rounding step as FairValue, so columns 2 and 3 are held in the same rounded
        // form before any difference is taken from them.
        value = RoundUp(value, "TaxValue"); 
        if(OnPropertyChanging("TaxValue", _taxValue, value)) {
          _taxValue = value;
          OnPropertyChanged("TaxValue");
        }
      }
    } decimal? _taxValue;

    /// <summary>
    /// ReserveLoss
    /// </summary>
    [XmlElement(Order = 2)]
    [Caption("Znesek skrite rezerve oz. skrite izgube", 1, Doc = true)]
    [Caption("Rezerva/izguba", 0, ShortCut = true)]
    [Caption("4 (2-3)", 2, ShortDoc = true)]
    [Caption("Znesek skrite rezerve oziroma skrite izgube", 3)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? ReserveLoss {
      // The short caption labels this column "4 (2-3)", yet nothing derives it. With FairValue
      // 1000 and TaxValue 600, this cell stays null until a caller stores 400.
      get { return _reserveLoss; }
      set {
        // Rounding also applies to a difference the caller computed from the two rounded cells, so
        // every cell of a row has passed through RoundUp.
        value = RoundUp(value, "ReserveLoss"); 
        if(OnPropertyChanging("ReserveLoss", _reserveLoss, value)) {
          _reserveLoss = value;
          OnPropertyChanged("ReserveLoss");
        }
      }
    } decimal? _reserveLoss;
  }
  #endregion

  #region Table14aBData
  /// <summary>
  /// Table 14aBData - Podatki o učinkih na davčno osnovo zaradi uveljavljanja posebne davčne obravnave ob prenehanju opravljanja dejavnosti
  /// </summary>
  [XmlType(AnonymousType = true)]
  public class Table14aBData : BaseClass {

    /// <summary>
    /// E10
    /// </summary>
    [XmlElement(Order = 0)]
    [Caption("Zemljišča", 1, Doc = true)]
    [Caption("1", 0, ShortCut = true)]
    [Caption("vrstica 1", 2, ShortDoc = true)]
    public Att14aValues E10 {
      // In Table14aBData, rows 1 to 7 repeat the asset rows of table A and row 8 holds their
      // total. Each is an Att14aValues created with this table and shares no instance with table
      // A.
      get { return _e10; }
      set {
        if(OnPropertyChanging("E10", _e10, value)) {
          _e10 = value;
          OnPropertyChanged("E10");
        }
      }
    } Att14aValues _e10 = new Att14aValues();

    /// <summary>
    /// E20
    /// </summary>
    [XmlElement(Order = 1)]
    [Caption("Zgradbe", 1, Doc = true)]
    [Caption("2", 0, ShortCut = true)]
    [Caption("vrstica 2", 2, ShortDoc = true)]
    public Att14aValues E20 {
      get { return _e20; }
      set {
        if(OnPropertyChanging("E20", _e20, value)) {
          _e20 = value;
          OnPropertyChanged("E20");
        }
      }
    } Att14aValues _e20 = new Att14aValues();

    /// <summary>
    /// E30
    /// </summary>
    [XmlElement(Order = 2)]
    [Caption("Oprema in nadomestni deli", 1, Doc = true)]
    [Caption("3", 0, ShortCut = true)]
    [Caption("vrstica 3", 2, ShortDoc = true)]
    public Att14aValues E30 {
      get { return _e30; }
      set {
        if(OnPropertyChanging("E30", _e30, value)) {
          _e30 = value;
          OnPropertyChanged("E30");
        }
      }
    } Att14aValues _e30 = new Att14aValues();

    /// <summary>
    /// E40
    /// </summary>
    [XmlElement(Order = 3)]
    [Caption("Neopredmetena sredstva", 1, Doc = true)]
    [Caption("4", 0, ShortCut = true)]
    [Caption("vrstica 4", 2, ShortDoc = true)]
    public Att14aValues E40 {
      get { return _e40; }
      set {
        if(OnPropertyChanging("E40", _e40, value)) {
          _e40 = value;
          OnPropertyChanged("E40");
        }
      }
    } Att14aValues _e40 = new Att14aValues();

    /// <summary>
    /// E50
    /// </summary>
    [XmlElement(Order = 4)]
    [Caption("Naložbene nepremičnine", 1, Doc = true)]
    [Caption("5", 0, ShortCut = true)]
    [Caption("vrstica 5", 2, ShortDoc = true)]
    public Att14aValues E50 {
      get { return _e50; }
      set {
        if(OnPropertyChanging("E50", _e50, value)) {
          _e50 = value;
          OnPropertyChanged("E50");
        }
      }
    } Att14aValues _e50 = new Att14aValues();

    /// <summary>
    /// E60
    /// </summary>
    [XmlElement(Order = 5)]
    [Caption("Finančne naložbe", 1, Doc = true)]
    [Caption("6", 0, ShortCut = true)]
    [Caption("vrstica 6", 2, ShortDoc = true)]
    public Att14aValues E60 {
      get { return _e60; }
      set {
        if(OnPropertyChanging("E60", _e60, value)) {
          _e60 = value;
          OnPropertyChanged("E60");
        }
      }
    } Att14aValues _e60 = new Att14aValues();

    /// <summary>
    /// E70
    /// </summary>
    [XmlElement(Order = 6)]
    [Caption("Druga sredstva", 1, Doc = true)]
    [Caption("7", 0, ShortCut = true)]
    [Caption("vrstica 7", 2, ShortDoc = true)]
    public Att14aValues E70 {
      get { return _e70; }
      set {
        if(OnPropertyChanging("E70", _e70, value)) {
          _e70 = value;
          OnPropertyChanged("E70");
        }
      }
    } Att14aValues _e70 = new Att14aValues();

    /// <summary>
    /// E80
    /// </summary>
    [XmlElement(Order = 7)]
    [Caption("SKUPAJ sredstva (1 do 7)", 1, Doc = true)]
    [Caption("8", 0, ShortCut = true)]
    [Caption("vrstica 8", 2, ShortDoc = true)]
    public Att14aValues E80 {
      // The total of rows 1 to 7 by caption only. It is stored as given.
      get { return _e80; }
      set {
        if(OnPropertyChanging("E80", _e80, value)) {
          _e80 = value;
          OnPropertyChanged("E80");
        }
      }
    } Att14aValues _e80 = new Att14aValues();

    /// <summary>
    /// E90
    /// </summary>
    [XmlElement(Order = 8)]
    [Caption("RAZLIKA med podatkoma v  zap. št. 18 TABELE A in  zap. št. 8 TABELE B stolpca 4", 1, Doc = true)]
    [Caption("9", 0, ShortCut = true)]
    [Caption("tabela B, vrstica 9", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E90 {
      // The caption defines this as table A row 18 less row 8 of this table in column 4: for
      // example, 250 and 100 give 150. The two tables are separate objects with no link between
      // them, so the caller sets this once both inputs are known. It is not rounded.
      get { return _e90; }
      set {
        if(OnPropertyChanging("E90", _e90, value)) {
          _e90 = value;
          OnPropertyChanged("E90");
        }
      }
    } decimal? _e90;

    /// <summary>
    /// E31
    /// </summary>
    [XmlElement(Order = 9)]
    [Caption("Znesek izkoriščenih olajšav iz naslova investiranja v opremo in neopredmetena dolgoročna sredstva po 1.1.2008 (prvi odstavek 66.a člena ZDoh-2), za katera ob prenehanju še ni potekel rok treh let od dne vlaganja", 1, Doc = true)]
    [Caption("1", 0, ShortCut = true)]
    [Caption("vrstica 1", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E31 {
      // E31 to E33 continue the element order at 9 to 11, after E90, even though their short
      // captions restart at 1. Like E90, they are plain nullable amounts stored without rounding.
      get { return _e31; }
      set {
        if(OnPropertyChanging("E31", _e31, value)) {
          _e31 = value;
          OnPropertyChanged("E31");
        }
      }
    } decimal? _e31;

    /// <summary>
    /// E32
    /// </summary>
    [XmlElement(Order = 10)]
    [Caption("Znesek izkoriščenih olajšav iz naslova investiranja po 6. členu ZRPPR1015, za katera ob prenehanju še ni potekel rok petih let (za veliko podjetje) oziroma treh let (za srednje ali malo podjetje) po zaključku investicije", 1, Doc = true)]
    [Caption("2", 0, ShortCut = true)]
    [Caption("vrstica 2", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E32 {
      // Null leaves this relief amount empty. Any other value is stored exactly as passed.
      get { return _e32; }
      set {
        if(OnPropertyChanging("E32", _e32, value)) {
          _e32 = value;
          OnPropertyChanged("E32");
        }
      }
    } decimal? _e32;


    /// <summary>
    /// E33
    /// </summary>
    [XmlElement(Order = 11)]
    [Caption("Znesek neporabljenih rezervacij", 1, Doc = true)]
    [Caption("3", 0, ShortCut = true)]
    [Caption("vrstica 3", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E33 {
      // The amount of unused provisions, null until filled and stored unchanged.
      get { return _e33; }
      set {
        if(OnPropertyChanging("E33", _e33, value)) {
          _e33 = value;
          OnPropertyChanged("E33");
        }
      }
    } decimal? _e33;
  }
  #endregion

  #region Table14aCData
  /// <summary>
  /// Table 14aCData - Drugi podatki
  /// </summary>
  [XmlType(AnonymousType = true)]
  public class Table14aCData : BaseClass {
    /// <summary>
    /// E10
    /// </summary>
    [XmlElement(Order = 0)]
    [Caption("Nominalna vrednost lastniškega deleža v pravni osebi, pridobljena s statusnim preoblikovanjem ", 1, Doc = true)]
    [Format(FormatTypeEnum.Currency)]
    [Caption("1", 0, ShortCut = true, ShortDoc = true)]
    public decimal? E10 {
      // Table14aCData holds this one amount, the nominal value of the share obtained through the
      // restructuring. It is stored without rounding and is tied to the restructuring flags in
      // StatementIData only by meaning, not by any code.
      get { return _e10; }
      set {
        if(OnPropertyChanging("E10", _e10, value)) {
          _e10 = value;
          OnPropertyChanged("E10");
        }
      }
    } decimal? _e10;
  }
  #endregion

  #region TransferData
  /// <summary>
  /// TransferData
  /// </summary>
  [XmlType(AnonymousType = true)]
  public class TransferData : BaseClass {
    /// <summary>
    /// Name
    /// </summary>
    [XmlElement(Order = 0)]
    [Caption("Naziv:", 0, ShortDoc = true, Doc = true)]
    [Caption("Ime in Priimek:",1)]
    [Format(FormatTypeEnum.String)]
    public string Name {
      // TransferData describes one successor. Its three strings start null and are stored as
      // given, with no trimming or length check in this class.
      get { return _name; }
      set {
        if(OnPropertyChanging("Name", _name, value)) {
          _name = value;
          OnPropertyChanged("Name");
        }
      }
    } string _name;

    /// <summary>
    /// Address
    /// </summary>
    [XmlElement(Order = 1)]
    [Caption("Naslov:", 0, ShortDoc = true, Doc = true)]
    [Format(FormatTypeEnum.String)]
    public string Address {
      // The address is one free-text string; no parts of it are split out.
      get { return _address; }
      set {
        if(OnPropertyChanging("Address", _address, value)) {
          _address = value;
          OnPropertyChanged("Address");
        }
      }
    } string _address;

    /// <summary>
    /// TaxNumber
    /// </summary>
    [XmlElement(Order = 2)]
    [Caption("Davčna številka:", 0, ShortDoc = true, Doc = true)]
    [Format(FormatTypeEnum.TaxNo)]
    public string TaxNumber {
      // The tax number is kept as a string, so leading zeros survive. Its Format attribute marks
      // it for code that reads formats, but the setter itself checks nothing.
      get { return _taxNumber; }
      set {
        if(OnPropertyChanging("TaxNumber", _taxNumber, value)) {
          _taxNumber = value;
          OnPropertyChanged("TaxNumber");
        }
      }
    } string _taxNumber;
  }
  #endregion

  #region TableTransferData
  /// <summary>
  /// TableTransferData
  /// </summary>
  [XmlType(AnonymousType = true)]
  public class TableTransferData : BaseList<TransferData> {

  }
  #endregion
  }
}
