/*
 * Holds one attachment's loss table as eight period rows, from the oldest (n-7) to the current
 * period (n), plus five column totals, all serialized to XML in a fixed element order. Each row is
 * a PeriodAtt006Data with the period's dates and five amounts, while the attachment holds the
 * totals in E10Sum to E50Sum. Every setter follows one path: amounts first pass through RoundUp,
 * then OnPropertyChanging decides whether the value is stored, and only then is OnPropertyChanged
 * raised. Nothing here computes totals or derived columns, so they hold whatever the caller
 * assigns.
 */
namespace Quataza.Classes.Ddd.V002 {
    using System;
    using System.Data.SqlTypes;
    using System.Xml.Serialization;

    using Quataza.Common;
    using Quataza.Common.Interfaces;

    /// <summary>
    /// The three class-level Caption attributes give the attachment's headings, each tagged with
    /// its own number.
    /// </summary>
    [Caption("Priloga 6", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 15.2 OBRAČUNA", 2)]
    public class Att06 : AttachmentBaseClass {
        #region private members

        /// <summary>
        /// The rows are created up front, so a new attachment exposes empty rows rather than null.
        /// XmlSerializer only sets the elements it finds, so a deserialized attachment that lacks a
        /// period also keeps an empty row. Assigning null through a setter still replaces the row.
        /// </summary>
        private PeriodAtt006Data _n7 = new PeriodAtt006Data();
        private PeriodAtt006Data _n6 = new PeriodAtt006Data();
        private PeriodAtt006Data _n5 = new PeriodAtt006Data();
        private PeriodAtt006Data _n4 = new PeriodAtt006Data();
        private PeriodAtt006Data _n3 = new PeriodAtt006Data();
        private PeriodAtt006Data _n2 = new PeriodAtt006Data();
        private PeriodAtt006Data _n1 = new PeriodAtt006Data();
        /// <summary>
        /// _n is the current period; _n1 to _n7 count back one period each.
        /// </summary>
        private PeriodAtt006Data _n = new PeriodAtt006Data();

        /// <summary>
        /// Column totals stay null until assigned, so an empty column can be told apart from a zero
        /// one.
        /// </summary>
        private decimal? _e10Sum;
        private decimal? _e20Sum;
        private decimal? _e30Sum;
        private decimal? _e40Sum;
        private decimal? _e50Sum;

        #endregion
        #region public properties

        /// <summary>
        /// Order fixes the XML sequence: the eight rows by age, then the five totals. Once one
        /// member has an Order, XmlSerializer needs one on every serialized member, so a new
        /// property needs its own Order value.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("n-7", 0, ShortDoc=true, Doc=true)]
        public PeriodAtt006Data N7 {
            get { return _n7; }
            set {
                // OnPropertyChanging receives the old and new values and returns whether to
                // proceed. On false the old row is kept and no notification fires. The name string
                // must match the property in both calls.
                if (OnPropertyChanging("N7", _n7, value)) {
                    _n7 = value;
                    // The notification fires only after the field is assigned, so listeners that
                    // read N7 see the new row.
                    OnPropertyChanged("N7");
                }
            }
        }

        [XmlElement(Order = 1)]
        [Caption("n-6", 0, ShortDoc=true, Doc=true)]
        public PeriodAtt006Data N6 {
            get { return _n6; }
            set {
                // Same guarded pattern as N7, with this property's own name string.
                if (OnPropertyChanging("N6", _n6, value)) {
                    _n6 = value;
                    OnPropertyChanged("N6");
                }
            }
        }

        [XmlElement(Order = 2)]
        [Caption("n-5", 0, ShortDoc=true, Doc=true)]
        public PeriodAtt006Data N5 {
            get { return _n5; }
            set {
                if (OnPropertyChanging("N5", _n5, value)) {
                    _n5 = value;
                    OnPropertyChanged("N5");
                }
            }
        }

        [XmlElement(Order = 3)]
        [Caption("n-4", 0, ShortDoc=true, Doc=true)]
        public PeriodAtt006Data N4 {
            get { return _n4; }
            set {
                if (OnPropertyChanging("N4", _n4, value)) {
                    _n4 = value;
                    OnPropertyChanged("N4");
                }
            }
        }

        [XmlElement(Order = 4)]
        [Caption("n-3", 0, ShortDoc=true, Doc=true)]
        public PeriodAtt006Data N3 {
            get { return _n3; }
            set {
                if (OnPropertyChanging("N3", _n3, value)) {
                    _n3 = value;
                    OnPropertyChanged("N3");
                }
      }
    }

    [XmlElement(Order = 5)]
        [Caption("n-2", 0, ShortDoc=true, Doc=true)]
        public PeriodAtt006Data N2 {
            get { return _n2; }
            set {
                if (OnPropertyChanging("N2", _n2, value)) {
                    _n2 = value;
                    OnPropertyChanged("N2");
                }
      }
    }

    [XmlElement(Order = 6)]
        [Caption("n-1", 0, ShortDoc=true, Doc=true)]
        public PeriodAtt006Data N1 {
            get { return _n1; }
            set {
                if (OnPropertyChanging("N1", _n1, value)) {
                    _n1 = value;
                    OnPropertyChanged("N1");
                }
      }
    }

    [XmlElement(Order = 7)]
        [Caption("n", 0, ShortDoc=true, Doc=true)]
        public PeriodAtt006Data N {
            get { return _n; }
            set {
                // N is the current period, the period whose offset is totalled in column 5.
                if (OnPropertyChanging("N", _n, value)) {
                    _n = value;
                    OnPropertyChanged("N");
                }
      }
    }

        /// <summary>
        /// Total of column 2. It is not summed from the rows here and is only set directly.
        /// </summary>
        [XmlElement(Order = 8)]
        [Caption("Skupaj", 3)]
        [Caption("2", 0, ShortCut=true)]
        [Caption("Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc=true)]
        [Caption("Skupaj 2", 2, ShortDoc=true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E10Sum {
            get { return _e10Sum; }
            set {
                // Rounding comes before OnPropertyChanging, so the change check and the stored
                // field both see the rounded value. RoundUp also gets the property name.
                value = RoundUp(value, "E10Sum");
                if (OnPropertyChanging("E10Sum", _e10Sum, value)) {
                    _e10Sum = value;
                    OnPropertyChanged("E10Sum");
                }
            }
        }

        [XmlElement(Order = 9)]
        [Caption("Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc=true)]
        
        [Caption("Skupaj 3", 2, ShortDoc=true)]
        [Caption("3", 0, ShortCut=true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E20Sum {
            get { return _e20Sum; }
            set {
                // Total of column 3, rounded before the change check like E10Sum.
                value = RoundUp(value, "E20Sum");
                if (OnPropertyChanging("E20Sum", _e20Sum, value)) {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }

        [XmlElement(Order = 10)]
        [Caption("Skupaj - Skupaj nepokrita davčna izguba", 1, Doc=true)]
        [Caption("Skupaj 4", 2, ShortDoc=true)]
        [Caption("4 = 2 + 3", 3)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("4", 0, ShortCut=true)]
        public decimal? E30Sum {
            get { return _e30Sum; }
            set {
                // Its caption states 4 = 2 + 3, so an E10Sum of 1000 and an E20Sum of -200 give
                // 800. This setter still stores whatever it is passed, so keeping that relation is
                // up to the caller.
                value = RoundUp(value, "E30Sum");
                if (OnPropertyChanging("E30Sum", _e30Sum, value)) {
                    _e30Sum = value;
                    OnPropertyChanged("E30Sum");
                }
            }
        }

        [XmlElement(Order = 11)]
        [Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju n", 1, Doc=true)]
        [Caption("Skupaj 5", 2, ShortDoc=true)]
        [Caption("5", 0, ShortCut=true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E40Sum {
            get { return _e40Sum; }
            set {
                // Total of column 5, the amount offset in period n across all rows.
                value = RoundUp(value, "E40Sum");
                if (OnPropertyChanging("E40Sum", _e40Sum, value)) {
                    _e40Sum = value;
                    OnPropertyChanged("E40Sum");
                }
            }
        }

        [XmlElement(Order = 12)]
        [Caption("Skupaj - Ostanek nepokrite davčne izgube", 1, Doc=true)]
        [Caption("Skupaj 6", 2, ShortDoc=true)]
        [Caption("6 = 4 - 5", 3)]
        [Caption("6", 0, ShortCut=true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E50Sum {
            get { return _e50Sum; }
            set {
                // Its caption states 6 = 4 - 5, so an E30Sum of 800 and an E40Sum of 300 give 500.
                // As with E30Sum, the value is stored as passed after rounding.
                value = RoundUp(value, "E50Sum");
                if (OnPropertyChanging("E50Sum", _e50Sum, value)) {
                    _e50Sum = value;
                    OnPropertyChanged("E50Sum");
                }
            }
        }

        /// <summary>
        /// Returns a fixed identifier. XmlIgnore keeps it out of the XML, so it needs no Order.
        /// </summary>
        [XmlIgnore]
        public override string CobolId { get { return "005"; } }
        #endregion
        #region public classes
        /// <summary>
        /// One row of the table: a period's date range and the amounts for columns 2 to 6. It is a
        /// public nested type with a public parameterless constructor, which XmlSerializer needs to
        /// rebuild each row.
        /// </summary>
        public class PeriodAtt006Data : BaseClass, INPeriodRow {
            #region private members

            /// <summary>
            /// The period bounds are nullable and go only through the change guard, never through
            /// RoundUp.
            /// </summary>
            private DateTime? _periodStart;
            private DateTime? _periodEnd;

            /// <summary>
            /// These are the amounts for columns 2 to 6, in order; each is rounded in its setter.
            /// </summary>
            private decimal? _e10;
            private decimal? _e20;
            private decimal? _e30;
            private decimal? _e40;
            private decimal? _e50;
            #endregion
            #region public properties

            /// <summary>
            /// Order restarts at 0 here because XML element order applies within each type.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Obdobje od", 3, ShortDoc = true, Doc=true)]
            [Caption("Davčno obdobje", 0)]
            [Caption("1", 1)]
            [Caption("Od", 2)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodStart {
                get { return _periodStart; }
                set {
                    // Same guard as the amount setters, but without rounding.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }

            [XmlElement(Order = 1)]
            [Caption("Obdobje do", 1, ShortDoc = true, Doc=true)]
            [Caption("Do", 0)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodEnd {
                get { return _periodEnd; }
                set {
                    // The end date is checked and stored on its own, so nothing here ties it to
                    // PeriodStart.
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
                        _periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }

            [XmlElement(Order = 2)]
            [Caption("Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc=true)]
            [Caption("2", 0, ShortCut=true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10 {
                get { return _e10; }
                set {
                    // Rounding comes before the change check, as for the totals, and the property
                    // name is passed along.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value)) {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            [XmlElement(Order = 3)]
            [Caption("Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc=true)]
            [Caption("3", 0, ShortCut=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E20 {
                get { return _e20; }
                set {
                    // A change from an audit decision can lower the loss, so this value may be
                    // negative; it is rounded like the other columns.
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value)) {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            [XmlElement(Order = 4)]
            [Caption("Skupaj nepokrita davčna izguba", 2, Doc=true)]
            [Caption("4 = 2 + 3", 1)]
            [Caption("4", 0, ShortCut=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E30 {
                get { return _e30; }
                set {
                    // Its caption states 4 = 2 + 3, so an E10 of 5000 and an E20 of -1000 give
                    // 4000. The setter does not derive this value from E10 and E20.
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value)) {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            [XmlElement(Order = 5)]
            [Caption("Pokrivanje davčne izgube v dav. obdobju n", 1, Doc=true)]
            [Caption("5", 0, ShortCut=true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E40 {
                get { return _e40; }
                set {
                    // Column 5 for this row; the totals' E40Sum is captioned as the sum of these.
                    value = RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", _e40, value)) {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }

            [XmlElement(Order = 6)]
            [Caption("Ostanek nepokrite davčne izgube", 2, Doc=true)]
            [Caption("6 = 4 – 5", 1)]
            [Caption("6", 0, ShortCut=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E50 {
                get { return _e50; }
                set {
                    // Its caption states 6 = 4 – 5, so an E30 of 4000 and an E40 of 1500 leave
                    // 2500. This is stored only when assigned, never computed from the other
                    // columns.
                    value = RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", _e50, value)) {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }
            #endregion
            #region constructors

            /// <summary>
            ///     Class constructor
            /// </summary>
            public PeriodAtt006Data() {
            }
            #endregion
        }
        #endregion
    }
}
