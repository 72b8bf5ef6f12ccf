/*
 * Holds the attachment a successor files when continuing another taxpayer's business. It has four
 * parts: a declaration with the successor's details and the reason for the takeover, a yes/no on
 * special tax treatment, a table of inherited tax reliefs and a table of other takeover figures.
 * Nested types model each part, and the outer class owns one instance of each from construction.
 * Every setter lets OnPropertyChanging see the old and new values and refuse the change, in which
 * case neither the field nor OnPropertyChanged is touched. Relief amounts pass through RoundUp
 * before that check, while counts and the provisions amount are stored as given.
 */
using System;
using System.Xml.Schema;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V006
{
    [CaptionAttribute("PODATKI O UČINKIH NA DAVČNO OSNOVO PRI ZAVEZANCU, KI NADALJUJE Z OPRAVLJANJEM DEJAVNOSTI", Order = 0)]
    [CaptionAttribute("Učinki na davčno osnovo pri nadaljevanju", Order = 2)]
    [CaptionAttribute("Priloga 14b", Order = 1, Doc = true, ShortDoc = true)]
    public class Att14b : AttachmentBaseClass
    {
        /// <summary>
        /// The statement and both tables start as fresh instances, so forms and the serializer can
        /// reach their members at once. They become null only if null is assigned through a setter.
        /// </summary>
        private StatementIData _statementI = new StatementIData();        
        /// <summary>
        /// No initializer is needed because an enum field starts at its zero member, so a new
        /// attachment reads as No until set.
        /// </summary>
        private StatementIIEnum _statementII;
        private Table14bIData _tableI = new Table14bIData();
        private Table14bIIData _tableII = new Table14bIIData();

        [CaptionAttribute("IZJAVA I:", Order = 2, ShortDoc = true, ShortCut = true)]
        [CaptionAttribute("Prilogo predlagam kot prevzemnik oziroma pravni naslednik, ker bom nadaljeval z opravljanjem dejavnosti davčnega zavezanca s podatki", Order = 1)]
        [CaptionAttribute("Izjava I – Prevzem nadaljevanja opravljanja dejavnosti", Order = 0, Doc = true)]
        [XmlElement(Order = 0)]
        public StatementIData StatementI
        {
            get { return _statementI; }
            set
            {
                // A rejected change keeps the previous StatementIData instance. Edits made inside
                // that instance's own properties are not seen by this setter at all.
                if (OnPropertyChanging("StatementI", _statementI, value))
                {
                    _statementI = value;
                    OnPropertyChanged("StatementI");
                }
            }
        }

        [CaptionAttribute("Izjava II - Posebna davčna obravnava", Order = 0, Doc = true, ShortDoc = true)]
        [CaptionAttribute("Posebna davčna obravnava po 51. členu ZDoh-2 je priglašena:", Order = 1)]
        [XmlElement(Order = 1)]
        public StatementIIEnum StatementII
        {
            get { return _statementII; }
            set
            {
                if (OnPropertyChanging("StatementII", _statementII, value))
                {
                    _statementII = value;
                    OnPropertyChanged("StatementII");
                }
            }
        }

        [CaptionAttribute("I.", Order = 0)]
        [CaptionAttribute("Podatki o prevzetih davčnih olajšavah in učinkih na davčno osnovo zavezanca zaradi uveljavljanja posebne davčne obravnave", Order = 1, Doc = true)]
        [CaptionAttribute("I", Order = 2, ShortDoc = true)]
        [XmlElement(Order = 2)]
        public Table14bIData TableI
        {
            get { return _tableI; }
            set
            {
                if (OnPropertyChanging("TableI", _tableI, value))
                {
                    _tableI = value;
                    OnPropertyChanged("TableI");
                }
            }
        }

        [CaptionAttribute("II.", Order = 0)]
        [CaptionAttribute("Drugi podatki", Order = 1, Doc = true)]
        [CaptionAttribute("II", Order = 2, ShortDoc = true)]
        [XmlElement(Order = 3)]
        public Table14bIIData TableII
        {
            get { return _tableII; }
            set
            {
                if (OnPropertyChanging("TableII", _tableII, value))
                {
                    _tableII = value;
                    OnPropertyChanged("TableII");
                }
            }
        }

        /// <summary>
        /// XmlSerializer writes enum members by their names. Yes is emitted as the text Yes, not as
        /// 1 or as the caption DA, so renaming a member changes the submitted XML.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum StatementIIEnum
        {
            [CaptionAttribute("NE", Order = 0, Doc = true, ShortDoc = true)]
            No = 0,
            [CaptionAttribute("DA", Order = 0, Doc = true, ShortDoc = true)]
            Yes = 1
        }

        /// <summary>
        /// Groups the successor's declaration flag, the successor's identity, the reason for the
        /// takeover and the date of death into one element written at position 0 of the attachment.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class StatementIData : BaseClass
        {
            /// <summary>
            /// Starts false, so the declaration counts as not given until the user ticks it.
            /// </summary>
            private bool _statement1Att14b;
            /// <summary>
            /// Created up front so the successor's name, address and tax number can be bound or
            /// filled without a null check.
            /// </summary>
            private TransferData _transferDataAcquiring = new TransferData();
            private TypeOfAcquiringEnum _typeOfAcquiring;
            /// <summary>
            /// Nullable so an unset date can be told apart from a real one. The setter takes a date
            /// whatever TypeOfAcquiring holds, although the caption belongs with the Death reason.
            /// </summary>
            private DateTime? _dateOfDeath;

            [CaptionAttribute("Izjava I – Prevzem nadaljevanja opravljanja dejavnosti", Order = 0, Doc = true)]
            [CaptionAttribute("IZJAVA I:", Order = 2)]
            [CaptionAttribute("Prilogo predlagam kot prevzemnik oziroma pravni naslednik, ker bom nadaljeval z opravljanjem dejavnosti davčnega zavezanca s podatki:", Order = 1)]
            [XmlElement(Order = 0)]
            public bool Statement1Att14b
            {
                get { return _statement1Att14b; }
                set
                {
                    if (OnPropertyChanging("Statement1Att14b", _statement1Att14b, value))
                    {
                        _statement1Att14b = value;
                        OnPropertyChanged("Statement1Att14b");
                    }
                }
            }

            [CaptionAttribute("Podatki prevzemnika oz. pravnega naslednika:", Order = 0, Doc = true)]
            [XmlElement(Order = 1)]
            public TransferData TransferDataAcquiring
            {
                get { return _transferDataAcquiring; }
                set
                {
                    if (OnPropertyChanging("TransferDataAcquiring", _transferDataAcquiring, value))
                    {
                        _transferDataAcquiring = value;
                        OnPropertyChanged("TransferDataAcquiring");
                    }
                }
            }

            [CaptionAttribute("Vzrok prevzema", Order = 0, Doc = true)]
            [XmlElement(Order = 2)]
            public TypeOfAcquiringEnum TypeOfAcquiring
            {
                get { return _typeOfAcquiring; }
                set
                {
                    if (OnPropertyChanging("TypeOfAcquiring", _typeOfAcquiring, value))
                    {
                        _typeOfAcquiring = value;
                        OnPropertyChanged("TypeOfAcquiring");
                    }
                }
            }

            /// <summary>
            /// The Format hint has no Required argument, unlike the optional dates in the other
            /// attachment, which set Required = false.
            /// </summary>
            [CaptionAttribute("Datum smrti", Order = 0, Doc = true, ShortDoc = true)]
            [CaptionAttribute("dne", Order = 1)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [XmlElement(Order = 3)]
            public DateTime? DateOfDeath
            {
                get { return _dateOfDeath; }
                set
                {
                    if (OnPropertyChanging("DateOfDeath", _dateOfDeath, value))
                    {
                        _dateOfDeath = value;
                        OnPropertyChanged("DateOfDeath");
                    }
                }
            }
        }

        /// <summary>
        /// None is the zero member, so a new StatementIData reads as not filled in. The other three
        /// members are written to XML by name, for example Retirement rather than 2.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum TypeOfAcquiringEnum
        {
            [CaptionAttribute("Neizpolnjeno", Order = 0, Doc = true, ShortDoc = true)]
            None = 0,
            [CaptionAttribute("ki je prenehal opravljati dejavnost zaradi prenosa podjetja ali dela podjetja na zakonca, otroka, posvojenca ali pastorka", Order = 0, Doc = true)]
            [CaptionAttribute("Prenos", Order = 1, ShortDoc = true)]
            Transmission = 1,
            [CaptionAttribute("ki je prenehal opravljati dejavnost zaradi trajne nezmožnosti za delo oziroma upokojitve", Order = 0, Doc = true)]
            [CaptionAttribute("Upokojitev", Order = 1, ShortDoc = true)]
            Retirement = 2,
            /// <summary>
            /// Its long caption ends with the word for "on", leading into DateOfDeath, which
            /// carries the matching short caption.
            /// </summary>
            [CaptionAttribute("ki je prenehal opravljati dejavnost zaradi smrti dne:", Order = 0, Doc = true)]
            [CaptionAttribute("Smrt", Order = 1, ShortDoc = true)]
            Death = 3
        }

        /// <summary>
        /// Holds the identity of the successor. All three values are plain strings stored exactly
        /// as given, including null or empty.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TransferData : BaseClass
        {
            private string _name;
            private string _address;
            private string _taxNumber;

            [CaptionAttribute("Ime in Priimek:", Order = 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String)]
            [XmlElement(Order = 0)]
            public string Name
            {
                get { return _name; }
                set
                {
                    if (OnPropertyChanging("Name", _name, value))
                    {
                        _name = value;
                        OnPropertyChanged("Name");
                    }
                }
            }

            [Format(FormatTypeEnum.String)]
            [CaptionAttribute("Naslov:", Order = 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            public string Address
            {
                get { return _address; }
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
            /// The Tax format hint only labels how the value is shown. The setter does no check on
            /// length or digits.
            /// </summary>
            [CaptionAttribute("Davčna številka:", Order = 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.TaxNo)]
            [XmlElement(Order = 2)]
            public string TaxNumber
            {
                get { return _taxNumber; }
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
        /// Relief amounts in rows 1 to 5 plus their total in row 6. Each is nullable, so an
        /// untouched row stays null rather than zero.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table14bIData : BaseClass
        {
            private decimal? _e10;
            private decimal? _e20;
            private decimal? _e30;
            private decimal? _e40;
            private decimal? _e50;
            private decimal? _sumI;

            [CaptionAttribute("Neizkoriščena olajšava po 47. člen ZDoh-1 za prevzeta sredstva", Order = 1, Doc = true)]
            [CaptionAttribute("1", Order = 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 0)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // Rounding runs before the change check, so OnPropertyChanging and the
                    // listeners both see the value that will actually be kept. The property name
                    // goes to RoundUp with it.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            [CaptionAttribute("Neizkoriščena olajšava za vlaganja v raziskave in razvoj (1. stavek prvega odstavka 61. člena ZDoh-2)", Order = 1, Doc = true)]
            [CaptionAttribute("2", Order = 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 1)]
            public decimal? E20
            {
                get { return _e20; }
                set
                {
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            [CaptionAttribute("Neizkoriščena regijska olajšava za vlaganja v raziskave in razvoj (2. točka prvega odstavka 61. člena ZDoh-2)", Order = 1, Doc = true)]
            [CaptionAttribute("3", Order = 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 2)]
            public decimal? E30
            {
                get { return _e30; }
                set
                {
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            [CaptionAttribute("Neizkoriščena olajšava za donacije po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", Order = 1, Doc = true)]
            [CaptionAttribute("4", Order = 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 3)]
            public decimal? E40
            {
                get { return _e40; }
                set
                {
                    value = RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }

            /// <summary>
            /// The Order 1 caption text holds an extra closing bracket, and it appears on screen
            /// exactly as written.
            /// </summary>
            [CaptionAttribute("Neizkoriščena olajšava za investiranje v opremo in neopredmetena dolgoročna sredstva po 1.1.2008 (prvi odstavek 66. a člena ZDoh-2))", Order = 1, Doc = true)]
            [CaptionAttribute("5", Order = 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            public decimal? E50
            {
                get { return _e50; }
                set
                {
                    value = RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }

            /// <summary>
            /// Labelled as the sum of rows 1 to 5 but kept as its own field. Nothing in this class
            /// adds E10 to E50 into it, so code that changes a row must also set SumI: rows of 100,
            /// 200, 0, 0 and 50 should give 350. It is rounded the same way as the rows.
            /// </summary>
            [CaptionAttribute("SKUPAJ znesek prevzetih davčnih olajšav (1 do 5)", Order = 1, Doc = true)]
            [CaptionAttribute("6", Order = 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 5)]
            public decimal? SumI
            {
                get { return _sumI; }
                set
                {
                    value = RoundUp(value, "SumI");
                    if (OnPropertyChanging("SumI", _sumI, value))
                    {
                        _sumI = value;
                        OnPropertyChanged("SumI");
                    }
                }
            }
        }

        /// <summary>
        /// Rows 1 to 4 are whole counts of workers and months, held as int? with an integer format
        /// hint. Row 5 is a money amount held as decimal?.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table14bIIData : BaseClass
        {
            /// <summary>
            /// Nullable so a blank cell stays null. No minimum is enforced, so zero and negative
            /// counts are stored as given.
            /// </summary>
            private int? _e10;
            private int? _e20;
            private int? _e30;
            private int? _e40;
            private decimal? _e50;

            [CaptionAttribute("Število delavcev prevzetih od delodajalca – prenosnika podjetja", Order = 1, Doc = true)]
            [CaptionAttribute("1", Order = 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Int)]
            [XmlElement(Order = 0)]
            public int? E10
            {
                get { return _e10; }
                set
                {
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            [CaptionAttribute("Število delavcev prevzetih od delodajalca – prenosnika podjetja, za katere je prenosnik že uveljavljal olajšavo za zaposlovanje po 61. a členu ZDoh-2", Order = 1, Doc = true)]
            [CaptionAttribute("2", Order = 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Int)]
            [XmlElement(Order = 1)]
            public int? E20
            {
                get { return _e20; }
                set
                {
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// The caption caps months at 24 per worker, so with 3 workers the total can reach at
            /// most 72. The setter checks no range and keeps any int.
            /// </summary>
            [CaptionAttribute("Skupno število mesecev (največ 24 za posameznega delavca) za katere je prenosnik že uveljavljal ali bi lahko uveljavljal olajšavo za zaposlovanje svojih delavcev po 61. a členu ZDoh-2", Order = 1, Doc = true)]
            [CaptionAttribute("3", Order = 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Int)]
            [XmlElement(Order = 2)]
            public int? E30
            {
                get { return _e30; }
                set
                {
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            [CaptionAttribute("Skupno število mesecev (največ 24 za posameznega delavca) za katere se še lahko uveljavlja olajšava za zaposlovanje prevzetih delavcev po 61. a členu ZDoh-2", Order = 1, Doc = true)]
            [CaptionAttribute("4", Order = 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Int)]
            [XmlElement(Order = 3)]
            public int? E40
            {
                get { return _e40; }
                set
                {
                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }

            /// <summary>
            /// Has a Money format hint like the relief amounts, but this setter stores the value
            /// exactly as passed, with no RoundUp step.
            /// </summary>
            [CaptionAttribute("Vrednost prevzetih neporabljenih rezervacij v eurih", Order = 1, Doc = true)]
            [CaptionAttribute("5", Order = 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            public decimal? E50
            {
                get { return _e50; }
                set
                {
                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps this out of the XML. Being read-only, it would also be skipped by
        /// XmlSerializer without the attribute.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get
            {
                return "142";
            }
        }
    }
}
