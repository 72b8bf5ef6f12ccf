/*
 * Holds the values of one tax-loss attachment of the DDPO form as a bindable, XML-serializable
 * object: an ownership-change flag, nine period rows (N8 for n-8 down to N for n) and seven
 * nullable totals. Each row is a nested PeriodAtt05Data with a start date, an end date and seven
 * nullable decimal columns. Every setter calls the inherited OnPropertyChanging hook with the old
 * and new value and writes the field only when that hook returns true, then raises
 * OnPropertyChanged. Decimal setters first pass the incoming value through the inherited RoundUp
 * with the property name, so only its result is compared and stored. The class stores these values
 * but does not compute them.
 */
namespace Quataza.Classes.Ddpo.V002 {
    using System;
    using Quataza.Common;


    /// <summary>
    ///PODATEK POD ZAP. ŠT. 15.3 OBRAČUNA DDPO
    ///</summary>
    [CaptionAttribute("PODATEK POD ZAP. ŠT. 15.3 OBRAČUNA DDPO ", 2)]
    [CaptionAttribute(@"PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE (36., 37., 43., 53., 84. in 89. čl. ZDDPO-2)", 0), CaptionAttribute("Priloga 5", 1, Doc = true, ShortDoc = true)]
    public class Att05 : AttachmentBaseClass {
        /// <summary>
        /// Backs ChangeOfOwnership50. It starts as false, and as a plain bool it is always written
        /// to XML, unlike the nullable totals.
        /// </summary>
        private bool _changeOfOwnership50;

        /// <summary>
        /// Each of the seven total fields below is a nullable decimal, so "never entered" (null)
        /// stays apart from an entered zero. E10Sum through E60Sum each mirror the E10 through E60
        /// column of the same name in PeriodAtt05Data.
        /// </summary>
        private System.Nullable<decimal> _e10Sum;

        private System.Nullable<decimal> _e20Sum;

        private System.Nullable<decimal> _e30Sum;

        private System.Nullable<decimal> _e35Sum;

        private System.Nullable<decimal> _e40Sum;

        private System.Nullable<decimal> _e50Sum;

        private System.Nullable<decimal> _e60Sum;

        /// <summary>
        ///Spr. last. &gt; 50%
        ///</summary>
        [CaptionAttribute("Spr. last. > 50%", 1, ShortDoc = true), CaptionAttribute("Sprememba lastništva za več kot 50 odstotkov in izpolnjen eden od dodatnih pogojev", 0, Doc = true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ChangeOfOwnership50 {
            // Returns the stored flag with no conversion.
            get {
                return _changeOfOwnership50;
            }
            // This setter has no RoundUp step, because the value is a bool and not a decimal.
            set {
                // The change is committed only when OnPropertyChanging returns true. When it
                // returns false, the old value stays and no change notification is raised.
                if (OnPropertyChanging("ChangeOfOwnership50", _changeOfOwnership50, value)) {
                    _changeOfOwnership50 = value;
                    // Raised after the field is written, so a handler that reads
                    // ChangeOfOwnership50 sees the new value.
                    OnPropertyChanged("ChangeOfOwnership50");
                }
            }
        }

        /// <summary>
        ///n-8
        ///</summary>
        [CaptionAttribute("n-8", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PeriodAtt05Data N8 {
            // Never null on a fresh instance, because _n8 is created by its field initializer. It
            // stays non-null until a caller assigns null through the setter.
            get {
                return _n8;
            }
            set {
                // The row object is replaced as a whole here. Later edits to fields inside a row
                // go through that row's own setters and do not raise a change on N8 of this class.
                if (OnPropertyChanging("N8", _n8, value)) {
                    _n8 = value;
                    OnPropertyChanged("N8");
                }
            }
        }

        /// <summary>
        ///n-7
        ///</summary>
        [CaptionAttribute("n-7", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PeriodAtt05Data N7 {
            // Same pattern as N8. XmlElement Order 2 places this row right after N8 in the
            // serialized output.
            get {
                return _n7;
            }
            set {
                if (OnPropertyChanging("N7", _n7, value)) {
                    _n7 = value;
                    OnPropertyChanged("N7");
                }
            }
        }

        /// <summary>
        ///n-6
        ///</summary>
        [CaptionAttribute("n-6", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PeriodAtt05Data N6 {
            // Rows N8 to N are serialized in order 1 to 9, oldest period first, so renumbering any
            // Order value changes the element order in the XML.
            get {
                return _n6;
            }
            set {
                if (OnPropertyChanging("N6", _n6, value)) {
                    _n6 = value;
                    OnPropertyChanged("N6");
                }
            }
        }

        /// <summary>
        ///n-5
        ///</summary>
        [CaptionAttribute("n-5", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PeriodAtt05Data N5 {
            get {
                return _n5;
            }
            set {
                if (OnPropertyChanging("N5", _n5, value)) {
                    _n5 = value;
                    OnPropertyChanged("N5");
                }
            }
        }

        /// <summary>
        ///n-4
        ///</summary>
        [CaptionAttribute("n-4", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PeriodAtt05Data N4 {
            // Same get and set pattern as the other period rows, backed by _n4.
            get {
                return _n4;
            }
            set {
                if (OnPropertyChanging("N4", _n4, value)) {
                    _n4 = value;
                    OnPropertyChanged("N4");
                }
            }
        }

        /// <summary>
        ///n-3
        ///</summary>
        [CaptionAttribute("n-3", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public PeriodAtt05Data N3 {
            get {
                return _n3;
            }
            set {
                if (OnPropertyChanging("N3", _n3, value)) {
                    _n3 = value;
                    OnPropertyChanged("N3");
                }
            }
        }

        /// <summary>
        ///n-2
        ///</summary>
        [CaptionAttribute("n-2", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PeriodAtt05Data N2 {
            // Same get and set pattern as the other period rows, backed by _n2.
            get {
                return _n2;
            }
            set {
                if (OnPropertyChanging("N2", _n2, value)) {
                    _n2 = value;
                    OnPropertyChanged("N2");
                }
            }
        }

        /// <summary>
        ///n-1
        ///</summary>
        [CaptionAttribute("n-1", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public PeriodAtt05Data N1 {
            // N1 sits one step before N in the fixed order of rows, as the caption "n-1" and Order
            // 8 show.
            get {
                return _n1;
            }
            set {
                if (OnPropertyChanging("N1", _n1, value)) {
                    _n1 = value;
                    OnPropertyChanged("N1");
                }
            }
        }

        /// <summary>
        ///n
        ///</summary>
        [CaptionAttribute("n", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PeriodAtt05Data N {
            // N is the last period row, at Order 9, and its caption is "n", which is the period
            // the calculation is built for according to the E50 captions.
            get {
                return _n;
            }
            set {
                if (OnPropertyChanging("N", _n, value)) {
                    _n = value;
                    OnPropertyChanged("N");
                }
            }
        }

        /// <summary>
        ///Skupaj 2
        ///</summary>
        [CaptionAttribute(@"Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true), CaptionAttribute("2", 0, ShortCut = true), CaptionAttribute("Skupaj 2", 2, ShortDoc = true), CaptionAttribute("Skupaj", 3)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public System.Nullable<decimal> E10Sum {
            // Returns the stored total exactly as the setter last committed it.
            get {
                return _e10Sum;
            }
            set {
                // The value parameter is overwritten with RoundUp's result before the comparison.
                // So OnPropertyChanging, the field and listeners all see the value after RoundUp
                // and not the raw input.
                value = RoundUp(value, "E10Sum");
                if (OnPropertyChanging("E10Sum", _e10Sum, value)) {
                    _e10Sum = value;
                    OnPropertyChanged("E10Sum");
                }
            }
        }

        /// <summary>
        ///Skupaj 3
        ///</summary>
        [CaptionAttribute(@"Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true), CaptionAttribute("3", 0, ShortCut = true), CaptionAttribute("Skupaj 3", 2, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public System.Nullable<decimal> E20Sum {
            // Total for column 3 of the rows. It is stored independently, and setting it does not
            // change any row's E20.
            get {
                return _e20Sum;
            }
            set {
                value = RoundUp(value, "E20Sum");
                if (OnPropertyChanging("E20Sum", _e20Sum, value)) {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }

        /// <summary>
        ///Skupaj 4
        ///</summary>
        [CaptionAttribute("Skupaj - Prenos izgub zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true), CaptionAttribute("4", 0, ShortCut = true), CaptionAttribute("Skupaj 4", 2, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public System.Nullable<decimal> E30Sum {
            // Total for column 4 of the rows, with the same RoundUp-then-commit setter as E10Sum.
            get {
                return _e30Sum;
            }
            set {
                value = RoundUp(value, "E30Sum");
                if (OnPropertyChanging("E30Sum", _e30Sum, value)) {
                    _e30Sum = value;
                    OnPropertyChanged("E30Sum");
                }
            }
        }

        /// <summary>
        ///Skupaj 5
        ///</summary>
        [CaptionAttribute(@"Skupaj - Zmanjšanje nepokrite davčne izgube iz ostalih razlogov ", 1, Doc = true), CaptionAttribute("5", 0, ShortCut = true), CaptionAttribute("Skupaj 5", 2, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public System.Nullable<decimal> E35Sum {
            // Total for column 5, the amount that the formula caption of E40Sum subtracts.
            get {
                return _e35Sum;
            }
            set {
                value = RoundUp(value, "E35Sum");
                if (OnPropertyChanging("E35Sum", _e35Sum, value)) {
                    _e35Sum = value;
                    OnPropertyChanged("E35Sum");
                }
            }
        }

        /// <summary>
        ///Skupaj 6
        ///</summary>
        [CaptionAttribute(@"Skupaj - Skupaj nepokrita davčna izguba", 2, Doc = true), CaptionAttribute("6 = 2 + 3 + 4 - 5", 1), CaptionAttribute("6", 0, ShortCut = true), CaptionAttribute("Skupaj 6", 3, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public System.Nullable<decimal> E40Sum {
            // The caption "6 = 2 + 3 + 4 - 5" states the relation to the other totals, but nothing
            // here enforces it. For example, with E10Sum 100, E20Sum 20, E30Sum 0 and E35Sum 30,
            // the caption gives 90, and the caller must set E40Sum to that value.
            get {
                return _e40Sum;
            }
            set {
                // RoundUp is applied to whatever the caller passes, including a total it computed
                // from other properties.
                value = RoundUp(value, "E40Sum");
                if (OnPropertyChanging("E40Sum", _e40Sum, value)) {
                    _e40Sum = value;
                    OnPropertyChanged("E40Sum");
                }
            }
        }

        /// <summary>
        ///Skupaj 7
        ///</summary>
        [CaptionAttribute("Skupaj - Pokrivanje davčne izgube v dav. obdobju, za katerega se sestavlja obračun    (n)", 1), CaptionAttribute("Skupaj - Pokrivanje davčne izgube v dav. obdobju, za katerega se sestavlja obračun (n)", 2, Doc = true), CaptionAttribute("7", 0, ShortCut = true), CaptionAttribute("Skupaj 7", 3, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public System.Nullable<decimal> E50Sum {
            // Two captions, with indexes 1 and 2, carry almost the same text and differ only in
            // spacing before "(n)". Only index 2 is flagged Doc.
            get {
                return _e50Sum;
            }
            set {
                // Same rounding-before-compare step as the other totals, keyed by the name
                // "E50Sum".
                value = RoundUp(value, "E50Sum");
                if (OnPropertyChanging("E50Sum", _e50Sum, value)) {
                    _e50Sum = value;
                    OnPropertyChanged("E50Sum");
                }
            }
        }

        /// <summary>
        ///Skupaj 8
        ///</summary>
        [CaptionAttribute(@"Skupaj - Ostanek nepokrite davčne izgube", 2, Doc = true), CaptionAttribute("8 = 6 - 7 ", 1), CaptionAttribute("8", 0, ShortCut = true), CaptionAttribute("Skupaj 8", 3, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public System.Nullable<decimal> E60Sum {
            // The caption "8 = 6 - 7" ties this total to E40Sum and E50Sum. For example, 90 minus
            // 40 gives 50. As with E40Sum, the value is only stored here and never derived.
            get {
                return _e60Sum;
            }
            set {
                // The last serialized element of the class (Order 16) goes through the same
                // RoundUp step.
                value = RoundUp(value, "E60Sum");
                if (OnPropertyChanging("E60Sum", _e60Sum, value)) {
                    _e60Sum = value;
                    OnPropertyChanged("E60Sum");
                }
            }
        }

        #region Rows
        /// <summary>
        /// The nine row fields are declared after the properties, but C# runs field initializers
        /// before any constructor body. So every row property already returns an empty row when the
        /// object is created or deserialized.
        /// </summary>
        private PeriodAtt05Data _n8 = new PeriodAtt05Data();

        private PeriodAtt05Data _n7 = new PeriodAtt05Data();

        private PeriodAtt05Data _n6 = new PeriodAtt05Data();

        private PeriodAtt05Data _n5 = new PeriodAtt05Data();

        private PeriodAtt05Data _n4 = new PeriodAtt05Data();

        private PeriodAtt05Data _n3 = new PeriodAtt05Data();

        private PeriodAtt05Data _n2 = new PeriodAtt05Data();

        private PeriodAtt05Data _n1 = new PeriodAtt05Data();

        /// <summary>
        /// Backs N, the row for the current period. It is initialized like the other eight rows.
        /// </summary>
        private PeriodAtt05Data _n = new PeriodAtt05Data();

        /// <summary>
        /// PODATEK POD ZAP. ŠT. 15.3 OBRAČUNA DDPO
        /// </summary>
        [System.Xml.Serialization.XmlType("PeriodAtt05Data")]
        public class PeriodAtt05Data : BaseClass, Quataza.Common.Interfaces.INPeriodRow {
            /// <summary>
            /// Backs PeriodStart. These two date fields are the only row members without a RoundUp
            /// step.
            /// </summary>
            private System.Nullable<System.DateTime> _periodStart;

            private System.Nullable<System.DateTime> _periodEnd;

            /// <summary>
            /// The seven decimal columns below are nullable, so a row can leave any column blank.
            /// Their XML order 2 to 8 follows the order of the fields.
            /// </summary>
            private System.Nullable<decimal> _e10;

            private System.Nullable<decimal> _e20;

            private System.Nullable<decimal> _e30;

            private System.Nullable<decimal> _e35;

            private System.Nullable<decimal> _e40;

            private System.Nullable<decimal> _e50;

            private System.Nullable<decimal> _e60;

            /// <summary>
            ///Davčno obdobje
            ///</summary>
            [CaptionAttribute(@"1", 1), CaptionAttribute("Davčno obdobje", 0), CaptionAttribute("Obdobje od", 3, Doc = true, ShortDoc = true), CaptionAttribute("Od", 2)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime)]
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public System.Nullable<System.DateTime> PeriodStart {
                // Returns the start date as stored. Its format attribute asks for display without
                // a time part, but the stored DateTime is not truncated.
                get {
                    return _periodStart;
                }
                set {
                    // A date is committed only when OnPropertyChanging accepts it. Nothing checks
                    // that PeriodStart comes before PeriodEnd.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }

            /// <summary>
            ///Obdobje do
            ///</summary>
            [CaptionAttribute("Obdobje do", 1, Doc = true, ShortDoc = true), CaptionAttribute("Do", 0)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime)]
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public System.Nullable<System.DateTime> PeriodEnd {
                get {
                    return _periodEnd;
                }
                set {
                    // Same commit rule as PeriodStart. The two dates are validated neither against
                    // each other nor against the dates of the other rows.
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
                        _periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }

            /// <summary>
            ///(2) Nepokrita davčna izguba iz preteklih davčnih obdobij
            ///</summary>
            [CaptionAttribute(@"Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true), CaptionAttribute("2", 0, ShortCut = true, ShortDoc = true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
            public System.Nullable<decimal> E10 {
                get {
                    return _e10;
                }
                set {
                    // The row-level name "E10" is passed to RoundUp, which is distinct from the
                    // "E10Sum" used by the matching total in the outer class.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value)) {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            ///(3) Sprememba višine davčne izgube zaradi odločbe v postopku nadzora
            ///</summary>
            [CaptionAttribute(@"3", 0, ShortCut = true, ShortDoc = true), CaptionAttribute("Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=3)]
            public System.Nullable<decimal> E20 {
                get {
                    return _e20;
                }
                set {
                    // Rounded before comparison, so setting a value that RoundUp maps to the
                    // current stored value is compared as equal input by OnPropertyChanging.
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value)) {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            ///(4) Prenos izgub zaradi prenosa premoženja, združitve ali delitve
            ///</summary>
            [CaptionAttribute("Prenos izgub zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true), CaptionAttribute("4", 0, ShortCut = true, ShortDoc = true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=4)]
            public System.Nullable<decimal> E30 {
                get {
                    return _e30;
                }
                set {
                    // Column 4 of the row uses the same RoundUp-then-commit sequence.
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value)) {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            /// <summary>
            ///(5) Zmanjšanje nepokrite davčne izgube iz ostalih razlogov
            ///</summary>
            [CaptionAttribute(@"5", 0, ShortCut = true, ShortDoc = true), CaptionAttribute("Zmanjšanje nepokrite davčne izgube iz ostalih razlogov ", 1, Doc = true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=5)]
            public System.Nullable<decimal> E35 {
                get {
                    return _e35;
                }
                set {
                    // Column 5 is the amount subtracted in the caption formula of E40.
                    value = RoundUp(value, "E35");
                    if (OnPropertyChanging("E35", _e35, value)) {
                        _e35 = value;
                        OnPropertyChanged("E35");
                    }
                }
            }

            /// <summary>
            ///(6) Skupaj nepokrita davčna izguba
            ///</summary>
            [CaptionAttribute("6 = 2 + 3 + 4 - 5", 1), CaptionAttribute("6", 0, ShortCut = true, ShortDoc = true), CaptionAttribute(@"Skupaj nepokrita davčna izguba", 2, Doc = true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=6)]
            public System.Nullable<decimal> E40 {
                // The caption "6 = 2 + 3 + 4 - 5" describes E40 as E10 + E20 + E30 - E35 of the
                // same row, but the getter only returns the stored field. For example, a row with
                // 50, 0, 10 and 5 should hold 55, and only the caller can ensure that.
                get {
                    return _e40;
                }
                set {
                    // RoundUp runs on the supplied E40, so a caller-computed sum is stored after
                    // RoundUp, not as computed.
                    value = RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", _e40, value)) {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }

            /// <summary>
            ///(7) Pokrivanje davčne izgube v dav. obdobju, za katerega se sestavlja obračun (n)
            ///</summary>
            [CaptionAttribute("7", 0, ShortCut = true, ShortDoc = true), CaptionAttribute("Pokrivanje davčne izgube v dav. obdobju, za katerega se sestavlja obračun (n)", 1, Doc = true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=7)]
            public System.Nullable<decimal> E50 {
                // Column 7 of the row. The captions tie it to the period the calculation is built
                // for.
                get {
                    return _e50;
                }
                set {
                    // Same rounding step keyed by "E50".
                    value = RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", _e50, value)) {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }

            /// <summary>
            ///(8) Ostanek nepokrite davčne izgube
            ///</summary>
            [CaptionAttribute(@"8", 0, ShortCut = true, ShortDoc = true), CaptionAttribute(@"Ostanek nepokrite davčne izgube", 2, Doc = true), CaptionAttribute("8 = 6 - 7", 1)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=8)]
            public System.Nullable<decimal> E60 {
                // The caption "8 = 6 - 7" means E40 minus E50 of the same row. For example, 55
                // minus 20 gives 35, but the class stores whatever E60 is set to.
                get {
                    return _e60;
                }
                set {
                    // The last column of the row, at Order 8, goes through RoundUp like the others
                    // before the change hook.
                    value = RoundUp(value, "E60");
                    if (OnPropertyChanging("E60", _e60, value)) {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Overrides a member of AttachmentBaseClass with a fixed identifier. Every instance of
        /// this class returns the same string, "005", with no dependence on its data.
        /// </summary>
        public override string CobolId {
            get {
                return "005";
            }
        }
    }
}
