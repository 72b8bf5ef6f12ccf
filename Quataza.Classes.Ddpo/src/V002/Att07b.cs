/*
 * Holds one attachment of the DDPO form as a serializable data object that raises change
 * notifications. It stores a relief percentage, eight period rows labelled n-7 through n, and one
 * total per amount column. Each row is a nested PeriodAtt07bData with a date range and eight
 * nullable currency amounts. XML output follows the XmlElement Order values: the percentage first,
 * then the rows oldest to newest, then the totals. Every setter takes the same path. Amounts pass
 * through RoundUp first, OnPropertyChanging can then veto the change, and only an accepted value
 * is stored and announced through OnPropertyChanged.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V002
{
    /// <summary>
    /// Three captions at levels 0, 1 and 2 label the whole attachment, and only the level 1 caption
    /// is flagged for both ShortDoc and Doc output.
    /// </summary>
    [Caption("PODATEK POD ZAP. ŠT. 15.7 OBRAČUNA DDPO ", 2)]
    [Caption("Priloga 7b", 1, ShortDoc = true, Doc = true)]
    [Caption("PODATKI V ZVEZI Z REGIJSKO OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (tretji stavek prvega odstavka 55. člena ZDDPO-2 in tretji stavek drugega odstavka 49. člena ZDDPO-1 v skladu z drugim odstavkom 77. člena ZDDPO-2 )", 0)]
    public class Att07b : AttachmentBaseClass
    {
        /// <summary>
        /// Enum za Att07b.ReliefType polje
        /// </summary>
        [XmlType("Att07bReliefTypeEnum", AnonymousType = true)]
        public enum ReliefTypeEnum
        {
            /// <summary>
            /// Each member's numeric value equals its percentage, so casting ReliefType to int
            /// gives 10 or 20 directly. No XmlEnum attributes are declared, so XmlSerializer writes
            /// the member name, not that number.
            /// </summary>
            [Caption("10%", 0)]
            [Caption("10% uveljavljanja olajšave", 1, Doc = true)]
            Relief10 = 10,
            /// <summary>
            /// The setter does no range check of its own, so whether an integer outside these two
            /// members is accepted depends only on OnPropertyChanging.
            /// </summary>
            [Caption("20%", 0)]
            [Caption("20% uveljavljanja olajšave", 1, Doc = true)]
            Relief20 = 20,
        }
        /// <summary>
        /// Odstotek uveljavljanja olajšave
        /// </summary>
        [Caption("Odstotek uveljavljanja olajšave", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 0)]
        public ReliefTypeEnum ReliefType
        {
            get { return _reliefType; }
            set
            {
                // OnPropertyChanging gets the property name, the old value and the new value, and
                // its result decides whether the change goes ahead. When it returns false, the
                // field keeps its old value and OnPropertyChanged is not raised.
                if (OnPropertyChanging("ReliefType", _reliefType, value))
                {
                    // The field is assigned before OnPropertyChanged, so a listener that reads
                    // ReliefType during the notification already sees the new value.
                    _reliefType = value;
                    OnPropertyChanged("ReliefType");
                }
            }
        }
        /// <summary>
        /// Defaults to Relief10, so a new attachment reports 10 percent before any value is set.
        /// XmlSerializer leaves this default in place when the input has no ReliefType element.
        /// </summary>
        private ReliefTypeEnum _reliefType = ReliefTypeEnum.Relief10;

        /// <summary>
        /// Describes one table row. It derives from BaseClass rather than AttachmentBaseClass and
        /// implements INPeriodRow. It repeats the outer class's setter pattern for a date range and
        /// for eight amounts captioned as columns 2 to 10. XmlType gives it a fixed schema type
        /// name that does not depend on its nesting inside Att07b.
        /// </summary>
        [XmlType("PeriodAtt07bData")]
        public class PeriodAtt07bData : BaseClass, INPeriodRow
        {
            /// <summary>
            /// Obdobje od
            /// </summary>
            [Caption("Davčno obdobje", 0)]
            [Caption("1", 1)]
            [Caption("Od", 2)]
            [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [XmlElement(Order = 0)]
            public DateTime? PeriodStart
            {
                get { return _periodStart; }
                set
                {
                    // Null is passed to OnPropertyChanging like any other value, so a row can be
                    // left without dates. The Format attribute asks for date-only display, but the
                    // setter stores the DateTime exactly as given, time part included.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }
            private DateTime? _periodStart;

            /// <summary>
            /// Obdobje do
            /// </summary>
            [Caption("Do", 0)]
            [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [XmlElement(Order = 1)]
            public DateTime? PeriodEnd
            {
                get { return _periodEnd; }
                set
                {
                    // Nothing here ties PeriodEnd to PeriodStart, so an end date earlier than the
                    // start is stored as given.
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                    {
                        _periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }
            private DateTime? _periodEnd;

            /// <summary>
            /// E10 - 2a sum
            /// </summary>
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 2)]
            public Decimal? E10
            {
                get { return _e10; }
                set
                {
                    // RoundUp runs before the veto check, so OnPropertyChanging compares the old
                    // field with the rounded value, and only the rounded value is stored. The
                    // property name goes to RoundUp as its second argument, and every amount
                    // setter in this file follows the same order.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            private Decimal? _e10;

            /// <summary>
            /// E20 - 3a sum
            /// </summary>
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščeni del dav.ol. preteklega obd.", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 3)]
            public Decimal? E20
            {
                get { return _e20; }
                set
                {
                    // This column carries the unused relief from the previous period. Its value is
                    // not linked to E80 of the preceding row; each row's fields are set on their
                    // own.
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            private Decimal? _e20;

            /// <summary>
            /// E30 - 4a sum
            /// </summary>
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            public Decimal? E30
            {
                get { return _e30; }
                set
                {
                    // The caption describes a reduction, and the formula caption on E60 subtracts
                    // column 4. The setter does not enforce a sign, so any value RoundUp returns
                    // is stored.
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
            private Decimal? _e30;

            /// <summary>
            /// E40 - 5a sum
            /// </summary>
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 5)]
            public Decimal? E40
            {
                get { return _e40; }
                set
                {
                    // Column 5 is a change of the carried-over amount, so the caption formula adds
                    // it. Like the other amounts, it may stay null.
                    value = RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }
            private Decimal? _e40;

            /// <summary>
            /// E50 - 6a sum
            /// </summary>
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Prenos ol. zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 6)]
            public Decimal? E50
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
            private Decimal? _e50;

            /// <summary>
            /// E55 - 7a sum
            /// </summary>
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Povečanje dav. ol. zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo ", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 7)]
            public Decimal? E55
            {
                get { return _e55; }
                set
                {
                    value = RoundUp(value, "E55");
                    if (OnPropertyChanging("E55", _e55, value))
                    {
                        _e55 = value;
                        OnPropertyChanged("E55");
                    }
                }
            }
            private Decimal? _e55;

            /// <summary>
            /// E60 - 8a sum
            /// </summary>
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [Caption("8=2+3-4+5+6+7", 3)]
            [Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2)]
            [Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 8)]
            public Decimal? E60
            {
                get { return _e60; }
                set
                {
                    // Per the caption 8 = 2 + 3 - 4 + 5 + 6 + 7, an E10 of 100, E20 of 50, E30 of
                    // 20 and zeros elsewhere would give 130 here. This class never computes that;
                    // it stores whatever rounded value is assigned, without comparing it to the
                    // other columns.
                    value = RoundUp(value, "E60");
                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }
            private Decimal? _e60;

            /// <summary>
            /// E70 - 9a sum
            /// </summary>
            [Caption("9", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Koriščenje davčne olajšave v dav. odb. n", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 9)]
            public Decimal? E70
            {
                get { return _e70; }
                set
                {
                    // Column 9 is the relief used in the current period n. It is subtracted in
                    // column 10's caption formula.
                    value = RoundUp(value, "E70");
                    if (OnPropertyChanging("E70", _e70, value))
                    {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }
            private Decimal? _e70;

            /// <summary>
            /// E80 - 10a sum
            /// </summary>
            [Caption("10", 0, ShortCut = true, ShortDoc = true)]
            [Caption("10 = 8 - 9", 2)]
            [Caption("Neizkoriščeni del dav. olajšave", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 10)]
            public Decimal? E80
            {
                get { return _e80; }
                set
                {
                    // Per the caption 10 = 8 - 9, an E60 of 130 and an E70 of 30 would give 100.
                    // The setter does not check that result against E60 or E70.
                    value = RoundUp(value, "E80");
                    if (OnPropertyChanging("E80", _e80, value))
                    {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }
            private Decimal? _e80;
        }

        /// <summary>
        /// n-7 row
        /// </summary>
        [Caption("n-7", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 1)]
        public PeriodAtt07bData N7
        {
            get { return _n7; }
            set
            {
                // A row is one whole object. Assigning N7 replaces the reference, so later edits
                // through the old instance no longer reach this attachment. OnPropertyChanging
                // receives the old and new row objects, not their individual amounts.
                if (OnPropertyChanging("N7", _n7, value))
                {
                    _n7 = value;
                    OnPropertyChanged("N7");
                }
            }
        }
        /// <summary>
        /// Each row field starts with its own new instance, so the eight getters return separate
        /// empty rows until they are replaced. The setter stores a null the same way as any other
        /// value that passes OnPropertyChanging.
        /// </summary>
        private PeriodAtt07bData _n7 = new PeriodAtt07bData();

        /// <summary>
        /// n-6 row
        /// </summary>
        [Caption("n-6", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 2)]
        public PeriodAtt07bData N6
        {
            get { return _n6; }
            set
            {
                // Same replacement and veto rule as N7. The XmlElement orders from 1 to 8 keep the
                // rows serialized from the oldest period to the current one.
                if (OnPropertyChanging("N6", _n6, value))
                {
                    _n6 = value;
                    OnPropertyChanged("N6");
                }
            }
        }
        private PeriodAtt07bData _n6 = new PeriodAtt07bData();

        /// <summary>
        /// n-5 row
        /// </summary>
        [Caption("n-5", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 3)]
        public PeriodAtt07bData N5
        {
            get { return _n5; }
            set
            {
                // Row replacement only changes which object is referenced here; the amounts inside
                // the previous row stay as they were.
                if (OnPropertyChanging("N5", _n5, value))
                {
                    _n5 = value;
                    OnPropertyChanged("N5");
                }
            }
        }
        private PeriodAtt07bData _n5 = new PeriodAtt07bData();

        /// <summary>
        /// n-4 row
        /// </summary>
        [Caption("n-4", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 4)]
        public PeriodAtt07bData N4
        {
            get { return _n4; }
            set
            {
                // Same pattern as the other rows; each row raises its own property name, so a
                // listener can tell which period was swapped.
                if (OnPropertyChanging("N4", _n4, value))
                {
                    _n4 = value;
                    OnPropertyChanged("N4");
                }
            }
        }
        private PeriodAtt07bData _n4 = new PeriodAtt07bData();

        /// <summary>
        /// n-3 row
        /// </summary>
        [Caption("n-3", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 5)]
        public PeriodAtt07bData N3
        {
            get { return _n3; }
            set
            {
                // Row n-3 sits at Order 5, in the middle of the eight rows.
                if (OnPropertyChanging("N3", _n3, value))
                {
                    _n3 = value;
                    OnPropertyChanged("N3");
                }
            }
        }
        private PeriodAtt07bData _n3 = new PeriodAtt07bData();

        /// <summary>
        /// n-2 row
        /// </summary>
        [Caption("n-2", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 6)]
        public PeriodAtt07bData N2
        {
            get { return _n2; }
            set
            {
                // Row n-2 is replaced as a whole, like every row property.
                if (OnPropertyChanging("N2", _n2, value))
                {
                    _n2 = value;
                    OnPropertyChanged("N2");
                }
            }
        }
        private PeriodAtt07bData _n2 = new PeriodAtt07bData();

        /// <summary>
        /// n-1 row
        /// </summary>
        [Caption("n-1", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 7)]
        public PeriodAtt07bData N1
        {
            get { return _n1; }
            set
            {
                // Row n-1 immediately precedes the current period in both caption order and XML
                // order.
                if (OnPropertyChanging("N1", _n1, value))
                {
                    _n1 = value;
                    OnPropertyChanged("N1");
                }
            }
        }
        private PeriodAtt07bData _n1 = new PeriodAtt07bData();

        /// <summary>
        /// n row
        /// </summary>
        [Caption("n", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 8)]
        public PeriodAtt07bData N
        {
            get { return _n; }
            set
            {
                // The current period row has Order 8, so it is the last row written, directly
                // before the totals that start at Order 9.
                if (OnPropertyChanging("N", _n, value))
                {
                    _n = value;
                    OnPropertyChanged("N");
                }
            }
        }
        private PeriodAtt07bData _n = new PeriodAtt07bData();

        /// <summary>
        /// E10 - 2a sum
        /// </summary>
        [Caption("2", 0, ShortCut = true)]
        [Caption("Skupaj", 3)]
        [Caption("Skupaj - 10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 9)]
        public Decimal? E10Sum
        {
            get { return _e10Sum; }
            set
            {
                // The totals are stored fields, not computed ones. Nothing in this class adds E10
                // across N7 to N into E10Sum, so code that fills the rows must set the totals too.
                // For example, an E10 of 40 in N1 and 60 in N gives E10Sum 100 only if 100 is
                // assigned here. The value is rounded before the veto check, as in the rows.
                value = RoundUp(value, "E10Sum");
                if (OnPropertyChanging("E10Sum", _e10Sum, value))
                {
                    _e10Sum = value;
                    OnPropertyChanged("E10Sum");
                }
            }
        }
        private Decimal? _e10Sum;

        /// <summary>
        /// E20 - 3a sum
        /// </summary>
        [Caption("3", 0, ShortCut = true)]
        [Caption("Skupaj - Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 10)]
        public Decimal? E20Sum
        {
            get { return _e20Sum; }
            set
            {
                // The total for column 3 is rounded and stored on its own, independent of E20 in
                // any row.
                value = RoundUp(value, "E20Sum");
                if (OnPropertyChanging("E20Sum", _e20Sum, value))
                {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }
        private Decimal? _e20Sum;

        /// <summary>
        /// E30 - 4a sum
        /// </summary>
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj 4", 2, ShortDoc = true)]
        [Caption("Skupaj - Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 11)]
        public Decimal? E30Sum
        {
            get { return _e30Sum; }
            set
            {
                // The total for column 4 keeps whatever sign it is given, like its row
                // counterpart.
                value = RoundUp(value, "E30Sum");
                if (OnPropertyChanging("E30Sum", _e30Sum, value))
                {
                    _e30Sum = value;
                    OnPropertyChanged("E30Sum");
                }
            }
        }
        private Decimal? _e30Sum;

        /// <summary>
        /// E40 - 5a sum
        /// </summary>
        [Caption("5", 0, ShortCut = true)]
        [Caption("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi", 2, Doc = true)]
        [Caption("Skupaj 5", 3, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 12)]
        public Decimal? E40Sum
        {
            get { return _e40Sum; }
            set
            {
                // Its captions use levels 2 and 3 where the neighbouring totals use 1 and 2; the
                // setter behaves the same as theirs.
                value = RoundUp(value, "E40Sum");
                if (OnPropertyChanging("E40Sum", _e40Sum, value))
                {
                    _e40Sum = value;
                    OnPropertyChanged("E40Sum");
                }
            }
        }
        private Decimal? _e40Sum;

        /// <summary>
        /// E50 - 6a sum
        /// </summary>
        [Caption("6", 0, ShortCut = true)]
        [Caption("Skupaj - Prenos ol. zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
        [Caption("Skupaj 6", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 13)]
        public Decimal? E50Sum
        {
            get { return _e50Sum; }
            set
            {
                // The total for column 6 is rounded before the veto check and then stored
                // unchanged.
                value = RoundUp(value, "E50Sum");
                if (OnPropertyChanging("E50Sum", _e50Sum, value))
                {
                    _e50Sum = value;
                    OnPropertyChanged("E50Sum");
                }
            }
        }
        private Decimal? _e50Sum;

        /// <summary>
        /// E55 - 7a sum
        /// </summary>
        [Caption("7", 0, ShortCut = true)]
        [Caption("Skupaj - Povečanje dav. ol. zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 1, Doc = true)]
        [Caption("Skupaj 7", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 14)]
        public Decimal? E55Sum
        {
            get { return _e55Sum; }
            set
            {
                // The total for column 7 is independent of E55 in the rows and has no link to the
                // E60Sum formula.
                value = RoundUp(value, "E55Sum");
                if (OnPropertyChanging("E55Sum", _e55Sum, value))
                {
                    _e55Sum = value;
                    OnPropertyChanged("E55Sum");
                }
            }
        }
        private Decimal? _e55Sum;

        /// <summary>
        /// E60 - 8a sum
        /// </summary>
        [Caption("8", 0, ShortCut = true)]
        [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
        [Caption("Skupaj 8", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 15)]
        public Decimal? E60Sum
        {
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
        private Decimal? _e60Sum;

        /// <summary>
        /// E70 - 9a sum
        /// </summary>
        [Caption("9", 0, ShortCut = true)]
        [Caption("Skupaj - Koriščenje davčne olajšave v dav. odb. n", 1, Doc = true)]
        [Caption("Skupaj 9", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 16)]
        public Decimal? E70Sum
        {
            get { return _e70Sum; }
            set
            {
                // The total for column 9 is the last input column before the final difference.
                value = RoundUp(value, "E70Sum");
                if (OnPropertyChanging("E70Sum", _e70Sum, value))
                {
                    _e70Sum = value;
                    OnPropertyChanged("E70Sum");
                }
            }
        }
        private Decimal? _e70Sum;

        /// <summary>
        /// E80 - 10a sum
        /// </summary>
        [Caption("10", 0, ShortCut = true)]
        [Caption("10 = 8 - 9", 1)]
        [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Caption("Skupaj 10", 3, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 17)]
        public Decimal? E80Sum
        {
            get { return _e80Sum; }
            set
            {
                // The caption again states 10 = 8 - 9, but no code compares E80Sum with E60Sum and
                // E70Sum. With E60Sum 130 and E70Sum 30, the caption expects 100, which has to be
                // assigned explicitly.
                value = RoundUp(value, "E80Sum");
                if (OnPropertyChanging("E80Sum", _e80Sum, value))
                {
                    _e80Sum = value;
                    OnPropertyChanged("E80Sum");
                }
            }
        }
        private Decimal? _e80Sum;

        /// <summary>
        /// Overrides the base identifier with a fixed string constant that depends on no field, so
        /// every instance of this attachment returns the same value regardless of its contents.
        /// </summary>
        public override String CobolId
        {
            get { return "072"; }
        }
    }
}
