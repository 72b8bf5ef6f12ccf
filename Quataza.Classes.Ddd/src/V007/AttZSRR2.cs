/*
 * Models one tax return attachment. It holds the municipality and settlement codes where the
 * activity takes place, two investment rows (equipment and intangible assets), and three column
 * totals; each row has an invested amount, a possible relief and the relief used. Every setter
 * follows one pattern: numbers first pass through RoundUp, then OnPropertyChanging gets the name,
 * old value and new value and decides whether to assign, after which OnPropertyChanged is raised.
 * Totals are plain stored values, since nothing here sums the rows or derives relief from the
 * investment, so callers must keep them consistent.
 */
namespace Quataza.Classes.Ddd.V007
{
    using System;
    using System.Xml.Serialization;
    using Quataza.Common;

    [Caption("Obrazec za uveljavljanje davčne olajšave za investiranje na problemskih območjih z visoko brezposelnostjo (28. člen Zakona o spodbujanju skladnega regionalnega razvoja)", 0)]
    [Caption("Priloga 2 ZSRR-2 (investicije)", 1, Doc=true, ShortDoc=true)]
    public class AttZSRR2 : AttachmentBaseClass
    {
        #region Fields

        /// <summary>
        /// Both rows start as empty instances, so Equipment and IntangibleAssets can be filled in
        /// without a null check unless a setter later assigns null.
        /// </summary>
        private AttZSRR2.RowData _equipment = new AttZSRR2.RowData();
        private AttZSRR2.RowData _intangibleAssets = new AttZSRR2.RowData();
        private string _community;
        private string _settlement;
        /// <summary>
        /// Totals are nullable, so XmlSerializer leaves an empty total out of the XML instead of
        /// writing zero.
        /// </summary>
        private Nullable<decimal> _e20Sum;
        private Nullable<decimal> _e30Sum;
        private Nullable<decimal> _e40Sum;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Order values 0 to 6 fix the element sequence: codes, then rows, then totals.
        /// XmlSerializer requires an Order on every element of a type once any element has one.
        /// </summary>
        [XmlElement(Order=0)]
        [Caption("Šifra občine", 0, ShortDoc=true)]
        [Caption("Kraj opravljanja ekonomske aktivnosti - šifra občine", 0, Doc=true)]
        public string Community
        {
            get
            {
                return _community;
            }
            set
            {
                // The value changes only when OnPropertyChanging returns true, so a rejected
                // change keeps the old value and raises no notification.
                if (OnPropertyChanging("Community", _community, value))
                {
                    _community = value;
                    OnPropertyChanged("Community");
                }
            }
        }

        [XmlElement(Order = 1)]
        [Caption("Šifra naselja", 0, ShortDoc = true)]
        [Caption("Kraj opravljanja ekonomske aktivnosti - šifra naselja", 0, Doc = true)]
        public string Settlement
        {
            get
            {
                return _settlement;
            }
            set
            {
                if (OnPropertyChanging("Settlement", _settlement, value))
                {
                    _settlement = value;
                    OnPropertyChanged("Settlement");
                }
            }
        }

        [XmlElement (Order=2)]
        [Caption("Nove začetne investicije v opremo", 0, Doc=true, ShortDoc=true)]
        public AttZSRR2.RowData Equipment
        {
            get
            {
                return this._equipment;
            }
            set
            {
                if (OnPropertyChanging("Equipment", _equipment, value))
                {
                    _equipment = value;
                    OnPropertyChanged("Equipment");
                }
            }
        }

        [XmlElement (Order=3)]
        [Caption("Nove začetne investicije v neopredmetena sredstva", 0, Doc=true, ShortDoc=true)]
        public AttZSRR2.RowData IntangibleAssets
        {
            get
            {
                return this._intangibleAssets;
            }
            set
            {
                if (OnPropertyChanging("IntangibleAssets", _intangibleAssets, value))
                {
                    _intangibleAssets = value;
                    OnPropertyChanged("IntangibleAssets");
                }
            }
        }

        [XmlElement (Order = 4)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("2", 0, ShortCut=true)]
        [Caption("Skupaj - Znesek investicije v davčnem obdobju", 1, Doc = true)]
        [Caption("Skupaj stolpec 2.", 2, ShortDoc=true)]
        public Nullable<decimal> E20Sum
        {
            get { return _e20Sum; }
            set
            {
                // Rounding comes before the change check, so the rounded value, not the raw input,
                // is compared with and stored in place of the old one.
                value = RoundUp(value, "E20Sum");
                if (OnPropertyChanging("E20Sum", _e20Sum, value))
                {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }

        /// <summary>
        /// The formula caption only labels column 3 as column 2 times 0.7, for example 1000.00
        /// invested giving 700.00; the setter stores whatever rounded value it is given.
        /// </summary>
        [XmlElement (Order = 5)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("3", 0, ShortCut=true)]
        [Caption("Skupaj - Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc=true)]
        [Caption("Skupaj stolpec 3.", 2, ShortDoc=true)]
        [Caption("3 = 2 * 0,7", 3)]
        public Nullable<decimal> E30Sum
        {
            get { return _e30Sum; }
            set
            {
                value = RoundUp(value, "E30Sum");
                if (OnPropertyChanging("E30Sum", _e30Sum, value))
                {
                    _e30Sum = value;
                    OnPropertyChanged("E30Sum");
                }
            }
        }

        [XmlElement (Order = 6)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("4", 0, ShortCut=true)]
        [Caption("Skupaj - Koriščenje dačne olajšave", 1, Doc=true)]
        [Caption("Skupaj stolpec 4.", 2, ShortDoc=true)]
        public Nullable<decimal> E40Sum
        {
            get { return _e40Sum; }
            set
            {
                value = RoundUp(value, "E40Sum");
                if (OnPropertyChanging("E40Sum", _e40Sum, value))
                {
                    _e40Sum = value;
                    OnPropertyChanged("E40Sum");
                }
            }
        }
        #endregion Properties

        /// <summary>
        /// Returns the same fixed identifier for every instance; the value is not explained here.
        /// </summary>
        public override string CobolId
        {
            get
            {
                return "812";
            }
        }

        #region Constructors
    
        /// <summary>
        /// Does no work of its own; setup comes from the base constructor, and the field
        /// initializers already create both rows.
        /// </summary>
        public AttZSRR2()
         : base()
        { 
                    
        }
        #endregion
        #region RowData class

        /// <summary>
        /// The XML type name differs from the class name, so serialization uses it rather than
        /// RowData; AnonymousType makes the type anonymous in a generated schema.
        /// </summary>
        [XmlType("AttPomur2RowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            #region Fields
            
            private Nullable<decimal> _e20;
            private Nullable<decimal> _e30;
            private Nullable<decimal> _e40;

            #endregion Fields

            #region Properties

            /// <summary>
            /// Orders start at 2 to line up with the column numbers in the captions; only their
            /// relative order affects the XML sequence.
            /// </summary>
            [XmlElement (Order = 2)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek investicije v davčnem obdobju", 1, Doc=true)]
            public Nullable<decimal> E20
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

            [XmlElement (Order = 3)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc=true)]
            [Caption("3 = 2 * 0,7", 2)]
            public Nullable<decimal> E30
            {
                get { return _e30; }
                set
                {
                    // Uses the same round-then-check pattern as the totals, and E30 is not
                    // recalculated when E20 changes.
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            [XmlElement (Order = 4)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek koriščenja davčne olajšave", 1, Doc=true)]
            public Nullable<decimal> E40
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
            #endregion Properties
        }
        #endregion
    }
}
