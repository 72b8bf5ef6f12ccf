/*
 * Holds one attachment of the return as eight period rows, oldest (N7) to current (N), followed by
 * five column totals, for binding and XML serialization. Each row is a nested PeriodAtt006Data
 * with two dates and five amounts. Every setter uses the same sequence: amounts go through RoundUp
 * first, then OnPropertyChanging decides whether the assignment happens, and OnPropertyChanged is
 * raised only after the field has changed. Nothing here computes row values or totals; each amount
 * is stored exactly as assigned, after rounding.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V004 {
    /// <summary>
    /// C# does not preserve the source order of attributes when they are read by reflection, so the
    /// order argument is what tells the three class captions apart.
    /// </summary>
    [Caption("Priloga 6", order: 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE", order: 0)]
    [Caption("PODATEK POD ZAP. ŠT. 15.2 OBRAČUNA", order: 2)]
    public class Att06 : AttachmentBaseClass {
        /// <summary>
        /// XmlIgnore keeps this fixed identifier out of the serialized XML. It also exempts it from
        /// the XmlElement Order sequence used by the other public members.
        /// </summary>
        [XmlIgnore]
        public override string CobolId { get { return "005"; } }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the object on read.
        /// </summary>
        public Att06() {}

        /// <summary>
        /// The eight period properties N7 through N differ only in name and XmlElement Order (0 to
        /// 7). Their order therefore fixes the row sequence in the XML.
        /// </summary>
        [Caption("n-7", order: 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 0)]
        public PeriodAtt006Data N7 {
            get { return _n7; }
            set {
                // The field is assigned, and the change reported, only when OnPropertyChanging
                // returns true for the old and new values. A false result leaves the previous row
                // in place and raises no change event.
                if (OnPropertyChanging("N7", _n7, value)) {
                    _n7 = value;
                    OnPropertyChanged("N7");
                }
            }
        }
        /// <summary>
        /// Every row starts as an empty instance, so a freshly built attachment never has a null
        /// row. The setter still accepts null, though, so readers cannot rely on this after
        /// assignment.
        /// </summary>
        private PeriodAtt006Data _n7 = new PeriodAtt006Data();

        [Caption("n-6", order: 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 1)]
        public PeriodAtt006Data N6 {
            get { return _n6; }
            set {
                if (OnPropertyChanging("N6", _n6, value)) {
                    _n6 = value;
                    OnPropertyChanged("N6");
                }
            }
        }
        private PeriodAtt006Data _n6 = new PeriodAtt006Data();

        [Caption("n-5", order: 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 2)]
        public PeriodAtt006Data N5 {
            get { return _n5; }
            set {
                if (OnPropertyChanging("N5", _n5, value)) {
                    _n5 = value;
                    OnPropertyChanged("N5");
                }
            }
        }
        private PeriodAtt006Data _n5 = new PeriodAtt006Data();

        [Caption("n-4", order: 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 3)]
        public PeriodAtt006Data N4 {
            get { return _n4; }
            set {
                if (OnPropertyChanging("N4", _n4, value)) {
                    _n4 = value;
                    OnPropertyChanged("N4");
                }
            }
        }
        private PeriodAtt006Data _n4 = new PeriodAtt006Data();

        [Caption("n-3", order: 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 4)]
        public PeriodAtt006Data N3 {
            get { return _n3; }
            set {
                if (OnPropertyChanging("N3", _n3, value)) {
                    _n3 = value;
                    OnPropertyChanged("N3");
                }
            }
        }
        private PeriodAtt006Data _n3 = new PeriodAtt006Data();

        [Caption("n-2", order: 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 5)]
        public PeriodAtt006Data N2 {
            get { return _n2; }
            set {
                if (OnPropertyChanging("N2", _n2, value)) {
                    _n2 = value;
                    OnPropertyChanged("N2");
                }
            }
        }
        private PeriodAtt006Data _n2 = new PeriodAtt006Data();

        [Caption("n-1", order: 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 6)]
        public PeriodAtt006Data N1 {
            get { return _n1; }
            set {
                if (OnPropertyChanging("N1", _n1, value)) {
                    _n1 = value;
                    OnPropertyChanged("N1");
                }
            }
        }
        private PeriodAtt006Data _n1 = new PeriodAtt006Data();

        /// <summary>
        /// N is the current period and is the last row in the XML (Order 7), directly before the
        /// totals.
        /// </summary>
        [Caption("n", order: 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 7)]
        public PeriodAtt006Data N {
            get { return _n; }
            set {
                if (OnPropertyChanging("N", _n, value)) {
                    _n = value;
                    OnPropertyChanged("N");
                }
            }
        }
        private PeriodAtt006Data _n = new PeriodAtt006Data();

        /// <summary>
        /// The totals E10Sum to E50Sum have no link to the rows in this code. A total keeps
        /// whatever was last assigned, even after the row amounts change. Formula captions such as
        /// "4 = 2 + 3" are labels only and are not enforced.
        /// </summary>
        private decimal? _e10Sum;
        [Caption("2", order: 0, ShortCut = true)]
        [Caption("Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij", order: 1, Doc = true)]
        [Caption("Skupaj 2", order: 2, ShortDoc = true)]
        [Caption("Skupaj", order: 3)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 8)]
        public decimal? E10Sum {
            get { return _e10Sum; }
            set {
                // Rounding runs before the change check, so OnPropertyChanging compares the old
                // value with the rounded one. If RoundUp returns the value already stored, the
                // comparison sees no change. The property name passed in lets RoundUp treat each
                // field separately.
                value = RoundUp(value, "E10Sum");
                if (OnPropertyChanging("E10Sum", _e10Sum, value)) {
                    _e10Sum = value;
                    OnPropertyChanged("E10Sum");
                }
            }
        }

        private decimal? _e20Sum;
        /// <summary>
        /// XmlSerializer requires that, once any member uses Order, every serialized element member
        /// has one. A new public property here needs the next Order (13) or serialization fails.
        /// </summary>
        [Caption("3", order: 0, ShortCut = true)]
        [Caption("Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", order: 1, Doc = true)]
        [Caption("Skupaj 3", order: 2, ShortDoc = true)]
        [XmlElement(Order = 9)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E20Sum {
            get { return _e20Sum; }
            set {
                value = RoundUp(value, "E20Sum");
                if (OnPropertyChanging("E20Sum", _e20Sum, value)) {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }

        private decimal? _e30Sum;
        [Caption("Skupaj 4", order: 2, ShortDoc = true)]
        [Caption("4", order: 0, ShortCut = true)]
        [Caption("Skupaj - Skupaj nepokrita davčna izguba", order: 1, Doc = true)]
        [XmlElement(Order = 10)]
        [Caption("4 = 2 + 3", order: 3)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E30Sum {
            get { return _e30Sum; }
            set {
                // This setter follows the same round-then-check sequence as E10Sum, so the stored
                // total always comes after RoundUp.
                value = RoundUp(value, "E30Sum");
                if (OnPropertyChanging("E30Sum", _e30Sum, value)) {
                    _e30Sum = value;
                    OnPropertyChanged("E30Sum");
                }
            }
        }

        private decimal? _e40Sum;
        [Caption("5", order: 0, ShortCut = true)]
        [XmlElement(Order = 11)]
        [Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju n", order: 1, Doc = true)]
        [Caption("Skupaj 5", order: 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E40Sum {
            get { return _e40Sum; }
            set {
                value = RoundUp(value, "E40Sum");
                if (OnPropertyChanging("E40Sum", _e40Sum, value)) {
                    _e40Sum = value;
                    OnPropertyChanged("E40Sum");
                }
            }
        }

        private decimal? _e50Sum;
        /// <summary>
        /// E50Sum has the highest Order (12), so it is the last element written for the attachment.
        /// </summary>
        [XmlElement(Order = 12)]
        [Caption("6", order: 0, ShortCut = true)]
        [Caption("6 = 4 - 5", order: 3)]
        [Caption("Skupaj 6", order: 2, ShortDoc = true)]
        [Caption("Skupaj - Ostanek nepokrite davčne izgube", order: 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E50Sum {
            get { return _e50Sum; }
            set {
                value = RoundUp(value, "E50Sum");
                if (OnPropertyChanging("E50Sum", _e50Sum, value)) {
                    _e50Sum = value;
                    OnPropertyChanged("E50Sum");
                }
            }
        }

        /// <summary>
        /// Each row raises its own change notifications through BaseClass. An edit inside a row
        /// therefore does not pass through the outer class's N7 to N setters, which fire only when
        /// a whole row object is replaced. Implementing INPeriodRow allows code written against
        /// that interface to handle these rows.
        /// </summary>
        public class PeriodAtt006Data : BaseClass, Quataza.Common.Interfaces.INPeriodRow {
            /// <summary>
            /// The two dates are not rounded and are never checked against each other. Nothing
            /// stops PeriodStart from being later than PeriodEnd, or either date from being null.
            /// </summary>
            private DateTime? _periodStart;
            [XmlElement(Order = 0)]
            [Caption("Davčno obdobje", order: 0)]
            [Caption("1", order: 1)]
            [Caption("Od", order: 2)]
            [Caption("Obdobje od", order: 3, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodStart {
                get { return _periodStart; }
                set {
                    // Same check-then-assign pattern as the amounts, with no RoundUp step, because
                    // the value is a date.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }

            private DateTime? _periodEnd;
            /// <summary>
            /// Order 0 and 1 put the dates ahead of the five amounts inside each row element.
            /// </summary>
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Do", order: 0)]
            [Caption("Obdobje do", order: 1, ShortDoc = true, Doc = true)]
            public DateTime? PeriodEnd {
                get { return _periodEnd; }
                set {
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
                        _periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }

            private decimal? _e10;
            [Caption("Nepokrita davčna izguba iz preteklih davčnih obdobij", order: 1, Doc = true)]
            [Caption("2", order: 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E10 {
                get { return _e10; }
                set {
                    // A null amount is passed to RoundUp like any other value, so an empty cell
                    // goes through the same path as a number.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value)) {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            private decimal? _e20;
            [Caption("3", order: 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 3)]
            [Caption("Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", order: 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E20 {
                get { return _e20; }
                set {
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value)) {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// E30 is stored as assigned, not derived from E10 and E20. The "4 = 2 + 3" caption
            /// describes the column, but nothing in the setter keeps it true.
            /// </summary>
            private decimal? _e30;
            [Format(FormatTypeEnum.Currency)]
            [Caption("Skupaj nepokrita davčna izguba", order: 2, Doc = true)]
            [XmlElement(Order = 4)]
            [Caption("4", order: 0, ShortCut = true, ShortDoc = true)]
            [Caption("4 = 2 + 3", order: 1)]
            public decimal? E30 {
                get { return _e30; }
                set {
                    // Because rounding comes first, the rounded value is the one that is compared,
                    // stored and serialized.
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value)) {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            private decimal? _e40;
            [Caption("Pokrivanje davčne izgube v dav. obdobju n", order: 1, Doc = true)]
            [XmlElement(Order = 5)]
            [Caption("5", order: 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E40 {
                get { return _e40; }
                set {
                    value = RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", _e40, value)) {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }

            /// <summary>
            /// E50 has the last Order (6) in the row. Like E30, it is not recalculated from E30 and
            /// E40 when those change.
            /// </summary>
            private decimal? _e50;
            [Caption("6 = 4 – 5", order: 1)]
            [XmlElement(Order = 6)]
            [Caption("Ostanek nepokrite davčne izgube", order: 2, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("6", order: 0, ShortCut = true, ShortDoc = true)]
            public decimal? E50 {
                get { return _e50; }
                set {
                    // The string passed to RoundUp must match the property name, as in the other
                    // setters. Copying a setter without updating this argument would round under
                    // the wrong key.
                    value = RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", _e50, value)) {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }
        }
    }
}
