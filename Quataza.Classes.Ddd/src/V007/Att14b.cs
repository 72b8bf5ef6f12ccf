/*
 * Holds the data for one tax-return attachment as a tree of objects that XmlSerializer writes in a
 * fixed element order: a statement block, a yes/no choice, a table of amounts and a table of other
 * figures. Each property setter first asks the base class's OnPropertyChanging whether to accept
 * the new value. Only when it agrees does the setter store the value and raise OnPropertyChanged,
 * so every change passes through those base class hooks. The amount setters in the first table
 * also pass the input through RoundUp before that check. Nested objects are created together with
 * their parent, so a new instance can be filled in without null checks, and the Caption and Format
 * attributes attach caption text and a format kind to each field.
 */
using System;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V007 {
    #region Priloga14b

    /// <summary>
    /// Root of the attachment, derived from AttachmentBaseClass and overriding CobolId. Its four
    /// serialised members carry XmlElement Order 0 to 3, which fixes their sequence in the XML.
    /// Once Order is set on one member, XmlSerializer requires it on all serialised members of the
    /// type, so a new member needs an Order value that does not clash with the existing ones.
    /// </summary>
    [Caption("Priloga 14b", 1, Doc = true, ShortDoc = true)]
    [Caption("Učinki na davčno osnovo pri nadaljevanju", 2)]
    [Caption("PODATKI O UČINKIH NA DAVČNO OSNOVO PRI ZAVEZANCU, KI NADALJUJE Z OPRAVLJANJEM DEJAVNOSTI", 0)]
    public class Att14b
        : AttachmentBaseClass
    {
        /// <summary>
        /// Created with the parent, so StatementI is never null on a new instance; the setter does
        /// not reject null, so assigning null later leaves it null.
        /// </summary>
        private StatementIData _statementI = new StatementIData();
        [Caption("Prilogo predlagam kot prevzemnik oziroma pravni naslednik, ker bom nadaljeval z opravljanjem dejavnosti davčnega zavezanca s podatki", 1)]
        [Caption("IZJAVA I:", 2, ShortDoc = true, ShortCut = true)]
        [Caption("Izjava I – Prevzem nadaljevanja opravljanja dejavnosti", 0, Doc = true)]
        [XmlElement(Order = 0)]
        public StatementIData StatementI
        {
            get { return _statementI; }
            set
            {
                // The value is stored and OnPropertyChanged raised only when OnPropertyChanging
                // returns true, otherwise the old value stays. The property name is passed as a
                // literal string, so renaming the property means changing both strings. Every
                // setter in this file follows the same pattern.
                if (OnPropertyChanging("StatementI", _statementI, value))
                {
                    _statementI = value;
                    OnPropertyChanged("StatementI");
                }
            }
        }



        [XmlType(AnonymousType = true)]
        public class StatementIData
            : BaseClass
        {
            /// <summary>
            /// False by default, so a new attachment starts with the declaration not ticked.
            /// </summary>
            private bool _statement1Att14b;
            [XmlElement(Order = 0)]
            [Caption("Prilogo predlagam kot prevzemnik oziroma pravni naslednik, ker bom nadaljeval z opravljanjem dejavnosti davčnega zavezanca s podatki:", 1)]
            [Caption("IZJAVA I:", 2)]
            [Caption("Izjava I – Prevzem nadaljevanja opravljanja dejavnosti", 0, Doc = true)]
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

            /// <summary>
            /// Name, address and tax number of the successor; like the other nested objects it
            /// starts as an empty instance.
            /// </summary>
            private TransferData _transferDataAcquiring = new TransferData();
            [XmlElement(Order = 1)]
            [Caption("Podatki prevzemnika oz. pravnega naslednika:", 0, Doc = true)]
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

            /// <summary>
            /// Defaults to None, the first enum member with value 0, until a cause is chosen.
            /// </summary>
            private TypeOfAcquiringEnum _typeOfAcquiring;

            [Caption("Vzrok prevzema", 0, Doc = true)]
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
            /// Null means no date was entered. Nothing in this class ties the date to
            /// TypeOfAcquiring: choosing a cause other than Death leaves any stored date in place,
            /// and setting a date does not change the cause.
            /// </summary>
            private DateTime? _dateOfDeath;
            [Caption("dne", 1)]
            [Caption("Datum smrti", 0, Doc = true, ShortDoc = true)]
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
        /// XmlSerializer writes these members by name because none has an XmlEnum attribute.
        /// Renaming a member therefore changes the XML and stops earlier files using the old name
        /// from being read back.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum TypeOfAcquiringEnum
        {
            [Caption("Neizpolnjeno", 0, Doc = true, ShortDoc = true)]
            None,
            [Caption("Prenos", 1, ShortDoc = true)]
            [Caption("ki je prenehal opravljati dejavnost zaradi prenosa podjetja ali dela podjetja na zakonca, otroka, posvojenca ali pastorka", 0, Doc = true)]

            Transmission,
            [Caption("ki je prenehal opravljati dejavnost zaradi trajne nezmožnosti za delo oziroma upokojitve", 0, Doc = true)]
            [Caption("Upokojitev", 1, ShortDoc = true)]
            Retirement,
            [Caption("Smrt", 1, ShortDoc = true)]
            [Caption("ki je prenehal opravljati dejavnost zaradi smrti dne:", 0, Doc = true)]
            Death
        }

        /// <summary>
        /// Three string fields whose setters do no validation; TaxNumber is kept as text, so its
        /// content is stored exactly as given.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TransferData
            : BaseClass
        {
            private string _name;
            [Caption("Ime in Priimek:", 0, Doc = true, ShortDoc = true)]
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

            private string _address;
            [Caption("Naslov:", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String)]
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

            private string _taxNumber;
            [Caption("Davčna številka:", 0, Doc = true, ShortDoc = true)]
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
        /// Being a non-nullable enum with No as value 0, StatementII always serialises: an
        /// untouched attachment writes No rather than leaving the element out.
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
        /// Order 1 places this element between StatementI and TableI in the XML.
        /// </summary>
        private StatementIIEnum _statementII;
        [Caption("Posebna davčna obravnava po 51. členu ZDoh-2 je priglašena:", 1)]
        [Caption("Izjava II - Posebna davčna obravnava", 0, Doc = true, ShortDoc = true)]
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

        /// <summary>
        /// Five amounts and a total, each nullable so an empty cell can be told apart from an
        /// entered zero.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table14bIData
            : BaseClass
        {
            private decimal? _E10;
            [Caption("1", 0, ShortDoc = true, ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 0)]
            [Caption("Neizkoriščena olajšava po 47. člen ZDoh-1 za prevzeta sredstva", 1, Doc = true)]
            public decimal? E10
            {
                get { return _E10; }
                set
                {
                    // RoundUp runs before the change check, so OnPropertyChanging, the stored
                    // field and OnPropertyChanged all see the processed value, never the raw
                    // input. A null input is passed to RoundUp as well. The field name string
                    // given to RoundUp matches the property, as in the other cells.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _E10, value))
                    {
                        _E10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            private decimal? _E20;
            [Caption("2", 0, ShortDoc = true, ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 1)]
            [Caption("Neizkoriščena olajšava za vlaganja v raziskave in razvoj (1. stavek prvega odstavka 61. člena ZDoh-2)", 1, Doc = true)]
            public decimal? E20
            {
                get { return _E20; }
                set
                {
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _E20, value))
                    {
                        _E20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            private decimal? _E30;
            [Caption("3", 0, ShortDoc = true, ShortCut = true)]
            [Caption("Neizkoriščena regijska olajšava za vlaganja v raziskave in razvoj (2. točka prvega odstavka 61. člena ZDoh-2)", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 2)]
            public decimal? E30
            {
                get { return _E30; }
                set
                {
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _E30, value))
                    {
                        _E30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }


            private decimal? _E40;
            [Caption("4", 0, ShortDoc = true, ShortCut = true)]
            [XmlElement(Order = 3)]
            [Caption("Neizkoriščena olajšava za donacije po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E40
            {
                get { return _E40; }
                set
                {
                    value = RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", _E40, value))
                    {
                        _E40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }


            private decimal? _E50;
            [Caption("5", 0, ShortDoc = true, ShortCut = true)]
            [Caption("Neizkoriščena olajšava za investiranje v opremo in neopredmetena dolgoročna sredstva po 1.1.2008 (prvi odstavek 66. a člena ZDoh-2))", 1, Doc = true)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E50
            {
                get { return _E50; }
                set
                {
                    value = RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", _E50, value))
                    {
                        _E50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }
            /// <summary>
            /// Stored like the other cells rather than computed from E10 to E50 in this class, and
            /// nothing here recalculates it when they change. For example, after E10 = 100 and E20
            /// = 50, SumI still holds whatever was last assigned to it, not 150.
            /// </summary>
            private decimal? _SumI;
            [Caption("6", 0, ShortDoc = true, ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            [Caption("SKUPAJ znesek prevzetih davčnih olajšav (1 do 5)", 1, Doc = true)]
            public decimal? SumI
            {
                get { return _SumI; }
                set
                {
                    value = RoundUp(value, "SumI");
                    if (OnPropertyChanging("SumI", _SumI, value))
                    {
                        _SumI = value;
                        OnPropertyChanged("SumI");
                    }
                }
            }

        }

        /// <summary>
        /// Created with the parent, like StatementI and TableII, and written third in the XML.
        /// </summary>
        private Table14bIData _tableI = new Table14bIData();
        [Caption("I", 2, ShortDoc = true)]
        [Caption("I.", 0)]
        [Caption("Podatki o prevzetih davčnih olajšavah in učinkih na davčno osnovo zavezanca zaradi uveljavljanja posebne davčne obravnave", 1, Doc = true)]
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


        /// <summary>
        /// Four counts of employees or months as nullable ints and one reserves amount. Unlike the
        /// amounts in TableI, none of these setters calls RoundUp, so E50 keeps whatever decimal
        /// places it is given.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table14bIIData
            : BaseClass
        {
            /// <summary>
            /// The setter accepts any int, negatives included; only the PositiveInteger format
            /// attribute marks the expected range.
            /// </summary>
            private int? _E10;
            [Caption("Število delavcev prevzetih od delodajalca – prenosnika podjetja", 1, Doc = true)]
            [Caption("1", 0, ShortDoc = true, ShortCut = true)]
            [Format(FormatTypeEnum.Int)]
            [XmlElement(Order = 0)]
            public int? E10
            {
                get { return _E10; }
                set
                {
                    if (OnPropertyChanging("E10", _E10, value))
                    {
                        _E10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            private int? _E20;
            [Caption("Število delavcev prevzetih od delodajalca – prenosnika podjetja, za katere je prenosnik že uveljavljal olajšavo za zaposlovanje po 61. a členu ZDoh-2", 1, Doc = true)]
            [Caption("2", 0, ShortDoc = true, ShortCut = true)]
            [Format(FormatTypeEnum.Int)]
            [XmlElement(Order = 1)]
            public int? E20
            {
                get { return _E20; }
                set
                {
                    if (OnPropertyChanging("E20", _E20, value))
                    {
                        _E20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            /// <summary>
            /// A total across all employees, so with the cap of 24 per employee stated in its
            /// caption the value can exceed 24. For example, 3 employees at 24 months each gives
            /// 72, and the setter applies no cap.
            /// </summary>
            private int? _E30;
            [Caption("Skupno število mesecev (največ 24 za posameznega delavca) za katere je prenosnik že uveljavljal ali bi lahko uveljavljal olajšavo za zaposlovanje svojih delavcev po 61. a členu ZDoh-2", 1, Doc = true)]
            [Caption("3", 0, ShortDoc = true, ShortCut = true)]
            [Format(FormatTypeEnum.Int)]
            [XmlElement(Order = 2)]
            public int? E30
            {
                get { return _E30; }
                set
                {
                    if (OnPropertyChanging("E30", _E30, value))
                    {
                        _E30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
            private int? _E40;
            [Caption("Skupno število mesecev (največ 24 za posameznega delavca) za katere se še lahko uveljavlja olajšava za zaposlovanje prevzetih delavcev po 61. a členu ZDoh-2", 1, Doc = true)]
            [Caption("4", 0, ShortDoc = true, ShortCut = true)]
            [Format(FormatTypeEnum.Int)]
            [XmlElement(Order = 3)]
            public int? E40
            {
                get { return _E40; }
                set
                {
                    if (OnPropertyChanging("E40", _E40, value))
                    {
                        _E40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }
            /// <summary>
            /// Nullable like the counts, so an empty cell stays distinct from zero.
            /// </summary>
            private decimal? _E50;

            [Caption("Vrednost prevzetih neporabljenih rezervacij v eurih", 1, Doc = true)]
            [Caption("5", 0, ShortDoc = true, ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            public decimal? E50
            {
                get { return _E50; }
                set
                {
                    if (OnPropertyChanging("E50", _E50, value))
                    {
                        _E50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }
        }
        /// <summary>
        /// Written last among the serialised elements (Order 3) and, like the other nested objects,
        /// never null on a new instance.
        /// </summary>
        private Table14bIIData _tableII = new Table14bIIData();

        [Caption("Drugi podatki", 1, Doc = true)]
        [Caption("II", 2, ShortDoc = true)]
        [Caption("II.", 0)]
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
        /// XmlIgnore keeps this identifier out of the XML, so it needs no Order. It overrides the
        /// base member and returns the same constant for every instance.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get { return "142"; }
        }

    }
    #endregion
}
