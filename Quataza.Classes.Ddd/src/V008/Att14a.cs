/*
 * Holds the data of one tax-return attachment as a tree of observable objects: Att14a owns a
 * statement block, a yes/no answer and three tables, and each table owns its rows or values. Every
 * property setter follows the same handshake with the base class: it passes the property name, the
 * old value and the new value to OnPropertyChanging, and only when that returns true does it store
 * the value and then call OnPropertyChanged. Every nested object is created in its field
 * initializer, so a new attachment can be walked down to any leaf without null checks, while a
 * setter can still swap in a whole sub-object. XmlElement Order fixes the element sequence when
 * XmlSerializer writes or reads the tree, and Caption attributes attach the form texts. Totals and
 * differences named in the captions are plain stored values, and nothing here computes them.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V008
{
    /// <summary>
    /// Root of the attachment, adding its own members to AttachmentBaseClass. The Caption
    /// attributes give the form title in several variants, told apart by their number and their Doc
    /// and ShortDoc flags. XML children come out in Order 0 to 4: StatementI, StatementII, TableA,
    /// TableB, TableC.
    /// </summary>
    [Caption("PODATKI O UČINKIH NA DAVČNO OSNOVO PRI ZAVEZANCU, "
        + "KI PRENEHA Z OPRAVLJANJEM DEJAVNOSTI")]
    [Caption("Priloga 14a", 1, ShortDoc = true, Doc = true)]
    [Caption("Učinki na davčno osnovo pri prenehanju", 2)]
    public class Att14a : AttachmentBaseClass
    {
        /// <summary>
        /// Returns the same fixed identifier string on every call and has no setter. XmlIgnore
        /// keeps it out of the serialized XML, so it never has to take part in the Order sequence
        /// that the other members share.
        /// </summary>
        [XmlIgnore]
        public override string CobolId { get => "141"; }

        /// <summary>
        /// Answer to the second statement. Because AnonymousType is set, the enum is not emitted as
        /// a named type in a generated schema. No XmlEnum attributes are given, so XmlSerializer
        /// writes the member names No and Yes as the element text.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum StatementIIEnum
        {
            /// <summary>
            /// Keep No as the first member. Its position gives it the underlying value 0, which is
            /// what the uninitialized _statementII holds, so a new attachment reads No. Moving it
            /// would change what a fresh attachment reports.
            /// </summary>
            [ Caption("NE", Doc = true, ShortDoc = true) ]
            No,
            [Caption("DA", Doc = true, ShortDoc = true)]
            Yes,
        }

        [XmlType(AnonymousType = true)]
        public class StatementIData : BaseClass
        {
            /// <summary>
            /// Introductory tick box that carries the heading captions for the whole reason list.
            /// Like every flag in this class, it starts false.
            /// </summary>
            [Caption("IZJAVA I:", 1)]
            [XmlElement(Order=0)]
            [Caption("Prilogo predlagam ob prenehanju opravljanja dejavnosti zaradi:", 0, Doc = true)]
            public bool Statement1Att14a
            {
                get { return _statement1Att14a; }
                set
                {
                    // OnPropertyChanging receives the name, the old value and the proposed value
                    // before anything is stored. When it returns false, the field keeps its old
                    // value and OnPropertyChanged is not raised. Storing before notifying matters:
                    // a handler that reads Statement1Att14a from OnPropertyChanged sees the new
                    // value.
                    if (OnPropertyChanging("Statement1Att14a",
                            _statement1Att14a, value))
                    {
                        _statement1Att14a = value;
                        OnPropertyChanged("Statement1Att14a");
                    }
                }
            }
            bool _statement1Att14a;

            /// <summary>
            /// Izbris podjetia
            /// </summary>    
            [XmlElement(Order = 1)]
            [Caption("izbrisa podjetja iz Poslovnega registra.", Doc = true, ShortDoc = true)]
            public bool IsIzbrisPodjetja
            {
                get { return _isIzbrisPodjetja; }
                set
                {
                    // Same handshake as Statement1Att14a. The string passed must match the
                    // property name exactly, because it is the only thing that tells listeners
                    // which member changed.
                    if (OnPropertyChanging("IsIzbrisPodjetja",
                            _isIzbrisPodjetja, value))
                    {
                        _isIzbrisPodjetja = value;
                        OnPropertyChanged("IsIzbrisPodjetja");
                    }
                }
            }
            bool _isIzbrisPodjetja;

            /// <summary>
            /// Statusno preoblikovanje v skladu z ZGD
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("statusnega preoblikovanja, ki je izvedeno v skladu z "
                        + "Zakonom o gospodarskih družbah, s prenosom podjetja "
                        + "na novo/prevzemno kapitalsko družbo s podatki:",
                    0, Doc = true, ShortDoc = true)]
            public bool IsStatusnoPreoblikovanje
            {
                get { return _isStatusnoPreoblikovanje; }
                set
                {
                    if (OnPropertyChanging("IsStatusnoPreoblikovanje",
                            _isStatusnoPreoblikovanje, value))
                    {
                        _isStatusnoPreoblikovanje = value;
                        OnPropertyChanged("IsStatusnoPreoblikovanje");
                    }
                }
            }
            bool _isStatusnoPreoblikovanje;

            /// <summary>
            /// Details of the receiving company for the IsStatusnoPreoblikovanje case. The setter
            /// passes the old and new instances, so replacing the instance goes through this
            /// property's notifications. Edits to Name, Address or TaxNumber inside the object go
            /// through TransferData's own setters and are not reported here.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("Statusno preoblikovanje - podatki", Doc = true)]
            public TransferData StatusnoPreoblikovanjeDetails
            {
                get { return _statusnoPreoblikovanjeDetails; }
                set
                {
                    if (OnPropertyChanging("StatusnoPreoblikovanjeDetails",
                            _statusnoPreoblikovanjeDetails, value))
                    {
                        _statusnoPreoblikovanjeDetails = value;
                        OnPropertyChanged("StatusnoPreoblikovanjeDetails");
                    }
                }
            }
            /// <summary>
            /// Created up front so the details can be filled in without first assigning an object.
            /// The setter accepts null, and after such an assignment any code walking StatementI
            /// must handle a missing details object.
            /// </summary>
            TransferData _statusnoPreoblikovanjeDetails = new TransferData();
            /// <summary>
            /// Flag for the variant whose caption says the conversion was not carried out under the
            /// act named there. It is separate from IsStatusnoPreoblikovanje, and as far as this
            /// class is concerned both may be true at once.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("statusnega preoblikovanja, ki ni izvedeno v skladu z "
                        + "Zakonom o gospodarskih družbah, s prenosom podjetja "
                        + "na novo/prevzemno kapitalsko družbo/pravno osebo s podatki:",
                    0, Doc = true, ShortDoc = true)]
            public bool NiStatusnoPreoblikovanje
            {
                get { return _niStatusnoPreoblikovanje; }
                set
                {
                    if (OnPropertyChanging("NiStatusnoPreoblikovanje",
                            _niStatusnoPreoblikovanje, value))
                    {
                        _niStatusnoPreoblikovanje = value;
                        OnPropertyChanged("NiStatusnoPreoblikovanje");
                    }
                }
            }
            bool _niStatusnoPreoblikovanje;

            /// <summary>
            /// Holds exactly one party, like StatusnoPreoblikovanjeDetails, unlike the list-valued
            /// details of the last two reasons.
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("Ni statusno preoblikovanje - podatki", Doc = true)]
            public TransferData NiStatusnoPreoblikovanjeDetails
            {
                get { return _niStatusnoPreoblikovanjeDetails; }
                set
                {
                    if (OnPropertyChanging("NiStatusnoPreoblikovanjeDetails",
                            _niStatusnoPreoblikovanjeDetails, value))
                    {
                        _niStatusnoPreoblikovanjeDetails = value;
                        OnPropertyChanged("NiStatusnoPreoblikovanjeDetails");
                    }
                }
            }
            TransferData _niStatusnoPreoblikovanjeDetails = new TransferData();
            /// <summary>
            /// Its details are a single TransferData rather than a list, so this reason records
            /// exactly one receiver. The Caption with number 1 and ShortDoc gives the shorter
            /// label.
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("prenosa podjetja na podjetnika (prevzemnika) v skladu z "
                        + "Zakonom o gospodarskih družbah s podatki",
                    0, Doc = true)]
            [Caption("Prenosa v skladu z ZGD", 1, ShortDoc = true)]
            public bool IsPrenosZGD
            {
                get { return _isPrenosZGD; }
                set
                {
                    if (OnPropertyChanging("IsPrenosZGD",
                            _isPrenosZGD, value))
                    {
                        _isPrenosZGD = value;
                        OnPropertyChanged("IsPrenosZGD");
                    }
                }
            }
            bool _isPrenosZGD;

            /// <summary>
            /// XmlElement sets only Order here, so the serialized element name is the property name
            /// itself. Renaming the property changes the XML that is written and the XML that can
            /// be read back.
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("Prenos na fizicno osebo - podatki", Doc = true)]
            public TransferData PrenosZGDDetails
            {
                get { return _prenosZGDDetails; }
                set
                {
                    if (OnPropertyChanging("PrenosZGDDetails",
                            _prenosZGDDetails, value))
                    {
                        _prenosZGDDetails = value;
                        OnPropertyChanged("PrenosZGDDetails");
                    }
                }
            }
            TransferData _prenosZGDDetails = new TransferData();
            /// <summary>
            /// The backing field is _prenosFizicna, without the Is prefix the property has. The
            /// name passed to both notifications is the property name, not the field name.
            /// </summary>
            [XmlElement(Order = 8)]
            [Caption("prenosa podjetja ali dela podjetja na drugo/e "
                        + "fizično osebo s podatki:",
                    0, Doc = true)]
            [Caption("Prenosa podjetja na drugo/e fizično osebo", 1, ShortDoc = true)]
            public bool IsPrenosFizicna
            {
                get { return _prenosFizicna; }
                set
                {
                    if (OnPropertyChanging("IsPrenosFizicna",
                            _prenosFizicna, value))
                    {
                        _prenosFizicna = value;
                        OnPropertyChanged("IsPrenosFizicna");
                    }
                }
            }
            bool _prenosFizicna;

            /// <summary>
            /// Holds a list of receivers, since the caption allows one or more persons. It starts
            /// as an empty TableTransferData, so a new statement has zero rows here until entries
            /// are added.
            /// </summary>
            [XmlElement(Order = 9)]
            [Caption("Prenos na fizicno osebo - podatki", Doc = true)]
            public TableTransferData PrenosFizicnaDetails
            {
                get { return _prenosFizicnaDetails; }
                set
                {
                    if (OnPropertyChanging("PrenosFizicnaDetails",
                            _prenosFizicnaDetails, value))
                    {
                        _prenosFizicnaDetails = value;
                        OnPropertyChanged("PrenosFizicnaDetails");
                    }
                }
            }
            TableTransferData _prenosFizicnaDetails = new TableTransferData();
            [XmlElement(Order = 10)]
            [Caption("prenosa podjetja ali dela podjetja na drugo/e "
                        + "pravno osebo s podatki:",
                    0, Doc = true)]
            [Caption("Prenosa podjetja na drugo/e pravno osebo", 1, ShortDoc = true)]
            public bool IsPrenosPravna
            {
                get { return _prenosPravna; }
                set
                {
                    if (OnPropertyChanging("IsPrenosPravna",
                            _prenosPravna, value))
                    {
                        _prenosPravna = value;
                        OnPropertyChanged("IsPrenosPravna");
                    }
                }
            }
            bool _prenosPravna;

            /// <summary>
            /// Same shape as PrenosFizicnaDetails. Each row is a TransferData, so the same Name,
            /// Address and TaxNumber fields describe each receiving legal person.
            /// </summary>
            [XmlElement(Order = 11)]
            [Caption("Prenos na pravno osebo - podatki", Doc = true)]
            public TableTransferData PrenosPravnaDetails
            {
                get { return _prenosPravnaDetails; }
                set
                {
                    if (OnPropertyChanging("PrenosPravnaDetails",
                            _prenosPravnaDetails, value))
                    {
                        _prenosPravnaDetails = value;
                        OnPropertyChanged("PrenosPravnaDetails");
                    }
                }
            }
            TableTransferData _prenosPravnaDetails = new TableTransferData();
        }

        /// <summary>
        /// Top-level entry for Statement I, with the ShortCut caption giving its short label. The
        /// instance is created with the attachment, so StatementI.IsIzbrisPodjetja can be set
        /// directly after construction.
        /// </summary>
        [Caption("Izjava I – Prenehanje opravljanja dejavnosti:", Doc = true)]
        [XmlElement(Order = 0)]
        [Caption("Prilogo predlagam ob prenehanju opravljanja dejavnosti zaradi:", 1)]
        [Caption("IZJAVA I:", 2, ShortDoc = true, ShortCut = true)]
        public StatementIData StatementI
        {
            get { return _statementI; }
            set
            {
                if (OnPropertyChanging("StatementI",
                        _statementI, value))
                {
                    _statementI = value;
                    OnPropertyChanged("StatementI");
                }
            }
        }
        StatementIData _statementI = new StatementIData();

        /// <summary>
        /// Yes or No answer on the special tax treatment. TableB's captions describe the effects
        /// when that treatment is claimed, but no code here ties TableB's content to the value of
        /// StatementII.
        /// </summary>
        [Caption("Izjava II - Posebna davčna obravnava", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 1)]
        [Caption("Posebna davčna obravnava po 51. členu ZDoh-2 je priglašena:", 1)]
        public StatementIIEnum StatementII
        {
            get { return _statementII; }
            set
            {
                if (OnPropertyChanging("StatementII",
                        _statementII, value))
                {
                    _statementII = value;
                    OnPropertyChanged("StatementII");
                }
            }
        }
        StatementIIEnum _statementII;

        [Caption("TABELA A", 0, ShortDoc = true)]
        [Caption("Podatki o skritih rezervah oziroma skritih izgubah ob prenehanju "
            + "opravljanja dejavnosti", 1, Doc = true)]
        [Caption("I.", 2)]
        [Caption("Podatki o celotnih skritih rezervah oziroma skritih izgubah ob prenehanju", 3)]
        [Caption("II.", 4)]
        [Caption("Podatki o skritih rezervah oziroma skritih izgubah v zvezi s sredstvi, "
            + "ki so ob prenehanju prenesena v gospodinjstvo", 5)]
        [Caption("III.", 6)]
        [Caption("Podatki o skritih rezervah oziroma skritih izgubah, ki, ob prenehanju "
            + "opravljanja dejavnosti, lahko vplivajo na davčno osnovo, če ni posebne "
            + "davčne obravnave", 7)]
        [XmlElement(Order = 2)]
        public Table14aAData TableA
        {
            get { return _tableA; }
            set
            {
                if (OnPropertyChanging("TableA",
                        _tableA, value))
                {
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }
        /// <summary>
        /// Every row object inside the table is also pre-created, so TableA.E10.FairValue can be
        /// assigned on a new attachment without null checks.
        /// </summary>
        Table14aAData _tableA = new Table14aAData();

        /// <summary>
        /// Same caption layout as TableA: roman numerals at numbers 2, 4 and 6, each followed by
        /// its section title. Section III here matches the single amounts E31 to E34 of
        /// Table14aBData.
        /// </summary>
        [Caption("TABELA B", 0, ShortDoc = true)]
        [Caption("Podatki o učinkih na davčno osnovo zaradi uveljavljanja posebne davčne "
            + "obravnave ob prenehanju opravljanja dejavnosti", 1, Doc = true)]
        [Caption("I.", 2)]
        [Caption("Podatki o skritih rezervah oziroma skritih izgubah, ki se ob priglasitvi "
            + "posebne davčne obravnave ne štejejo za odtujitev sredstev", 3)]
        [Caption("II.", 4)]
        [Caption("Podatki o skritih rezervah oziroma izgubah, ki, ob prenehanju opravljanja "
            + "dejavnosti z uveljavljanjem posebne davčne obravnave, lahko vplivajo na "
            + "davčno osnovo", 5)]
        [Caption("III.", 6)]
        [Caption("Podatki o drugih učinkih, ki zaradi priglasitve posebne davčne obravnave "
            + "ne povečujejo izkazane davčne osnove", 7)]
        [XmlElement(Order = 3)]
        public Table14aBData TableB
        {
            get { return _tableB; }
            set
            {
                if (OnPropertyChanging("TableB",
                        _tableB, value))
                {
                    _tableB = value;
                    OnPropertyChanged("TableB");
                }
            }
        }
        Table14aBData _tableB = new Table14aBData();

        /// <summary>
        /// Holds a single amount, so the table is one object with one value rather than a set of
        /// rows.
        /// </summary>
        [Caption("TABELA C", 0, ShortDoc = true)]
        [Caption("Drugi podatki", 1, Doc = true)]
        [XmlElement(Order = 4)]
        public Table14aCData TableC
        {
            get { return _tableC; }
            set
            {
                if (OnPropertyChanging("TableC",
                        _tableC, value))
                {
                    _tableC = value;
                    OnPropertyChanged("TableC");
                }
            }
        }
        Table14aCData _tableC = new Table14aCData();
		
		/// <summary>
		/// Rows of Table A. Rows 1 to 17 are each an Att14aValues with columns 2, 3 and 4, while
		/// row 18 is a lone decimal because it is a single difference. E10 to E180 serialize in
		/// Order 0 to 17, matching row numbers 1 to 18.
		/// </summary>
		[XmlType(AnonymousType = true)]
        public class Table14aAData : BaseClass
        {
            [Caption("1", ShortCut = true)]
            [Caption("vrstica 1", 2, ShortDoc = true)]
            [Caption("Zemljišča", 1, Doc = true)]
            [XmlElement(Order = 0)]
            public Att14aValues E10
            {
                get { return _e10; }
                set
                {
                    if (OnPropertyChanging("E10",
                            _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            /// <summary>
            /// Each row gets its own Att14aValues instance. Assigning one instance to two rows
            /// would make an edit in one row show in both.
            /// </summary>
            Att14aValues _e10 = new Att14aValues();
            [XmlElement(Order = 1)]
            [Caption("2", ShortCut = true)]
            [Caption("vrstica 2", 2, ShortDoc = true)]
            [Caption("Zgradbe", 1, Doc = true)]
            public Att14aValues E20
            {
                get { return _e20; }
                set
                {
                    if (OnPropertyChanging("E20",
                            _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            Att14aValues _e20 = new Att14aValues();
            [XmlElement(Order = 2)]
            [Caption("3", ShortCut = true)]
            [Caption("vrstica 3", 2, ShortDoc = true)]
            [Caption("Oprema in nadomestni deli", 1, Doc = true)]
            public Att14aValues E30
            {
                get { return _e30; }
                set
                {
                    if (OnPropertyChanging("E30",
                            _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
            Att14aValues _e30 = new Att14aValues();
            [XmlElement(Order = 3)]
            [Caption("4", ShortCut = true)]
            [Caption("vrstica 4", 2, ShortDoc = true)]
            [Caption("Neopredmetena sredstva", 1, Doc = true)]
            public Att14aValues E40
            {
                get { return _e40; }
                set
                {
                    if (OnPropertyChanging("E40",
                            _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }
            Att14aValues _e40 = new Att14aValues();
            [XmlElement(Order = 4)]
            [Caption("5", ShortCut = true)]
            [Caption("vrstica 5", 2, ShortDoc = true)]
            [Caption("Naložbene nepremičnine", 1, Doc = true)]
            public Att14aValues E50
            {
                get { return _e50; }
                set
                {
                    if (OnPropertyChanging("E50",
                            _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }
            Att14aValues _e50 = new Att14aValues();
            [XmlElement(Order = 5)]
            [Caption("6", ShortCut = true)]
            [Caption("vrstica 6", 2, ShortDoc = true)]
            [Caption("Finančne naložbe", 1, Doc = true)]
            public Att14aValues E60
            {
                get { return _e60; }
                set
                {
                    if (OnPropertyChanging("E60",
                            _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }
            Att14aValues _e60 = new Att14aValues();
            [XmlElement(Order = 6)]
            [Caption("7", ShortCut = true)]
            [Caption("vrstica 7", 2, ShortDoc = true)]
            [Caption("Druga sredstva", 1, Doc = true)]
            public Att14aValues E70
            {
                get { return _e70; }
                set
                {
                    if (OnPropertyChanging("E70",
                            _e70, value))
                    {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }
            Att14aValues _e70 = new Att14aValues();
            /// <summary>
            /// Total row whose caption calls it the sum of rows 1 to 7, column by column; it is
            /// stored like any other row. For example, if rows 1 to 7 have ReserveLoss 100, 0, 50,
            /// 0, 0, 0 and 0, the caption expects 150. Nothing in this class adds them up, so
            /// whoever fills the table must keep the total in step.
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("8", ShortCut = true)]
            [Caption("vrstica 8", 2, ShortDoc = true)]
            [Caption("SKUPAJ sredstva (1 do 7)", 1, Doc = true)]
            public Att14aValues E80
            {
                get { return _e80; }
                set
                {
                    if (OnPropertyChanging("E80",
                            _e80, value))
                    {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }
            Att14aValues _e80 = new Att14aValues();
            [XmlElement(Order = 8)]
            [Caption("9", ShortCut = true)]
            [Caption("vrstica 9", 2, ShortDoc = true)]
            [Caption("Dolgoročne obveznosti", 1, Doc = true)]
            public Att14aValues E90
            {
                get { return _e90; }
                set
                {
                    if (OnPropertyChanging("E90",
                            _e90, value))
                    {
                        _e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }
            Att14aValues _e90 = new Att14aValues();
            [XmlElement(Order = 9)]
            [Caption("10", ShortCut = true)]
            [Caption("vrstica 10", 2, ShortDoc = true)]
            [Caption("Druge obveznosti do virov sredstev", 1, Doc = true)]
            public Att14aValues E100
            {
                get { return _e100; }
                set
                {
                    if (OnPropertyChanging("E100",
                            _e100, value))
                    {
                        _e100 = value;
                        OnPropertyChanged("E100");
                    }
                }
            }
            Att14aValues _e100 = new Att14aValues();
            /// <summary>
            /// Caption defines it as row 9 plus row 10. For example, 20.00 and 5.00 give 25.00,
            /// entered by the caller like row 8's total.
            /// </summary>
            [XmlElement(Order = 10)]
            [Caption("11", ShortCut = true)]
            [Caption("vrstica 11", 2, ShortDoc = true)]
            [Caption("SKUPAJ obveznosti (9 + 10)", 1, Doc = true)]
            public Att14aValues E110
            {
                get { return _e110; }
                set
                {
                    if (OnPropertyChanging("E110",
                            _e110, value))
                    {
                        _e110 = value;
                        OnPropertyChanged("E110");
                    }
                }
            }
            Att14aValues _e110 = new Att14aValues();
            /// <summary>
            /// Caption defines it as row 8 plus row 11, combining the asset and liability totals.
            /// It is filled in the same way as the other totals.
            /// </summary>
            [XmlElement(Order = 11)]
            [Caption("12", ShortCut = true)]
            [Caption("vrstica 12", 2, ShortDoc = true)]
            [Caption("SKUPAJ  (8 + 11)", 1, Doc = true)]
            public Att14aValues E120
            {
                get { return _e120; }
                set
                {
                    if (OnPropertyChanging("E120",
                            _e120, value))
                    {
                        _e120 = value;
                        OnPropertyChanged("E120");
                    }
                }
            }
            Att14aValues _e120 = new Att14aValues();
            /// <summary>
            /// Rows 13 to 16 repeat the asset kinds of rows 1, 2, 3 and 5. There is no repeat of
            /// rows 4, 6 or 7, so row 17 sums only four rows.
            /// </summary>
            [XmlElement(Order = 12)]
            [Caption("13", ShortCut = true)]
            [Caption("vrstica 13", 2, ShortDoc = true)]
            [Caption("Zemljišča", 1, Doc = true)]
            public Att14aValues E130
            {
                get { return _e130; }
                set
                {
                    if (OnPropertyChanging("E130",
                            _e130, value))
                    {
                        _e130 = value;
                        OnPropertyChanged("E130");
                    }
                }
            }
            Att14aValues _e130 = new Att14aValues();
            [XmlElement(Order = 13)]
            [Caption("14", ShortCut = true)]
            [Caption("vrstica 14", 2, ShortDoc = true)]
            [Caption("Zgradbe", 1, Doc = true)]
            public Att14aValues E140
            {
                get { return _e140; }
                set
                {
                    if (OnPropertyChanging("E140",
                            _e140, value))
                    {
                        _e140 = value;
                        OnPropertyChanged("E140");
                    }
                }
            }
            Att14aValues _e140 = new Att14aValues();
            [XmlElement(Order = 14)]
            [Caption("15", ShortCut = true)]
            [Caption("vrstica 15", 2, ShortDoc = true)]
            [Caption("Oprema in nadomestni deli", 1, Doc = true)]
            public Att14aValues E150
            {
                get { return _e150; }
                set
                {
                    if (OnPropertyChanging("E150",
                            _e150, value))
                    {
                        _e150 = value;
                        OnPropertyChanged("E150");
                    }

                }
            }
            Att14aValues _e150 = new Att14aValues();
            [XmlElement(Order = 15)]
            [Caption("16", ShortCut = true)]
            [Caption("vrstica 16", 2, ShortDoc = true)]
            [Caption("Naložbene nepremičnine", 1, Doc = true)]
            public Att14aValues E160
            {
                get { return _e160; }
                set
                {
                    if (OnPropertyChanging("E160",
                            _e160, value))
                    {
                        _e160 = value;
                        OnPropertyChanged("E160");
                    }
                }
            }
            Att14aValues _e160 = new Att14aValues();
            /// <summary>
            /// Caption defines it as rows 13 to 16 summed. For example, ReserveLoss 100, 0, 50 and
            /// 0 give 150.
            /// </summary>
            [XmlElement(Order = 16)]
            [Caption("17", ShortCut = true)]
            [Caption("vrstica 17", 2, ShortDoc = true)]
            [Caption("SKUPAJ  (13 do 16)", 1, Doc = true)]
            public Att14aValues E170
            {
                get { return _e170; }
                set
                {
                    if (OnPropertyChanging("E170",
                            _e170, value))
                    {
                        _e170 = value;
                        OnPropertyChanged("E170");
                    }
                }
            }
            Att14aValues _e170 = new Att14aValues();
            /// <summary>
            /// The only row that is a plain decimal. Its caption defines it as row 12 minus row 17
            /// in column 4, that is E120.ReserveLoss minus E170.ReserveLoss; for example, 400.00
            /// and 150.00 give 250.00. Unlike the Att14aValues columns, this setter does not call
            /// RoundUp, so the value is stored as given.
            /// </summary>
            [XmlElement(Order = 17)]
            [Caption("18", ShortCut = true)]
            [Caption("vrstica 18", 2, ShortDoc = true)]
            [Caption("RAZLIKA med podatkoma v  zap. št. 12 in zap. št. 17 stolpca 4",
                1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public System.Nullable<Decimal> E180
            {
                get { return _e180; }
                set
                {
                    if (OnPropertyChanging("E180",
                            _e180, value))
                    {
                        _e180 = value;
                        OnPropertyChanged("E180");
                    }
                }
            }
            System.Nullable<Decimal> _e180;
        }
		
		/// <summary>
		/// One row's three columns: column 2 is FairValue, column 3 is TaxValue and column 4 is
		/// ReserveLoss. Each is a nullable decimal, so an empty cell (null) stays distinct from
		/// zero. All three setters run RoundUp before the change check.
		/// </summary>
		[XmlType(AnonymousType = true)]
        public class Att14aValues : BaseClass
        {
            [XmlElement(Order = 0)]
            [Caption("Poštena vrednost / primerljiva tržna cena",
                1, Doc = true)]
            [Caption("2", 2, ShortDoc = true)]
            [Caption("Poštena vrednost", ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            public System.Nullable<Decimal> FairValue
            {
                get { return _fairValue; }
                set
                {
                    // RoundUp runs first and is given the property name. OnPropertyChanging
                    // therefore sees the rounded value, and the field keeps that value, not the
                    // raw input. An input that rounds to the current value reaches
                    // OnPropertyChanging with old and new equal.
                    value = RoundUp(value, "FairValue");
                    if (OnPropertyChanging("FairValue",
                            _fairValue, value))
                    {
                        _fairValue = value;
                        OnPropertyChanged("FairValue");
                    }
                }
            }
            System.Nullable<Decimal> _fairValue;
            [XmlElement(Order = 1)]
            [Caption("Davčna vrednost", 1, Doc = true)]
            [Caption("3", 2, ShortDoc = true)]
            [Caption("Davčna vrednost", ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            public System.Nullable<Decimal> TaxValue
            {
                get { return _taxValue; }
                set
                {
                    value = RoundUp(value, "TaxValue");
                    if (OnPropertyChanging("TaxValue",
                            _taxValue, value))
                    {
                        _taxValue = value;
                        OnPropertyChanged("TaxValue");
                    }
                }
            }
            System.Nullable<Decimal> _taxValue;
            /// <summary>
            /// Column 4, captioned 2-3, is FairValue minus TaxValue. For example, FairValue
            /// 1,200.00 and TaxValue 800.00 give a hidden reserve of 400.00, while a TaxValue of
            /// 1,500.00 gives -300.00, a hidden loss. The setter does not derive this value; it
            /// stores the given amount after RoundUp.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Znesek skrite rezerve oz. skrite izgube", 
                1, Doc = true)]
            [Caption("4 (2-3)", 2, ShortDoc = true)]
            [Caption("Znesek skrite rezerve oziroma skrite izgube", 3)]
            [Caption("Rezerva/izguba", ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            public System.Nullable<Decimal> ReserveLoss
            {
                get { return _reserveLoss; }
                set
                {
                    value = RoundUp(value, "ReserveLoss");
                    if (OnPropertyChanging("ReserveLoss",
                            _reserveLoss, value))
                    {
                        _reserveLoss = value;
                        OnPropertyChanged("ReserveLoss");
                    }
                }
            }
            System.Nullable<Decimal> _reserveLoss;
        }
		
		/// <summary>
		/// Rows of Table B. Rows 1 to 8 mirror the first eight rows of Table A as Att14aValues. E90
		/// is a difference across the two tables, and E31, E32, E34 and E33 are single amounts of
		/// section III.
		/// </summary>
		[XmlType(AnonymousType = true)]
        public class Table14aBData : BaseClass
        {
            [XmlElement(Order = 0)]
            [Caption("1", ShortCut = true)]
            [Caption("vrstica 1", 2, ShortDoc = true)]
            [Caption("Zemljišča", 1, Doc = true)]
            public Att14aValues E10
            {
                get { return _e10; }
                set
                {
                    if (OnPropertyChanging("E10",
                            _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            Att14aValues _e10 = new Att14aValues();
            [XmlElement(Order = 1)]
            [Caption("2", ShortCut = true)]
            [Caption("vrstica 2", 2, ShortDoc = true)]
            [Caption("Zgradbe", 1, Doc = true)]
            public Att14aValues E20
            {
                get { return _e20; }
                set
                {
                    if (OnPropertyChanging("E20",
                            _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            Att14aValues _e20 = new Att14aValues();
            [XmlElement(Order = 2)]
            [Caption("3", ShortCut = true)]
            [Caption("vrstica 3", 2, ShortDoc = true)]
            [Caption("Oprema in nadomestni deli", 1, Doc = true)]
            public Att14aValues E30
            {
                get { return _e30; }
                set
                {
                    if (OnPropertyChanging("E30",
                            _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
            Att14aValues _e30 = new Att14aValues();
            [XmlElement(Order = 3)]
            [Caption("4", ShortCut = true)]
            [Caption("vrstica 4", 2, ShortDoc = true)]
            [Caption("Neopredmetena sredstva", 1, Doc = true)]
            public Att14aValues E40
            {
                get { return _e40; }
                set
                {
                    if (OnPropertyChanging("E40",
                            _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }
            Att14aValues _e40 = new Att14aValues();
            [XmlElement(Order = 4)]
            [Caption("5", ShortCut = true)]
            [Caption("vrstica 5", 2, ShortDoc = true)]
            [Caption("Naložbene nepremičnine", 1, Doc = true)]
            public Att14aValues E50
            {
                get { return _e50; }
                set
                {
                    if (OnPropertyChanging("E50",
                            _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }
            Att14aValues _e50 = new Att14aValues();
            [XmlElement(Order = 5)]
            [Caption("6", ShortCut = true)]
            [Caption("vrstica 6", 2, ShortDoc = true)]
            [Caption("Finančne naložbe", 1, Doc = true)]
            public Att14aValues E60
            {
                get { return _e60; }
                set
                {
                    if (OnPropertyChanging("E60",
                            _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }
            Att14aValues _e60 = new Att14aValues();
            [XmlElement(Order = 6)]
            [Caption("7", ShortCut = true)]
            [Caption("vrstica 7", 2, ShortDoc = true)]
            [Caption("Druga sredstva", 1, Doc = true)]
            public Att14aValues E70
            {
                get { return _e70; }
                set
                {
                    if (OnPropertyChanging("E70",
                            _e70, value))
                    {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }
            Att14aValues _e70 = new Att14aValues();
            [XmlElement(Order = 7)]
            [Caption("8", ShortCut = true)]
            [Caption("vrstica 8", 2, ShortDoc = true)]
            [Caption("SKUPAJ sredstva (1 do 7)", 1, Doc = true)]
            public Att14aValues E80
            {
                get { return _e80; }
                set
                {
                    if (OnPropertyChanging("E80",
                            _e80, value))
                    {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }
            Att14aValues _e80 = new Att14aValues();
            /// <summary>
            /// Caption defines it as Table A row 18 minus Table B row 8 in column 4, that is
            /// TableA.E180 minus TableB.E80.ReserveLoss. For example, 250.00 and 150.00 give
            /// 100.00. The value reads across two tables but is not computed here.
            /// </summary>
            [XmlElement(Order = 8)]
            [Caption("9", ShortCut = true)]
            [Caption("tabela B, vrstica 9", 2, ShortDoc = true)]
            [Caption("RAZLIKA med podatkoma v  zap. št. 18 TABELE A "
                + "in  zap. št. 8 TABELE B stolpca 4", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public Nullable<Decimal> E90
            {
                get { return _e90; }
                set
                {
                    if (OnPropertyChanging("E90",
                            _e90, value))
                    {
                        _e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }
            Nullable<Decimal> _e90;
            /// <summary>
            /// The ShortCut captions 1 to 4 on E31, E32, E34 and E33 follow their XML Order 9 to
            /// 12, not the digits in their names. E31 is therefore the first amount of section III.
            /// </summary>
            [XmlElement(Order = 9)]
            [Caption("1", ShortCut = true)]
            [Caption("vrstica 1", 2, ShortDoc = true)]
            [Caption("Znesek izkoriščenih olajšav iz naslova investiranja "
                + "v opremo in neopredmetena dolgoročna sredstva po 1.1.2008 "
                + "(prvi odstavek 66.a člena ZDoh-2), za katera ob prenehanju "
                + "še ni potekel rok treh let od dne vlaganja",
                1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public System.Nullable<Decimal> E31
            {
                get { return _e31; }
                set
                {
                    if (OnPropertyChanging("E31",
                            _e31, value))
                    {
                        _e31 = value;
                        OnPropertyChanged("E31");
                    }
                }
            }
            System.Nullable<Decimal> _e31;
            [XmlElement(Order = 10)]
            [Caption("2", ShortCut = true)]
            [Caption("vrstica 2", 2, ShortDoc = true)]
            [Caption("Znesek izkoriščenih olajšav iz naslova investiranja po 6. "
               + "členu ZRPPR1015, za katera ob prenehanju še ni potekel rok petih "
               + "let (za veliko podjetje) oziroma treh let (za srednje ali malo podjetje) "
               + "po zaključku investicije",
               1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public System.Nullable<Decimal> E32
            {
                get { return _e32; }
                set
                {
                    if (OnPropertyChanging("E32",
                            _e32, value))
                    {
                        _e32 = value;
                        OnPropertyChanged("E32");
                    }
                }
            }
            System.Nullable<Decimal> _e32;
            [XmlElement(Order = 11)]
            [Caption("3", ShortCut = true)]
            [Caption("vrstica 3", 2, ShortDoc = true)]
            [Caption("Znesek izkoriščenih olajšav iz naslova investiranja "
               + "po 5. odstavku 28. člena ZSRR-2, za katere ob prenehanju še ni potekel rok petih "
               + "let (za veliko podjetje) oziroma treh let (za srednje ali malo podjetje) "
               + "po zaključku investicije",
               1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public System.Nullable<Decimal> E34
            {
                get { return _e34; }
                set
                {
                    if (OnPropertyChanging("E34",
                            _e34, value))
                    {
                        _e34 = value;
                        OnPropertyChanged("E34");
                    }
                }
            }
            System.Nullable<Decimal> _e34;
            /// <summary>
            /// Last element of Table B (Order 12), so in XML it comes after E34 even though its
            /// name sorts first.
            /// </summary>
            [XmlElement(Order = 12)]
            [Caption("4", ShortCut = true)]
            [Caption("vrstica 4", 2, ShortDoc = true)]
            [Caption("Znesek neporabljenih rezervacij",
                1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public System.Nullable<Decimal> E33
            {
                get { return _e33; }
                set
                {
                    if (OnPropertyChanging("E33",
                            _e33, value))
                    {
                        _e33 = value;
                        OnPropertyChanged("E33");
                    }
                }
            }
            System.Nullable<Decimal> _e33;
        }
        /// <summary>
        /// Table C holds one amount, captioned as the nominal value of an ownership share obtained
        /// through the status conversion. No code links it to the conversion flags in StatementI.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table14aCData : BaseClass
        {
            [XmlElement(Order = 0)]
            [Caption("Nominalna vrednost lastniškega deleža v pravni osebi, "
                    + "pridobljena s statusnim preoblikovanjem ",
                        1, Doc = true)]
            [Caption("1", ShortDoc = true, ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            public System.Nullable<Decimal> E10
            {
                get { return _e10; }
                set
                {
                    if (OnPropertyChanging("E10",
                            _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            System.Nullable<Decimal> _e10;
        }

        /// <summary>
        /// Identifies one receiving party by name, address and tax number, all strings that stay
        /// null until set. XmlSerializer leaves null strings out of its output, so an untouched
        /// instance writes no child elements.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TransferData : BaseClass
        {
            /// <summary>
            /// Naziv
            /// </summary>
            [Format(FormatTypeEnum.String)]   
            [XmlElement(Order = 0)]
            [Caption("Ime in Priimek:", 1)]
            [Caption("Naziv:", 0, Doc = true, ShortDoc = true)]
            public string Name
            {
                // The property carries two captions: a personal-name label with number 1, and the
                // Naziv label for documentation. The same field serves both natural and legal
                // persons.
                get { return _name; }
                set
                {
                    if (OnPropertyChanging("Name",
                            _name, value))
                    {
                        _name = value;
                        OnPropertyChanged("Name");
                    }
                }
            }
            string _name;

            /// <summary>
            /// Naslov
            /// </summary>
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.String)]           
            [Caption("Naslov:", 0, Doc = true, ShortDoc = true)]
            public string Address
            {
                get { return _address; }
                set
                {
                    if (OnPropertyChanging("Address",
                            _address, value))
                    {
                        _address = value;
                        OnPropertyChanged("Address");
                    }
                }
            }
            string _address;

            /// <summary>
            /// Tax number
            /// </summary>
            [Caption("Davčna številka:", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.TaxNo)]
            public string TaxNumber
            {
                // Kept as a string carrying a TaxNumber format attribute. The setter itself does
                // not check the length or digits of the value.
                get { return _taxNumber; }
                set
                {
                    if (OnPropertyChanging("TaxNumber",
                            _taxNumber, value))
                    {
                        _taxNumber = value;
                        OnPropertyChanged("TaxNumber");
                    }
                }
            }
            string _taxNumber;
        }
        /// <summary>
        /// Named list type for the multi-party details. Its empty body means all list behaviour
        /// comes from BaseList&lt;TransferData&gt;, and AnonymousType keeps it from appearing as a
        /// named schema type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableTransferData :
                BaseList<TransferData> {}
    }
}
