/*
 * Holds one tax-return attachment about a relief for research and development spending. Its data
 * is a relief percentage, seven period rows from period n-6 up to the current period n, and one
 * total for each row column. Every setter follows the same order. Numeric values first pass
 * through RoundUp. OnPropertyChanging is then given the old and new value, and only when it
 * returns true is the field replaced and OnPropertyChanged raised. The XmlElement Order numbers
 * fix the serialized sequence: the percentage, then rows N6 to N, then E10Sum to E80Sum. The
 * setters store totals and row values as assigned. Nothing here derives them from other fields.
 */
using System.Xml.Serialization;
using Quataza.Common;
using System;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V001
{
    /// <summary>
    /// PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (po drugem stavku 2. odst. 49. čl. ZDDPO-1)
    /// </summary>
    [Caption("Priloga 7b", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATEK POD ZAP. ŠT. 15.5 OBRAČUNA DDPO", 2)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (po drugem stavku 2. odst. 49. čl. ZDDPO-1)", 0)]
    public class Att07b : AttachmentBaseClass
    {
        /// <summary>
        /// A new attachment starts at the 10 % rate until ReliefType is assigned. The enum's
        /// underlying values 10 and 20 match the percentages in their captions, so casting the
        /// value to int gives the rate itself.
        /// </summary>
        private ReliefTypeEnum _reliefType = ReliefTypeEnum.Relief10;
        /// <summary>
        /// Each of the seven rows starts as its own empty PeriodAtt07bData. The getters N6 to N
        /// therefore return an object rather than null on a fresh instance, unless a setter later
        /// replaces it. _n6 holds the earliest period (caption n-6) and _n the current one (caption
        /// n), and XmlElement Order 1 to 7 writes them in that oldest-to-newest sequence.
        /// </summary>
        private PeriodAtt07bData _n6 = new PeriodAtt07bData();
        private PeriodAtt07bData _n5 = new PeriodAtt07bData();
        private PeriodAtt07bData _n4 = new PeriodAtt07bData();
        private PeriodAtt07bData _n3 = new PeriodAtt07bData();
        private PeriodAtt07bData _n2 = new PeriodAtt07bData();
        private PeriodAtt07bData _n1 = new PeriodAtt07bData();
        private PeriodAtt07bData _n = new PeriodAtt07bData();
        /// <summary>
        /// These totals cover the row columns, paired by caption: E10Sum is total column 2,
        /// matching row E10, through E80Sum as total column 9, matching row E80. They are nullable,
        /// so an unfilled total stays distinct from zero.
        /// </summary>
        private decimal? _e10Sum;
        private decimal? _e20Sum;
        private decimal? _e30Sum;
        private decimal? _e40Sum;
        private decimal? _e50Sum;
        private decimal? _e60Sum;
        private decimal? _e70Sum;
        private decimal? _e80Sum;

        /// <summary>
        /// Odstotek uveljavljanja olajšave
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("Odstotek uveljavljanja olajšave", 0, Doc = true, ShortDoc = true)]
        public ReliefTypeEnum ReliefType
        {
            // The getter returns the stored enum directly. Serialization writes it under the name
            // given by the nested XmlType, Att07bReliefTypeEnum.
            get { return _reliefType; }
            set
            {
                // OnPropertyChanging receives the property name, the current value and the
                // proposed value, and works as a gate. When it returns false, the field keeps its
                // old value and no OnPropertyChanged is raised. Every setter in this class and in
                // the nested row class uses the same gate.
                if (OnPropertyChanging("ReliefType", _reliefType, value))
                {
                    _reliefType = value;
                    // The notification is raised only after the field is assigned, so a handler
                    // that reads ReliefType sees the new value.
                    OnPropertyChanged("ReliefType");
                }
            }
        }

        /// <summary>
        /// n-6
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("n-6", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt07bData N6
        {
            get { return _n6; }
            set
            {
                // Assigning N6 swaps the whole row object, and the notification names only "N6".
                // Edits made later through the row's own setters raise notifications on that row
                // object under names such as "E10" or "PeriodStart", not on this attachment.
                if (OnPropertyChanging("N6", _n6, value))
                {
                    _n6 = value;
                    OnPropertyChanged("N6");
                }
            }
        }

        /// <summary>
        /// n-5
        /// </summary>
        [XmlElement(Order = 2)]
        [Caption("n-5", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt07bData N5
        {
            get { return _n5; }
            set
            {
                if (OnPropertyChanging("N5", _n5, value))
                {
                    _n5 = value;
                    OnPropertyChanged("N5");
                }
            }
        }

        /// <summary>
        /// n-4
        /// </summary>
        [XmlElement(Order = 3)]
        [Caption("n-4", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt07bData N4
        {
            get { return _n4; }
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
        /// n-3
        /// </summary>
        [XmlElement(Order = 4)]
        [Caption("n-3", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt07bData N3
        {
            get { return _n3; }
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
        /// n-2
        /// </summary>
        [XmlElement(Order = 5)]
        [Caption("n-2", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt07bData N2
        {
            get { return _n2; }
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
        /// n-1
        /// </summary>
        [XmlElement(Order = 6)]
        [Caption("n-1", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt07bData N1
        {
            get { return _n1; }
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
        /// n
        /// </summary>
        [XmlElement(Order = 7)]
        [Caption("n", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt07bData N
        {
            get { return _n; }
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
        /// Skupaj - 10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja
        /// </summary>
        [XmlElement(Order = 8)]
        [Caption("2", 0, ShortCut = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        [Caption("Skupaj", 3)]
        [Caption("Skupaj - 10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E10Sum
        {
            get { return _e10Sum; }
            set
            {
                // RoundUp runs before the change gate. OnPropertyChanging therefore compares the
                // stored value with the already adjusted value, and the field only ever receives
                // the adjusted value. The same order holds in every numeric setter of both
                // classes, each passing its own property name.
                value = RoundUp(value, "E10Sum");
                // Because the gate sees the adjusted value, a handler that rejects changes judges
                // the value that would really be stored, not the raw input.
                if (OnPropertyChanging("E10Sum", _e10Sum, value))
                {
                    _e10Sum = value;
                    OnPropertyChanged("E10Sum");
                }
            }
        }

        /// <summary>
        /// Skupaj - Neizkoriščeni del dav. ol. preteklega obd.
        /// </summary>
        [XmlElement(Order = 9)]
        [Caption("3", 0, ShortCut = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        [Caption("Skupaj - Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E20Sum
        {
            get { return _e20Sum; }
            set
            {
                value = RoundUp(value, "E20Sum");
                if (OnPropertyChanging("E20Sum", _e20Sum, value))
                {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }

        /// <summary>
        /// Skupaj - Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom 3 let
        /// </summary>
        [XmlElement(Order = 10)]
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj 4", 2, ShortDoc = true)]
        [Caption("Skupaj - Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom 3 let", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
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
        /// Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi
        /// </summary>
        [XmlElement(Order = 11)]
        [Caption("5", 0, ShortCut = true)]
        [Caption("Skupaj 5", 3, ShortDoc = true)]
        [Caption("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi", 2, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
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
        /// Skupaj - Prenos ol. zaradi prenosa dejavnosti, združitve ali delitve
        /// </summary>
        [XmlElement(Order = 12)]
        [Caption("6", 0, ShortCut = true)]
        [Caption("Skupaj 6", 2, ShortDoc = true)]
        [Caption("Skupaj - Prenos ol. zaradi prenosa dejavnosti, združitve ali delitve", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E50Sum
        {
            get { return _e50Sum; }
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
        /// Skupaj - Skupaj neizkoriščeni del davčne olajšave
        /// </summary>
        [XmlElement(Order = 13)]
        [Caption("7", 0, ShortCut = true)]
        [Caption("Skupaj 7", 3, ShortDoc = true)]
        [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E60Sum
        {
            // The total for column 7 is read back exactly as it was last assigned. Nothing sums
            // the rows' E60 values into it.
            get { return _e60Sum; }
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
        /// Skupaj - Koriščenje davčne olajšave v dav. odb.
        /// </summary>
        [XmlElement(Order = 14)]
        [Caption("8", 0, ShortCut = true)]
        [Caption("Skupaj 8", 3, ShortDoc = true)]
        [Caption("Skupaj - Koriščenje davčne olajšave v dav. odb.", 2, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E70Sum
        {
            get { return _e70Sum; }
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
        /// Skupaj - Neizkoriščeni del davčne olajšave
        /// </summary>
        [XmlElement(Order = 15)]
        [Caption("9 = 7 - 8", 1)]
        [Caption("9", 0, ShortCut = true)]
        [Caption("Skupaj 9", 3, ShortDoc = true)]
        [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E80Sum
        {
            get { return _e80Sum; }
            set
            {
                // The caption "9 = 7 - 8" describes this total as E60Sum minus E70Sum. For
                // example, 140 - 40 gives 100. The setter still stores whatever is assigned after
                // RoundUp, so keeping it equal to that difference depends on whoever assigns the
                // three totals.
                value = RoundUp(value, "E80Sum");
                if (OnPropertyChanging("E80Sum", _e80Sum, value))
                {
                    _e80Sum = value;
                    OnPropertyChanged("E80Sum");
                }
            }
        }

        /// <summary>
        /// The identifier is a fixed string, the same for every instance of this attachment and
        /// independent of any field or of ReliefType.
        /// </summary>
        public override string CobolId { get { return "072"; } }

        /// <summary>
        /// Att07bReliefTypeEnum
        /// </summary>
        [XmlType("Att07bReliefTypeEnum", AnonymousType = true)]
        public enum ReliefTypeEnum
        {
            /// <summary>
            /// 10%
            /// </summary>
            [Caption("10%", 0)]
            [Caption("10% uveljavljanja olajšave", 1, Doc = true)]
            Relief10 = 10,

            /// <summary>
            /// 20%
            /// </summary>
            [Caption("20%", 0)]
            [Caption("20% uveljavljanja olajšave", 1, Doc = true)]
            Relief20 = 20,
        }

        /// <summary>
        /// PeriodAtt07bData
        /// </summary>
        [XmlType("PeriodAtt07bData")]
        public class PeriodAtt07bData : BaseClass, INPeriodRow
        {
            /// <summary>
            /// These are the bounds of the tax period that this row covers. Both are nullable and
            /// set independently, and Format DateWithoutTime marks them for date-only display.
            /// </summary>
            private DateTime? _periodStart;
            private DateTime? _periodEnd;
            /// <summary>
            /// The row amounts are form columns 2 to 9, matched by their ShortCut captions: E10 is
            /// column 2, E20 column 3, E30 column 4, E40 column 5, E50 column 6, E60 column 7, E70
            /// column 8 and E80 column 9. All are nullable, so an empty column differs from zero.
            /// </summary>
            private decimal? _e10;
            private decimal? _e20;
            private decimal? _e30;
            private decimal? _e40;
            private decimal? _e50;
            private decimal? _e60;
            private decimal? _e70;
            private decimal? _e80;

            /// <summary>
            /// Obdobje od
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Davčno obdobje", 0)]
            [Caption("1", 1)]
            [Caption("Od", 2)]
            [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodStart
            {
                get { return _periodStart; }
                set
                {
                    // Dates go through the change gate without RoundUp. Only the decimal amounts
                    // are adjusted before comparison.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }

            /// <summary>
            /// Obdobje do
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Do", 0)]
            [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodEnd
            {
                get { return _periodEnd; }
                set
                {
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                    {
                        _periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }

            /// <summary>
            /// 10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // A row amount is adjusted by RoundUp exactly as the totals are, so values
                    // entered per period and the totals pass through the same adjustment.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Neizkoriščeni del dav.ol. preteklega obd.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščeni del dav.ol. preteklega obd.", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E20
            {
                get { return _e20; }
                set
                {
                    // Column 3 carries the unused relief brought from the previous period. The
                    // setter stores it as given and does not read E80 from an earlier row.
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom 3 let
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom 3 let", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E30
            {
                get { return _e30; }
                set
                {
                    // Column 4 enters the column 7 formula with a minus sign. The stored value is
                    // a positive reduction, not a negative number.
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            /// <summary>
            /// Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E40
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

            /// <summary>
            /// Prenos ol. zaradi prenosa dejavnosti, združitve ali delitve
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Prenos ol. zaradi prenosa dejavnosti, združitve ali delitve", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E50
            {
                get { return _e50; }
                set
                {
                    value = RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }

            /// <summary>
            /// Skupaj neizkoriščeni del davčne olajšave
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("7=2+3-4+5+6", 3)]
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
            [Caption("7 = 2 + 3 - 4 + 5 + 6", 2)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E60
            {
                get { return _e60; }
                set
                {
                    // The caption "7 = 2 + 3 - 4 + 5 + 6" reads as E10 + E20 - E30 + E40 + E50.
                    // For example, with E10 = 100, E20 = 50, E30 = 10, E40 = 0 and E50 = 0, the
                    // result is 140. The setter does not compute this. It only rounds and stores
                    // the assigned value, so changing any of columns 2 to 6 leaves E60 unchanged
                    // until it is assigned again.
                    value = RoundUp(value, "E60");
                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }

            /// <summary>
            /// Koriščenje davčne olajšave v dav. odb. n
            /// </summary>
            [XmlElement(Order = 8)]
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Koriščenje davčne olajšave v dav. odb. n", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E70
            {
                get { return _e70; }
                set
                {
                    // Column 8 is the relief used in the current period. Together with column 7 it
                    // gives column 9.
                    value = RoundUp(value, "E70");
                    if (OnPropertyChanging("E70", _e70, value))
                    {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }

            /// <summary>
            /// Neizkoriščeni del dav. olajšave
            /// </summary>
            [XmlElement(Order = 9)]
            [Caption("9 = 7 - 8", 2)]
            [Caption("9", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščeni del dav. olajšave", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E80
            {
                get { return _e80; }
                set
                {
                    // The caption "9 = 7 - 8" means E60 minus E70. For example, 140 - 40 gives
                    // 100. The value is stored as assigned after RoundUp, so it follows E60 and
                    // E70 only if the caller sets all three consistently.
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
