/*
 * Holds one attachment's entries as change-notifying properties: a relief percentage, six nested
 * period rows labelled n-5 through n, and class-level totals that mirror the row amounts. Every
 * amount setter takes the same path. It first passes the value to RoundUp with its own property
 * name, then gives OnPropertyChanging the old and new value. The field is written and
 * OnPropertyChanged fires only when that call returns true. Nothing here computes totals or
 * formula cells, so each value is stored as set, after rounding. The XmlElement Order values fix
 * the element sequence that XmlSerializer writes and expects.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V006 {
    /// <summary>
    /// Caption attributes are not XmlSerializer attributes, so rewording them leaves the XML
    /// unchanged; only the XmlElement and XmlType attributes shape the serialized form.
    /// </summary>
    [Caption("Priloga 8b", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATEK POD ZAP. ŠT. 15.5 OBRAČUNA", 2)]
    [Caption("PODATKI V ZVEZI Z REGIJSKO OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (tretji stavek prvega odstavka 61. člena ZDoh-2)", 0)]
    public class Att08b : AttachmentBaseClass {

        /// <summary>
        /// With AnonymousType = true the enum gets no named type of its own in a generated schema.
        /// XmlSerializer writes members by name (Relief0, Relief10, Relief20), not by number, so
        /// renaming a member changes the XML and renumbering it does not.
        /// </summary>
        [XmlType("Att08bReliefTypeEnum", AnonymousType = true)]
        public enum ReliefTypeEnum {

            /// <summary>
            /// Each member's numeric value equals its percentage, so casting Relief20 to int gives
            /// 20; Relief0 claims no relief.
            /// </summary>
            [Caption("0%", 0)]
            [Caption("Ne uveljavlja olajšave, le podatki za pretekla leta", 1, Doc = true)]
            Relief0 = 0,
            [Caption("10%", 0)]
            [Caption("10% uveljavljanja olajšave", 1, Doc = true)]
            Relief10 = 10,
            [Caption("20%", 0)]
            [Caption("20% uveljavljanja olajšave", 1, Doc = true)]
            Relief20 = 20
        } // ReliefTypeEnum

        /// <summary>
        /// One tax-period row: a date range plus seven amounts, numbered 2 to 8 by their short
        /// captions. A change inside a row is announced by the row itself; the parent's N5 to N
        /// setters fire only when a whole row object is replaced.
        /// </summary>
        public class PeriodAtt008bData: BaseClass, INPeriodRow {

            [Caption("Davčno obdobje", 0)]
            [Caption("1", 1)]
            [Caption("Od", 2)]
            [Caption("Obdobje od", 3, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodStart {
                get { return _periodStart; }
                set {
                    // Dates skip RoundUp and go straight to the change check.
                    if (this.OnPropertyChanging(nameof(PeriodStart), _periodStart, value)) {
                        _periodStart = value;
                        OnPropertyChanged(nameof(PeriodStart));
                    } // if
                } // set
            } // PeriodStart
            private DateTime? _periodStart;

            /// <summary>
            /// PeriodEnd is not compared with PeriodStart here, and either date may be set or left
            /// null independently.
            /// </summary>
            [Caption("Do", 0)]
            [Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodEnd {
                get { return _periodEnd; }
                set {
                    if (this.OnPropertyChanging(nameof(PeriodEnd), _periodEnd, value)) {
                        _periodEnd = value;
                        OnPropertyChanged(nameof(PeriodEnd));
                    } // if
                } // set
            } // PeriodEnd
            private DateTime? _periodEnd;

            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10 {
                get { return _e10; }
                set {
                    // Rounding runs before the change check, so OnPropertyChanging sees and
                    // reports the value that will actually be stored, not the raw input; null is
                    // passed to RoundUp as well.
                    value = this.RoundUp(value, nameof(E10));
                    if (this.OnPropertyChanging(nameof(E10), _e10, value)) {
                        _e10 = value;
                        OnPropertyChanged(nameof(E10));
                    } // if
                } // set
            } // E10
            private decimal? _e10;

            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščen del dav. olaj. preteklega obdobja", 1, Doc = true)]
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E20 {
                get { return _e20; }
                set {
                    value = this.RoundUp(value, nameof(E20));
                    if (this.OnPropertyChanging(nameof(E20), _e20, value)) {
                        _e20 = value;
                        OnPropertyChanged(nameof(E20));
                    } // if
                } // set
            } // E20
            private decimal? _e20;

            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Sprememba neizkoriščenega dela dav. olaj. iz preteklega obd. zaradi spremembe po odločbi ", 1, Doc = true)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E30 {
                get { return _e30; }
                set {
                    value = this.RoundUp(value, nameof(E30));
                    if (this.OnPropertyChanging(nameof(E30), _e30, value)) {
                        _e30 = value;
                        OnPropertyChanged(nameof(E30));
                    } // if
                } // set
            } // E30
            private decimal? _e30;

            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E40 {
                get { return _e40; }
                set {
                    value = this.RoundUp(value, nameof(E40));
                    if (this.OnPropertyChanging(nameof(E40), _e40, value)) {
                        _e40 = value;
                        OnPropertyChanged(nameof(E40));
                    } // if
                } // set
            } // E40
            private decimal? _e40;

            /// <summary>
            /// The "6=2+3+4+5" caption gives E50 = E10 + E20 + E30 + E40, so 100.00 + 50.00 + 0 + 0
            /// should give 150.00. The setter does not enforce this, and whoever fills the row must
            /// keep E50 consistent.
            /// </summary>
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("6=2+3+4+5", 1)]
            [Caption("Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
            [XmlElement(Order = 6)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E50 {
                get { return _e50; }
                set {
                    value = this.RoundUp(value, nameof(E50));
                    if (this.OnPropertyChanging(nameof(E50), _e50, value)) {
                        _e50 = value;
                        OnPropertyChanged(nameof(E50));
                    } // if
                } // set
            } // E50
            private decimal? _e50;

            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Koriščenje davčne olajšave v dav. obd. n", 1, Doc = true)]
            [XmlElement(Order = 7)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E60 {
                get { return _e60; }
                set {
                    value = this.RoundUp(value, nameof(E60));
                    if (this.OnPropertyChanging(nameof(E60), _e60, value)) {
                        _e60 = value;
                        OnPropertyChanged(nameof(E60));
                    } // if
                } // set
            } // E60
            private decimal? _e60;

            /// <summary>
            /// Per the "8 = 6 - 7" caption, E70 = E50 - E60; continuing the example, 150.00 - 40.00
            /// leaves 110.00. Like E50, the value is stored as given.
            /// </summary>
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [Caption("8 = 6 - 7", 1)]
            [Caption("Neizkoriščeni del dav. olajšave", 2, Doc = true)]
            [XmlElement(Order = 8)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E70 {
                get { return _e70; }
                set {
                    value = this.RoundUp(value, nameof(E70));
                    if (this.OnPropertyChanging(nameof(E70), _e70, value)) {
                        _e70 = value;
                        OnPropertyChanged(nameof(E70));
                    } // if
                } // set
            } // E70
            private decimal? _e70;

        }

        /// <summary>
        /// Written as the first element because of Order = 0. Being an enum, it is never null and
        /// is not rounded.
        /// </summary>
        [Caption("Odstotek uveljavljanja olajšave", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 0)]
        public ReliefTypeEnum ReliefType {
            get { return _reliefType; }
            set {
                if (this.OnPropertyChanging(nameof(ReliefType), _reliefType, value)) {
                    _reliefType = value;
                    OnPropertyChanged(nameof(ReliefType));
                } // if
            } // set
        } // ReliefType
        /// <summary>
        /// Defaults to Relief10, so a new object, or one read from XML without this element, claims
        /// 10 percent until it is set otherwise.
        /// </summary>
        private ReliefTypeEnum _reliefType = ReliefTypeEnum.Relief10;

        /// <summary>
        /// N5 through N are six consecutive periods, oldest first, and their XML order 1 to 6
        /// follows that sequence.
        /// </summary>
        [Caption("n-5", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 1)]
        public PeriodAtt008bData N5 {
            get { return _n5; }
            set {
                if (this.OnPropertyChanging(nameof(N5), _n5, value)) {
                    _n5 = value;
                    OnPropertyChanged(nameof(N5));
                } // if
            } // set
        } // N5
        /// <summary>
        /// Each row starts as an empty instance rather than null, so N5.E10 can be written at once.
        /// The setter still accepts null, and after that the same access throws a
        /// NullReferenceException.
        /// </summary>
        private PeriodAtt008bData _n5 = new PeriodAtt008bData();

        [Caption("n-4", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 2)]
        public PeriodAtt008bData N4 {
            get { return _n4; }
            set {
                if (this.OnPropertyChanging(nameof(N4), _n4, value)) {
                    _n4 = value;
                    OnPropertyChanged(nameof(N4));
                } // if
            } // set
        } // N4
        private PeriodAtt008bData _n4 = new PeriodAtt008bData();

        [Caption("n-3", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 3)]
        public PeriodAtt008bData N3 {
            get { return _n3; }
            set {
                if (this.OnPropertyChanging(nameof(N3), _n3, value)) {
                    _n3 = value;
                    OnPropertyChanged(nameof(N3));
                } // if
            } // set
        } // N3
        private PeriodAtt008bData _n3 = new PeriodAtt008bData();

        [Caption("n-2", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 4)]
        public PeriodAtt008bData N2 {
            get { return _n2; }
            set {
                if (this.OnPropertyChanging(nameof(N2), _n2, value)) {
                    _n2 = value;
                    OnPropertyChanged(nameof(N2));
                } // if
            } // set
        } // N2
        private PeriodAtt008bData _n2 = new PeriodAtt008bData();

        [Caption("n-1", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 5)]
        public PeriodAtt008bData N1 {
            get { return _n1; }
            set {
                if (this.OnPropertyChanging(nameof(N1), _n1, value)) {
                    _n1 = value;
                    OnPropertyChanged(nameof(N1));
                } // if
            } // set
        } // N1
        private PeriodAtt008bData _n1 = new PeriodAtt008bData();

        /// <summary>
        /// N, the period labelled n, is the last row and is written just before the totals.
        /// </summary>
        [Caption("n", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 6)]
        public PeriodAtt008bData N {
            get { return _n; }
            set {
                if (this.OnPropertyChanging(nameof(N), _n, value)) {
                    _n = value;
                    OnPropertyChanged(nameof(N));
                } // if
            } // set
        } // N
        private PeriodAtt008bData _n = new PeriodAtt008bData();

        /// <summary>
        /// E10Sum through E70Sum repeat the row amounts at class level, and nothing here sums N5 to
        /// N into them. For example, six rows with E10 = 10.00 each still need 60.00 written into
        /// E10Sum explicitly.
        /// </summary>
        [Caption("2", 0, ShortCut = true)]
        [Caption("Skupaj - 10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        [XmlElement(Order = 7)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E10Sum {
            get { return _e10Sum; }
            set {
                // The totals follow the same rule as the row amounts: each is rounded under its
                // own name before the change check.
                value = this.RoundUp(value, nameof(E10Sum));
                if (this.OnPropertyChanging(nameof(E10Sum), _e10Sum, value)) {
                    _e10Sum = value;
                    OnPropertyChanged(nameof(E10Sum));
                } // if
            } // set
        } // E10Sum
        private decimal? _e10Sum;

        [Caption("3", 0, ShortCut = true)]
        [Caption("Skupaj - Neizkoriščen del dav. olaj. preteklega obdobja", 1, Doc = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        [XmlElement(Order = 8)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E20Sum {
            get { return _e20Sum;  }
            set {
                value = this.RoundUp(value, nameof(E20Sum));
                if (this.OnPropertyChanging(nameof(E20Sum), _e20Sum, value)) {
                    _e20Sum = value;
                    OnPropertyChanged(nameof(E20Sum));
                } // if
            } // set
        } // E20Sum
        private decimal? _e20Sum;

        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj - Sprememba neizkoriščenega dela dav. olaj. iz preteklega obd. zaradi spremembe po odločbi ", 2, Doc = true)]
        [Caption("Skupaj 4", 3, ShortDoc = true )]
        [XmlElement(Order = 9)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E30Sum {
            get { return _e30Sum; }
            set {
                value = this.RoundUp(value, nameof(E30Sum));
                if (this.OnPropertyChanging(nameof(E30Sum), _e30Sum, value)) {
                    _e30Sum = value;
                    OnPropertyChanged(nameof(E30Sum));
                } // if
            } // set
        } // E30Sum
        private decimal? _e30Sum;

        [Caption("5", 0, ShortCut = true)]
        [Caption("Skupaj - Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
        [Caption("Skupaj 5", 2, ShortDoc = true)]
        [XmlElement(Order = 10)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E40Sum {
            get { return _e40Sum; }
            set {
                value = this.RoundUp(value, nameof(E40Sum));
                if (this.OnPropertyChanging(nameof(E40Sum), _e40Sum, value)) {
                    _e40Sum = value;
                    OnPropertyChanged(nameof(E40Sum));
                } // if
            } // set
        } // E40Sum
        private decimal? _e40Sum;

        /// <summary>
        /// E50Sum stands in the same 2+3+4+5 relation to the other totals as E50 does within a row,
        /// and it is not checked here either.
        /// </summary>
        [Caption("6", 0, ShortCut = true)]
        [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Caption("Skupaj 6", 3, ShortDoc = true)]
        [XmlElement(Order = 11)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E50Sum {
            get { return _e50Sum; }
            set {
                value = this.RoundUp(value, nameof(E50Sum));
                if (this.OnPropertyChanging(nameof(E50Sum), _e50Sum, value)) {
                    _e50Sum = value;
                    OnPropertyChanged(nameof(E50Sum));
                } // if
            } // set
        } // E50Sum
        private decimal? _e50Sum;

        [Caption("7", 0, ShortCut = true)]
        [Caption("Skupaj - Koriščenje davčne olajšave v dav. obd", 2, Doc = true)]
        [Caption("Skupaj 7", 3, ShortDoc = true)]
        [XmlElement(Order = 12)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E60Sum {
            get { return _e60Sum; }
            set {
                value = this.RoundUp(value, nameof(E60Sum));
                if (this.OnPropertyChanging(nameof(E60Sum), _e60Sum, value)) {
                    _e60Sum = value;
                    OnPropertyChanged(nameof(E60Sum));
                } // if
            } // set
        } // E60Sum
        private decimal? _e60Sum;


        /// <summary>
        /// E70Sum is the last element, at Order = 13. Any new serialized member needs its own Order
        /// value, because XmlSerializer rejects a class in which only some serialized members carry
        /// Order.
        /// </summary>
        [Caption("8 = 6 - 7", 1)]
        [Caption("8", 0, ShortCut = true)]
        [Caption("Skupaj - Neizkoriščeni del dav. olajšave", 2, Doc = true)]
        [Caption("Skupaj 8", 3, ShortDoc = true)]
        [XmlElement(Order = 13)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E70Sum {
            get { return _e70Sum; }
            set {
                value = this.RoundUp(value, nameof(E70Sum));
                if (this.OnPropertyChanging(nameof(E70Sum), _e70Sum, value)) {
                    _e70Sum = value;
                    OnPropertyChanged(nameof(E70Sum));
                } // if
            } // set
        } // E70Sum
        private decimal? _e70Sum;

        /// <summary>
        /// Cobol ID
        /// </summary>
        [XmlIgnore()]
        public override string CobolId { get { return "008b"; } }

    } // Att08b
}
