/*
 * Holds one attachment as an XML-serializable object graph: twenty-one period rows, each a nested
 * PeriodAtt006Data with two dates and six nullable amounts, followed by six nullable column totals
 * on the outer class. Every property setter goes through the base class's OnPropertyChanging and
 * OnPropertyChanged, so a change is stored and announced only when the changing hook accepts it.
 * Decimal setters first pass the value through RoundUp. The XmlElement Order values fix the
 * element sequence: the oldest period first, then the current period, then the totals. No member
 * here computes or checks the totals or the row formulas; they are stored exactly as set.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V009
{
    /// <summary>
    /// Attributes have no effect on how the members behave; they only matter to code that reads
    /// them by reflection. The three class-level captions differ in their second argument and their
    /// Doc and ShortDoc flags.
    /// </summary>
    [Caption("Priloga 6", 1, Doc=true, ShortDoc=true)]
    [Caption("PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 15.2 OBRAČUNA oz. PRENOS OSTANKA NEPOKRITE DAVČNE IZGUBE ", 2)]
    public class Att06: AttachmentBaseClass
    {
        /// <summary>
        /// XmlSerializer writes and expects elements in Order sequence. Once any element member of
        /// a type uses Order, every serialized element member of that type needs one, or
        /// serialization throws. A property added here therefore needs its own number after the
        /// totals' 26.
        /// </summary>
        [XmlElement(Order=0)]
        [Caption("n-20", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt006Data N20 {
            get { return _n20; }
            set {
                // The new row object is stored and OnPropertyChanged raised only when
                // OnPropertyChanging returns true. On false, the old row stays in place and
                // nothing is announced. The name is a string literal rather than nameof, so it
                // must be edited by hand if the property is renamed.
                if (OnPropertyChanging("N20", _n20, value)) {
                    _n20 = value;
                    OnPropertyChanged("N20");
                }
            }
        }
        /// <summary>
        /// Each row starts as an empty instance, so a newly constructed attachment exposes
        /// twenty-one non-null rows. The setter has no null check, so a null assignment reaches the
        /// hooks and is stored if they accept it.
        /// </summary>
        private PeriodAtt006Data _n20 = new PeriodAtt006Data();

        [XmlElement(Order=1)]
        [Caption("n-19", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt006Data N19 {
            get { return _n19; }
            set {
                if (OnPropertyChanging("N19", _n19, value)) {
                    _n19 = value;
                    OnPropertyChanged("N19");
                }
            }
        }
        private PeriodAtt006Data _n19 = new PeriodAtt006Data();

        [XmlElement(Order=2)]
        [Caption("n-18", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt006Data N18 {
            get { return _n18; }
            set {
                if (OnPropertyChanging("N18", _n18, value)) {
                    _n18 = value;
                    OnPropertyChanged("N18");
                }
            }
        }
        private PeriodAtt006Data _n18 = new PeriodAtt006Data();

        [XmlElement(Order=3)]
        [Caption("n-17", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt006Data N17 {
            get { return _n17; }
            set {
                if (OnPropertyChanging("N17", _n17, value)) {
                    _n17 = value;
                    OnPropertyChanged("N17");
                }
            }
        }
        private PeriodAtt006Data _n17 = new PeriodAtt006Data();

        [XmlElement(Order=4)]
        [Caption("n-16", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt006Data N16 {
            get { return _n16; }
            set {
                if (OnPropertyChanging("N16", _n16, value)) {
                    _n16 = value;
                    OnPropertyChanged("N16");
                }
            }
        }
        private PeriodAtt006Data _n16 = new PeriodAtt006Data();

        [XmlElement(Order=5)]
        [Caption("n-15", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt006Data N15 {
            get { return _n15; }
            set {
                if (OnPropertyChanging("N15", _n15, value)) {
                    _n15 = value;
                    OnPropertyChanged("N15");
                }
            }
        }
        private PeriodAtt006Data _n15 = new PeriodAtt006Data();

        [XmlElement(Order=6)]
        [Caption("n-14", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt006Data N14 {
            get { return _n14; }
            set {
                if (OnPropertyChanging("N14", _n14, value)) {
                    _n14 = value;
                    OnPropertyChanged("N14");
                }
            }
        }
        private PeriodAtt006Data _n14 = new PeriodAtt006Data();

        [XmlElement(Order=7)]
        [Caption("n-13", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt006Data N13 {
            get { return _n13; }
            set {
                if (OnPropertyChanging("N13", _n13, value)) {
                    _n13 = value;
                    OnPropertyChanged("N13");
                }
            }
        }
        private PeriodAtt006Data _n13 = new PeriodAtt006Data();

        [XmlElement(Order=8)]
        [Caption("n-12", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt006Data N12 {
            get { return _n12; }
            set {
                if (OnPropertyChanging("N12", _n12, value)) {
                    _n12 = value;
                    OnPropertyChanged("N12");
                }
            }
        }
        private PeriodAtt006Data _n12 = new PeriodAtt006Data();

        [XmlElement(Order=9)]
        [Caption("n-11", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt006Data N11 {
            get { return _n11; }
            set {
                if (OnPropertyChanging("N11", _n11, value)) {
                    _n11 = value;
                    OnPropertyChanged("N11");
                }
            }
        }
        private PeriodAtt006Data _n11 = new PeriodAtt006Data();

        [XmlElement(Order=10)]
        [Caption("n-10", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt006Data N10 {
            get { return _n10; }
            set {
                if (OnPropertyChanging("N10", _n10, value)) {
                    _n10 = value;
                    OnPropertyChanged("N10");
                }
            }
        }
        private PeriodAtt006Data _n10 = new PeriodAtt006Data();

        [XmlElement(Order=11)]
        [Caption("n-9", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt006Data N9 {
            get { return _n9; }
            set {
                if (OnPropertyChanging("N9", _n9, value)) {
                    _n9 = value;
                    OnPropertyChanged("N9");
                }
            }
        }
        private PeriodAtt006Data _n9 = new PeriodAtt006Data();

        [XmlElement(Order=12)]
        [Caption("n-8", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt006Data N8 {
            get { return _n8; }
            set {
                if (OnPropertyChanging("N8", _n8, value)) {
                    _n8 = value;
                    OnPropertyChanged("N8");
                }
            }
        }
        private PeriodAtt006Data _n8 = new PeriodAtt006Data();

        [XmlElement(Order=13)]
        [Caption("n-7", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt006Data N7 {
            get { return _n7; }
            set {
                if (OnPropertyChanging("N7", _n7, value)) {
                    _n7 = value;
                    OnPropertyChanged("N7");
                }
            }
        }
        private PeriodAtt006Data _n7 = new PeriodAtt006Data();

        [XmlElement(Order=14)]
        [Caption("n-6", 0, Doc=true, ShortDoc=true)]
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

        [XmlElement(Order=15)]
        [Caption("n-5", 0, Doc=true, ShortDoc=true)]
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

        [XmlElement(Order=16)]
        [Caption("n-4", 0, Doc=true, ShortDoc=true)]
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

        [XmlElement(Order=17)]
        [Caption("n-3", 0, Doc=true, ShortDoc=true)]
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

        [XmlElement(Order=18)]
        [Caption("n-2", 0, Doc=true, ShortDoc=true)]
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

        /// <summary>
        /// N1 through N20 follow one pattern: the number in the name matches the caption n-1 to
        /// n-20, and the Order value is 20 minus that number.
        /// </summary>
        [XmlElement(Order=19)]
        [Caption("n-1", 0, Doc=true, ShortDoc=true)]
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
        /// Order 20 puts the current period last among the rows, directly before the totals at 21
        /// to 26.
        /// </summary>
        [XmlElement(Order=20)]
        [Caption("n", 0, Doc=true, ShortDoc=true)]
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
        /// The column totals are stored separately from the rows. Setting a row's E10 does not
        /// update E10Sum, and setting E10Sum does not touch any row. Keeping the two consistent is
        /// up to whoever fills them.
        /// </summary>
        [XmlElement(Order=21)]
        [Caption("2", 0, ShortCut=true)]
        [Caption("Skupaj 2", 2, ShortDoc=true)]
        [Caption("Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc=true)]
        [Caption("Skupaj", 3)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E10Sum {
            get { return _e10Sum; }
            set {
                // RoundUp runs before the change check. OnPropertyChanging therefore compares the
                // old value with RoundUp's result, and the field receives that result rather than
                // the raw input.
                value = RoundUp(value, "E10Sum");
                if (OnPropertyChanging("E10Sum", _e10Sum, value)) {
                    _e10Sum = value;
                    OnPropertyChanged("E10Sum");
                }
            }
        }
        private decimal? _e10Sum;

        [XmlElement(Order=22)]
        [Caption("3", 0, ShortCut=true)]
        [Caption("Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc=true)]
        [Caption("Skupaj 3", 2, ShortDoc=true)]
        [Format(FormatTypeEnum.Decimal)]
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
        private decimal? _e20Sum;

        [XmlElement(Order=23)]
        [Caption("4", 0, ShortCut=true)]
        [Caption("Prevzem davčne izgube zaradi nadaljevanja opravljanja dejavnosti", 1, Doc=true)]
        [Caption("Skupaj 4", 2, ShortDoc=true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E25Sum {
            get { return _e25Sum; }
            set {
                value = RoundUp(value, "E25Sum");
                if (OnPropertyChanging("E25Sum", _e25Sum, value)) {
                    _e25Sum = value;
                    OnPropertyChanged("E25Sum");
                }
            }
        }
        private decimal? _e25Sum;

        /// <summary>
        /// The caption formula 5 = 2 + 3 + 4 is not applied here. For E10Sum 1000, E20Sum -200 and
        /// E25Sum 0 the caption gives 800, but E30Sum keeps whatever is assigned, even if it
        /// disagrees.
        /// </summary>
        [XmlElement(Order=24)]
        [Caption("5", 0, ShortCut=true)]
        [Caption("Skupaj 5", 2, ShortDoc=true)]
        [Caption("5 = 2 + 3 + 4", 3)]
        [Caption("Skupaj - Skupaj nepokrita davčna izguba", 1, Doc=true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E30Sum {
            get { return _e30Sum; }
            set {
                value = RoundUp(value, "E30Sum");
                if (OnPropertyChanging("E30Sum", _e30Sum, value)) {
                    _e30Sum = value;
                    OnPropertyChanged("E30Sum");
                }
            }
        }
        private decimal? _e30Sum;

        /// <summary>
        /// Nothing caps E40Sum at E30Sum. A total covered above the total loss would make the
        /// E50Sum caption formula come out negative.
        /// </summary>
        [XmlElement(Order=25)]
        [Caption("6", 0, ShortCut=true)]
        [Caption("Skupaj 6", 2, ShortDoc=true)]
        [Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju n", 1, Doc=true)]
        [Format(FormatTypeEnum.Decimal)]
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
        private decimal? _e40Sum;

        /// <summary>
        /// By its caption, E50Sum is E30Sum minus E40Sum: 800 less 300 gives 500. The setter
        /// neither derives this nor checks it against the other totals.
        /// </summary>
        [XmlElement(Order=26)]
        [Caption("7", 0, ShortCut=true)]
        [Caption("Skupaj 7", 2, ShortDoc=true)]
        [Caption("7 = 5 - 6", 3)]
        [Caption("Skupaj - Ostanek nepokrite davčne izgube", 1, Doc=true)]
        [Format(FormatTypeEnum.Decimal)]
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
        private decimal? _e50Sum;


        /// <summary>
        /// XmlIgnore keeps CobolId out of the XML, and as a get-only property XmlSerializer would
        /// skip it anyway. It overrides the base class member with a fixed identifier that no
        /// setter can change.
        /// </summary>
        [XmlIgnore]
        public override string CobolId => "005";

        /// <summary>
        /// One row of the attachment, of which the outer class holds twenty-one instances. Its
        /// Order numbering starts again at 0, independent of the outer class's sequence.
        /// </summary>
        public class PeriodAtt006Data: BaseClass, INPeriodRow
        {
            /// <summary>
            /// Dates are stored as given: they are not passed through RoundUp, and nothing checks
            /// that PeriodStart is on or before PeriodEnd. Either date may be null.
            /// </summary>
            [XmlElement(Order=0)]
            [Caption("Davčno obdobje", 0)]
            [Caption("1", 1)]
            [Caption("Od", 2)]
            [Caption("Obdobje od", 3, ShortDoc=true, Doc=true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodStart {
                get { return _periodStart; }
                set {
                    if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }
            private DateTime? _periodStart;

            [XmlElement(Order=1)]
            [Caption("Do", 0)]
            [Caption("Obdobje do", 1, ShortDoc=true, Doc=true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodEnd {
                get { return _periodEnd; }
                set {
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
                        _periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }
            private DateTime? _periodEnd;

            /// <summary>
            /// The row's amount columns carry the same captions, 2 to 7, as the outer totals E10Sum
            /// to E50Sum. Only these shared captions connect them, not any code.
            /// </summary>
            [XmlElement(Order=2)]
            [Caption("2", 0, ShortCut=true, ShortDoc=true)]
            [Caption("Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc=true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10 {
                get { return _e10; }
                set {
                    // Like the totals, each row amount passes through RoundUp before the change
                    // check. A row and its total are therefore handled the same way on assignment.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value)) {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            private decimal? _e10;

            [XmlElement(Order=3)]
            [Caption("3", 0, ShortCut=true, ShortDoc=true)]
            [Caption("Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc=true)]
            [Format(FormatTypeEnum.Decimal)]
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
            private decimal? _e20;

            /// <summary>
            /// E25 sits between E20 and E30 both in XML order and in caption number. It is element
            /// 4 even though its name breaks the steps of ten.
            /// </summary>
            [XmlElement(Order=4)]
            [Caption("4", 0, ShortCut=true, ShortDoc=true)]
            [Caption("Prevzem davčne izgube zaradi nadaljevanja opravljanja dejavnosti", 1, Doc=true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E25 {
                get { return _e25; }
                set {
                    value = RoundUp(value, "E25");
                    if (OnPropertyChanging("E25", _e25, value)) {
                        _e25 = value;
                        OnPropertyChanged("E25");
                    }
                }
            }
            private decimal? _e25;

            /// <summary>
            /// For a row with E10 500, E20 0 and E25 100, the caption formula gives an E30 of 600.
            /// The setter stores any value, so nothing enforces that sum.
            /// </summary>
            [XmlElement(Order=5)]
            [Caption("5", 0, ShortCut=true, ShortDoc=true)]
            [Caption("5 = 2 + 3 + 4", 1)]
            [Caption("Skupaj nepokrita davčna izguba", 2, Doc=true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E30 {
                get { return _e30; }
                set {
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value)) {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
            private decimal? _e30;

            [XmlElement(Order=6)]
            [Caption("6", 0, ShortCut=true, ShortDoc=true)]
            [Caption("Pokrivanje davčne izgube v dav. obdobju n", 1, Doc=true)]
            [Format(FormatTypeEnum.Decimal)]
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
            private decimal? _e40;

            /// <summary>
            /// E50 is the last element of a row. With E30 600 and E40 300 the caption gives 300,
            /// but the setter stores whatever arrives unchecked, a negative value included.
            /// </summary>
            [XmlElement(Order=7)]
            [Caption("7", 0, ShortCut=true, ShortDoc=true)]
            [Caption("7 = 5 – 6", 1)]
            [Caption("Ostanek nepokrite davčne izgube", 2, Doc=true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E50 {
                get { return _e50; }
                set {
                    value = RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", _e50, value)) {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }
            private decimal? _e50;
        }
    }
}
