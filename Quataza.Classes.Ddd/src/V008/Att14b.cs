namespace Quataza.Classes.Ddd.V008
{
    using Quataza.Common;
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The class carries three captions with indexes 0, 1 and 2, and only the one at index 1 is
    /// flagged for both Doc and ShortDoc.
    /// </summary>
    [CaptionAttribute("PODATKI O UČINKIH NA DAVČNO OSNOVO PRI ZAVEZANCU, KI NADALJUJE Z OPRAVLJANJEM " +
        "DEJAVNOSTI", 0)]
    [CaptionAttribute("Učinki na davčno osnovo pri nadaljevanju", 2)]
    [CaptionAttribute("Priloga 14b", 1, Doc=true, ShortDoc=true)]
    public class Att14b : AttachmentBaseClass
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to rebuild the object. All
        /// initial state comes from the field initializers, so a new instance already holds empty
        /// statement and table objects.
        /// </summary>
        public Att14b()
        {
        }

        /// <summary>
        /// Created eagerly so StatementI is not null on a new instance; it can only become null if
        /// a caller assigns null through the setter.
        /// </summary>
        private StatementIData _statementI = new StatementIData();

        /// <summary>
        /// Created eagerly like _statementI, so TableI starts as a table whose amounts are all
        /// null.
        /// </summary>
        private Table14bIData _tableI = new Table14bIData();

        /// <summary>
        /// Table II also starts populated, with every count and the provision value null until set.
        /// </summary>
        private Table14bIIData _tableII = new Table14bIIData();

        /// <summary>
        /// Not initialized, so it holds the enum default 0, which is StatementIIEnum.No; a new
        /// annex reports the special treatment as not declared rather than unset.
        /// </summary>
        private StatementIIEnum _statementII;

        /// <summary>
        /// Order 0 puts this element first. Once one element of a class has Order, XmlSerializer
        /// requires it on all of them, which is why the four properties carry consecutive values 0
        /// to 3.
        /// </summary>
        [CaptionAttribute("Prilogo predlagam kot prevzemnik oziroma pravni naslednik, ker bom nadaljeval z o" +
            "pravljanjem dejavnosti davčnega zavezanca s podatki", 1)]
        [CaptionAttribute("IZJAVA I:", 2, ShortDoc=true, ShortCut=true)]
        [CaptionAttribute("Izjava I – Prevzem nadaljevanja opravljanja dejavnosti", 0, Doc=true)]
        [XmlElement(Order=0)]
        public StatementIData StatementI
        {
            get
            {
                return this._statementI;
            }
            set
            {
                // The change is applied only if OnPropertyChanging returns true. On false, the old
                // object stays and no OnPropertyChanged is raised.
                if (this.OnPropertyChanging("StatementI", this._statementI, value))
                {
                    this._statementI = value;
                    // Raised after the assignment, so handlers that read StatementI see the new
                    // object.
                    this.OnPropertyChanged("StatementI");
                }
            }
        }

        /// <summary>
        /// XmlSerializer writes this enum by its member name, No or Yes, not by its numeric value
        /// or by the DA/NE captions.
        /// </summary>
        [CaptionAttribute("Izjava II - Posebna davčna obravnava", 0, Doc=true, ShortDoc=true)]
        [CaptionAttribute("Posebna davčna obravnava po 51. členu ZDoh-2 je priglašena:", 1)]
        [XmlElement(Order=1)]
        public StatementIIEnum StatementII
        {
            get
            {
                return this._statementII;
            }
            set
            {
                // A vetoed change leaves the previous choice in place, the same as for StatementI.
                if (this.OnPropertyChanging("StatementII", this._statementII, value))
                {
                    this._statementII = value;
                    this.OnPropertyChanged("StatementII");
                }
            }
        }

        [CaptionAttribute("I.", 0)]
        [CaptionAttribute("Podatki o prevzetih davčnih olajšavah in učinkih na davčno osnovo zavezanca zaradi " +
            "uveljavljanja posebne davčne obravnave", 1, Doc=true)]
        [CaptionAttribute("I", 2, ShortDoc=true)]
        [XmlElement(Order=2)]
        public Table14bIData TableI
        {
            get
            {
                return this._tableI;
            }
            set
            {
                // Assigning a whole table swaps the instance and notifies only for TableI. The
                // amounts inside the new table raise nothing here, because their setters are not
                // called.
                if (this.OnPropertyChanging("TableI", this._tableI, value))
                {
                    this._tableI = value;
                    this.OnPropertyChanged("TableI");
                }
            }
        }

        [CaptionAttribute("II.", 0)]
        [CaptionAttribute("Drugi podatki", 1, Doc=true)]
        [CaptionAttribute("II", 2, ShortDoc=true)]
        [XmlElement(Order=3)]
        public Table14bIIData TableII
        {
            get
            {
                return this._tableII;
            }
            set
            {
                // Same guarded replacement as TableI; the old table object is dropped only when
                // the change is accepted.
                if (this.OnPropertyChanging("TableII", this._tableII, value))
                {
                    this._tableII = value;
                    this.OnPropertyChanged("TableII");
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps this read-only value out of the XML. It overrides the base property and
        /// returns the same constant for every instance.
        /// </summary>
        [XmlIgnore()]
        public override string CobolId
        {
            get
            {
                return "142";
            }
        }

        /// <summary>
        /// AnonymousType makes XmlSerializer treat the nested enum as an anonymous schema type
        /// instead of a named one; every nested type here uses the same setting.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public enum StatementIIEnum
        {
            /// <summary>
            /// No = 0 is the default of _statementII, so an untouched annex serializes as No.
            /// </summary>
            [CaptionAttribute("NE", 0, Doc=true, ShortDoc=true)]
            No = 0,

            [CaptionAttribute("DA", 0, Doc=true, ShortDoc=true)]
            Yes = 1,
        }

        /// <summary>
        /// None = 0 is the default of _typeOfAcquiring, so the reason starts unfilled. Values 1 to
        /// 4 each pair a long Doc caption at index 0 with a short label at index 1.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public enum TypeOfAcquiringEnum
        {
            [CaptionAttribute("Neizpolnjeno", 0, Doc=true, ShortDoc=true)]
            None = 0,

            [CaptionAttribute("Prenos", 1, ShortDoc=true)]
            [CaptionAttribute("ki je prenehal opravljati dejavnost zaradi prenosa podjetja ali delov podjetja n" +
                "a zakonca, otroka, posvojenca ali pastorka", 0, Doc=true)]
            Transmission = 1,

            [CaptionAttribute("ki je prenehal opravljati dejavnost zaradi prenosa podjetja na podjetnika prevzem" +
                "nika v skladu z Zakonom o gospodarskih družbah", 0, Doc=true)]
            [CaptionAttribute("Prenos ZGD", 1, ShortDoc=true)]
            TransmissionZGD = 2,

            [CaptionAttribute("Upokojitev", 1, ShortDoc=true)]
            [CaptionAttribute("ki je prenehal opravljati dejavnost zaradi trajne nezmožnosti za delo oziroma upok" +
                "ojitve", 0, Doc=true)]
            Retirement = 3,

            /// <summary>
            /// Death is the only reason whose caption ends with a date prompt, and DateOfDeath
            /// supplies that date.
            /// </summary>
            [CaptionAttribute("Smrt", 1, ShortDoc=true)]
            [CaptionAttribute("ki je prenehal opravljati dejavnost zaradi smrti dne:", 0, Doc=true)]
            Death = 4,
        }

        /// <summary>
        /// Groups the successor's declaration: the Statement1Att14b flag, the successor's identity,
        /// the takeover reason and an optional date of death, serialized in that order.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class StatementIData : BaseClass
        {
            /// <summary>
            /// False by default, so the declaration counts as not made until a caller sets it to
            /// true.
            /// </summary>
            private bool _statement1Att14b;

            /// <summary>
            /// Created eagerly so the successor's name, address and tax number can be set without
            /// first assigning a TransferData.
            /// </summary>
            private TransferData _transferDataAcquiring = new TransferData();

            private TypeOfAcquiringEnum _typeOfAcquiring;

            /// <summary>
            /// Nullable, so a missing date stays null rather than becoming DateTime.MinValue.
            /// </summary>
            private System.Nullable<System.DateTime> _dateOfDeath;

            [CaptionAttribute("Prilogo predlagam kot prevzemnik oziroma pravni naslednik, ker bom nadaljeval z o" +
                "pravljanjem dejavnosti davčnega zavezanca s podatki:", 1)]
            [CaptionAttribute("Izjava I – Prevzem nadaljevanja opravljanja dejavnosti", 0, Doc=true)]
            [CaptionAttribute("IZJAVA I:", 2)]
            [XmlElement(Order=0)]
            public bool Statement1Att14b
            {
                get
                {
                    return this._statement1Att14b;
                }
                set
                {
                    if (this.OnPropertyChanging("Statement1Att14b", this._statement1Att14b, value))
                    {
                        this._statement1Att14b = value;
                        this.OnPropertyChanged("Statement1Att14b");
                    }
                }
            }

            [CaptionAttribute("Podatki prevzemnika oz. pravnega naslednika:", 0, Doc=true)]
            [XmlElement(Order=1)]
            public TransferData TransferDataAcquiring
            {
                get
                {
                    return this._transferDataAcquiring;
                }
                set
                {
                    if (this.OnPropertyChanging("TransferDataAcquiring", this._transferDataAcquiring, value))
                    {
                        // Replacing the TransferData swaps the whole identity block at once; the
                        // individual Name, Address and TaxNumber notifications do not fire.
                        this._transferDataAcquiring = value;
                        this.OnPropertyChanged("TransferDataAcquiring");
                    }
                }
            }

            [CaptionAttribute("Vzrok prevzema", 0, Doc=true)]
            [XmlElement(Order=2)]
            public TypeOfAcquiringEnum TypeOfAcquiring
            {
                get
                {
                    return this._typeOfAcquiring;
                }
                set
                {
                    if (this.OnPropertyChanging("TypeOfAcquiring", this._typeOfAcquiring, value))
                    {
                        // The enum setter accepts any value, including integers cast to the enum
                        // that match none of the named members.
                        this._typeOfAcquiring = value;
                        this.OnPropertyChanged("TypeOfAcquiring");
                    }
                }
            }

            [CaptionAttribute("Datum smrti", 0, Doc=true, ShortDoc=true)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime)]
            [CaptionAttribute("dne", 1)]
            [XmlElement(Order=3)]
            public System.Nullable<System.DateTime> DateOfDeath
            {
                get
                {
                    return this._dateOfDeath;
                }
                set
                {
                    // Any date or null is accepted. Nothing here requires TypeOfAcquiring to be
                    // Death before a date is stored, and changing the reason does not clear the
                    // date.
                    if (this.OnPropertyChanging("DateOfDeath", this._dateOfDeath, value))
                    {
                        this._dateOfDeath = value;
                        this.OnPropertyChanged("DateOfDeath");
                    }
                }
            }
        }

        /// <summary>
        /// Holds the five carried-over relief amounts E10 to E50 and their total SumI. All are
        /// nullable decimals, so null marks an unfilled line and differs from an explicit zero.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class Table14bIData : BaseClass
        {
            private System.Nullable<decimal> _e10;

            private System.Nullable<decimal> _e20;

            private System.Nullable<decimal> _e30;

            private System.Nullable<decimal> _e40;

            private System.Nullable<decimal> _e50;

            /// <summary>
            /// Stored, not derived: nothing in this class adds up E10 to E50, so callers keep SumI
            /// consistent. For example, E10 = 100 and E20 = 50 with the rest null gives SumI = 150.
            /// </summary>
            private System.Nullable<decimal> _sumI;

            [CaptionAttribute("1", 0, ShortCut=true, ShortDoc=true)]
            [CaptionAttribute("Nepokrita davčna izguba (peti odstavek 60. člena ZDoh-2)", 1, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=0)]
            public System.Nullable<decimal> E10
            {
                get
                {
                    return this._e10;
                }
                set
                {
                    // The incoming value is replaced by RoundUp's result, which is passed the
                    // property name, before the change check. Both the comparison in
                    // OnPropertyChanging and the stored field therefore use the adjusted value.
                    value = this.RoundUp(value, "E10");
                    if (this.OnPropertyChanging("E10", this._e10, value))
                    {
                        // The stored value can differ from what the caller assigned, so reading
                        // E10 right after setting it returns the RoundUp result.
                        this._e10 = value;
                        this.OnPropertyChanged("E10");
                    }
                }
            }

            [CaptionAttribute("2", 0, ShortCut=true, ShortDoc=true)]
            [CaptionAttribute("Neizkoriščena olajšava za vlaganja v raziskave in razvoj (1. stavek prvega odst" +
                "avka 61. člena ZDoh-2)", 1, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=1)]
            public System.Nullable<decimal> E20
            {
                get
                {
                    return this._e20;
                }
                set
                {
                    // Goes through the same RoundUp-then-check sequence as E10, keyed by its own
                    // name.
                    value = this.RoundUp(value, "E20");
                    if (this.OnPropertyChanging("E20", this._e20, value))
                    {
                        this._e20 = value;
                        this.OnPropertyChanged("E20");
                    }
                }
            }

            [CaptionAttribute("3", 0, ShortCut=true, ShortDoc=true)]
            [CaptionAttribute("Neizkoriščena regijska olajšava za vlaganja v raziskave in razvoj (2. točka pr" +
                "vega odstavka 61. člena ZDoh-2)", 1, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=2)]
            public System.Nullable<decimal> E30
            {
                get
                {
                    return this._e30;
                }
                set
                {
                    value = this.RoundUp(value, "E30");
                    if (this.OnPropertyChanging("E30", this._e30, value))
                    {
                        this._e30 = value;
                        this.OnPropertyChanged("E30");
                    }
                }
            }

            [CaptionAttribute("4", 0, ShortCut=true, ShortDoc=true)]
            [CaptionAttribute("Neizkoriščena olajšava za donacije po prvem in drugem odstavku 66. člena ZDoh-" +
                "2 za namene iz drugega odstavka tega člena", 1, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=3)]
            public System.Nullable<decimal> E40
            {
                get
                {
                    return this._e40;
                }
                set
                {
                    value = this.RoundUp(value, "E40");
                    if (this.OnPropertyChanging("E40", this._e40, value))
                    {
                        this._e40 = value;
                        this.OnPropertyChanged("E40");
                    }
                }
            }

            [CaptionAttribute("5", 0, ShortCut=true, ShortDoc=true)]
            [CaptionAttribute("Neizkoriščena olajšava za investiranje v opremo in neopredmetena dolgoročna sr" +
                "edstva po 1.1.2008 (prvi odstavek 66. a člena ZDoh-2))", 1, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=4)]
            public System.Nullable<decimal> E50
            {
                get
                {
                    return this._e50;
                }
                set
                {
                    value = this.RoundUp(value, "E50");
                    if (this.OnPropertyChanging("E50", this._e50, value))
                    {
                        this._e50 = value;
                        this.OnPropertyChanged("E50");
                    }
                }
            }

            [CaptionAttribute("6", 0, ShortCut=true, ShortDoc=true)]
            [CaptionAttribute("SKUPAJ znesek prevzetih davčnih olajšav (1 do 5)", 1, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=5)]
            public System.Nullable<decimal> SumI
            {
                get
                {
                    return this._sumI;
                }
                set
                {
                    // The total goes through RoundUp like its parts, so a SumI computed from
                    // already adjusted amounts is adjusted again by the same call.
                    value = this.RoundUp(value, "SumI");
                    if (this.OnPropertyChanging("SumI", this._sumI, value))
                    {
                        this._sumI = value;
                        this.OnPropertyChanged("SumI");
                    }
                }
            }
        }

        /// <summary>
        /// Holds counts of transferred employees and months of employment relief as nullable ints,
        /// plus the value of transferred provisions as a nullable decimal.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class Table14bIIData : BaseClass
        {
            private System.Nullable<int> _e10;

            private System.Nullable<int> _e20;

            private System.Nullable<int> _e30;

            private System.Nullable<int> _e40;

            /// <summary>
            /// This is a currency amount like the fields of table I, but its setter does not call
            /// RoundUp, so the value is stored exactly as given.
            /// </summary>
            private System.Nullable<decimal> _e50;

            [CaptionAttribute("1", 0, ShortCut=true, ShortDoc=true)]
            [CaptionAttribute("Število delavcev prevzetih od delodajalca – prenosnika podjetja", 1, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [XmlElement(Order=0)]
            public System.Nullable<int> E10
            {
                get
                {
                    return this._e10;
                }
                set
                {
                    // Counts are stored without rounding or range checks; null means the line was
                    // left empty.
                    if (this.OnPropertyChanging("E10", this._e10, value))
                    {
                        this._e10 = value;
                        this.OnPropertyChanged("E10");
                    }
                }
            }

            [CaptionAttribute("2", 0, ShortCut=true, ShortDoc=true)]
            [CaptionAttribute("Število delavcev prevzetih od delodajalca – prenosnika podjetja, za katere je p" +
                "renosnik že uveljavljal olajšavo za zaposlovanje po 61. a členu ZDoh-2", 1, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [XmlElement(Order=1)]
            public System.Nullable<int> E20
            {
                get
                {
                    return this._e20;
                }
                set
                {
                    if (this.OnPropertyChanging("E20", this._e20, value))
                    {
                        this._e20 = value;
                        this.OnPropertyChanged("E20");
                    }
                }
            }

            [CaptionAttribute("3", 0, ShortCut=true, ShortDoc=true)]
            [CaptionAttribute("Skupno število mesecev (največ 24 za posameznega delavca) za katere je prenosnik" +
                " že uveljavljal ali bi lahko uveljavljal olajšavo za zaposlovanje svojih delavcev po" +
                " 61. a členu ZDoh-2", 1, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [XmlElement(Order=2)]
            public System.Nullable<int> E30
            {
                get
                {
                    return this._e30;
                }
                set
                {
                    // The caption's limit of 24 months per employee is not checked here. Any int,
                    // including a negative one, is stored if OnPropertyChanging allows it.
                    if (this.OnPropertyChanging("E30", this._e30, value))
                    {
                        this._e30 = value;
                        this.OnPropertyChanged("E30");
                    }
                }
            }

            [CaptionAttribute("4", 0, ShortCut=true, ShortDoc=true)]
            [CaptionAttribute("Skupno število mesecev (največ 24 za posameznega delavca) za katere se še lahko " +
                "uveljavlja olajšava za zaposlovanje prevzetih delavcev po 61. a členu ZDoh-2", 1, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [XmlElement(Order=3)]
            public System.Nullable<int> E40
            {
                get
                {
                    return this._e40;
                }
                set
                {
                    // Like E30, this is a month total that the setter stores without relating it
                    // to E10, E20 or E30.
                    if (this.OnPropertyChanging("E40", this._e40, value))
                    {
                        this._e40 = value;
                        this.OnPropertyChanged("E40");
                    }
                }
            }

            [CaptionAttribute("5", 0, ShortCut=true, ShortDoc=true)]
            [CaptionAttribute("Vrednost prevzetih neporabljenih rezervacij v eurih", 1, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order=4)]
            public System.Nullable<decimal> E50
            {
                get
                {
                    return this._e50;
                }
                set
                {
                    // Unlike the amounts of table I, no rounding step runs before the change
                    // check.
                    if (this.OnPropertyChanging("E50", this._e50, value))
                    {
                        this._e50 = value;
                        this.OnPropertyChanged("E50");
                    }
                }
            }
        }

        /// <summary>
        /// Identity block of one person in the transfer: three strings serialized as Name, Address
        /// and TaxNumber in that order. This annex uses it for the successor.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class TransferData : BaseClass
        {
            private string _name;

            private string _address;

            private string _taxNumber;

            [CaptionAttribute("Ime in Priimek:", 0, ShortDoc=true, Doc=true)]
            [FormatAttribute(FormatTypeEnum.String)]
            [XmlElement(Order=0)]
            public string Name
            {
                get
                {
                    return this._name;
                }
                set
                {
                    // The setter does no trimming or validation of its own; only
                    // OnPropertyChanging decides whether null, empty or any other string is
                    // accepted.
                    if (this.OnPropertyChanging("Name", this._name, value))
                    {
                        this._name = value;
                        this.OnPropertyChanged("Name");
                    }
                }
            }

            [CaptionAttribute("Naslov:", 0, ShortDoc=true, Doc=true)]
            [FormatAttribute(FormatTypeEnum.String)]
            [XmlElement(Order=1)]
            public string Address
            {
                get
                {
                    return this._address;
                }
                set
                {
                    if (this.OnPropertyChanging("Address", this._address, value))
                    {
                        this._address = value;
                        this.OnPropertyChanged("Address");
                    }
                }
            }

            [CaptionAttribute("Davčna številka:", 0, ShortDoc=true, Doc=true)]
            [FormatAttribute(FormatTypeEnum.TaxNo)]
            [XmlElement(Order=2)]
            public string TaxNumber
            {
                get
                {
                    return this._taxNumber;
                }
                set
                {
                    // The tax number is kept as a string, so leading zeros and any characters
                    // survive unchanged; this setter applies no check of its own.
                    if (this.OnPropertyChanging("TaxNumber", this._taxNumber, value))
                    {
                        this._taxNumber = value;
                        this.OnPropertyChanged("TaxNumber");
                    }
                }
            }
        }
    }
}
