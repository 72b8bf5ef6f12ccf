/*
 * Holds one tax-return attachment as a table of seven rows: the periods n-5 through n, plus a
 * total row "Skupaj". Each row carries a period start and end date and the amount columns 2 to 7.
 * Separate nullable fields on the outer class hold column totals E20Sum to E70Sum. Every setter
 * follows the same path. Amounts first go through RoundUp, then OnPropertyChanging must approve
 * the change, and only then is the field stored and OnPropertyChanged raised. Attributes supply
 * the captions, the number and date formats, and the fixed XML element order used for
 * serialization.
 */
namespace Quataza.Classes.Ddd.V009 {
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Priloga 8b
    /// PODATKI V ZVEZI S KORIŠČENJEM PREOSTANKA REGIJSKE OLAJŠAVE
    /// ZA VLAGANJA V RAZISKAVE IN RAZVOJ (tretji stavek prvega odstavka
    /// 61. člena ZDoh-2 v povezavi s petim členom ZDoh-2J)
    /// PODATEK POD ZAP. ŠT. 15.5 OBRAČUNA oz. PRENOS NEIZKORIŠČENEGA DELA DAVČNE OLAJŠAVE
    /// </summary>
    [CaptionAttribute("PODATKI V ZVEZI S KORIŠČENJEM PREOSTANKA REGIJSKE OLAJŠAVE ZA VLAGANJA V RAZISKAVE IN RAZVOJ (tretji stavek prvega odstavka 61. člena ZDoh-2 v povezavi s petim členom ZDoh-2J)", 0)]
    [CaptionAttribute("Priloga 8b", 1, Doc=true, ShortDoc=true)]
    [CaptionAttribute("PODATEK POD ZAP. ŠT. 15.5 OBRAČUNA oz. PRENOS NEIZKORIŠČENEGA DELA DAVČNE OLAJŠAVE", 2)]
    public class Att08b : AttachmentBaseClass {
        
        /// <summary>
        /// Row for period n-5. Each row field starts as a new instance, so the row properties are
        /// non-null on a freshly constructed object. The setters below accept any reference,
        /// including null, so that guarantee only holds until a row is replaced.
        /// </summary>
        private PeriodAtt008bData _n5 = new PeriodAtt008bData();
        
        private PeriodAtt008bData _n4 = new PeriodAtt008bData();
        
        private PeriodAtt008bData _n3 = new PeriodAtt008bData();
        
        private PeriodAtt008bData _n2 = new PeriodAtt008bData();
        
        private PeriodAtt008bData _n1 = new PeriodAtt008bData();
        
        /// <summary>
        /// Row for the current period n, the last period row in XML order.
        /// </summary>
        private PeriodAtt008bData _n = new PeriodAtt008bData();
        
        /// <summary>
        /// The total row is an independent object. Nothing in this class sums the period rows into
        /// it, so its values are exactly what was assigned.
        /// </summary>
        private PeriodAtt008bData _skupaj = new PeriodAtt008bData();
        
        /// <summary>
        /// The totals are nullable so that an unfilled column stays null and can be told apart from
        /// an entered zero.
        /// </summary>
        private Nullable<decimal> _e20Sum;
        
        private Nullable<decimal> _e30Sum;
        
        private Nullable<decimal> _e40Sum;
        
        private Nullable<decimal> _e50Sum;
        
        private Nullable<decimal> _e60Sum;
        
        private Nullable<decimal> _e70Sum;
        
        /// <summary>
        /// The XmlElement Order values 0 to 12 fix the serialized sequence: N5, N4, N3, N2, N1, N,
        /// Skupaj, then E20Sum to E70Sum. XmlSerializer requires Order on every serialized member
        /// of a type once any member uses it, so a new serialized property here needs its own Order
        /// value.
        /// </summary>
        [XmlElementAttribute(Order=0)]
        [CaptionAttribute("n-5", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt008bData N5 {
            get {
                return this._n5;
            }
            set {
                // OnPropertyChanging receives the property name, the old row and the new row. Only
                // a true result lets the assignment and the change notification run, so a false
                // result leaves the previous row in place and raises nothing.
                if (this.OnPropertyChanging("N5", this._n5, value)) {
                    this._n5 = value;
                    // The notification is raised after the field is assigned, so a handler that
                    // reads N5 during the event already sees the new row.
                    this.OnPropertyChanged("N5");
                }
            }
        }
        
        [XmlElementAttribute(Order=1)]
        [CaptionAttribute("n-4", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt008bData N4 {
            get {
                return this._n4;
            }
            set {
                if (this.OnPropertyChanging("N4", this._n4, value)) {
                    this._n4 = value;
                    this.OnPropertyChanged("N4");
                }
            }
        }
        
        [XmlElementAttribute(Order=2)]
        [CaptionAttribute("n-3", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt008bData N3 {
            get {
                return this._n3;
            }
            set {
                if (this.OnPropertyChanging("N3", this._n3, value)) {
                    this._n3 = value;
                    this.OnPropertyChanged("N3");
                }
            }
        }
        
        [XmlElementAttribute(Order=3)]
        [CaptionAttribute("n-2", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt008bData N2 {
            get {
                return this._n2;
            }
            set {
                if (this.OnPropertyChanging("N2", this._n2, value)) {
                    this._n2 = value;
                    this.OnPropertyChanged("N2");
                }
            }
        }
        
        [XmlElementAttribute(Order=4)]
        [CaptionAttribute("n-1", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt008bData N1 {
            get {
                return this._n1;
            }
            set {
                if (this.OnPropertyChanging("N1", this._n1, value)) {
                    this._n1 = value;
                    this.OnPropertyChanged("N1");
                }
            }
        }
        
        /// <summary>
        /// The current period row, n, is serialized after the five earlier periods and before the
        /// total row.
        /// </summary>
        [XmlElementAttribute(Order=5)]
        [CaptionAttribute("n", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt008bData N {
            get {
                return this._n;
            }
            set {
                if (this.OnPropertyChanging("N", this._n, value)) {
                    this._n = value;
                    this.OnPropertyChanged("N");
                }
            }
        }
        
        /// <summary>
        /// The total row is written after all six period rows and before the separate E20Sum to
        /// E70Sum values.
        /// </summary>
        [XmlElementAttribute(Order=6)]
        [CaptionAttribute("Skupaj", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt008bData Skupaj {
            get {
                return this._skupaj;
            }
            set {
                if (this.OnPropertyChanging("Skupaj", this._skupaj, value)) {
                    this._skupaj = value;
                    this.OnPropertyChanged("Skupaj");
                }
            }
        }
        
        /// <summary>
        /// Total of column 2. The ShortCut caption "2" matches the column-2 caption on E20 in the
        /// row class, and Decimal2 sets the display format.
        /// </summary>
        [XmlElementAttribute(Order=7)]
        [CaptionAttribute("Skupaj - Neizkoriščen del dav. olaj. preteklega obdobja (pred 2012)", 1, Doc=true)]
        [CaptionAttribute("2", 0, ShortCut=true)]
        [CaptionAttribute("Skupaj 2", 2, ShortDoc=true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        public Nullable<decimal> E20Sum {
            get {
                return this._e20Sum;
            }
            set {
                // RoundUp runs before the change check, with the property name as its key. The
                // comparison in OnPropertyChanging, the stored field and the notification
                // therefore all use the adjusted value rather than the raw input.
                value = this.RoundUp(value, "E20Sum");
                if (this.OnPropertyChanging("E20Sum", this._e20Sum, value)) {
                    this._e20Sum = value;
                    this.OnPropertyChanged("E20Sum");
                }
            }
        }
        
        [XmlElementAttribute(Order=8)]
        [CaptionAttribute("Skupaj - Sprememba neizkoriščenega dela dav. olaj. iz preteklega obd. zaradi spremembe po odločbi", 1, Doc=true)]
        [CaptionAttribute("3", 0, ShortCut=true)]
        [CaptionAttribute("Skupaj 3", 2, ShortDoc=true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        public Nullable<decimal> E30Sum {
            get {
                return this._e30Sum;
            }
            set {
                value = this.RoundUp(value, "E30Sum");
                if (this.OnPropertyChanging("E30Sum", this._e30Sum, value)) {
                    this._e30Sum = value;
                    this.OnPropertyChanged("E30Sum");
                }
            }
        }
        
        [XmlElementAttribute(Order=9)]
        [CaptionAttribute("Skupaj - Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 2, Doc=true)]
        [CaptionAttribute("4", 0, ShortCut=true)]
        [CaptionAttribute("Skupaj 4", 3, ShortDoc=true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        public Nullable<decimal> E40Sum {
            get {
                return this._e40Sum;
            }
            set {
                value = this.RoundUp(value, "E40Sum");
                if (this.OnPropertyChanging("E40Sum", this._e40Sum, value)) {
                    this._e40Sum = value;
                    this.OnPropertyChanged("E40Sum");
                }
            }
        }
        
        /// <summary>
        /// Total of column 5. It is stored independently of the rows' E50 values and of the other
        /// totals, and no relation between them is checked here.
        /// </summary>
        [XmlElementAttribute(Order=10)]
        [CaptionAttribute("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 1, Doc=true)]
        [CaptionAttribute("5", 0, ShortCut=true)]
        [CaptionAttribute("Skupaj 5", 2, ShortDoc=true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        public Nullable<decimal> E50Sum {
            get {
                return this._e50Sum;
            }
            set {
                value = this.RoundUp(value, "E50Sum");
                if (this.OnPropertyChanging("E50Sum", this._e50Sum, value)) {
                    this._e50Sum = value;
                    this.OnPropertyChanged("E50Sum");
                }
            }
        }
        
        [XmlElementAttribute(Order=11)]
        [CaptionAttribute("Skupaj - Koriščenje davčne olajšave v dav. obd. n", 2, Doc=true)]
        [CaptionAttribute("6", 0, ShortCut=true)]
        [CaptionAttribute("Skupaj 6", 3, ShortDoc=true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        public Nullable<decimal> E60Sum {
            get {
                return this._e60Sum;
            }
            set {
                value = this.RoundUp(value, "E60Sum");
                if (this.OnPropertyChanging("E60Sum", this._e60Sum, value)) {
                    this._e60Sum = value;
                    this.OnPropertyChanged("E60Sum");
                }
            }
        }
        
        /// <summary>
        /// Total of column 7, the remaining unused relief. It is the last serialized element, at
        /// Order 12.
        /// </summary>
        [XmlElementAttribute(Order=12)]
        [CaptionAttribute("Skupaj -Preostanek neizkoriščenega dela davčne olajšave", 2, Doc=true)]
        [CaptionAttribute("7", 0, ShortCut=true)]
        [CaptionAttribute("Skupaj 7", 3, ShortDoc=true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        public Nullable<decimal> E70Sum {
            get {
                return this._e70Sum;
            }
            set {
                value = this.RoundUp(value, "E70Sum");
                if (this.OnPropertyChanging("E70Sum", this._e70Sum, value)) {
                    this._e70Sum = value;
                    this.OnPropertyChanged("E70Sum");
                }
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this identifier out of the serialized XML. The override always returns
        /// the same fixed string, whatever data the attachment holds.
        /// </summary>
        [XmlIgnoreAttribute()]
        public override string CobolId {
            get {
                return "072";
            }
        }
        
        /// <summary>
        /// One row of the table: a period date range plus amount columns 2 to 7. It uses the same
        /// approve-then-store-then-notify setter pattern that the outer class gets from its base
        /// types.
        /// </summary>
        public class PeriodAtt008bData : BaseClass, INPeriodRow, IPeriodRow, IDataObject {
            
            /// <summary>
            /// The dates are nullable, and no code here requires the start to be on or before the
            /// end.
            /// </summary>
            private Nullable<System.DateTime> _periodStart;
            
            private Nullable<System.DateTime> _periodEnd;
            
            private Nullable<decimal> _e20;
            
            private Nullable<decimal> _e30;
            
            private Nullable<decimal> _e40;
            
            private Nullable<decimal> _e50;
            
            private Nullable<decimal> _e60;
            
            private Nullable<decimal> _e70;
            
            /// <summary>
            /// PeriodStart has four captions with positions 0 to 3, a Date format, and is the first
            /// element of each serialized row.
            /// </summary>
            [XmlElementAttribute(Order=0)]
            [CaptionAttribute("Obdobje od", 3, Doc=true, ShortDoc=true)]
            [CaptionAttribute("Davčno obdobje", 0)]
            [CaptionAttribute("1", 1)]
            [CaptionAttribute("Od", 2)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime)]
            public Nullable<System.DateTime> PeriodStart {
                get {
                    return this._periodStart;
                }
                // Unlike the amount setters, the date setters skip RoundUp. The value goes
                // straight to the change check.
                set {
                    if (this.OnPropertyChanging("PeriodStart", this._periodStart, value)) {
                        this._periodStart = value;
                        this.OnPropertyChanged("PeriodStart");
                    }
                }
            }
            
            [XmlElementAttribute(Order=1)]
            [CaptionAttribute("Obdobje do", 1, Doc=true, ShortDoc=true)]
            [CaptionAttribute("Do", 0)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime)]
            public Nullable<System.DateTime> PeriodEnd {
                get {
                    return this._periodEnd;
                }
                set {
                    if (this.OnPropertyChanging("PeriodEnd", this._periodEnd, value)) {
                        this._periodEnd = value;
                        this.OnPropertyChanged("PeriodEnd");
                    }
                }
            }
            
            /// <summary>
            /// Column 2 of a row. Its ShortCut caption "2" matches E20Sum on the outer class.
            /// </summary>
            [XmlElementAttribute(Order=2)]
            [CaptionAttribute("Neizkoriščen del dav. olaj. preteklega obdobja (pred 2012)", 1, Doc=true)]
            [CaptionAttribute("2", 0, ShortCut=true, ShortDoc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            public Nullable<decimal> E20 {
                get {
                    return this._e20;
                }
                set {
                    // Rounding happens before OnPropertyChanging, so a listener comparing old and
                    // new values never sees the unrounded input.
                    value = this.RoundUp(value, "E20");
                    if (this.OnPropertyChanging("E20", this._e20, value)) {
                        this._e20 = value;
                        this.OnPropertyChanged("E20");
                    }
                }
            }
            
            [XmlElementAttribute(Order=3)]
            [CaptionAttribute("Sprememba neizkoriščenega dela dav. olaj. iz preteklega obd. zaradi spremembe po odločbi", 1, Doc=true)]
            [CaptionAttribute("3", 0, ShortCut=true, ShortDoc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            public Nullable<decimal> E30 {
                get {
                    return this._e30;
                }
                set {
                    value = this.RoundUp(value, "E30");
                    if (this.OnPropertyChanging("E30", this._e30, value)) {
                        this._e30 = value;
                        this.OnPropertyChanged("E30");
                    }
                }
            }
            
            [XmlElementAttribute(Order=4)]
            [CaptionAttribute("Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc=true)]
            [CaptionAttribute("4", 0, ShortCut=true, ShortDoc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            public Nullable<decimal> E40 {
                get {
                    return this._e40;
                }
                set {
                    value = this.RoundUp(value, "E40");
                    if (this.OnPropertyChanging("E40", this._e40, value)) {
                        this._e40 = value;
                        this.OnPropertyChanged("E40");
                    }
                }
            }
            
            /// <summary>
            /// The caption records the form relation 5=2+3+4, but this setter neither computes nor
            /// checks it; it stores whatever adjusted value it receives. For example, with E20 =
            /// 100.00, E30 = -10.00 and E40 = 5.00, the form expects E50 = 95.00, and any caller
            /// that fills E50 must supply that figure itself.
            /// </summary>
            [XmlElementAttribute(Order=5)]
            [CaptionAttribute("5=2+3+4", 1)]
            [CaptionAttribute("Skupaj neizkoriščeni del davčne olajšave", 2, Doc=true)]
            [CaptionAttribute("5", 0, ShortCut=true, ShortDoc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            public Nullable<decimal> E50 {
                get {
                    return this._e50;
                }
                set {
                    value = this.RoundUp(value, "E50");
                    if (this.OnPropertyChanging("E50", this._e50, value)) {
                        this._e50 = value;
                        this.OnPropertyChanged("E50");
                    }
                }
            }
            
            /// <summary>
            /// Column 6 is the amount of relief used in period n. It is stored as given and is not
            /// compared with E50.
            /// </summary>
            [XmlElementAttribute(Order=6)]
            [CaptionAttribute("Koriščenje davčne olajšave v dav. obd. n", 1, Doc=true)]
            [CaptionAttribute("6", 0, ShortCut=true, ShortDoc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            public Nullable<decimal> E60 {
                get {
                    return this._e60;
                }
                set {
                    value = this.RoundUp(value, "E60");
                    if (this.OnPropertyChanging("E60", this._e60, value)) {
                        this._e60 = value;
                        this.OnPropertyChanged("E60");
                    }
                }
            }
            
            /// <summary>
            /// The caption records 7=5-6. Continuing the example, E50 = 95.00 and E60 = 40.00 give
            /// an expected E70 of 55.00, which this class leaves to whoever sets the value.
            /// </summary>
            [XmlElementAttribute(Order=7)]
            [CaptionAttribute("7=5-6", 1)]
            [CaptionAttribute("Preostanek neizkoriščenega dela davčne olajšave", 2, Doc=true)]
            [CaptionAttribute("7", 0, ShortCut=true, ShortDoc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            public Nullable<decimal> E70 {
                get {
                    return this._e70;
                }
                set {
                    // The value is rounded and stored without a sign or range check. A negative
                    // remainder, as when E60 exceeds E50, is accepted here like any other value.
                    value = this.RoundUp(value, "E70");
                    if (this.OnPropertyChanging("E70", this._e70, value)) {
                        this._e70 = value;
                        this.OnPropertyChanged("E70");
                    }
                }
            }
        }
    }
}
