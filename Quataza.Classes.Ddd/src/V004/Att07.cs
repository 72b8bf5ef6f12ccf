/*
 * Holds one tax-return attachment on investment tax relief. It has six period rows (N5, N4, N3,
 * N2, N1, N), each a PeriodAtt007Data, and seven nullable totals, E20Sum through E80Sum. Every
 * setter runs the same sequence: amounts first pass through RoundUp with the property's own name,
 * then OnPropertyChanging from the base class decides whether the new value is stored, and only
 * then is OnPropertyChanged raised. XmlElement Order values fix the element sequence: the six rows
 * as 0 to 5, the totals as 6 to 12, and inside a row the dates first, then E20 to E80.
 */
using System;
using Quataza.Common;
namespace Quataza.Classes.Ddd.V004
{
    /// <summary>
    /// Att07 keeps no arithmetic of its own; rows and totals are stored exactly as they are set,
    /// after rounding, and the formula captions further down only describe how the figures relate.
    /// </summary>
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE (po tretjem in šestem odstavku 47. člena ZDoh-1 v skladu z drugim odstavkom 147. člena ZDoh-2)", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 15.3 OBRAČUNA", 2)]
    [Caption("Priloga 7", 1, Doc = true, ShortDoc = true)]
    public class Att07 : AttachmentBaseClass
    {
        /// <summary>
        /// Each row field starts as a new empty PeriodAtt007Data, so a fresh Att07 always has six
        /// rows to fill; the setters take any value, null included, so that holds only until a row
        /// is replaced.
        /// </summary>
        private PeriodAtt007Data _n5 = new PeriodAtt007Data();
        [Caption("n-5", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public PeriodAtt007Data N5
        {
            get
            {
                return _n5;
            }
            set
            {
                // The row is swapped and OnPropertyChanged raised only when OnPropertyChanging
                // returns true; on false the old row stays and no notification follows. Editing a
                // field inside the row does not pass through here, as that row raises its own
                // notifications.
                if (OnPropertyChanging("N5", _n5, value))
                {
                    _n5 = value;
                    OnPropertyChanged("N5");
                }
            }
        }

        /// <summary>
        /// Same pattern as N5, at element Order 1; the row names count back from the current period
        /// n, so N4 sits four periods before N.
        /// </summary>
        private PeriodAtt007Data _n4 = new PeriodAtt007Data();
        [Caption("n-4", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public PeriodAtt007Data N4
        {
            get
            {
                return _n4;
            }
            set
            {
                if (OnPropertyChanging("N4", _n4, value))
                {
                    _n4 = value;
                    OnPropertyChanged("N4");
                }
            }
        }

        /// <summary>
        /// Same pattern as N5, at element Order 2.
        /// </summary>
        private PeriodAtt007Data _n3 = new PeriodAtt007Data();
        [Caption("n-3", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public PeriodAtt007Data N3
        {
            get
            {
                return _n3;
            }
            set
            {
                if (OnPropertyChanging("N3", _n3, value))
                {
                    _n3 = value;
                    OnPropertyChanged("N3");
                }
            }
        }

        /// <summary>
        /// Same pattern as N5, at element Order 3.
        /// </summary>
        private PeriodAtt007Data _n2 = new PeriodAtt007Data();
        [Caption("n-2", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlElement(Order = 3)]
        public PeriodAtt007Data N2
        {
            get
            {
                return _n2;
            }
            set
            {
                if (OnPropertyChanging("N2", _n2, value))
                {
                    _n2 = value;
                    OnPropertyChanged("N2");
                }
            }
        }

        /// <summary>
        /// Same pattern as N5, at element Order 4; N1 is the period directly before N.
        /// </summary>
        private PeriodAtt007Data _n1 = new PeriodAtt007Data();
        [Caption("n-1", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlElement(Order = 4)]
        public PeriodAtt007Data N1
        {
            get
            {
                return _n1;
            }
            set
            {
                if (OnPropertyChanging("N1", _n1, value))
                {
                    _n1 = value;
                    OnPropertyChanged("N1");
                }
            }
        }

        /// <summary>
        /// The current period's row is serialized last among the rows, at Order 5, just ahead of
        /// the totals.
        /// </summary>
        private PeriodAtt007Data _n = new PeriodAtt007Data();
        [Caption("n", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlElement(Order = 5)]
        public PeriodAtt007Data N
        {
            get
            {
                return _n;
            }
            set
            {
                if (OnPropertyChanging("N", _n, value))
                {
                    _n = value;
                    OnPropertyChanged("N");
                }
            }
        }

        /// <summary>
        /// The totals start as null, not zero, so an untouched total and one set to 0 stay
        /// distinguishable; nothing in this class adds up the six rows to fill them.
        /// </summary>
        private System.Nullable<decimal> _e20Sum;
        [Caption("2", 0, ShortCut = true)]
        [Caption("Skupaj - Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElement(Order = 6)]
        public System.Nullable<decimal> E20Sum
        {
            get
            {
                return _e20Sum;
            }
            set
            {
                // Rounding runs before OnPropertyChanging, so the change check, the stored value
                // and the notification all see the rounded amount rather than the raw input;
                // RoundUp is passed the property name along with the value.
                value = RoundUp(value, "E20Sum");
                if (OnPropertyChanging("E20Sum", _e20Sum, value))
                {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }

        /// <summary>
        /// Same pattern as E20Sum, serialized at Order 7.
        /// </summary>
        private System.Nullable<decimal> _e30Sum;
        [Caption("3", 0, ShortCut = true)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElement(Order = 7)]
        [Caption("Skupaj - Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let ", 1, Doc = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        public System.Nullable<decimal> E30Sum
        {
            get
            {
                return _e30Sum;
            }
            set
            {
                // Rounded first for the same reason as in E20Sum, so listeners never see an
                // unrounded total.
                value = RoundUp(value, "E30Sum");
                if (OnPropertyChanging("E30Sum", _e30Sum, value))
                {
                    _e30Sum = value;
                    OnPropertyChanged("E30Sum");
                }
            }
        }

        /// <summary>
        /// Same pattern as E20Sum, serialized at Order 8.
        /// </summary>
        private System.Nullable<decimal> _e40Sum;
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElement(Order = 8)]
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 2, Doc = true)]
        [Caption("Skupaj 4", 3, ShortDoc = true)]
        public System.Nullable<decimal> E40Sum
        {
            get
            {
                return _e40Sum;
            }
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
        /// Same pattern as E20Sum, serialized at Order 9.
        /// </summary>
        private System.Nullable<decimal> _e50Sum;
        [Caption("5", 0, ShortCut = true)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElement(Order = 9)]
        [Caption("Skupaj - Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
        [Caption("Skupaj 5", 2, ShortDoc = true)]
        public System.Nullable<decimal> E50Sum
        {
            get
            {
                return _e50Sum;
            }
            set
            {
                value = RoundUp(value, "E50Sum");
                if (OnPropertyChanging("E50Sum", _e50Sum, value))
                {
                    _e50Sum = value;
                    OnPropertyChanged("E50Sum");
                }
            }
        }

        /// <summary>
        /// Total of the per-row column 6, serialized at Order 10; it is stored as set and not
        /// recomputed from E20Sum to E50Sum.
        /// </summary>
        private System.Nullable<decimal> _e60Sum;
        [System.Xml.Serialization.XmlElement(Order = 10)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
        [Caption("6", 0, ShortCut = true)]
        [Caption("Skupaj - Skupaj neizkoriščeni del  davčne olajšave", 2, Doc = true)]
        [Caption("Skupaj 6", 3, ShortDoc = true)]
        public System.Nullable<decimal> E60Sum
        {
            get
            {
                return _e60Sum;
            }
            set
            {
                value = RoundUp(value, "E60Sum");
                if (OnPropertyChanging("E60Sum", _e60Sum, value))
                {
                    _e60Sum = value;
                    OnPropertyChanged("E60Sum");
                }
            }
        }

        /// <summary>
        /// Total of the per-row column 7, serialized at Order 11.
        /// </summary>
        private System.Nullable<decimal> _e70Sum;
        [System.Xml.Serialization.XmlElement(Order = 11)]
        [Caption("7", 0, ShortCut = true)]
        [Caption("Skupaj 7", 3, ShortDoc = true)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
        [Caption("Skupaj - Koriščenje  davčne olajšave v letu n", 2, Doc = true)]
        public System.Nullable<decimal> E70Sum
        {
            get
            {
                return _e70Sum;
            }
            set
            {
                value = RoundUp(value, "E70Sum");
                if (OnPropertyChanging("E70Sum", _e70Sum, value))
                {
                    _e70Sum = value;
                    OnPropertyChanged("E70Sum");
                }
            }
        }

        /// <summary>
        /// The "8 = 6 - 7" caption relates this total to E60Sum and E70Sum, so with E60Sum 950 and
        /// E70Sum 400 the form expects 550; the setter stores whatever rounded value it gets.
        /// </summary>
        private System.Nullable<decimal> _e80Sum;
        [Caption("Skupaj 8", 3, ShortDoc = true)]
        [Caption("8 = 6 - 7", 1)]
        [Caption("8", 0, ShortCut = true)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
        [Caption("Skupaj - Neizkoriščeni del dav. olajšave", 2, Doc = true)]
        [System.Xml.Serialization.XmlElement(Order = 12)]
        public System.Nullable<decimal> E80Sum
        {
            get
            {
                return _e80Sum;
            }
            set
            {
                value = RoundUp(value, "E80Sum");
                if (OnPropertyChanging("E80Sum", _e80Sum, value))
                {
                    _e80Sum = value;
                    OnPropertyChanged("E80Sum");
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps this constant identifier out of the XML, which is why it carries no
        /// Order value while every serialized element does; with XmlSerializer, once some elements
        /// of a type use Order, every serialized element of that type must have one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public override string CobolId
        {
            // Always returns the same fixed string, whatever data the attachment holds.
            get
            {
                return "006";
            }
        }

        /// <summary>
        /// One tax period's row of the attachment: its start and end dates and amounts for columns
        /// 2 to 8. It implements INPeriodRow, so code working through that interface can treat it
        /// as one row of a period table. The nested class has its own Order numbering, 0 to 8,
        /// independent of Att07's.
        /// </summary>
        public class PeriodAtt007Data : BaseClass, Quataza.Common.Interfaces.INPeriodRow
        {
            /// <summary>
            /// Dates go through no rounding, only the change check, and both stay null until set;
            /// nothing here requires PeriodStart to come before PeriodEnd.
            /// </summary>
            private System.Nullable<System.DateTime> _periodStart;
            [Caption("Davčno obdobje", 0)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.DateWithoutTime)]
            [System.Xml.Serialization.XmlElement(Order = 0)]
            [Caption("Od", 2)]
            [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
            [Caption("1", 1)]
            public System.Nullable<System.DateTime> PeriodStart
            {
                get
                {
                    return _periodStart;
                }
                set
                {
                    // Same gate as the amounts: the date is stored and OnPropertyChanged raised
                    // only when OnPropertyChanging returns true.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }

            private System.Nullable<System.DateTime> _periodEnd;
            [System.Xml.Serialization.XmlElement(Order = 1)]
            [Caption("Do", 0)]
            [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.DateWithoutTime)]
            public System.Nullable<System.DateTime> PeriodEnd
            {
                get
                {
                    return _periodEnd;
                }
                set
                {
                    // Same gate as PeriodStart; a refused change leaves the previous end date in
                    // place.
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                    {
                        _periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }

            /// <summary>
            /// Column 2 is the first amount in the row, serialized right after the two dates at
            /// Order 2.
            /// </summary>
            private System.Nullable<decimal> _e20;
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc = true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElement(Order = 2)]
            public System.Nullable<decimal> E20
            {
                get
                {
                    return _e20;
                }
                set
                {
                    // Rounding happens before the change check, so the check, the stored value and
                    // listeners all work with the rounded amount.
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            private System.Nullable<decimal> _e30;
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let ", 1, Doc = true)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 3)]
            public System.Nullable<decimal> E30
            {
                get
                {
                    return _e30;
                }
                set
                {
                    // Same rounding-then-check order as E20, keyed by this property's name.
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            private System.Nullable<decimal> _e40;
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi  ", 1, Doc = true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElement(Order = 4)]
            public System.Nullable<decimal> E40
            {
                get
                {
                    return _e40;
                }
                set
                {
                    // Same rounding-then-check order as E20, keyed by this property's name.
                    value = RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }

            private System.Nullable<decimal> _e50;
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElement(Order = 5)]
            [Caption("Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            public System.Nullable<decimal> E50
            {
                get
                {
                    return _e50;
                }
                set
                {
                    // Same rounding-then-check order as E20, keyed by this property's name.
                    value = RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }

            /// <summary>
            /// The caption "6=2-3+4+5" gives this column's relation to the others; for example E20
            /// 1000, E30 200, E40 50 and E50 100 yield 1000 - 200 + 50 + 100 = 950. The setter
            /// neither computes nor checks this and keeps the rounded value it is given.
            /// </summary>
            private System.Nullable<decimal> _e60;
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 6)]
            [Caption("6=2-3+4+5", 1)]
            [Caption("Skupaj neizkoriščeni del  davčne olajšave", 2, Doc = true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            public System.Nullable<decimal> E60
            {
                get
                {
                    return _e60;
                }
                set
                {
                    value = RoundUp(value, "E60");
                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }

            /// <summary>
            /// Column 7 holds the relief used in period n, the amount subtracted in column 8.
            /// </summary>
            private System.Nullable<decimal> _e70;
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 7)]
            [Caption("Koriščenje davčne olajšave v letu n", 1, Doc = true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            public System.Nullable<decimal> E70
            {
                get
                {
                    return _e70;
                }
                set
                {
                    value = RoundUp(value, "E70");
                    if (OnPropertyChanging("E70", _e70, value))
                    {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }

            /// <summary>
            /// Per the "8 = 6 - 7" caption, E60 950 with E70 400 leaves 550 here; as with column 6,
            /// the relation is only described and the stored value is whatever was set, after
            /// rounding.
            /// </summary>
            private System.Nullable<decimal> _e80;
            [Caption("Neizkoriščeni del dav. olajšave", 2, Doc = true)]
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [Caption("8 = 6 - 7", 1)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElement(Order = 8)]
            public System.Nullable<decimal> E80
            {
                get
                {
                    return _e80;
                }
                set
                {
                    // Same rounding-then-check order as the other amounts, so E80 is stored
                    // rounded even when it is typed in by hand.
                    value = RoundUp(value, "E80");
                    if (OnPropertyChanging("E80", _e80, value))
                    {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }
        }
    }
}
