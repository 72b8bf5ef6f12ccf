/*
 * Holds the data of one attachment: a statement of why the business ended, a yes/no claim for
 * special treatment, and three tables of amounts. XmlSerializer writes these properties in the
 * sequence fixed by each XmlElement Order. Every setter follows one pattern: it asks the inherited
 * OnPropertyChanging whether the change may proceed, and only then stores the value and raises
 * OnPropertyChanged with the same property name. The constructor and the field initializers create
 * every nested object up front, so a new attachment can be walked down to any row or recipient
 * without null checks. Caption attributes attach several texts to each member, told apart by their
 * number and flags. Totals and differences are stored as given, not computed.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V009
{
    /// <summary>
    /// Three captions for the whole attachment, told apart by their numeric argument; only the one
    /// at index 1 carries both ShortDoc and Doc.
    /// </summary>
    [CaptionAttribute("PODATKI O UČINKIH NA DAVČNO OSNOVO PRI ZAVEZANCU, KI PRENEHA Z OPRAVLJANJEM DEJAVNOSTI", 0)]
    [Caption("Priloga 14a", 1, ShortDoc=true, Doc=true)]
    [Caption("Učinki na davčno osnovo pri prenehanju", 2)]
    public class Att14a : AttachmentBaseClass
    {
        /// <summary>
        /// Backing fields for the five top-level parts; the constructor fills each one, so none
        /// starts null.
        /// </summary>
        private StatementIData _statementI;
        private StatementIIEnum _statementII;
        private Table14aAData _tableA;
        private Table14aBData _tableB;
        private Table14aCData _tableC;

        /// <summary>
        /// Order=0 puts this element first. Once members of a class use Order, XmlSerializer
        /// expects every serialized member of that class to have one. A new property therefore
        /// needs its own Order, and renumbering changes the element sequence in the XML.
        /// </summary>
        [XmlElement(Order=0)]
        [Caption("IZJAVA I:", 2, ShortDoc=true, ShortCut=true)]
        [Caption("Prilogo predlagam ob prenehanju opravljanja dejavnosti zaradi:", 1)]
        [Caption("Izjava I – Prenehanje opravljanja dejavnosti:", 0, Doc = true)]
        public StatementIData StatementI
        {
            get
            {
                return _statementI;
            }
            set
            {
                // OnPropertyChanging gets the name, the old value and the new value, and returns
                // whether to go on. On false the field keeps its old value and no
                // OnPropertyChanged is raised. The name string is the only link to this property,
                // so it must match the property name exactly.
                if(OnPropertyChanging("StatementI", _statementI, value))
                {
                    _statementI = value;
                    // Raised only after the field holds the new value, so a handler that reads
                    // StatementI sees the new value.
                    OnPropertyChanged("StatementI");
                }
            }
        }

        /// <summary>
        /// A single enum value rather than a set of flags: No or Yes. The constructor starts it at
        /// No.
        /// </summary>
        [Caption("Posebna davčna obravnava po 51. členu ZDoh-2 je priglašena:", 1)]
        [XmlElement(Order=1)]
        [Caption("Izjava II - Posebna davčna obravnava", 0, ShortDoc = true, Doc = true)]
        public StatementIIEnum StatementII
        {
            get
            {
                return this._statementII;
            }
            set
            {
                if (OnPropertyChanging("StatementII", _statementII, value))
                {
                    this._statementII = value;
                    OnPropertyChanged("StatementII");
                }
            }
        }

        /// <summary>
        /// Captions 2 to 7 label the three sections of table A, marked I., II. and III. The rows
        /// themselves are the Att14aValues properties and the final decimal of Table14aAData.
        /// </summary>
        [Caption("Podatki o skritih rezervah oziroma skritih izgubah ob prenehanju opravljanja dejavnosti", 1, Doc = true)]
        [Caption("I.", 2)]
        [Caption("TABELA A", 0, ShortDoc = true)]
        [Caption("Podatki o celotnih skritih rezervah oziroma skritih izgubah ob prenehanju", 3)]
        [Caption("II.", 4)]
        [Caption("Podatki o skritih rezervah oziroma skritih izgubah v zvezi s sredstvi, ki so ob prenehanju prenesena v gospodinjstvo", 5)]
        [Caption("III.", 6)]
        [Caption("Podatki o skritih rezervah oziroma skritih izgubah, ki, ob prenehanju opravljanja dejavnosti, lahko vplivajo na davčno osnovo, če ni posebne davčne obravnave", 7)]
        [XmlElement(Order=2)]
        public Table14aAData TableA
        {
            get
            {
                return this._tableA;
            }
            set
            {
                // Null is passed through like any other value. Assigning it discards the table the
                // constructor created, and TableA then returns null.
                if(OnPropertyChanging("TableA", _tableA, value))
                {
                    this._tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }

        /// <summary>
        /// Table B's captions name its three sections. In Table14aBData, rows E10 to E80 are
        /// per-asset values, and the later decimal properties each hold a single amount.
        /// </summary>
        [Caption("Podatki o učinkih na davčno osnovo zaradi uveljavljanja posebne davčne obravnave ob prenehanju opravljanja dejavnosti", 1, Doc = true)]
        [Caption("II.", 4)]
        [Caption("TABELA B", 0, ShortDoc = true)]
        [Caption("Podatki o skritih rezervah oziroma skritih izgubah, ki se ob priglasitvi posebne davčne obravnave ne štejejo za odtujitev sredstev", 3)]
        [Caption("I.", 2)]
        [Caption("Podatki o skritih rezervah oziroma izgubah, ki, ob prenehanju opravljanja dejavnosti z uveljavljanjem posebne davčne obravnave, lahko vplivajo na davčno osnovo", 5)]
        [Caption("III.", 6)]
        [Caption("Podatki o drugih učinkih, ki zaradi priglasitve posebne davčne obravnave ne povečujejo izkazane davčne osnove", 7)]
        [XmlElement(Order=3)]
        public Table14aBData TableB
        {
            get
            {
                return this._tableB;
            }
            set
            {
                if (OnPropertyChanging("TableB", _tableB, value))
                {
                    this._tableB = value;
                    OnPropertyChanged("TableB");
                }
            }
        }

        /// <summary>
        /// Table C holds a single amount, the E10 of Table14aCData.
        /// </summary>
        [Caption("TABELA C", 0, ShortDoc = true)]
        [Caption("Drugi podatki", 1, Doc = true)]
        [XmlElement(Order=4)]
        public Table14aCData TableC
        {
            get
            {
                return this._tableC;
            }
            set
            {
                if (OnPropertyChanging("TableC", _tableC, value))
                {
                    this._tableC = value;
                    OnPropertyChanged("TableC");
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps this override out of the XML. It always returns the same fixed string
        /// for this attachment type.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get
            {
                return "141";
            }
        }

        /// <summary>
        /// Fills every part, so the attachment is complete before any data is set. StatementII
        /// starts at No, which is also the enum's first member and so its default value.
        /// </summary>
        public Att14a()
        {
            this._statementI = new StatementIData();
            this._statementII = StatementIIEnum.No;
            this._tableA = new Table14aAData();
            this._tableB = new Table14aBData();
            this._tableC = new Table14aCData();
        }


        /// <summary>
        /// Statement I: a flag for each way the business ended, each followed in the XML by the
        /// recipient details for that case. Flags and details are independent. Setting a flag to
        /// false leaves its details in place, and every details object exists from construction
        /// whether or not its flag is set. The two status-change cases and the ZGD transfer each
        /// take one TransferData. Transfers to other natural or legal persons take a
        /// TableTransferData list, so several recipients can be named. AnonymousType keeps this
        /// nested type unnamed in the schema.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public class StatementIData : BaseClass {
        /// <summary>
        /// Order values 0 to 11 interleave each flag with its details. Each flag's element
        /// therefore comes directly before the recipient data for that case.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [Caption("Prilogo predlagam ob prenehanju opravljanja dejavnosti zaradi:", 0, Doc = true)]
        [Caption("IZJAVA I:", 1)]
        public bool Statement1Att14a {
            get {
                return this._statement1Att14a;
            }
            set {
                if (OnPropertyChanging("Statement1Att14a", _statement1Att14a, value)) {
                    this._statement1Att14a = value;
                    OnPropertyChanged("Statement1Att14a");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [Caption("izbrisa podjetja iz Poslovnega registra.", 0, ShortDoc = true, Doc = true)]
        public bool IsIzbrisPodjetja {
            get {
                return this._isIzbrisPodjetja;
            }
            set {
                if (OnPropertyChanging("IsIzbrisPodjetja", _isIzbrisPodjetja, value)) {
                    this._isIzbrisPodjetja = value;
                    OnPropertyChanged("IsIzbrisPodjetja");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [Caption("statusnega preoblikovanja, ki je izvedeno v skladu z Zakonom o gospodarskih družbah, s prenosom podjetja na novo/prevzemno kapitalsko družbo s podatki:", 0, ShortDoc = true, Doc = true)]
        public bool IsStatusnoPreoblikovanje {
            get {
                return this._isStatusnoPreoblikovanje;
            }
            set {
                if (OnPropertyChanging("IsStatusnoPreoblikovanje", _isStatusnoPreoblikovanje, value)) {
                    this._isStatusnoPreoblikovanje = value;
                    OnPropertyChanged("IsStatusnoPreoblikovanje");
                }
            }
        }

        /// <summary>
        /// Starts as an empty TransferData from the field initializer. A caller can fill Name,
        /// Address and TaxNumber without creating the object first.
        /// </summary>
        [XmlElement(Order=3)]
        [Caption("Statusno preoblikovanje - podatki", 0, Doc = true)]
        public TransferData StatusnoPreoblikovanjeDetails
        {
            get
            {
                return this._statusnoPreoblikovanjeDetails;
            }
            set
            {
                if (OnPropertyChanging("StatusnoPreoblikovanjeDetails", _statusnoPreoblikovanjeDetails, value))
                {
                    this._statusnoPreoblikovanjeDetails = value;
                    OnPropertyChanged("StatusnoPreoblikovanjeDetails");
                }
            }
        }

        /// <summary>
        /// Counterpart of IsStatusnoPreoblikovanje for changes not carried out under that act. It
        /// has its own details object, so both cases can be recorded side by side.
        /// </summary>
        [XmlElement(Order=4)]
        [Caption("statusnega preoblikovanja, ki ni izvedeno v skladu z Zakonom o gospodarskih družbah, s prenosom podjetja na novo/prevzemno kapitalsko družbo/pravno osebo s podatki:", 0, ShortDoc = true, Doc = true)]
        public bool NiStatusnoPreoblikovanje
        {
            get
            {
                return this._niStatusnoPreoblikovanje;
            }
            set
            {
                if (OnPropertyChanging("NiStatusnoPreoblikovanje", _niStatusnoPreoblikovanje, value))
                {
                    this._niStatusnoPreoblikovanje = value;
                    OnPropertyChanged("NiStatusnoPreoblikovanje");
                }
            }
        }

        [XmlElement(Order=5)]
        [Caption("Ni statusno preoblikovanje - podatki", 0, Doc=true)]
        public TransferData NiStatusnoPreoblikovanjeDetails
        {
            get
            {
                return this._niStatusnoPreoblikovanjeDetails;
            }
            set
            {
                if (OnPropertyChanging("NiStatusnoPreoblikovanjeDetails", _niStatusnoPreoblikovanjeDetails, value))
                {
                    this._niStatusnoPreoblikovanjeDetails = value;
                    OnPropertyChanged("NiStatusnoPreoblikovanjeDetails");
                }
            }
        }

        /// <summary>
        /// Two captions: index 1, marked ShortDoc, is the short label, and index 0, marked Doc, is
        /// the full wording.
        /// </summary>
        [XmlElement(Order=6)]
        [Caption("Prenosa v skladu z ZGD", 1, ShortDoc = true)]
        [Caption("prenosa podjetja na podjetnika (prevzemnika) v skladu z Zakonom o gospodarskih družbah s podatki", 0, Doc = true)]
        public bool IsPrenosZGD
        {
            get
            {
                return this._isPrenosZGD;
            }
            set
            {
                if (OnPropertyChanging("IsPrenosZGD", _isPrenosZGD, value))
                {
                    this._isPrenosZGD = value;
                    OnPropertyChanged("IsPrenosZGD");
                }
            }
        }

        /// <summary>
        /// Single recipient for the ZGD transfer; it starts as an empty TransferData, not null.
        /// </summary>
        [XmlElement(Order=7)]
        [Caption("Prenos na fizicno osebo - podatki", 0, Doc = true)]
        public TransferData PrenosZGDDetails
        {
            get
            {
                return this._prenosZGDDetails;
            }
            set
            {
                if (OnPropertyChanging("PrenosZGDDetails", _prenosZGDDetails, value))
                {
                    this._prenosZGDDetails = value;
                    OnPropertyChanged("PrenosZGDDetails");
                }
            }
        }

        [XmlElement(Order=8)]
        [Caption("Prenosa podjetja na drugo/e fizično osebo", 1, ShortDoc = true)]
        [Caption("prenosa podjetja ali dela podjetja na drugo/e fizično osebo s podatki:", 0, Doc = true)]
        public bool IsPrenosFizicna
        {
            get
            {
                return this._prenosFizicna;
            }
            set
            {
                // The property is named IsPrenosFizicna while its field is _prenosFizicna. The
                // notification uses the property name, not the field name.
                if (OnPropertyChanging("IsPrenosFizicna", _prenosFizicna, value))
                {
                    this._prenosFizicna = value;
                    OnPropertyChanged("IsPrenosFizicna");
                }
            }
        }

        /// <summary>
        /// A list of TransferData, one entry per natural person receiving the business or part of
        /// it. It starts as an empty list, not null.
        /// </summary>
        [XmlElement(Order=9)]
        [Caption("Prenos na fizicno osebo - podatki", 0, Doc = true)]
        public TableTransferData PrenosFizicnaDetails
        {
            get
            {
                return this._prenosFizicnaDetails;
            }
            set
            {
                if (OnPropertyChanging("PrenosFizicnaDetails", _prenosFizicnaDetails, value))
                {
                    this._prenosFizicnaDetails = value;
                    OnPropertyChanged("PrenosFizicnaDetails");
                }
            }
        }

        [XmlElement(Order=10)]
        [Caption("Prenosa podjetja na drugo/e pravno osebo", 1, ShortDoc = true)]
        [Caption("prenosa podjetja ali dela podjetja na drugo/e pravno osebo s podatki:", 0, Doc = true)]
        public bool IsPrenosPravna
        {
            get
            {
                // As with IsPrenosFizicna, the field is _prenosPravna without the Is prefix, and
                // the notification still uses the property name.
                return this._prenosPravna;
            }
            set
            {
                if (OnPropertyChanging("IsPrenosPravna", _prenosPravna, value))
                {
                    this._prenosPravna = value;
                    OnPropertyChanged("IsPrenosPravna");
                }
            }
        }

        /// <summary>
        /// A list of TransferData, one entry per legal person receiving the business or part of it.
        /// It starts empty from the field initializer.
        /// </summary>
        [XmlElement(Order=11)]
        [Caption("Prenos na pravno osebo - podatki", 0, Doc = true)]
        public TableTransferData PrenosPravnaDetails
        {
            get
            {
                return this._prenosPravnaDetails;
            }
            set
            {
                if (OnPropertyChanging("PrenosPravnaDetails", _prenosPravnaDetails, value))
                {
                    this._prenosPravnaDetails = value;
                    OnPropertyChanged("PrenosPravnaDetails");
                }
            }
        }

            /// <summary>
            /// The fields follow the properties. The four details fields and the two lists are
            /// created here, so the class needs no constructor of its own.
            /// </summary>
            private bool _statement1Att14a;
            private bool _isIzbrisPodjetja;
            private bool _isStatusnoPreoblikovanje;
            private TransferData _statusnoPreoblikovanjeDetails = new TransferData();
            private bool _niStatusnoPreoblikovanje;
            private TransferData _niStatusnoPreoblikovanjeDetails = new TransferData();
            private bool _isPrenosZGD;
            private TransferData _prenosZGDDetails = new TransferData();
            private bool _prenosFizicna;
            private TableTransferData _prenosFizicnaDetails = new TableTransferData();
            private bool _prenosPravna;
            private TableTransferData _prenosPravnaDetails = new TableTransferData();
        }

        /// <summary>
        /// Table A rows E10 to E170 each carry fair value, tax value and reserve or loss for one
        /// group. E180 is a single money amount. By their captions, rows 1–7 are asset groups, 8 is
        /// their total, 9–10 are liabilities, 11 is their total, 12 is the sum of 8 and 11, 13–16
        /// are asset groups again, 17 is their total, and 18 is the difference between column 4 of
        /// rows 12 and 17. The setters store totals exactly as given and never recompute them. For
        /// example, with row 12 column 4 at 5,000 and row 17 column 4 at 1,200, the caption
        /// describes E180 as 3,800.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public class Table14aAData : BaseClass {
        /// <summary>
        /// Each property is named E followed by the row number and a zero, and its Order is the row
        /// number minus one. The XML sequence depends only on Order, never on the name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [Caption("vrstica 1", 2, ShortDoc = true)]
        [Caption("1", 0, ShortCut = true)]
        [Caption("Zemljišča", 1, Doc = true)]
        public Att14aValues E10 {
            get {
                return this._e10;
            }
            set {
                if (OnPropertyChanging("E10", _e10, value)) {
                    this._e10 = value;
                    OnPropertyChanged("E10");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [Caption("vrstica 2", 2, ShortDoc = true)]
        [Caption("2", 0, ShortCut = true)]
        [Caption("Zgradbe", 1, Doc = true)]
        public Att14aValues E20 {
            get {
                return this._e20;
            }
            set {
                if (OnPropertyChanging("E20", _e20, value)) {
                    this._e20 = value;
                    OnPropertyChanged("E20");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [Caption("vrstica 3", 2, ShortDoc = true)]
        [Caption("3", 0, ShortCut = true)]
        [Caption("Oprema in nadomestni deli", 1, Doc = true)]
        public Att14aValues E30 {
            get {
                return this._e30;
            }
            set {
                if (OnPropertyChanging("E30", _e30, value)) {
                    this._e30 = value;
                    OnPropertyChanged("E30");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [Caption("vrstica 4", 2, ShortDoc = true)]
        [Caption("4", 0, ShortCut = true)]
        [Caption("Neopredmetena sredstva", 1, Doc = true)]
        public Att14aValues E40 {
            get {
                return this._e40;
            }
            set {
                if (OnPropertyChanging("E40", _e40, value)) {
                    this._e40 = value;
                    OnPropertyChanged("E40");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [Caption("vrstica 5", 2, ShortDoc = true)]
        [Caption("5", 0, ShortCut = true)]
        [Caption("Naložbene nepremičnine", 1, Doc = true)]
        public Att14aValues E50 {
            get {
                return this._e50;
            }
            set {
                if (OnPropertyChanging("E50", _e50, value)) {
                    this._e50 = value;
                    OnPropertyChanged("E50");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [Caption("vrstica 6", 2, ShortDoc = true)]
        [Caption("6", 0, ShortCut = true)]
        [Caption("Finančne naložbe", 1, Doc = true)]
        public Att14aValues E60 {
            get {
                return this._e60;
            }
            set {
                if (OnPropertyChanging("E60", _e60, value)) {
                    this._e60 = value;
                    OnPropertyChanged("E60");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        [Caption("vrstica 7", 2, ShortDoc = true)]
        [Caption("7", 0, ShortCut = true)]
        [Caption("Druga sredstva", 1, Doc = true)]
        public Att14aValues E70 {
            get {
                return this._e70;
            }
            set {
                if (OnPropertyChanging("E70", _e70, value)) {
                    this._e70 = value;
                    OnPropertyChanged("E70");
                }
            }
        }
        
        /// <summary>
        /// Total row, stored like any other row; nothing here sums E10 to E70 into it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        [Caption("vrstica 8", 2, ShortDoc = true)]
        [Caption("8", 0, ShortCut = true)]
        [Caption("SKUPAJ sredstva (1 do 7)", 1, Doc = true)]
        public Att14aValues E80 {
            get {
                return this._e80;
            }
            set {
                if (OnPropertyChanging("E80", _e80, value)) {
                    this._e80 = value;
                    OnPropertyChanged("E80");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        [Caption("vrstica 9", 2, ShortDoc = true)]
        [Caption("9", 0, ShortCut = true)]
        [Caption("Dolgoročne obveznosti", 1, Doc = true)]
        public Att14aValues E90 {
            get {
                return this._e90;
            }
            set {
                if (OnPropertyChanging("E90", _e90, value)) {
                    this._e90 = value;
                    OnPropertyChanged("E90");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        [Caption("vrstica 10", 2, ShortDoc = true)]
        [Caption("10", 0, ShortCut = true)]
        [Caption("Druge obveznosti do virov sredstev", 1, Doc = true)]
        public Att14aValues E100 {
            get {
                return this._e100;
            }
            set {
                if (OnPropertyChanging("E100", _e100, value)) {
                    this._e100 = value;
                    OnPropertyChanged("E100");
                }
            }
        }
        
        /// <summary>
        /// Total of rows 9 and 10 by its caption; the setter stores whatever object it is given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        [Caption("vrstica 11", 2, ShortDoc = true)]
        [Caption("11", 0, ShortCut = true)]
        [Caption("SKUPAJ obveznosti (9 + 10)", 1, Doc = true)]
        public Att14aValues E110 {
            get {
                return this._e110;
            }
            set {
                if (OnPropertyChanging("E110", _e110, value)) {
                    this._e110 = value;
                    OnPropertyChanged("E110");
                }
            }
        }
        
        /// <summary>
        /// By the caption, row 8 column 4 at 2,000 and row 11 column 4 at 300 give 2,300 here. The
        /// setter does not enforce this.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        [Caption("vrstica 12", 2, ShortDoc = true)]
        [Caption("12", 0, ShortCut = true)]
        [Caption("SKUPAJ  (8 + 11)", 1, Doc = true)]
        public Att14aValues E120 {
            get {
                return this._e120;
            }
            set {
                if (OnPropertyChanging("E120", _e120, value)) {
                    this._e120 = value;
                    OnPropertyChanged("E120");
                }
            }
        }
        
        /// <summary>
        /// Rows 13 to 16 repeat the groups of rows 1, 2, 3 and 5 under section III of the table.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        [Caption("vrstica 13", 2, ShortDoc = true)]
        [Caption("13", 0, ShortCut = true)]
        [Caption("Zemljišča", 1, Doc = true)]
        public Att14aValues E130 {
            get {
                return this._e130;
            }
            set {
                if (OnPropertyChanging("E130", _e130, value)) {
                    this._e130 = value;
                    OnPropertyChanged("E130");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        [Caption("vrstica 14", 2, ShortDoc = true)]
        [Caption("14", 0, ShortCut = true)]
        [Caption("Zgradbe", 1, Doc = true)]
        public Att14aValues E140 {
            get {
                return this._e140;
            }
            set {
                if (OnPropertyChanging("E140", _e140, value)) {
                    this._e140 = value;
                    OnPropertyChanged("E140");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        [Caption("vrstica 15", 2, ShortDoc = true)]
        [Caption("15", 0, ShortCut = true)]
        [Caption("Oprema in nadomestni deli", 1, Doc = true)]
        public Att14aValues E150 {
            get {
                return this._e150;
            }
            set {
                if (OnPropertyChanging("E150", _e150, value)) {
                    this._e150 = value;
                    OnPropertyChanged("E150");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        [Caption("vrstica 16", 2, ShortDoc = true)]
        [Caption("16", 0, ShortCut = true)]
        [Caption("Naložbene nepremičnine", 1, Doc = true)]
        public Att14aValues E160 {
            get {
                return this._e160;
            }
            set {
                if (OnPropertyChanging("E160", _e160, value)) {
                    this._e160 = value;
                    OnPropertyChanged("E160");
                }
            }
        }
        
        /// <summary>
        /// Total of rows 13 to 16 by its caption, held as given like row 8.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        [Caption("vrstica 17", 2, ShortDoc = true)]
        [Caption("17", 0, ShortCut = true)]
        [Caption("SKUPAJ  (13 do 16)", 1, Doc = true)]
        public Att14aValues E170 {
            get {
                return this._e170;
            }
            set {
                if (OnPropertyChanging("E170", _e170, value)) {
                    this._e170 = value;
                    OnPropertyChanged("E170");
                }
            }
        }
        
        /// <summary>
        /// Unlike the other rows, E180 is a plain decimal? rather than an Att14aValues. Its setter
        /// does not pass the value through RoundUp as the Att14aValues setters do.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        [Caption("vrstica 18", 2, ShortDoc = true)]
        [Caption("18", 0, ShortCut = true)]
        [Caption("RAZLIKA med podatkoma v  zap. št. 12 in zap. št. 17 stolpca 4", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E180 {
            get {
                return this._e180;
            }
            set {
                if (OnPropertyChanging("E180", _e180, value)) {
                    this._e180 = value;
                    OnPropertyChanged("E180");
                }
            }
        }

            /// <summary>
            /// All seventeen row objects exist from the start; E180 starts null.
            /// </summary>
            private Att14aValues _e10 = new Att14aValues();
            private Att14aValues _e20 = new Att14aValues();
            private Att14aValues _e30 = new Att14aValues();
            private Att14aValues _e40 = new Att14aValues();
            private Att14aValues _e50 = new Att14aValues();
            private Att14aValues _e60 = new Att14aValues();
            private Att14aValues _e70 = new Att14aValues();
            private Att14aValues _e80 = new Att14aValues();
            private Att14aValues _e90 = new Att14aValues();
            private Att14aValues _e100 = new Att14aValues();
            private Att14aValues _e110 = new Att14aValues();
            private Att14aValues _e120 = new Att14aValues();
            private Att14aValues _e130 = new Att14aValues();
            private Att14aValues _e140 = new Att14aValues();
            private Att14aValues _e150 = new Att14aValues();
            private Att14aValues _e160 = new Att14aValues();
            private Att14aValues _e170 = new Att14aValues();
            private decimal? _e180;
        }

        /// <summary>
        /// One table row with three money columns, captioned 2, 3 and 4 (2-3); Table A and Table B
        /// both use it. Each setter first passes the value through the inherited RoundUp with its
        /// own property name. It then hands the processed value to OnPropertyChanging, so the check
        /// and the stored field both see the processed value, not the raw input. ReserveLoss is
        /// never derived from the other two columns.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public class Att14aValues : BaseClass {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [Caption("2", 2, ShortDoc = true)]
        [Caption("Poštena vrednost", 0, ShortCut = true)]
        [Caption("Poštena vrednost / primerljiva tržna cena", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? FairValue {
            get {
                return this._fairValue;
            }
            set {
                // RoundUp runs before the change check, so OnPropertyChanging compares the old
                // field with the processed value rather than the caller's original.
                value = base.RoundUp(value, "FairValue");
                if (OnPropertyChanging("FairValue", _fairValue, value)) {
                    this._fairValue = value;
                    OnPropertyChanged("FairValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [Caption("3", 2, ShortDoc = true)]
        [Caption("Davčna vrednost", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Davčna vrednost", 1, Doc = true)]
        public decimal? TaxValue {
            get {
                return this._taxValue;
            }
            set {
                // Same order as FairValue: process the value with RoundUp, then check, store and
                // notify.
                value = base.RoundUp(value, "TaxValue");
                if (OnPropertyChanging("TaxValue", _taxValue, value)) {
                    this._taxValue = value;
                    OnPropertyChanged("TaxValue");
                }
            }
        }
        
        /// <summary>
        /// Column 4 is captioned 2-3, but the setter stores what it is given. FairValue 1,000 and
        /// TaxValue 700 match a ReserveLoss of 300, and a result below zero is the loss side of the
        /// caption. Nothing here computes or checks it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [Caption("4 (2-3)", 2, ShortDoc = true)]
        [Caption("Rezerva/izguba", 0, ShortCut = true)]
        [Caption("Znesek skrite rezerve oziroma skrite izgube", 3)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Znesek skrite rezerve oz. skrite izgube", 1, Doc = true)]
        public decimal? ReserveLoss {
            get {
                return this._reserveLoss;
            }
            set {
                value = base.RoundUp(value, "ReserveLoss");
                if (OnPropertyChanging("ReserveLoss", _reserveLoss, value)) {
                    this._reserveLoss = value;
                    OnPropertyChanged("ReserveLoss");
                }
            }
        }

            /// <summary>
            /// All three columns start null.
            /// </summary>
            private decimal? _fairValue;
            private decimal? _taxValue;
            private decimal? _reserveLoss;
        }

        /// <summary>
        /// Table B reuses Att14aValues for asset rows 1 to 8 and adds single money amounts: E90 as
        /// a difference row, and E31, E32, E34 and E33 for the other effects. Order runs 9, 10, 11,
        /// 12 for E31, E32, E34, E33, so in the XML E34 comes before E33 despite the names.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public class Table14aBData : BaseClass {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [Caption("1", 0, ShortCut = true)]
        [Caption("Zemljišča", 1, Doc = true)]
        [Caption("vrstica 1", 2, ShortDoc = true)]
        public Att14aValues E10 {
            get {
                return this._e10;
            }
            set {
                if (OnPropertyChanging("E10", _e10, value)) {
                    this._e10 = value;
                    OnPropertyChanged("E10");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [Caption("2", 0, ShortCut = true)]
        [Caption("Zgradbe", 1, Doc = true)]
        [Caption("vrstica 2", 2, ShortDoc = true)]
        public Att14aValues E20 {
            get {
                return this._e20;
            }
            set {
                if (OnPropertyChanging("E20", _e20, value)) {
                    this._e20 = value;
                    OnPropertyChanged("E20");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [Caption("3", 0, ShortCut = true)]
        [Caption("Oprema in nadomestni deli", 1, Doc = true)]
        [Caption("vrstica 3", 2, ShortDoc = true)]
        public Att14aValues E30 {
            get {
                return this._e30;
            }
            set {
                if (OnPropertyChanging("E30", _e30, value)) {
                    this._e30 = value;
                    OnPropertyChanged("E30");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [Caption("4", 0, ShortCut = true)]
        [Caption("Neopredmetena sredstva", 1, Doc = true)]
        [Caption("vrstica 4", 2, ShortDoc = true)]
        public Att14aValues E40 {
            get {
                return this._e40;
            }
            set {
                if (OnPropertyChanging("E40", _e40, value)) {
                    this._e40 = value;
                    OnPropertyChanged("E40");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [Caption("5", 0, ShortCut = true)]
        [Caption("Naložbene nepremičnine", 1, Doc = true)]
        [Caption("vrstica 5", 2, ShortDoc = true)]
        public Att14aValues E50 {
            get {
                return this._e50;
            }
            set {
                if (OnPropertyChanging("E50", _e50, value)) {
                    this._e50 = value;
                    OnPropertyChanged("E50");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [Caption("6", 0, ShortCut = true)]
        [Caption("Finančne naložbe", 1, Doc = true)]
        [Caption("vrstica 6", 2, ShortDoc = true)]
        public Att14aValues E60 {
            get {
                return this._e60;
            }
            set {
                if (OnPropertyChanging("E60", _e60, value)) {
                    this._e60 = value;
                    OnPropertyChanged("E60");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        [Caption("7", 0, ShortCut = true)]
        [Caption("Druga sredstva", 1, Doc = true)]
        [Caption("vrstica 7", 2, ShortDoc = true)]
        public Att14aValues E70 {
            get {
                return this._e70;
            }
            set {
                if (OnPropertyChanging("E70", _e70, value)) {
                    this._e70 = value;
                    OnPropertyChanged("E70");
                }
            }
        }
        
        /// <summary>
        /// Total of rows 1 to 7 by its caption, stored as given, like row 8 of Table A.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        [Caption("8", 0, ShortCut = true)]
        [Caption("SKUPAJ sredstva (1 do 7)", 1, Doc = true)]
        [Caption("vrstica 8", 2, ShortDoc = true)]
        public Att14aValues E80 {
            get {
                return this._e80;
            }
            set {
                if (OnPropertyChanging("E80", _e80, value)) {
                    this._e80 = value;
                    OnPropertyChanged("E80");
                }
            }
        }
        
        /// <summary>
        /// The caption refers across tables: row 18 of Table A, which is its E180, and row 8 column
        /// 4 of Table B. For example, 3,800 in Table A row 18 and 1,000 in Table B row 8 give
        /// 2,800. The setter neither computes this nor applies RoundUp.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("9", 0, ShortCut = true)]
        [Caption("RAZLIKA med podatkoma v  zap. št. 18 TABELE A in  zap. št. 8 TABELE B stolpca 4", 1, Doc = true)]
        [Caption("tabela B, vrstica 9", 2, ShortDoc = true)]
        public decimal? E90 {
            get {
                return this._e90;
            }
            set {
                if (OnPropertyChanging("E90", _e90, value)) {
                    this._e90 = value;
                    OnPropertyChanged("E90");
                }
            }
        }
        
        /// <summary>
        /// E31 starts the second group. Its row caption restarts the numbering at 1, while its
        /// Order continues at 9.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Znesek izkoriščenih olajšav iz naslova investiranja v opremo in neopredmetena dolgoročna sredstva po 1.1.2008 (prvi odstavek 66.a člena ZDoh-2), za katera ob prenehanju še ni potekel rok treh let od dne vlaganja", 1, Doc = true)]
        [Caption("1", 0, ShortCut = true)]
        [Caption("vrstica 1", 2, ShortDoc = true)]
        public decimal? E31 {
            get {
                return this._e31;
            }
            set {
                if (OnPropertyChanging("E31", _e31, value)) {
                    this._e31 = value;
                    OnPropertyChanged("E31");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        [Caption("vrstica 2", 2, ShortDoc = true)]
        [Caption("2", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Znesek izkoriščenih olajšav iz naslova investiranja po 6. členu ZRPPR1015, za katera ob prenehanju še ni potekel rok petih let (za veliko podjetje) oziroma treh let (za srednje ali malo podjetje) po zaključku investicije", 1, Doc = true)]
        public decimal? E32 {
            get {
                return this._e32;
            }
            set {
                if (OnPropertyChanging("E32", _e32, value)) {
                    this._e32 = value;
                    OnPropertyChanged("E32");
                }
            }
        }
        
        /// <summary>
        /// Order=11 places E34 ahead of E33 in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        [Caption("vrstica 3", 2, ShortDoc = true)]
        [Caption("3", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Znesek izkoriščenih olajšav iz naslova investiranja po 5. odstavku 28. člena ZSRR-2, za katere ob prenehanju še ni potekel rok petih let (za veliko podjetje) oziroma treh let (za srednje ali malo podjetje) po zaključku investicije", 1, Doc = true)]
        public decimal? E34 {
            get {
                return this._e34;
            }
            set {
                if (OnPropertyChanging("E34", _e34, value)) {
                    this._e34 = value;
                    OnPropertyChanged("E34");
                }
            }
        }
        
        /// <summary>
        /// Last element of Table B, at Order 12. Money format; the setter stores the value without
        /// RoundUp.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        [Caption("vrstica 4", 2, ShortDoc = true)]
        [Caption("4", 0, ShortCut = true)]
        [Caption("Znesek neporabljenih rezervacij", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E33 {
            get {
                return this._e33;
            }
            set {
                if (OnPropertyChanging("E33", _e33, value)) {
                    this._e33 = value;
                    OnPropertyChanged("E33");
                }
            }
        }

            /// <summary>
            /// The eight row objects are created up front; the five single amounts start null.
            /// </summary>
            private Att14aValues _e10 = new Att14aValues();
            private Att14aValues _e20 = new Att14aValues();
            private Att14aValues _e30 = new Att14aValues();
            private Att14aValues _e40 = new Att14aValues();
            private Att14aValues _e50 = new Att14aValues();
            private Att14aValues _e60 = new Att14aValues();
            private Att14aValues _e70 = new Att14aValues();
            private Att14aValues _e80 = new Att14aValues();
            private decimal? _e90;
            private decimal? _e31;
            private decimal? _e32;
            private decimal? _e34;
            private decimal? _e33;
        }

        /// <summary>
        /// Table C has one money field, E10, whose caption ties it to the ownership share gained
        /// through the status change. Its setter stores the value without RoundUp.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public class Table14aCData : BaseClass
        {

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nominalna vrednost lastniškega deleža v pravni osebi, pridobljena s statusnim preoblikovanjem ", 1, Doc = true)]
        public decimal? E10
        {
            get
            {
                return this._e10;
            }
            set
            {
                if (OnPropertyChanging("E10", _e10, value))
                {
                    this._e10 = value;
                    OnPropertyChanged("E10");
                }
            }
        }

            private decimal? _e10;
        }

        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public class TransferData : BaseClass {
        /// <summary>
        /// Two captions on one field: index 0, used for both documents, and index 1, a second
        /// wording for the same value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [Format(FormatTypeEnum.String)]
        [Caption("Ime in Priimek:", 1)]
        [Caption("Naziv:", 0, ShortDoc = true, Doc = true)]
        public string Name {
            get {
                return this._name;
            }
            set {
                if (OnPropertyChanging("Name", _name, value)) {
                    this._name = value;
                    OnPropertyChanged("Name");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [Caption("Naslov:", 0, ShortDoc = true, Doc = true)]
        [Format(FormatTypeEnum.String)]
        public string Address {
            get {
                return this._address;
            }
            set {
                if (OnPropertyChanging("Address", _address, value)) {
                    this._address = value;
                    OnPropertyChanged("Address");
                }
            }
        }

        /// <summary>
        /// The TaxNumber format applies only through the attribute; the setter stores the string as
        /// given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [Caption("Davčna številka:", 0, ShortDoc = true, Doc = true)]
        [Format(FormatTypeEnum.TaxNo)]
        public string TaxNumber {
            get {
                return this._taxNumber;
            }
            set {
                if (OnPropertyChanging("TaxNumber", _taxNumber, value)) {
                    this._taxNumber = value;
                    OnPropertyChanged("TaxNumber");
                }
            }
        }

            /// <summary>
            /// All three start null; nothing here replaces them with empty strings.
            /// </summary>
            private string _name;
            private string _address;
            private string _taxNumber;
        }

        /// <summary>
        /// A list of TransferData for cases where several recipients can be named. It adds nothing
        /// to BaseList&lt;TransferData&gt;, and AnonymousType keeps the type unnamed in the schema.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public class TableTransferData : BaseList<TransferData> {
        }

        /// <summary>
        /// Two values, No and Yes, captioned NE and DA. No is first, so it is
        /// default(StatementIIEnum) as well as the constructor's choice. Without XmlEnum attributes
        /// XmlSerializer writes the member names, so renaming a member changes the XML.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public enum StatementIIEnum {
            [Caption("NE", 0, Doc = true, ShortDoc = true)]
            No,

            [Caption("DA", 0, Doc = true, ShortDoc = true)]
            Yes,
        }
    }
}
