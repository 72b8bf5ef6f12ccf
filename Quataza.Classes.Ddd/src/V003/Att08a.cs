/*
 * Holds one annex record as six identical period rows plus a row of totals, and lets XmlSerializer
 * write them in a fixed element order. The outer class owns the six rows and the seven total
 * amounts. The rows are created when the instance is built, so each exists on a new instance. The
 * nested row type carries a date range and seven amounts of its own. Every setter runs the same
 * gate: an amount is first passed through RoundUp, then OnPropertyChanging decides whether the
 * store happens, and OnPropertyChanged is raised only after storing. Nothing here computes totals
 * or the row formulas; values are stored as given, after rounding.
 */
namespace Quataza.Classes.Ddd.V003
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    
#pragma warning disable 1591
    
    
    /// <summary>
    /// PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ 
    /// (prvi stavek prvega odstavka 61. člena ZDoh-2)
    /// </summary>
    [CaptionAttribute("PODATEK POD ZAP. ŠT. 15.4 OBRAČUNA ",2)]
    [CaptionAttribute("Priloga 8a",1,Doc=true,ShortDoc=true)]
    [CaptionAttribute("PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (prvi stavek prvega odstavka 61. člena ZDoh-2)",0)]
    public class Att08a: AttachmentBaseClass {
        
        /// <summary>
        /// n-5
        /// </summary>
        [CaptionAttribute("n-5",0,Doc=true,ShortDoc=true)]
        [XmlElement(Order=0)]
        public Att08a.PeriodAtt008aData N5 {
            get {
                return this._n5;
            }
            set {
                // A false result from OnPropertyChanging vetoes the change: the field keeps its
                // old row and no OnPropertyChanged is raised, so callers cannot assume an
                // assignment took effect. The same gate guards every setter in both classes, and
                // the notify call must stay inside the if so that notifications match actual
                // stores.
                if (OnPropertyChanging("N5",this._n5,value)) {
                    this._n5 = value;
                    OnPropertyChanged("N5");
                }
            }
        }
        
        /// <summary>
        /// n-4
        /// </summary>
        [CaptionAttribute("n-4",0,Doc=true,ShortDoc=true)]
        [XmlElement(Order=1)]
        public Att08a.PeriodAtt008aData N4 {
            // Order=1 places N4 directly after N5. The six rows are written oldest first, from n-5
            // at Order 0 to n at Order 5, and changing one Order value reorders the XML.
            get {
                return this._n4;
            }
            set {
                if (OnPropertyChanging("N4",this._n4,value)) {
                    this._n4 = value;
                    OnPropertyChanged("N4");
                }
            }
        }
        
        /// <summary>
        /// n-3
        /// </summary>
        [CaptionAttribute("n-3",0,Doc=true,ShortDoc=true)]
        [XmlElement(Order=2)]
        public Att08a.PeriodAtt008aData N3 {
            get {
                return this._n3;
            }
            set {
                if (OnPropertyChanging("N3",this._n3,value)) {
                    this._n3 = value;
                    OnPropertyChanged("N3");
                }
            }
        }
        
        /// <summary>
        /// n-2
        /// </summary>
        [CaptionAttribute("n-2",0,Doc=true,ShortDoc=true)]
        [XmlElement(Order=3)]
        public Att08a.PeriodAtt008aData N2 {
            get {
                return this._n2;
            }
            set {
                if (OnPropertyChanging("N2",this._n2,value)) {
                    this._n2 = value;
                    OnPropertyChanged("N2");
                }
            }
        }
        
        /// <summary>
        /// n-1
        /// </summary>
        [CaptionAttribute("n-1",0,Doc=true,ShortDoc=true)]
        [XmlElement(Order=4)]
        public Att08a.PeriodAtt008aData N1 {
            get {
                return this._n1;
            }
            set {
                // The gate also accepts null here, after which the getter returns null instead of
                // the row created at construction.
                if (OnPropertyChanging("N1",this._n1,value)) {
                    this._n1 = value;
                    OnPropertyChanged("N1");
                }
            }
        }
        
        /// <summary>
        /// n
        /// </summary>
        [CaptionAttribute("n",0,Doc=true,ShortDoc=true)]
        [XmlElement(Order=5)]
        public Att08a.PeriodAtt008aData N {
            get {
                return this._n;
            }
            set {
                // N is the current period and the last row element at Order 5, so the total
                // elements starting at Order 6 follow it directly.
                if (OnPropertyChanging("N",this._n,value)) {
                    this._n = value;
                    OnPropertyChanged("N");
                }
            }
        }
        
        /// <summary>
        /// _e10Sum and the other ...Sum fields hold the total row. Each pairs with the row property
        /// of the same stem, E10Sum with PeriodAtt008aData.E10 (both captioned 2). Their XML order
        /// continues after the six rows, from 6 for E10Sum up to 12 for E70Sum.
        /// </summary>
        private System.Nullable<decimal> _e10Sum;
        
        /// <summary>
        /// Skupaj - 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja
        /// </summary>
        [CaptionAttribute("Skupaj - 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja",1,Doc=true)]
        [CaptionAttribute("Skupaj 2",2,ShortDoc=true)]
        [CaptionAttribute("2",0,ShortCut=true)]
        [XmlElement(Order=6)]
        [Format(FormatTypeEnum.Decimal)]
        public System.Nullable<decimal> E10Sum {
            get {
                return this._e10Sum;
            }
            set {
                // Rounding happens before the change check, so the value compared against _e10Sum,
                // handed to listeners and stored is the rounded one. RoundUp also receives the
                // property name along with the value.
                value = this.RoundUp(value,"E10Sum");
                if (OnPropertyChanging("E10Sum",this._e10Sum,value)) {
                    this._e10Sum = value;
                    OnPropertyChanged("E10Sum");
                }
            }
        }
        
        /// <summary>
        /// Like every total here, _e20Sum is set by a caller rather than summed from N5 to N by
        /// this class.
        /// </summary>
        private System.Nullable<decimal> _e20Sum;
        
        /// <summary>
        /// Skupaj - Neizkoriščen del dav. ol. preteklega obdobja
        /// </summary>
        [CaptionAttribute("Skupaj - Neizkoriščen del dav. ol. preteklega obdobja",1,Doc=true)]
        [CaptionAttribute("Skupaj 3",2,ShortDoc=true)]
        [CaptionAttribute("3",0,ShortCut=true)]
        [XmlElement(Order=7)]
        [Format(FormatTypeEnum.Decimal)]
        public System.Nullable<decimal> E20Sum {
            get {
                return this._e20Sum;
            }
            set {
                // A null total passes through RoundUp and the gate like any other value, and
                // whatever RoundUp returns for it is what gets stored.
                value = this.RoundUp(value,"E20Sum");
                if (OnPropertyChanging("E20Sum",this._e20Sum,value)) {
                    this._e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }
        
        private System.Nullable<decimal> _e30Sum;
        
        /// <summary>
        /// Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi 
        /// </summary>
        [CaptionAttribute("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ",2,Doc=true)]
        [CaptionAttribute("Skupaj 4",3,ShortDoc=true)]
        [CaptionAttribute("4",0,ShortCut=true)]
        [XmlElement(Order=8)]
        [Format(FormatTypeEnum.Decimal)]
        public System.Nullable<decimal> E30Sum {
            get {
                return this._e30Sum;
            }
            set {
                // Same round-then-gate order as E10Sum. Even a value that rounds to the current
                // total still reaches OnPropertyChanging, which receives both old and new values
                // and decides.
                value = this.RoundUp(value,"E30Sum");
                if (OnPropertyChanging("E30Sum",this._e30Sum,value)) {
                    this._e30Sum = value;
                    OnPropertyChanged("E30Sum");
                }
            }
        }
        
        private System.Nullable<decimal> _e40Sum;
        
        /// <summary>
        /// Skupaj - Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti
        /// </summary>
        [CaptionAttribute("Skupaj - Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti",1,Doc=true)]
        [CaptionAttribute("Skupaj 5",2,ShortDoc=true)]
        [CaptionAttribute("5",0,ShortCut=true)]
        [XmlElement(Order=9)]
        [Format(FormatTypeEnum.Decimal)]
        public System.Nullable<decimal> E40Sum {
            get {
                return this._e40Sum;
            }
            set {
                value = this.RoundUp(value,"E40Sum");
                if (OnPropertyChanging("E40Sum",this._e40Sum,value)) {
                    this._e40Sum = value;
                    OnPropertyChanged("E40Sum");
                }
            }
        }
        
        private System.Nullable<decimal> _e50Sum;
        
        /// <summary>
        /// Skupaj - Skupaj neizkoriščeni del davčne olajšave
        /// </summary>
        [CaptionAttribute("Skupaj - Skupaj neizkoriščeni del davčne olajšave",2,Doc=true)]
        [CaptionAttribute("Skupaj 6",3,ShortDoc=true)]
        [CaptionAttribute("6",0,ShortCut=true)]
        [XmlElement(Order=10)]
        [Format(FormatTypeEnum.Decimal)]
        public System.Nullable<decimal> E50Sum {
            get {
                return this._e50Sum;
            }
            set {
                // The row counterpart of this total carries the caption rule 6=2+3+4+5, but this
                // setter does not derive E50Sum from E10Sum to E40Sum. A caller changing any of
                // those totals must update E50Sum itself.
                value = this.RoundUp(value,"E50Sum");
                if (OnPropertyChanging("E50Sum",this._e50Sum,value)) {
                    this._e50Sum = value;
                    OnPropertyChanged("E50Sum");
                }
            }
        }
        
        private System.Nullable<decimal> _e60Sum;
        
        /// <summary>
        /// Skupaj - Koriščenje davčne olajšave v dav. obd. n
        /// </summary>
        [CaptionAttribute("Skupaj - Koriščenje davčne olajšave v dav. obd. n",2,Doc=true)]
        [CaptionAttribute("Skupaj 7",3,ShortDoc=true)]
        [CaptionAttribute("7",0,ShortCut=true)]
        [XmlElement(Order=11)]
        [Format(FormatTypeEnum.Decimal)]
        public System.Nullable<decimal> E60Sum {
            get {
                return this._e60Sum;
            }
            set {
                // E60Sum is the total captioned 7 and the subtrahend in the 8 = 6 - 7 rule on
                // E70Sum.
                value = this.RoundUp(value,"E60Sum");
                if (OnPropertyChanging("E60Sum",this._e60Sum,value)) {
                    this._e60Sum = value;
                    OnPropertyChanged("E60Sum");
                }
            }
        }
        
        private System.Nullable<decimal> _e70Sum;
        
        /// <summary>
        /// Skupaj - Neizkoriščeni del dav. olajšave
        /// </summary>
        [CaptionAttribute("Skupaj - Neizkoriščeni del dav. olajšave",2,Doc=true)]
        [CaptionAttribute("Skupaj 8",3,ShortDoc=true)]
        [CaptionAttribute("8",0,ShortCut=true)]
        [CaptionAttribute("8 = 6 - 7",1)]
        [XmlElement(Order=12)]
        [Format(FormatTypeEnum.Decimal)]
        public System.Nullable<decimal> E70Sum {
            // Worked through the caption rule 8 = 6 - 7: with E50Sum at 140.00 and E60Sum at
            // 40.00, the total row should show E70Sum as 100.00. The setter stores the value it is
            // given without checking that relation.
            get {
                return this._e70Sum;
            }
            set {
                value = this.RoundUp(value,"E70Sum");
                if (OnPropertyChanging("E70Sum",this._e70Sum,value)) {
                    this._e70Sum = value;
                    OnPropertyChanged("E70Sum");
                }
            }
        }
        
        /// <summary>
        /// CobolId returns the fixed identifier "008a" for this annex. XmlIgnore keeps it out of
        /// the serialised elements, and as a get-only override it has no backing field.
        /// </summary>
        [XmlIgnore()]
        public override string CobolId {
            get {
                return "008a";
            }
        }
        /// <summary>
        /// The six row fields start as fresh empty rows, so N5 to N are non-null on any new
        /// instance and a caller can set row amounts without creating rows first. These field
        /// initializers run when the instance is constructed, before any constructor body, even
        /// though they are declared after the properties.
        /// </summary>
        private Att08a.PeriodAtt008aData _n5 = new Att08a.PeriodAtt008aData();
        private Att08a.PeriodAtt008aData _n4 = new Att08a.PeriodAtt008aData();
        private Att08a.PeriodAtt008aData _n3 = new Att08a.PeriodAtt008aData();
        private Att08a.PeriodAtt008aData _n2 = new Att08a.PeriodAtt008aData();
        private Att08a.PeriodAtt008aData _n1 = new Att08a.PeriodAtt008aData();
        private Att08a.PeriodAtt008aData _n = new Att08a.PeriodAtt008aData();
        /// <summary>
        /// One period row: a date range and seven amounts whose XML order runs PeriodStart,
        /// PeriodEnd, then E10 to E70. It derives from BaseClass rather than AttachmentBaseClass
        /// and implements INPeriodRow. It uses the same OnPropertyChanging/OnPropertyChanged gate
        /// and RoundUp call as the outer class.
        /// </summary>
        public class PeriodAtt008aData : BaseClass, INPeriodRow {
            private System.Nullable<System.DateTime> _periodStart;
            
            /// <summary>
            /// Obdobje od
            /// </summary>
            [CaptionAttribute("Obdobje od",3,ShortDoc=true,Doc=true)]
            [CaptionAttribute("Od",2)]
            [CaptionAttribute("Davčno obdobje",0)]
            [CaptionAttribute("1",1)]
            [XmlElement(Order=0)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public System.Nullable<System.DateTime> PeriodStart {
                get {
                    return this._periodStart;
                }
                set {
                    // Dates skip RoundUp and go straight to the gate. No code here relates
                    // PeriodStart to PeriodEnd, so either may be set alone or left null.
                    if (OnPropertyChanging("PeriodStart",this._periodStart,value)) {
                        this._periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }
            
            private System.Nullable<System.DateTime> _periodEnd;
            
            /// <summary>
            /// Obdobje do
            /// </summary>
            [CaptionAttribute("Obdobje do",1,ShortDoc=true,Doc=true)]
            [CaptionAttribute("Do",0)]
            [XmlElement(Order=1)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public System.Nullable<System.DateTime> PeriodEnd {
                get {
                    return this._periodEnd;
                }
                set {
                    // PeriodEnd is Order 1, so it is written immediately after PeriodStart and
                    // before any amount.
                    if (OnPropertyChanging("PeriodEnd",this._periodEnd,value)) {
                        this._periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }
            
            private System.Nullable<decimal> _e10;
            
            /// <summary>
            /// 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja
            /// </summary>
            [CaptionAttribute("20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja",1,Doc=true)]
            [CaptionAttribute("2",0,ShortCut=true,ShortDoc=true)]
            [XmlElement(Order=2)]
            [Format(FormatTypeEnum.Decimal)]
            public System.Nullable<decimal> E10 {
                get {
                    return this._e10;
                }
                set {
                    // As in the totals, the rounded value is what the gate compares and what E10
                    // later returns.
                    value = this.RoundUp(value,"E10");
                    if (OnPropertyChanging("E10",this._e10,value)) {
                        this._e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            
            private System.Nullable<decimal> _e20;
            
            /// <summary>
            /// Neizkoriščen del dav. ol. preteklega obdobja
            /// </summary>
            [CaptionAttribute("Neizkoriščen del dav. ol. preteklega obdobja",1,Doc=true)]
            [CaptionAttribute("3",0,ShortCut=true,ShortDoc=true)]
            [XmlElement(Order=3)]
            [Format(FormatTypeEnum.Decimal)]
            public System.Nullable<decimal> E20 {
                get {
                    return this._e20;
                }
                set {
                    value = this.RoundUp(value,"E20");
                    if (OnPropertyChanging("E20",this._e20,value)) {
                        this._e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            
            private System.Nullable<decimal> _e30;
            
            /// <summary>
            /// Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi 
            /// </summary>
            [CaptionAttribute("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ",1,Doc=true)]
            [CaptionAttribute("4",0,ShortCut=true,ShortDoc=true)]
            [XmlElement(Order=4)]
            [Format(FormatTypeEnum.Decimal)]
            public System.Nullable<decimal> E30 {
                get {
                    return this._e30;
                }
                set {
                    value = this.RoundUp(value,"E30");
                    if (OnPropertyChanging("E30",this._e30,value)) {
                        this._e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
            
            private System.Nullable<decimal> _e40;
            
            /// <summary>
            /// Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti
            /// </summary>
            [CaptionAttribute("Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti",1,Doc=true)]
            [CaptionAttribute("5",0,ShortCut=true,ShortDoc=true)]
            [XmlElement(Order=5)]
            [Format(FormatTypeEnum.Decimal)]
            public System.Nullable<decimal> E40 {
                get {
                    return this._e40;
                }
                set {
                    value = this.RoundUp(value,"E40");
                    if (OnPropertyChanging("E40",this._e40,value)) {
                        this._e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }
            
            private System.Nullable<decimal> _e50;
            
            /// <summary>
            /// Skupaj neizkoriščeni del davčne olajšave
            /// </summary>
            [CaptionAttribute("Skupaj neizkoriščeni del davčne olajšave",2,Doc=true)]
            [CaptionAttribute("6",0,ShortCut=true,ShortDoc=true)]
            [CaptionAttribute("6=2+3+4+5",1)]
            [XmlElement(Order=6)]
            [Format(FormatTypeEnum.Decimal)]
            public System.Nullable<decimal> E50 {
                get {
                    return this._e50;
                }
                set {
                    // Caption rule 6=2+3+4+5 sums the amounts captioned 2 to 5, that is
                    // E10+E20+E30+E40. With E10 at 100.00, E20 at 50.00, E30 at -10.00 and E40 at
                    // 0.00, E50 should be 140.00. The setter only rounds and stores, so whoever
                    // changes E10 to E40 must also refresh E50.
                    value = this.RoundUp(value,"E50");
                    if (OnPropertyChanging("E50",this._e50,value)) {
                        this._e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }
            
            /// <summary>
            /// E60, captioned 7, is the subtrahend in the E70 rule below.
            /// </summary>
            private System.Nullable<decimal> _e60;
            
            /// <summary>
            /// Koriščenje davčne olajšave v dav. obd. n
            /// </summary>
            [CaptionAttribute("Koriščenje davčne olajšave v dav. obd. n",1,Doc=true)]
            [CaptionAttribute("7",0,ShortCut=true,ShortDoc=true)]
            [XmlElement(Order=7)]
            [Format(FormatTypeEnum.Decimal)]
            public System.Nullable<decimal> E60 {
                get {
                    return this._e60;
                }
                set {
                    value = this.RoundUp(value,"E60");
                    if (OnPropertyChanging("E60",this._e60,value)) {
                        this._e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }
            
            private System.Nullable<decimal> _e70;
            
            /// <summary>
            /// Neizkoriščeni del dav. olajšave
            /// </summary>
            [CaptionAttribute("Neizkoriščeni del dav. olajšave",2,Doc=true)]
            [CaptionAttribute("8",0,ShortCut=true,ShortDoc=true)]
            [CaptionAttribute("8 = 6 - 7",1)]
            [XmlElement(Order=8)]
            [Format(FormatTypeEnum.Decimal)]
            public System.Nullable<decimal> E70 {
                get {
                    return this._e70;
                }
                set {
                    // Caption rule 8 = 6 - 7 makes E70 equal E50 minus E60. Continuing the
                    // example, E50 at 140.00 and E60 at 40.00 give E70 as 100.00. As with E50, the
                    // value is stored as given after rounding.
                    value = this.RoundUp(value,"E70");
                    if (OnPropertyChanging("E70",this._e70,value)) {
                        this._e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }
        }
    }
#pragma warning restore 1591
}
