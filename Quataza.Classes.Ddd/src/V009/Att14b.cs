using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V009
{
    /// <summary>
    /// The three class-level captions carry indexes 0, 1 and 2. Only the index 1 caption is flagged
    /// Doc and ShortDoc, so code that reads the flags picks that one.
    /// </summary>
    [Caption( "Učinki na davčno osnovo pri nadaljevanju", 2 )]
    [Caption( "PODATKI O UČINKIH NA DAVČNO OSNOVO PRI ZAVEZANCU, KI NADALJUJE Z OPRAVLJANJEM DEJAVNOSTI", 0 )]
    [Caption( "Priloga 14b", 1, Doc = true, ShortDoc = true )]
    public class Att14b : AttachmentBaseClass
    {
        #region fields

        /// <summary>
        /// The three section fields are created with the object, so a newly constructed or
        /// deserialized Att14b never exposes a null section. Only an explicit null through a setter
        /// can make one null, because no setter checks for null.
        /// </summary>
        private StatementIData _statementI = new StatementIData();
        /// <summary>
        /// This field is a value type with no initializer, so it starts as No, the first member of
        /// StatementIIEnum (value 0).
        /// </summary>
        private StatementIIEnum _statementII;
        private Table14bIData _tableI = new Table14bIData();
        private Table14bIIData _tableII = new Table14bIIData();

        #endregion fields

        #region XML properties

        [Caption( "Izjava I – Prevzem nadaljevanja opravljanja dejavnosti", 0, Doc = true )]
        [Caption( "Prilogo predlagam kot prevzemnik oziroma pravni naslednik, ker bom nadaljeval z opravljanjem dejavnosti davčnega zavezanca s podatki", 1 )]
        [Caption( "IZJAVA I:", 2, ShortCut = true, ShortDoc = true )]
        [XmlElement( Order = 0 )]
        public StatementIData StatementI
        {
            get { return _statementI; }
            set
            {
                // The same guard is used in every setter of this file. The string passed to both
                // calls must match the property name exactly. A mistyped name would report the
                // change under a different property.
                if( OnPropertyChanging( "StatementI", _statementI, value ) )
                {
                    _statementI = value;
                    OnPropertyChanged( "StatementI" );
                }
            }
        }

        /// <summary>
        /// XmlElement Order values run 0 to 3 across the four properties and fix the element order
        /// in the XML. With XmlSerializer, once one member sets Order, every serialized member of
        /// the class must set it too. A new property therefore needs the next Order number.
        /// </summary>
        [Caption( "Izjava II - Posebna davčna obravnava", 0, Doc = true, ShortDoc = true )]
        [XmlElement( Order = 1 )]
        [Caption( "Posebna davčna obravnava po 51. členu ZDoh-2 je priglašena:", 1 )]
        public StatementIIEnum StatementII
        {
            get { return _statementII; }
            set
            {
                if( OnPropertyChanging( "StatementII", _statementII, value ) )
                {
                    _statementII = value;
                    OnPropertyChanged( "StatementII" );
                }
            }
        }

        [Caption( "I.", 0 )]
        [Caption( "Podatki o prevzetih davčnih olajšavah in učinkih na davčno osnovo zavezanca zaradi uveljavljanja posebne davčne obravnave", 1, Doc = true )]
        [Caption( "I", 2, ShortDoc = true )]
        [XmlElement( Order = 2 )]
        public Table14bIData TableI
        {
            get { return _tableI; }
            set
            {
                if( OnPropertyChanging( "TableI", _tableI, value ) )
                {
                    _tableI = value;
                    OnPropertyChanged( "TableI" );
                }
            }
        }

        [Caption( "II.", 0 )]
        [Caption( "Drugi podatki", 1, Doc = true )]
        [Caption( "II", 2, ShortDoc = true )]
        [XmlElement( Order = 3 )]
        public Table14bIIData TableII
        {
            get { return _tableII; }
            set
            {
                if( OnPropertyChanging( "TableII", _tableII, value ) )
                {
                    _tableII = value;
                    OnPropertyChanged( "TableII" );
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps this value out of the XML. It is a fixed constant that overrides the
        /// base class member, and it has no setter, so it cannot vary per instance.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get { return "142"; }
        }

        #endregion XML properties

        #region internal classes

        /// <summary>
        /// XmlSerializer writes enum members by their names, so renaming No or Yes changes the XML
        /// and stops older files from loading. AnonymousType keeps the enum from being emitted as a
        /// named schema type.
        /// </summary>
        [XmlType( AnonymousType = true )]
        public enum StatementIIEnum
        {
            /// <summary>
            /// No comes first, so it has value 0 and is the default for an unset StatementII.
            /// </summary>
            [Caption( "NE", 0, Doc = true, ShortDoc = true )] No,
            [Caption( "DA", 0, Doc = true, ShortDoc = true )] Yes
        };

        /// <summary>
        /// Only None and Transmission have explicit values. The rest count on from 1, giving
        /// TransmissionZGD = 2, Retirement = 3 and Death = 4. Inserting a member in the middle
        /// shifts every later numeric value, but not the names written to XML.
        /// </summary>
        [XmlType( AnonymousType = true )]
        public enum TypeOfAcquiringEnum
        {
            /// <summary>
            /// None = 0 is the default of a fresh TypeOfAcquiring field, so an untouched form reads
            /// as not filled in.
            /// </summary>
            [Caption( "Neizpolnjeno", 0, Doc = true, ShortDoc = true )]
            None = 0,

            [Caption( "ki je prenehal opravljati dejavnost zaradi prenosa podjetja ali delov podjetja na zakonca, otroka, posvojenca ali pastorka", 0, Doc = true )]
            [Caption( "Prenos", 1, ShortDoc = true )]
            Transmission = 1,

            [Caption( "ki je prenehal opravljati dejavnost zaradi prenosa podjetja na podjetnika prevzemnika v skladu z Zakonom o gospodarskih družbah", 0, Doc = true )]
            [Caption( "Prenos ZGD", 1, ShortDoc = true )]
            TransmissionZGD,

            [Caption( "ki je prenehal opravljati dejavnost zaradi trajne nezmožnosti za delo oziroma upokojitve", 0, Doc = true )]
            [Caption( "Upokojitev", 1, ShortDoc = true )]
            Retirement,

            /// <summary>
            /// Nothing in this file links this member to DateOfDeath; Att14bValidator requires the
            /// date when Death is chosen, and a date can be set while another reason is selected.
            /// </summary>
            [Caption( "ki je prenehal opravljati dejavnost zaradi smrti dne:", 0, Doc = true )]
            [Caption( "Smrt", 1, ShortDoc = true )]
            Death
        };


        [XmlType( AnonymousType = true )]
        public class StatementIData : BaseClass
        {
            #region fields

            /// <summary>
            /// Statement1Att14b is a plain bool, so it is always written to the XML, false when the
            /// box is unticked.
            /// </summary>
            private bool _statement1Att14b;
            private TypeOfAcquiringEnum _typeOfAcquiring;
            /// <summary>
            /// DateOfDeath is nullable, so null means "no date given" and is kept apart from any
            /// real date. The Date format attribute governs how it is shown, not how it is stored.
            /// </summary>
            private DateTime? _dateOfDeath;
            /// <summary>
            /// This field is created eagerly like the outer sections, so callers can set
            /// TransferDataAcquiring.Name without first creating the object.
            /// </summary>
            private TransferData _transferDataAcquiring = new TransferData();

            #endregion fields

            #region XML properties

            [Caption( "Izjava I – Prevzem nadaljevanja opravljanja dejavnosti", 0, Doc = true )]
            [Caption( "Prilogo predlagam kot prevzemnik oziroma pravni naslednik, ker bom nadaljeval z opravljanjem dejavnosti davčnega zavezanca s podatki:", 1 )]
            [Caption( "IZJAVA I:", 2 )]
            [XmlElement( Order = 0 )]
            public bool Statement1Att14b
            {
                get { return _statement1Att14b; }
                set
                {
                    if( OnPropertyChanging( "Statement1Att14b", _statement1Att14b, value ) )
                    {
                        _statement1Att14b = value;
                        OnPropertyChanged( "Statement1Att14b" );
                    }
                }
            }

            /// <summary>
            /// The captions on this class sit at positions 0 to 3, but XmlElement Order decides the
            /// XML sequence. Here the successor's data is element 1, after the flag and before the
            /// reason.
            /// </summary>
            [Caption( "Podatki prevzemnika oz. pravnega naslednika:", 0, Doc = true )]
            [XmlElement( Order = 1 )]
            public TransferData TransferDataAcquiring
            {
                get { return _transferDataAcquiring; }
                set
                {
                    if( OnPropertyChanging( "TransferDataAcquiring", _transferDataAcquiring, value ) )
                    {
                        _transferDataAcquiring = value;
                        OnPropertyChanged( "TransferDataAcquiring" );
                    }
                }
            }

            [Caption( "Vzrok prevzema", 0, Doc = true )]
            [XmlElement( Order = 2 )]
            public TypeOfAcquiringEnum TypeOfAcquiring
            {
                get { return _typeOfAcquiring; }
                set
                {
                    if( OnPropertyChanging( "TypeOfAcquiring", _typeOfAcquiring, value ) )
                    {
                        _typeOfAcquiring = value;
                        OnPropertyChanged( "TypeOfAcquiring" );
                    }
                }
            }

            [Caption( "Datum smrti", 0, Doc = true, ShortDoc = true )]
            [Caption( "dne", 1 )]
            [Format( FormatTypeEnum.DateWithoutTime )]
            [XmlElement( Order = 3 )]
            public DateTime? DateOfDeath
            {
                get { return _dateOfDeath; }
                set
                {
                    if( OnPropertyChanging( "DateOfDeath", _dateOfDeath, value ) )
                    {
                        _dateOfDeath = value;
                        OnPropertyChanged( "DateOfDeath" );
                    }
                }
            }

            #endregion XML properties
        }

        /// <summary>
        /// Holds the carried-over relief amounts in rows 1 to 5 and a total in row 6, all nullable
        /// decimals, so a row left empty stays null rather than becoming 0.
        /// </summary>
        [XmlType( AnonymousType = true )]
        public class Table14bIData : BaseClass
        {
            #region fields

            private decimal? _e10;
            private decimal? _e20;
            private decimal? _e30;
            private decimal? _e40;
            private decimal? _e50;
            private decimal? _sumI;

            #endregion fields

            #region XML properties

            [Caption( "1", 0, ShortCut = true, ShortDoc = true )]
            [Caption( "Nepokrita davčna izguba (peti odstavek 60. člena ZDoh-2)", 1, Doc = true )]
            [Format( FormatTypeEnum.Decimal )]
            [XmlElement( Order = 0 )]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // RoundUp runs before the change check. Setting a value that rounds to the
                    // stored one can therefore compare as unchanged, and the unrounded input is
                    // never kept.
                    value = RoundUp( value, "E10" );
                    if( OnPropertyChanging( "E10", _e10, value ) )
                    {
                        _e10 = value;
                        OnPropertyChanged( "E10" );
                    }
                }
            }

            [Caption( "2", 0, ShortCut = true, ShortDoc = true )]
            [Caption( "Neizkoriščena olajšava za vlaganja v raziskave in razvoj (1. stavek prvega odstavka 61. člena ZDoh-2)", 1, Doc = true )]
            [Format( FormatTypeEnum.Decimal )]
            [XmlElement( Order = 1 )]
            public decimal? E20
            {
                get { return _e20; }
                set
                {
                    value = RoundUp( value, "E20" );
                    if( OnPropertyChanging( "E20", _e20, value ) )
                    {
                        _e20 = value;
                        OnPropertyChanged( "E20" );
                    }
                }
            }

            [Caption( "3", 0, ShortCut = true, ShortDoc = true )]
            [Format( FormatTypeEnum.Decimal )]
            [Caption( "Neizkoriščena regijska olajšava za vlaganja v raziskave in razvoj (2. točka prvega odstavka 61. člena ZDoh-2)", 1, Doc = true )]
            [XmlElement( Order = 2 )]
            public decimal? E30
            {
                get { return _e30; }
                set
                {
                    value = RoundUp( value, "E30" );
                    if( OnPropertyChanging( "E30", _e30, value ) )
                    {
                        _e30 = value;
                        OnPropertyChanged( "E30" );
                    }
                }
            }

            [Caption( "4", 0, ShortCut = true, ShortDoc = true )]
            [Caption( "Neizkoriščena olajšava za donacije po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", 1, Doc = true )]
            [Format( FormatTypeEnum.Decimal )]
            [XmlElement( Order = 3 )]
            public decimal? E40
            {
                get { return _e40; }
                set
                {
                    value = RoundUp( value, "E40" );
                    if( OnPropertyChanging( "E40", _e40, value ) )
                    {
                        _e40 = value;
                        OnPropertyChanged( "E40" );
                    }
                }
            }

            [Caption( "5", 0, ShortCut = true, ShortDoc = true )]
            [Caption( "Neizkoriščena olajšava za investiranje v opremo in neopredmetena dolgoročna sredstva po 1.1.2008 (prvi odstavek 66. a člena ZDoh-2))", 1, Doc = true )]
            [Format( FormatTypeEnum.Decimal )]
            [XmlElement( Order = 4 )]
            public decimal? E50
            {
                get { return _e50; }
                set
                {
                    value = RoundUp( value, "E50" );
                    if( OnPropertyChanging( "E50", _e50, value ) )
                    {
                        _e50 = value;
                        OnPropertyChanged( "E50" );
                    }
                }
            }

            /// <summary>
            /// SumI is stored like any other row. Nothing here adds E10 to E50 into it, so it holds
            /// whatever the caller sets, after RoundUp.
            /// </summary>
            [Caption( "6", 0, ShortCut = true, ShortDoc = true )]
            [Caption( "SKUPAJ znesek prevzetih davčnih olajšav (1 do 5)", 1, Doc = true )]
            [Format( FormatTypeEnum.Decimal )]
            [XmlElement( Order = 5 )]
            public decimal? SumI
            {
                get { return _sumI; }
                set
                {
                    value = RoundUp( value, "SumI" );
                    if( OnPropertyChanging( "SumI", _sumI, value ) )
                    {
                        _sumI = value;
                        OnPropertyChanged( "SumI" );
                    }
                }
            }

            #endregion XML properties
        }

        
        /// <summary>
        /// Holds rows 1 to 4 as nullable integer counts and row 5 as a nullable decimal amount.
        /// Unlike Table I, none of these setters call RoundUp, so values are stored exactly as
        /// given.
        /// </summary>
        [XmlType( AnonymousType = true )]
        public class Table14bIIData : BaseClass
        {
            #region fields

            /// <summary>
            /// These field names repeat those in Table14bIData but belong to a different class, so
            /// E10 here is a worker count, not a loss amount.
            /// </summary>
            private int? _e10;
            private int? _e20;
            private int? _e30;
            private int? _e40;
            private decimal? _e50;

            #endregion fields

            #region XML properties

            [Caption( "1", 0, ShortCut = true, ShortDoc = true )]
            [Caption( "Število delavcev prevzetih od delodajalca – prenosnika podjetja", 1, Doc = true )]
            [Format( FormatTypeEnum.Int )]
            [XmlElement( Order = 0 )]
            public int? E10
            {
                get { return _e10; }
                set
                {
                    if( OnPropertyChanging( "E10", _e10, value ) )
                    {
                        _e10 = value;
                        OnPropertyChanged( "E10" );
                    }
                }
            }

            [Caption( "2", 0, ShortCut = true, ShortDoc = true )]
            [Caption( "Število delavcev prevzetih od delodajalca – prenosnika podjetja, za katere je prenosnik že uveljavljal olajšavo za zaposlovanje po 61. a členu ZDoh-2", 1, Doc = true )]
            [Format( FormatTypeEnum.Int )]
            [XmlElement( Order = 1 )]
            public int? E20
            {
                get { return _e20; }
                set
                {
                    if( OnPropertyChanging( "E20", _e20, value ) )
                    {
                        _e20 = value;
                        OnPropertyChanged( "E20" );
                    }
                }
            }

            /// <summary>
            /// The setter does no range check. The per-worker limit of 24 months stated in the
            /// caption is not enforced by this property, and negative values are also accepted.
            /// </summary>
            [Caption( "3", 0, ShortCut = true, ShortDoc = true )]
            [Caption( "Skupno število mesecev (največ 24 za posameznega delavca) za katere je prenosnik že uveljavljal ali bi lahko uveljavljal olajšavo za zaposlovanje svojih delavcev po 61. a členu ZDoh-2", 1, Doc = true )]
            [Format( FormatTypeEnum.Int )]
            [XmlElement( Order = 2 )]
            public int? E30
            {
                get { return _e30; }
                set
                {
                    if( OnPropertyChanging( "E30", _e30, value ) )
                    {
                        _e30 = value;
                        OnPropertyChanged( "E30" );
                    }
                }
            }

            [Caption( "4", 0, ShortCut = true, ShortDoc = true )]
            [Caption( "Skupno število mesecev (največ 24 za posameznega delavca) za katere se še lahko uveljavlja olajšava za zaposlovanje prevzetih delavcev po 61. a členu ZDoh-2", 1, Doc = true )]
            [Format( FormatTypeEnum.Int )]
            [XmlElement( Order = 3 )]
            public int? E40
            {
                get { return _e40; }
                set
                {
                    if( OnPropertyChanging( "E40", _e40, value ) )
                    {
                        _e40 = value;
                        OnPropertyChanged( "E40" );
                    }
                }
            }

            /// <summary>
            /// E50 is a decimal, unlike the other rows in this table, and it skips RoundUp. A value
            /// such as 10.456 is stored and serialized as 10.456.
            /// </summary>
            [Caption( "5", 0, ShortCut = true, ShortDoc = true )]
            [Caption( "Vrednost prevzetih neporabljenih rezervacij v eurih", 1, Doc = true )]
            [Format( FormatTypeEnum.Decimal )]
            [XmlElement( Order = 4 )]
            public decimal? E50
            {
                get { return _e50; }
                set
                {
                    if( OnPropertyChanging( "E50", _e50, value ) )
                    {
                        _e50 = value;
                        OnPropertyChanged( "E50" );
                    }
                }
            }

            #endregion XML properties
        }


        /// <summary>
        /// Identifies a person by name, address and tax number. It is used for the successor's data
        /// inside statement I, and all three strings default to null until set.
        /// </summary>
        [XmlType( AnonymousType = true )]
        public class TransferData : BaseClass
        {
            #region fields

            private string _name;
            private string _address;
            private string _taxNumber;

            #endregion fields

            #region XML properties

            [Caption( "Ime in Priimek:", 0, ShortDoc = true, Doc = true )]
            [Format( FormatTypeEnum.String )]
            [XmlElement( Order = 0 )]
            public string Name
            {
                get { return _name; }
                set
                {
                    if( OnPropertyChanging( "Name", _name, value ) )
                    {
                        _name = value;
                        OnPropertyChanged( "Name" );
                    }
                }
            }

            [Caption( "Naslov:", 0, ShortDoc = true, Doc = true )]
            [Format( FormatTypeEnum.String )]
            [XmlElement( Order = 1 )]
            public string Address
            {
                get { return _address; }
                set
                {
                    if( OnPropertyChanging( "Address", _address, value ) )
                    {
                        _address = value;
                        OnPropertyChanged( "Address" );
                    }
                }
            }

            /// <summary>
            /// The TaxNumberSi format attribute is metadata only. The setter stores any string,
            /// including an empty one or null, without checking its form.
            /// </summary>
            [Caption( "Davčna številka:", 0, ShortDoc = true, Doc = true )]
            [Format( FormatTypeEnum.TaxNo )]
            [XmlElement( Order = 2 )]
            public string TaxNumber
            {
                get { return _taxNumber; }
                set
                {
                    if( OnPropertyChanging( "TaxNumber", _taxNumber, value ) )
                    {
                        _taxNumber = value;
                        OnPropertyChanged( "TaxNumber" );
                    }
                }
            }

            #endregion XML properties
        }

        #endregion internal classes
    }
}
