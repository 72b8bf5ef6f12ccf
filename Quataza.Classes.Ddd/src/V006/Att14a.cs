/*
 * Holds one filled-in attachment as an object graph that XmlSerializer can write and read. Att14a
 * owns five parts: a statement of the reasons for ending the activity, a Yes/No election, and
 * three tables, each created up front so a new instance is already complete. Tables A and B are
 * built from Att14aValues rows of three amounts. The reason statement points to TransferData
 * entries or TableTransferData lists that name the successors. Every setter follows the same
 * sequence: it asks OnPropertyChanging with the old and new value, and only if that returns true
 * does it store the value and call OnPropertyChanged.
 */
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V006
{
    /// <summary>
    /// Att14a is the root of the attachment and inherits from AttachmentBaseClass. Its Caption
    /// attributes are told apart by the integer argument and the Doc and ShortDoc flags. The same
    /// scheme repeats on every property below, so one piece of data carries several labels of
    /// different length side by side.
    /// </summary>
    [Caption("Priloga 14a", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI O UČINKIH NA DAVČNO OSNOVO PRI ZAVEZANCU, KI PRENEHA Z OPRAVLJANJEM DEJAVNOSTI", 0)]
    [Caption("Učinki na davčno osnovo pri prenehanju", 2)]
    public class Att14a : AttachmentBaseClass
    {
        /// <summary>
        /// CobolId returns a fixed code for this attachment type and has no setter. XmlIgnore keeps
        /// it out of the written XML, so it is never read back from a file and cannot differ
        /// between instances.
        /// </summary>
        [XmlIgnore]
        public override string CobolId { get { return "141"; } }

        /// <summary>
        /// Created at construction, so StatementI is non-null both for a new object and for one
        /// read from XML that lacks the element. It becomes null only if null is passed to the
        /// setter.
        /// </summary>
        StatementIData _statementI = new StatementIData();

        /// <summary>
        /// Order = 0 places the reason statement first inside the Att14a element. XmlSerializer
        /// refuses a type where some serialized members have an Order and others do not, so any new
        /// property here needs its own Order value. Renumbering changes the sequence in which
        /// elements are written.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("IZJAVA I:", 2, ShortDoc = true, ShortCut = true)]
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
                // The change check runs before the assignment. OnPropertyChanging receives the
                // property name, the current value and the proposed value. A false result leaves
                // _statementI untouched and raises no notification. The names are plain string
                // literals, so renaming a property without editing them leaves both calls carrying
                // the old name.
                if (OnPropertyChanging("StatementI", _statementI, value))
                {
                    _statementI = value;
                    // OnPropertyChanged is raised after the field is written, so a handler that
                    // reads StatementI sees the new object, not the replaced one.
                    OnPropertyChanged("StatementI");
                }
            }
        }

        /// <summary>
        /// Backing field with no initializer, so a new attachment starts at StatementIIEnum.No, the
        /// member with value 0. An XML file without this element also leaves it at No.
        /// </summary>
        StatementIIEnum _statementII;
        /// <summary>
        /// Per its caption, this records whether special tax treatment under Article 51 of ZDoh-2
        /// is declared. It uses an enum rather than a bool, so the XML carries the words No or Yes.
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("Izjava II - Posebna davčna obravnava", 0, Doc = true, ShortDoc = true)]
        [Caption("Posebna davčna obravnava po 51. členu ZDoh-2 je priglašena:", 1)]
        public StatementIIEnum StatementII
        {
            get
            {
                return _statementII;
            }

            set
            {
                if (OnPropertyChanging("StatementII", _statementII, value))
                {
                    _statementII = value;
                    OnPropertyChanged("StatementII");
                }
            }
        }

        /// <summary>
        /// AnonymousType keeps the enum from becoming a named type in a generated schema. With no
        /// XmlEnum attributes, XmlSerializer writes and reads the member names as text, so renaming
        /// No or Yes changes the file format. The Caption on each member supplies the displayed
        /// label.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum StatementIIEnum
        {
            [Caption("NE", 0, Doc = true, ShortDoc = true)]
            No,
            [Caption("DA", 0, Doc = true, ShortDoc = true)]
            Yes
        }

        /// <summary>
        /// Table A starts as an empty Table14aAData whose rows are already allocated, so a caller
        /// can write TableA.E10.FairValue on a new object without creating anything first.
        /// </summary>
        Table14aAData _tableA = new Table14aAData();
        /// <summary>
        /// The captions with integers 2 to 7 pair the numerals I, II and III with three titles. The
        /// titles are: total hidden reserves or losses at cessation; those on assets moved into the
        /// household; and those that may affect the tax base without special treatment. In the data
        /// there are no separate section objects; all rows are properties of Table14aAData.
        /// </summary>
        [XmlElement(Order = 2)]
        [Caption("TABELA A", 0, ShortDoc = true)]
        [Caption("Podatki o skritih rezervah oziroma skritih izgubah ob prenehanju opravljanja dejavnosti", 1, Doc = true)]
        [Caption("I.", 2)]
        [Caption("Podatki o skritih rezervah oziroma skritih izgubah, ki, ob prenehanju opravljanja dejavnosti, lahko vplivajo na davčno osnovo, če ni posebne davčne obravnave", 7)]
        [Caption("Podatki o celotnih skritih rezervah oziroma skritih izgubah ob prenehanju", 3)]
        [Caption("II.", 4)]
        [Caption("Podatki o skritih rezervah oziroma skritih izgubah v zvezi s sredstvi, ki so ob prenehanju prenesena v gospodinjstvo", 5)]
        [Caption("III.", 6)]
        public Table14aAData TableA
        {
            get
            {
                return _tableA;
            }

            set
            {
                if (OnPropertyChanging("TableA", _tableA, value))
                {
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }

        /// <summary>
        /// Allocated in the same way as Table A, so every Att14aValues row of Table B exists from
        /// the start.
        /// </summary>
        Table14aBData _tableB = new Table14aBData();
        /// <summary>
        /// The captions pair I, II and III with three titles. The first covers reserves or losses
        /// not counted as disposal when special treatment is declared. The second covers those that
        /// may affect the base under special treatment. The third covers other effects that do not
        /// increase the base. The last of these matches the E31 to E33 block of Table14aBData.
        /// </summary>
        [XmlElement(Order = 3)]
        [Caption("TABELA B", 0, ShortDoc = true)]
        [Caption("Podatki o učinkih na davčno osnovo zaradi uveljavljanja posebne davčne obravnave ob prenehanju opravljanja dejavnosti", 1, Doc = true)]
        [Caption("I.", 2)]
        [Caption("Podatki o skritih rezervah oziroma izgubah, ki, ob prenehanju opravljanja dejavnosti z uveljavljanjem posebne davčne obravnave, lahko vplivajo na davčno osnovo", 5)]
        [Caption("Podatki o skritih rezervah oziroma skritih izgubah, ki se ob priglasitvi posebne davčne obravnave ne štejejo za odtujitev sredstev", 3)]
        [Caption("II.", 4)]
        [Caption("Podatki o drugih učinkih, ki zaradi priglasitve posebne davčne obravnave ne povečujejo izkazane davčne osnove", 7)]
        [Caption("III.", 6)]
        public Table14aBData TableB
        {
            get
            {
                return _tableB;
            }

            set
            {
                if (OnPropertyChanging("TableB", _tableB, value))
                {
                    _tableB = value;
                    OnPropertyChanged("TableB");
                }
            }
        }

        /// <summary>
        /// Table C holds a single amount. It is created up front like the other tables, so
        /// TableC.E10 can be set directly on a new object.
        /// </summary>
        Table14aCData _tableC = new Table14aCData();
        [XmlElement(Order = 4)]
        [Caption("TABELA C", 0, ShortDoc = true)]
        [Caption("Drugi podatki", 1, Doc = true)]
        public Table14aCData TableC
        {
            get
            {
                return _tableC;
            }

            set
            {
                if (OnPropertyChanging("TableC", _tableC, value))
                {
                    _tableC = value;
                    OnPropertyChanged("TableC");
                }
            }
        }

        /// <summary>
        /// Lists the reasons for ending the activity. Each reason is an independent bool, and three
        /// kinds of reason are followed by the successor data that belongs to them: one
        /// TransferData for each kind of status transformation, and a TableTransferData list for
        /// each kind of transfer. No setter clears details when a flag is false or requires exactly
        /// one flag, so any mix of flags and details is written to XML as it stands.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class StatementIData : BaseClass
        {
            bool _statement1Att14a;
            [XmlElement(Order = 0)]
            [Caption("Prilogo predlagam ob prenehanju opravljanja dejavnosti zaradi:", 0, Doc = true)]
            [Caption("IZJAVA I:", 1)]
            public bool Statement1Att14a
            {
                get
                {
                    return _statement1Att14a;
                }

                set
                {
                    if (OnPropertyChanging("Statement1Att14a", _statement1Att14a, value))
                    {
                        _statement1Att14a = value;
                        OnPropertyChanged("Statement1Att14a");
                    }
                }
            }

            /// <summary>
            /// Deletion of the business from the business register. It is the only reason with no
            /// details property after it.
            /// </summary>
            bool _isIzbrisPodjetja;
            [XmlElement(Order = 1)]
            [Caption("izbrisa podjetja iz Poslovnega registra.", 0, Doc = true, ShortDoc = true)]
            public bool IsIzbrisPodjetja
            {
                get
                {
                    return _isIzbrisPodjetja;
                }

                set
                {
                    if (OnPropertyChanging("IsIzbrisPodjetja", _isIzbrisPodjetja, value))
                    {
                        _isIzbrisPodjetja = value;
                        OnPropertyChanged("IsIzbrisPodjetja");
                    }
                }
            }

            /// <summary>
            /// Status transformation carried out under the Companies Act into a new or acquiring
            /// capital company. Its single successor is described by StatusnoPreoblikovanjeDetails
            /// at Order 3.
            /// </summary>
            bool _isStatusnoPreoblikovanje;
            [XmlElement(Order = 2)]
            [Caption("statusnega preoblikovanja, ki je izvedeno v skladu z Zakonom o gospodarskih družbah, v novo/prevzemno kapitalsko družbo s podatki:", 0, Doc = true, ShortDoc = true)]
            public bool IsStatusnoPreoblikovanje
            {
                get
                {
                    return _isStatusnoPreoblikovanje;
                }

                set
                {
                    if (OnPropertyChanging("IsStatusnoPreoblikovanje", _isStatusnoPreoblikovanje, value))
                    {
                        _isStatusnoPreoblikovanje = value;
                        OnPropertyChanged("IsStatusnoPreoblikovanje");
                    }
                }
            }

            /// <summary>
            /// A single TransferData, not a list. It is created up front, so its Name, Address and
            /// TaxNumber exist as empty (null) strings until filled, even while the matching flag
            /// is false.
            /// </summary>
            TransferData _statusnoPreoblikovanjeDetails = new TransferData();
            [XmlElement(Order = 3)]
            [Caption("Statusno preoblikovanje - podatki", 0, Doc = true)]
            public TransferData StatusnoPreoblikovanjeDetails
            {
                get
                {
                    return _statusnoPreoblikovanjeDetails;
                }

                set
                {
                    if (OnPropertyChanging("StatusnoPreoblikovanjeDetails", _statusnoPreoblikovanjeDetails, value))
                    {
                        _statusnoPreoblikovanjeDetails = value;
                        OnPropertyChanged("StatusnoPreoblikovanjeDetails");
                    }
                }
            }

            /// <summary>
            /// Status transformation not carried out under the Companies Act, into a capital
            /// company or other legal person. This is a field separate from
            /// IsStatusnoPreoblikovanje, so both can be true at once, and each has its own details
            /// object.
            /// </summary>
            bool _niStatusnoPreoblikovanje;
            [XmlElement(Order = 4)]
            [Caption("statusnega preoblikovanja, ki ni izvedeno v skladu z Zakonom o gospodarskih družbah, v novo/prevzemno kapitalsko družbo/pravno osebo s podatki:", 0, Doc = true, ShortDoc = true)]
            public bool NiStatusnoPreoblikovanje
            {
                get
                {
                    return _niStatusnoPreoblikovanje;
                }

                set
                {
                    if (OnPropertyChanging("NiStatusnoPreoblikovanje", _niStatusnoPreoblikovanje, value))
                    {
                        _niStatusnoPreoblikovanje = value;
                        OnPropertyChanged("NiStatusnoPreoblikovanje");
                    }
                }
            }

            /// <summary>
            /// Successor for the transformation that is not under the Companies Act, kept apart
            /// from StatusnoPreoblikovanjeDetails so the two branches never share one object.
            /// </summary>
            TransferData _niStatusnoPreoblikovanjeDetails = new TransferData();
            [XmlElement(Order = 5)]
            [Caption("Ni statusno preoblikovanje - podatki", 0, Doc = true)]
            public TransferData NiStatusnoPreoblikovanjeDetails
            {
                get
                {
                    return _niStatusnoPreoblikovanjeDetails;
                }

                set
                {
                    if (OnPropertyChanging("NiStatusnoPreoblikovanjeDetails", _niStatusnoPreoblikovanjeDetails, value))
                    {
                        _niStatusnoPreoblikovanjeDetails = value;
                        OnPropertyChanged("NiStatusnoPreoblikovanjeDetails");
                    }
                }
            }

            /// <summary>
            /// Transfer of all or part of the business to one or more natural persons. The two
            /// captions give a long and a short wording of the same reason.
            /// </summary>
            bool _prenosFizicna;
            [XmlElement(Order = 6)]
            [Caption("prenosa podjetja ali dela podjetja na drugo/e fizično osebo s podatki:", 0, Doc = true)]
            [Caption("Prenosa podjetja na drugo/e fizično osebo", 1, ShortDoc = true)]
            public bool IsPrenosFizicna
            {
                get
                {
                    return _prenosFizicna;
                }

                set
                {
                    if (OnPropertyChanging("IsPrenosFizicna", _prenosFizicna, value))
                    {
                        _prenosFizicna = value;
                        OnPropertyChanged("IsPrenosFizicna");
                    }
                }
            }

            /// <summary>
            /// A TableTransferData list rather than one TransferData, so any number of receiving
            /// persons can be recorded. It starts empty, and nothing here requires an entry when
            /// IsPrenosFizicna is true.
            /// </summary>
            TableTransferData _prenosFizicnaDetails = new TableTransferData();
            [XmlElement(Order = 7)]
            [Caption("Prenos na fizicno osebo - podatki", 0, Doc = true)]
            public TableTransferData PrenosFizicnaDetails
            {
                get
                {
                    return _prenosFizicnaDetails;
                }

                set
                {
                    if (OnPropertyChanging("PrenosFizicnaDetails", _prenosFizicnaDetails, value))
                    {
                        _prenosFizicnaDetails = value;
                        OnPropertyChanged("PrenosFizicnaDetails");
                    }
                }
            }

            /// <summary>
            /// Transfer of all or part of the business to one or more legal persons, mirroring the
            /// natural-person pair at Orders 6 and 7.
            /// </summary>
            bool _prenosPravna;
            [XmlElement(Order = 8)]
            [Caption("prenosa podjetja ali dela podjetja na drugo/e pravno osebo s podatki:", 0, Doc = true)]
            [Caption("Prenosa podjetja na drugo/e pravno osebo", 1, ShortDoc = true)]
            public bool IsPrenosPravna
            {
                get
                {
                    return _prenosPravna;
                }

                set
                {
                    if (OnPropertyChanging("IsPrenosPravna", _prenosPravna, value))
                    {
                        _prenosPravna = value;
                        OnPropertyChanged("IsPrenosPravna");
                    }
                }
            }

            /// <summary>
            /// List of receiving legal persons. It is a separate instance from
            /// PrenosFizicnaDetails, so adding to one never changes the other.
            /// </summary>
            TableTransferData _prenosPravnaDetails = new TableTransferData();
            [XmlElement(Order = 9)]
            [Caption("Prenos na pravno osebo - podatki", 0, Doc = true)]
            public TableTransferData PrenosPravnaDetails
            {
                get
                {
                    return _prenosPravnaDetails;
                }

                set
                {
                    if (OnPropertyChanging("PrenosPravnaDetails", _prenosPravnaDetails, value))
                    {
                        _prenosPravnaDetails = value;
                        OnPropertyChanged("PrenosPravnaDetails");
                    }
                }
            }
        }

        /// <summary>
        /// Holds Table A as eighteen rows. E10 to E180 are rows 1 to 18: the number after E is the
        /// row number times ten, as the ShortCut captions show. Rows 1 to 17 are Att14aValues with
        /// three amount columns; row 18 is a single amount. Total and difference rows are stored
        /// values like any other, and no setter here adds rows up or updates a total when a detail
        /// row changes.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table14aAData : BaseClass
        {
            /// <summary>
            /// Row 1, land. Rows 1 to 7 cover the asset groups in this order: land, buildings,
            /// equipment and spare parts, intangible assets, investment property, financial
            /// investments, and other assets.
            /// </summary>
            Att14aValues _e10 = new Att14aValues();

            [XmlElement(Order = 0)]
            [Caption("Zemljišča", 1, Doc = true)]
            [Caption("1", 0, ShortCut = true)]
            [Caption("vrstica 1", 2, ShortDoc = true)]
            public Att14aValues E10
            {
                get
                {
                    return _e10;
                }

                set
                {
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            Att14aValues _e20 = new Att14aValues();

            [XmlElement(Order = 1)]
            [Caption("Zgradbe", 1, Doc = true)]
            [Caption("2", 0, ShortCut = true)]
            [Caption("vrstica 2", 2, ShortDoc = true)]
            public Att14aValues E20
            {
                get
                {
                    return _e20;
                }

                set
                {
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            Att14aValues _e30 = new Att14aValues();

            [XmlElement(Order = 2)]
            [Caption("Oprema in nadomestni deli", 1, Doc = true)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("vrstica 3", 2, ShortDoc = true)]
            public Att14aValues E30
            {
                get
                {
                    return _e30;
                }

                set
                {
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
            Att14aValues _e40 = new Att14aValues();

            [XmlElement(Order = 3)]
            [Caption("Neopredmetena sredstva", 1, Doc = true)]
            [Caption("4", 0, ShortCut = true)]
            [Caption("vrstica 4", 2, ShortDoc = true)]
            public Att14aValues E40
            {
                get
                {
                    return _e40;
                }

                set
                {
                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }
            Att14aValues _e50 = new Att14aValues();

            [XmlElement(Order = 4)]
            [Caption("Naložbene nepremičnine", 1, Doc = true)]
            [Caption("5", 0, ShortCut = true)]
            [Caption("vrstica 5", 2, ShortDoc = true)]
            public Att14aValues E50
            {
                get
                {
                    return _e50;
                }

                set
                {
                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }
            Att14aValues _e60 = new Att14aValues();

            [XmlElement(Order = 5)]
            [Caption("Finančne naložbe", 1, Doc = true)]
            [Caption("6", 0, ShortCut = true)]
            [Caption("vrstica 6", 2, ShortDoc = true)]
            public Att14aValues E60
            {
                get
                {
                    return _e60;
                }

                set
                {
                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }
            Att14aValues _e70 = new Att14aValues();

            [XmlElement(Order = 6)]
            [Caption("Druga sredstva", 1, Doc = true)]
            [Caption("7", 0, ShortCut = true)]
            [Caption("vrstica 7", 2, ShortDoc = true)]
            public Att14aValues E70
            {
                get
                {
                    return _e70;
                }

                set
                {
                    if (OnPropertyChanging("E70", _e70, value))
                    {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }
            /// <summary>
            /// Row 8 is captioned as the sum of rows 1 to 7, column by column. For example, fair
            /// values of 10000 on row 1 and 5000 on row 2, with the other rows null, give 15000
            /// here. The caller has to set that figure, since the setter only stores what it is
            /// given.
            /// </summary>
            Att14aValues _e80 = new Att14aValues();

            [XmlElement(Order = 7)]
            [Caption("SKUPAJ sredstva (1 do 7)", 1, Doc = true)]
            [Caption("8", 0, ShortCut = true)]
            [Caption("vrstica 8", 2, ShortDoc = true)]
            public Att14aValues E80
            {
                get
                {
                    return _e80;
                }

                set
                {
                    if (OnPropertyChanging("E80", _e80, value))
                    {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }
            /// <summary>
            /// Rows 9 and 10 move from assets to liabilities: long-term liabilities, and other
            /// liabilities to sources of funds. They keep the same three-column shape as the asset
            /// rows.
            /// </summary>
            Att14aValues _e90 = new Att14aValues();

            [XmlElement(Order = 8)]
            [Caption("Dolgoročne obveznosti", 1, Doc = true)]
            [Caption("9", 0, ShortCut = true)]
            [Caption("vrstica 9", 2, ShortDoc = true)]
            public Att14aValues E90
            {
                get
                {
                    return _e90;
                }

                set
                {
                    if (OnPropertyChanging("E90", _e90, value))
                    {
                        _e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }
            Att14aValues _e100 = new Att14aValues();

            [XmlElement(Order = 9)]
            [Caption("Druge obveznosti do virov sredstev", 1, Doc = true)]
            [Caption("10", 0, ShortCut = true)]
            [Caption("vrstica 10", 2, ShortDoc = true)]
            public Att14aValues E100
            {
                get
                {
                    return _e100;
                }

                set
                {
                    if (OnPropertyChanging("E100", _e100, value))
                    {
                        _e100 = value;
                        OnPropertyChanged("E100");
                    }
                }
            }
            /// <summary>
            /// Row 11 is captioned 9 + 10. For example, column 4 amounts of -300 and -200 give -500
            /// here.
            /// </summary>
            Att14aValues _e110 = new Att14aValues();

            [XmlElement(Order = 10)]
            [Caption("SKUPAJ obveznosti (9 + 10)", 1, Doc = true)]
            [Caption("11", 0, ShortCut = true)]
            [Caption("vrstica 11", 2, ShortDoc = true)]
            public Att14aValues E110
            {
                get
                {
                    return _e110;
                }

                set
                {
                    if (OnPropertyChanging("E110", _e110, value))
                    {
                        _e110 = value;
                        OnPropertyChanged("E110");
                    }
                }
            }
            /// <summary>
            /// Row 12 is captioned 8 + 11, combining assets and liabilities. For example, 3000 on
            /// row 8 and -500 on row 11 in column 4 give 2500.
            /// </summary>
            Att14aValues _e120 = new Att14aValues();

            [XmlElement(Order = 11)]
            [Caption("SKUPAJ  (8 + 11)", 1, Doc = true)]
            [Caption("12", 0, ShortCut = true)]
            [Caption("vrstica 12", 2, ShortDoc = true)]
            public Att14aValues E120
            {
                get
                {
                    return _e120;
                }

                set
                {
                    if (OnPropertyChanging("E120", _e120, value))
                    {
                        _e120 = value;
                        OnPropertyChanged("E120");
                    }
                }
            }
            /// <summary>
            /// Rows 13 to 16 repeat four asset groups as a second block: land, buildings, equipment
            /// and investment property. Intangibles, financial investments and other assets have no
            /// row in this block. The XML element names continue from E130, so the block is
            /// distinguished by name, not by nesting.
            /// </summary>
            Att14aValues _e130 = new Att14aValues();

            [XmlElement(Order = 12)]
            [Caption("Zemljišča", 1, Doc = true)]
            [Caption("13", 0, ShortCut = true)]
            [Caption("vrstica 13", 2, ShortDoc = true)]
            public Att14aValues E130
            {
                get
                {
                    return _e130;
                }

                set
                {
                    if (OnPropertyChanging("E130", _e130, value))
                    {
                        _e130 = value;
                        OnPropertyChanged("E130");
                    }
                }
            }
            Att14aValues _e140 = new Att14aValues();

            [XmlElement(Order = 13)]
            [Caption("Zgradbe", 1, Doc = true)]
            [Caption("14", 0, ShortCut = true)]
            [Caption("vrstica 14", 2, ShortDoc = true)]
            public Att14aValues E140
            {
                get
                {
                    return _e140;
                }

                set
                {
                    if (OnPropertyChanging("E140", _e140, value))
                    {
                        _e140 = value;
                        OnPropertyChanged("E140");
                    }
                }
            }
            Att14aValues _e150 = new Att14aValues();

            [XmlElement(Order = 14)]
            [Caption("Oprema in nadomestni deli", 1, Doc = true)]
            [Caption("15", 0, ShortCut = true)]
            [Caption("vrstica 15", 2, ShortDoc = true)]
            public Att14aValues E150
            {
                get
                {
                    return _e150;
                }

                set
                {
                    if (OnPropertyChanging("E150", _e150, value))
                    {
                        _e150 = value;
                        OnPropertyChanged("E150");
                    }
                }
            }
            Att14aValues _e160 = new Att14aValues();

            [XmlElement(Order = 15)]
            [Caption("Naložbene nepremičnine", 1, Doc = true)]
            [Caption("16", 0, ShortCut = true)]
            [Caption("vrstica 16", 2, ShortDoc = true)]
            public Att14aValues E160
            {
                get
                {
                    return _e160;
                }

                set
                {
                    if (OnPropertyChanging("E160", _e160, value))
                    {
                        _e160 = value;
                        OnPropertyChanged("E160");
                    }
                }
            }
            /// <summary>
            /// Row 17 is captioned as the total of rows 13 to 16. For example, column 4 amounts of
            /// 600 and 400 on rows 13 and 14 give 1000.
            /// </summary>
            Att14aValues _e170 = new Att14aValues();

            [XmlElement(Order = 16)]
            [Caption("SKUPAJ  (13 do 16)", 1, Doc = true)]
            [Caption("17", 0, ShortCut = true)]
            [Caption("vrstica 17", 2, ShortDoc = true)]
            public Att14aValues E170
            {
                get
                {
                    return _e170;
                }

                set
                {
                    if (OnPropertyChanging("E170", _e170, value))
                    {
                        _e170 = value;
                        OnPropertyChanged("E170");
                    }
                }
            }
            /// <summary>
            /// Row 18 is a bare nullable amount rather than an Att14aValues, since it holds one
            /// figure. Its caption defines it as row 12 minus row 17 in column 4, so 2500 and 1000
            /// give 1500.
            /// </summary>
            decimal? _e180;

            [XmlElement(Order = 17)]
            [Caption("RAZLIKA med podatkoma v  zap. št. 12 in zap. št. 17 stolpca 4", 1, Doc = true)]
            [Caption("18", 0, ShortCut = true)]
            [Caption("vrstica 18", 2, ShortDoc = true)]
            [Format(Quataza.Common.FormatTypeEnum.Currency)]
            public decimal? E180
            {
                get
                {
                    return _e180;
                }

                // Unlike the three Att14aValues columns, this setter passes the value straight to
                // OnPropertyChanging without RoundUp, so it is stored exactly as it arrives.
                set
                {
                    if (OnPropertyChanging("E180", _e180, value))
                    {
                        _e180 = value;
                        OnPropertyChanged("E180");
                    }
                }
            }
        }
        /// <summary>
        /// One table row of three nullable amounts, in columns 2, 3 and 4 of the printed table. It
        /// is used by rows 1 to 17 of Table A and rows 1 to 8 of Table B, so any member added or
        /// reordered here changes the XML of every one of those rows.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Att14aValues : BaseClass
        {
            /// <summary>
            /// Column 2, the fair value or comparable market price. Null means no amount has been
            /// entered.
            /// </summary>
            decimal? _fairValue;

            [XmlElement(Order = 0)]
            [Caption("Poštena vrednost / primerljiva tržna cena", 1, Doc = true)]
            [Caption("Poštena vrednost", 0, ShortCut = true)]
            [Caption("2", 2, ShortDoc = true)]
            [Format(Quataza.Common.FormatTypeEnum.Currency)]
            public decimal? FairValue
            {
                get
                {
                    return _fairValue;
                }

                set
                {
                    // RoundUp runs before the change check. OnPropertyChanging therefore compares
                    // the old value with the already adjusted one, and the field only ever holds
                    // what RoundUp returned. The property name is passed with the value.
                    value = RoundUp(value, "FairValue");
                    if (OnPropertyChanging("FairValue", _fairValue, value))
                    {
                        _fairValue = value;
                        OnPropertyChanged("FairValue");
                    }
                }
            }
            /// <summary>
            /// Column 3, the tax value. It is handled by the same RoundUp-then-check sequence as
            /// FairValue.
            /// </summary>
            decimal? _taxValue;

            [XmlElement(Order = 1)]
            [Caption("Davčna vrednost", 1, Doc = true)]
            [Caption("Davčna vrednost", 0, ShortCut = true)]
            [Caption("3", 2, ShortDoc = true)]
            [Format(Quataza.Common.FormatTypeEnum.Currency)]
            public decimal? TaxValue
            {
                get
                {
                    return _taxValue;
                }

                set
                {
                    value = RoundUp(value, "TaxValue");
                    if (OnPropertyChanging("TaxValue", _taxValue, value))
                    {
                        _taxValue = value;
                        OnPropertyChanged("TaxValue");
                    }
                }
            }
            /// <summary>
            /// Column 4, captioned 2 - 3: fair value minus tax value. For example, 12000 and 9000
            /// give 3000, and 8000 and 9000 give -1000. The setter rounds and stores the given
            /// amount and never reads FairValue or TaxValue, so the three columns can disagree if
            /// set that way.
            /// </summary>
            decimal? _reserveLoss;

            [XmlElement(Order = 2)]
            [Caption("Znesek skrite rezerve oziroma skrite izgube", 3)]
            [Caption("Znesek skrite rezerve oz. skrite izgube", 1, Doc = true)]
            [Caption("4 (2-3)", 2, ShortDoc = true)]
            [Caption("Rezerva/izguba", 0, ShortCut = true)]
            [Format(Quataza.Common.FormatTypeEnum.Currency)]
            public decimal? ReserveLoss
            {
                get
                {
                    return _reserveLoss;
                }

                set
                {
                    value = RoundUp(value, "ReserveLoss");
                    if (OnPropertyChanging("ReserveLoss", _reserveLoss, value))
                    {
                        _reserveLoss = value;
                        OnPropertyChanged("ReserveLoss");
                    }
                }
            }
        }

        /// <summary>
        /// Holds Table B. Rows 1 to 8 reuse Att14aValues for the same seven asset groups and their
        /// total; row 9 is a single amount. E31 to E33 form a further block that the ShortCut
        /// captions number 1 to 3. They sit at Orders 9 to 11, after E90, so the XML lists them
        /// last.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table14aBData : BaseClass
        {
            /// <summary>
            /// Row 1, land. Rows 1 to 7 carry the same asset-group captions, in the same order, as
            /// rows 1 to 7 of Table A.
            /// </summary>
            Att14aValues _e10 = new Att14aValues();

            [XmlElement(Order = 0)]
            [Caption("1", 0, ShortCut = true)]
            [Caption("Zemljišča", 1, Doc = true)]
            [Caption("vrstica 1", 2, ShortDoc = true)]
            public Att14aValues E10
            {
                get
                {
                    return _e10;
                }

                set
                {
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            Att14aValues _e20 = new Att14aValues();

            [XmlElement(Order = 1)]
            [Caption("Zgradbe", 1, Doc = true)]
            [Caption("2", 0, ShortCut = true)]
            [Caption("vrstica 2", 2, ShortDoc = true)]
            public Att14aValues E20
            {
                get
                {
                    return _e20;
                }

                set
                {
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            Att14aValues _e30 = new Att14aValues();

            [XmlElement(Order = 2)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Oprema in nadomestni deli", 1, Doc = true)]
            [Caption("vrstica 3", 2, ShortDoc = true)]
            public Att14aValues E30
            {
                get
                {
                    return _e30;
                }

                set
                {
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
            Att14aValues _e40 = new Att14aValues();

            [XmlElement(Order = 3)]
            [Caption("4", 0, ShortCut = true)]
            [Caption("Neopredmetena sredstva", 1, Doc = true)]
            [Caption("vrstica 4", 2, ShortDoc = true)]
            public Att14aValues E40
            {
                get
                {
                    return _e40;
                }

                set
                {
                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }
            Att14aValues _e50 = new Att14aValues();

            [XmlElement(Order = 4)]
            [Caption("Naložbene nepremičnine", 1, Doc = true)]
            [Caption("5", 0, ShortCut = true)]
            [Caption("vrstica 5", 2, ShortDoc = true)]
            public Att14aValues E50
            {
                get
                {
                    return _e50;
                }

                set
                {
                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }
            Att14aValues _e60 = new Att14aValues();

            [XmlElement(Order = 5)]
            [Caption("Finančne naložbe", 1, Doc = true)]
            [Caption("6", 0, ShortCut = true)]
            [Caption("vrstica 6", 2, ShortDoc = true)]
            public Att14aValues E60
            {
                get
                {
                    return _e60;
                }

                set
                {
                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }
            Att14aValues _e70 = new Att14aValues();

            [XmlElement(Order = 6)]
            [Caption("Druga sredstva", 1, Doc = true)]
            [Caption("7", 0, ShortCut = true)]
            [Caption("vrstica 7", 2, ShortDoc = true)]
            public Att14aValues E70
            {
                get
                {
                    return _e70;
                }

                set
                {
                    if (OnPropertyChanging("E70", _e70, value))
                    {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }
            /// <summary>
            /// Row 8 is captioned as the total of rows 1 to 7, and, as in Table A, it is a stored
            /// value the caller fills in.
            /// </summary>
            Att14aValues _e80 = new Att14aValues();

            [XmlElement(Order = 7)]
            [Caption("SKUPAJ sredstva (1 do 7)", 1, Doc = true)]
            [Caption("8", 0, ShortCut = true)]
            [Caption("vrstica 8", 2, ShortDoc = true)]
            public Att14aValues E80
            {
                get
                {
                    return _e80;
                }

                set
                {
                    if (OnPropertyChanging("E80", _e80, value))
                    {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }
            /// <summary>
            /// Row 9 is a bare amount that links the two tables. Its caption defines it as Table A
            /// row 18 minus Table B row 8 in column 4, so 1500 and 600 give 900. The setter neither
            /// computes it nor applies RoundUp.
            /// </summary>
            decimal? _e90;

            [XmlElement(Order = 8)]
            [Caption("RAZLIKA med podatkoma v  zap. št. 18 TABELE A in  zap. št. 8 TABELE B stolpca 4", 1, Doc = true)]
            [Caption("9", 0, ShortCut = true)]
            [Caption("tabela B, vrstica 9", 2, ShortDoc = true)]
            [Format(Quataza.Common.FormatTypeEnum.Currency)]
            public decimal? E90
            {
                get
                {
                    return _e90;
                }

                set
                {
                    if (OnPropertyChanging("E90", _e90, value))
                    {
                        _e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }
            /// <summary>
            /// First amount of the other-effects block: investment reliefs already claimed for
            /// equipment and intangible long-term assets under the first paragraph of Article 66.a
            /// of ZDoh-2, whose three-year period has not yet passed at cessation.
            /// </summary>
            decimal? _e31;

            [XmlElement(Order = 9)]
            [Caption("Znesek izkoriščenih olajšav iz naslova investiranja v opremo in neopredmetena dolgoročna sredstva po 1.1.2008 (prvi odstavek 66.a člena ZDoh-2), za katera ob prenehanju še ni potekel rok treh let od dne vlaganja", 1, Doc = true)]
            [Caption("1", 0, ShortCut = true)]
            [Caption("vrstica 1", 2, ShortDoc = true)]
            [Format(Quataza.Common.FormatTypeEnum.Currency)]
            public decimal? E31
            {
                get
                {
                    return _e31;
                }

                set
                {
                    if (OnPropertyChanging("E31", _e31, value))
                    {
                        _e31 = value;
                        OnPropertyChanged("E31");
                    }
                }
            }

            /// <summary>
            /// Second amount of the block: reliefs claimed under Article 6 of ZRPPR1015 whose
            /// period after the investment has not run out at cessation. The caption gives five
            /// years for a large company and three for a medium or small one.
            /// </summary>
            decimal? _e32;
            [XmlElement(Order = 10)]
            [Caption("Znesek izkoriščenih olajšav iz naslova investiranja po 6. členu ZRPPR1015, za katera ob prenehanju še ni potekel rok petih let (za veliko podjetje) oziroma treh let (za srednje ali malo podjetje) po zaključku investicije", 1, Doc = true)]
            [Caption("2", 0, ShortCut = true)]
            [Caption("vrstica 2", 2, ShortDoc = true)]
            [Format(Quataza.Common.FormatTypeEnum.Currency)]
            public decimal? E32
            {
                get
                {
                    return _e32;
                }

                set
                {
                    if (OnPropertyChanging("E32", _e32, value))
                    {
                        _e32 = value;
                        OnPropertyChanged("E32");
                    }
                }
            }

            /// <summary>
            /// Third amount of the block: unused provisions. Like E31 and E32, it is stored without
            /// RoundUp.
            /// </summary>
            decimal? _e33;
            [XmlElement(Order = 11)]
            [Caption("Znesek neporabljenih rezervacij", 1, Doc = true)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("vrstica 3", 2, ShortDoc = true)]
            [Format(Quataza.Common.FormatTypeEnum.Currency)]
            public decimal? E33
            {
                get
                {
                    return _e33;
                }

                set
                {
                    if (OnPropertyChanging("E33", _e33, value))
                    {
                        _e33 = value;
                        OnPropertyChanged("E33");
                    }
                }
            }
        }

        /// <summary>
        /// Holds Table C, a single row of other data.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table14aCData : BaseClass
        {
            /// <summary>
            /// Nominal value of the ownership share in a legal person that was acquired through
            /// status transformation. No code here ties it to the transformation flags of
            /// StatementIData.
            /// </summary>
            decimal? _e10;

            [XmlElement(Order = 0)]
            [Caption("1", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Nominalna vrednost lastniškega deleža v pravni osebi, pridobljena s statusnim preoblikovanjem ", 1, Doc = true)]
            [Format(Quataza.Common.FormatTypeEnum.Currency)]
            public decimal? E10
            {
                get
                {
                    return _e10;
                }

                set
                {
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
        }

        /// <summary>
        /// Identifies one successor by name, address and tax number. All three are strings that
        /// start null and are stored without validation. It is used on its own for each kind of
        /// status transformation and as the item type of TableTransferData.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TransferData : BaseClass
        {
            /// <summary>
            /// Name has two captions, one for an entity's name and one for a first name and
            /// surname, since the same field serves legal and natural persons.
            /// </summary>
            string _name;

            [XmlElement(Order = 0)]
            [Caption("Naziv:", 0, ShortDoc = true, Doc = true)]
            [Caption("Ime in Priimek:", 1)]
            [Format(Quataza.Common.FormatTypeEnum.String)]
            public string Name
            {
                get
                {
                    return _name;
                }

                set
                {
                    if (OnPropertyChanging("Name", _name, value))
                    {
                        _name = value;
                        OnPropertyChanged("Name");
                    }
                }
            }
            /// <summary>
            /// The address is held as free text in one string, with no separate street or postcode
            /// fields.
            /// </summary>
            string _address;

            [XmlElement(Order = 1)]
            [Caption("Naslov:", 0, ShortDoc = true, Doc = true)]
            [Format(Quataza.Common.FormatTypeEnum.String)]
            public string Address
            {
                get
                {
                    return _address;
                }

                set
                {
                    if (OnPropertyChanging("Address", _address, value))
                    {
                        _address = value;
                        OnPropertyChanged("Address");
                    }
                }
            }
            /// <summary>
            /// The tax number is kept as a string marked with FormatTypeEnum.TaxNo, so its
            /// digits, including any leading zeros, are stored exactly as entered.
            /// </summary>
            string _taxNumber;

            [XmlElement(Order = 2)]
            [Caption("Davčna številka:", 0, ShortDoc = true, Doc = true)]
            [Format(Quataza.Common.FormatTypeEnum.TaxNo)]
            public string TaxNumber
            {
                get
                {
                    return _taxNumber;
                }

                set
                {
                    if (OnPropertyChanging("TaxNumber", _taxNumber, value))
                    {
                        _taxNumber = value;
                        OnPropertyChanged("TaxNumber");
                    }
                }
            }
        }

        /// <summary>
        /// Adds no members. Its list behaviour comes from BaseList&lt;TransferData&gt;, and it is
        /// the type of both transfer lists in StatementIData.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableTransferData : BaseList<TransferData>
        {

        }
    }
}
