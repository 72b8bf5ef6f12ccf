/*
 * Models one filing attachment as an object that XmlSerializer can write. Body wraps an untyped
 * content element and a DDD_DDD instance. AttZSRR2 holds two location codes, two RowData groups
 * with columns 2, 3 and 4, and three matching totals. Every setter follows the same base-class
 * pattern: money values first pass through RoundUp, then OnPropertyChanging decides whether the
 * new value is accepted, and only then is the field written and OnPropertyChanged raised. Nothing
 * here derives one value from another, so totals and the 70 percent column are stored exactly as
 * callers set them.
 */
namespace Quataza.Classes.Ddd.V009
{
	using System.Xml.Serialization;
	using Quataza.Common;
	
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class Body : BaseClass
	{
        /// <summary>
        /// Starts as a bare object instance rather than null, so the getter returns a non-null
        /// value until a caller assigns null.
        /// </summary>
        private object bodyContentField = new object();

        /// <summary>
        /// The element is written in the namespace named here rather than the one inherited from
        /// the enclosing document.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
		public object bodyContent 
        {
            get { return this.bodyContentField; }
            set { this.bodyContentField = value; }
        }

        /// <summary>
        /// Created up front so DDD_DDD can be filled without a null check; the property shares its
        /// type's name, which C# allows.
        /// </summary>
        private DDD_DDD dddFrmV001 = new DDD_DDD();        
        public DDD_DDD DDD_DDD
        {
            get { return this.dddFrmV001; }
            set { this.dddFrmV001 = value; }
        }
  }        

	[System.SerializableAttribute()]
    [Caption("Obrazec za uveljavljanje davčne olajšave za investiranje na problemskih območjih z visoko brezposelnostjo (28. člen Zakona o spodbujanju skladnega regionalnega razvoja) in v Pomurski regiji (6. člen Zakona o razvojni podpori Pomurski regiji v obdobju 2010–2015)", 0)]
    [Caption("UREDBA RDP (investicije)", 1, ShortDoc = true, Doc = true)]
	public class AttZSRR2 : AttachmentBaseClass 
    {
        /// <summary>
        /// When null, XmlSerializer leaves out the Community element entirely.
        /// </summary>
        private string _community;

        [Caption("Šifra občine", 0, ShortDoc = true)]
        [Caption("Kraj opravljanja gospodarske dejavnosti - šifra občine", 0, Doc = true)]
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string Community
        {
            get { return _community; }
            set
            {
                // The field changes only when OnPropertyChanging returns true; if it returns
                // false, the old code stays and no change notification is raised.
                if (OnPropertyChanging("Community", _community, value))
                {
                    _community = value;
                    OnPropertyChanged("Community");
                }
            }
        }

        private string _settlement;

        [Caption("Šifra naselja", 0, ShortDoc = true)]
        [Caption("Kraj opravljanja gospodarske dejavnosti - šifra naselja", 0, Doc = true)]
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string Settlement
        {
            get { return _settlement; }
            set
            {
                if (OnPropertyChanging("Settlement", _settlement, value))
                {
                    _settlement = value;
                    OnPropertyChanged("Settlement");
                }
            }
        }

        /// <summary>
        /// Both row groups start as empty RowData objects, so their elements are written even when
        /// no amounts are entered, unless a caller sets them to null.
        /// </summary>
        private RowData _equipment = new RowData();


        [Caption("Nove začetne investicije v opremo", 0, ShortDoc = true, Doc = true)]
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public RowData Equipment
        {
            get { return _equipment; }
            set
            {
                if (OnPropertyChanging("Equipment", _equipment, value))
                {
                    _equipment = value;
                    OnPropertyChanged("Equipment");
                }
            }
        }


        private RowData _intangibleAssets = new RowData();



        [Caption("Nove začetne investicije v neopredmetena sredstva", 0, ShortDoc = true, Doc = true)]
        [System.Xml.Serialization.XmlElement(Order = 3)]
        public RowData IntangibleAssets
        {
            get { return _intangibleAssets; }
            set
            {
                if (OnPropertyChanging("IntangibleAssets", _intangibleAssets, value))
                {
                    _intangibleAssets = value;
                    OnPropertyChanged("IntangibleAssets");
                }
            }
        }

        /// <summary>
        /// The caption marks this as the total of column 2, but no code here adds the rows. Callers
        /// must keep it consistent: with equipment 1000 and intangible assets 500, it should be
        /// 1500.
        /// </summary>
        private decimal? _e20Sum;
        

        [Caption("2", 0, ShortCut = true)]
        [Caption("Skupaj - Znesek investicije v davčnem obdobju", 1, Doc = true)]
        [Caption("Skupaj stolpec 2.", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [System.Xml.Serialization.XmlElement(Order = 4)]
        public decimal? E20Sum
        {
            get { return _e20Sum; }
            set
            {
                // value is reassigned before the change check, so OnPropertyChanging compares, and
                // the field stores, the RoundUp result rather than the raw input.
                value = RoundUp(value, "E20Sum");
                if (OnPropertyChanging("E20Sum", _e20Sum, value))
                {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }

        /// <summary>
        /// The "3 = 2 * 0,7" caption states the rule, but the setter only rounds and stores. For a
        /// column 2 total of 1500, the caller is expected to set 1050.
        /// </summary>
        private decimal? _e30Sum;

        [Caption("Skupaj - Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)]
        [Caption("3", 0, ShortCut = true)]
        [System.Xml.Serialization.XmlElement(Order = 5)]
        [Caption("Skupaj stolpec 3.", 2, ShortDoc = true)]
        [Caption("3 = 2 * 0,7", 3)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E30Sum 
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

        /// <summary>
        /// Total of column 4, kept by callers in the same way as the other two totals.
        /// </summary>
        private decimal? _e40Sum;
        

        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj - Koriščenje dačne olajšave", 1, Doc = true)]
        [Caption("Skupaj stolpec 4.", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [System.Xml.Serialization.XmlElement(Order = 6)]
        public decimal? E40Sum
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


        /// <summary>
        /// A get-only property, so XmlSerializer does not write it; it always returns the same
        /// fixed string.
        /// </summary>
        public override string CobolId
        {
            get { return "812"; }
        }

        /// <summary>
        /// The XML type name is set explicitly instead of being taken from the nested class name
        /// RowData.
        /// </summary>
        [System.SerializableAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute("AttPomur2RowData", AnonymousType = true)]
        public class RowData : BaseClass 
        {
            /// <summary>
            /// Order values only fix relative position, so starting at 2 to match the column
            /// numbers still puts E20, E30 and E40 in that order.
            /// </summary>
            private decimal? _E20;
            [Caption("Znesek investicije v davčnem obdobju", 1, Doc = true)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
            public decimal? E20 
            {
                get { return _E20; }
                set
                {
                    // A null amount remains possible after rounding, and XmlSerializer leaves out
                    // the element for a null decimal?.
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _E20, value))
                    {
                        _E20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            private decimal? _E30;
            [Caption("Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]        
            [Caption("3 = 2 * 0,7", 2)]
            [Format(FormatTypeEnum.Currency)]
            [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
            public decimal? E30 
            {
                get { return _E30; }
                set
                {
                    // E30 is not derived from E20 here. An E20 of 1000 should come with an E30 of
                    // 700, but whatever the caller supplies is rounded and kept.
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _E30, value))
                    {
                        _E30 = value;
                        OnPropertyChanged("E30");
                    }           
                }
            }

            private decimal? _E40;
            [Caption("Znesek koriščenja davčne olajšave", 1, Doc = true)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
            public decimal? E40 
            {
                get { return _E40; }
                set
                {
                    // Nothing here limits the relief used in column 4 to the possible relief in
                    // column 3; both are stored independently.
                    value = RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", _E40, value))
                    {
                        _E40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }

        }
    }
	
}
