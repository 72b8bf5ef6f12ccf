/*
 * Holds the figures of one tax-return attachment as a fixed grid: eight period rows, from seven
 * periods back (N7) to the current one (N), each with a date range and five amounts, followed by
 * five column totals. Every setter follows the same path. Amounts are first passed to RoundUp with
 * the property's own name. Then OnPropertyChanging from the base class gets the old and new value
 * and decides whether the field is written, and OnPropertyChanged is raised only when it is. The
 * XmlElement Order numbers fix the element sequence that XmlSerializer writes and reads, with rows
 * before totals. No value is derived from another here, so totals and the row relations named in
 * captions are only as correct as the values assigned.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using System;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V003
{
    [Caption("Priloga 6", 1, ShortDoc=true, Doc=true)]
    [Caption("PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 15.2 OBRAČUNA", 2)]
    public class Att06 : AttachmentBaseClass
    {
        /// <summary>
        /// One row of the grid; the outer class holds eight instances, one per period. All seven
        /// fields are nullable, so an unfilled cell stays null instead of 0, and a blank can be
        /// told apart from an entered zero.
        /// </summary>
        public class PeriodAtt006Data : BaseClass, INPeriodRow, IPeriodRow, IDataObject
        {
            private Nullable<DateTime> _periodStart;
            private Nullable<DateTime> _periodEnd;
            /// <summary>
            /// E10 to E50 match the form columns 2 to 6 given by their first captions, so column n
            /// is stored in E(n-1)0.
            /// </summary>
            private Nullable<decimal> _e10;
            private Nullable<decimal> _e20;
            private Nullable<decimal> _e30;
            private Nullable<decimal> _e40;
            private Nullable<decimal> _e50;

            /// <summary>
            /// Order 0 and 1 put the date range first in each row's XML, ahead of the amounts at
            /// Order 2 to 6.
            /// </summary>
            [Caption("Davčno obdobje", 0), Caption("1", 1), Caption("Od", 2)]
            [Caption("Obdobje od", 3, ShortDoc=true, Doc=true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [XmlElement(Order=0)]
            public Nullable<DateTime> PeriodStart
            {
                get { return _periodStart; }
                set
                {
                    // When OnPropertyChanging returns false, the field keeps its old value and no
                    // change notice is raised.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        // Raised only after the field is written, so a listener that reads
                        // PeriodStart sees the new value.
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }
            [Caption("Do", 0)]
            [Caption("Obdobje do", 1, ShortDoc=true, Doc=true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [XmlElement(Order=1)]
            public Nullable<DateTime> PeriodEnd
            {
                get { return _periodEnd; }
                set
                {
                    // Dates skip RoundUp; only the decimal properties are rounded before the
                    // change check.
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                    {
                        _periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }
            [Caption("2", 0, ShortCut=true, ShortDoc=true)]
            [Caption("Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order=2)]
            public Nullable<decimal> E10
            {
                get { return _e10; }
                set
                {
                    // Rounding comes before the change check, so OnPropertyChanging is given the
                    // rounded value, not the raw input. XmlSerializer also assigns through this
                    // public setter, so amounts read from XML are rounded the same way.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            [Caption("3", 0, ShortCut=true, ShortDoc=true)]
            [Caption("Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order=3)]
            public Nullable<decimal> E20
            {
                get { return _e20; }
                set
                {
                    // The string "E20" appears three times, for RoundUp and both notifications,
                    // and each must equal the property name, so a rename has to update all three
                    // literals.
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            [Caption("4", 0, ShortCut=true, ShortDoc=true)]
            [Caption("4 = 2 + 3", 1)]
            [Caption("Skupaj nepokrita davčna izguba", 2, Doc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order=4)]
            public Nullable<decimal> E30
            {
                get { return _e30; }
                set
                {
                    // Stored as given after rounding. Setting E10 or E20 does not update it, so
                    // callers must keep column 4 equal to 2 + 3 themselves, e.g. E10 = 500 and E20
                    // = -50 call for E30 = 450.
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
            [Caption("5", 0, ShortCut=true, ShortDoc=true)]
            [Caption("Pokrivanje davčne izgube v dav. obdobju n", 1, Doc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order=5)]
            public Nullable<decimal> E40
            {
                get { return _e40; }
                set
                {
                    // Column 5, the loss covered in the current period. Like the other amounts it
                    // is accepted on its own, with no reference to the other columns of the row.
                    value = RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }
            [Caption("6", 0, ShortCut=true, ShortDoc=true)]
            [Caption("6 = 4 – 5", 1)]
            [Caption("Ostanek nepokrite davčne izgube", 2, Doc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order=6)]
            public Nullable<decimal> E50
            {
                get { return _e50; }
                set
                {
                    // Column 6 is meant to hold 4 – 5, e.g. E30 = 450 and E40 = 200 give 250. The
                    // value must still be assigned; this setter only rounds and stores it.
                    value = RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }
        }

        /// <summary>
        /// Each row field starts as a new instance, so N7 through N are non-null on a new
        /// attachment and their amounts can be set without creating rows first.
        /// </summary>
        private PeriodAtt006Data _n7 = new PeriodAtt006Data();
        [Caption("n-7", 0, ShortDoc=true, Doc=true)]
        [XmlElement(Order=0)]
        public PeriodAtt006Data N7
        {
            get { return _n7; }
            set
            {
                // Replacing a whole row goes through the same change check as an amount; the old
                // and new row objects are passed, not their contents.
                if (OnPropertyChanging("N7", _n7, value))
                {
                    _n7 = value;
                    OnPropertyChanged("N7");
                }
            }
        }

        /// <summary>
        /// Order rises from n-7 at 0 to n at 7, so the oldest period is written first in the XML.
        /// </summary>
        private PeriodAtt006Data _n6 = new PeriodAtt006Data();
        [Caption("n-6", 0, ShortDoc=true, Doc=true)]
        [XmlElement(Order=1)]
        public PeriodAtt006Data N6
        {
            get { return _n6; }
            set
            {
                if (OnPropertyChanging("N6", _n6, value))
                {
                    _n6 = value;
                    OnPropertyChanged("N6");
                }
            }
        }

        private PeriodAtt006Data _n5 = new PeriodAtt006Data();
        [Caption("n-5", 0, ShortDoc=true, Doc=true)]
        [XmlElement(Order=2)]
        public PeriodAtt006Data N5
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

        private PeriodAtt006Data _n4 = new PeriodAtt006Data();
        [Caption("n-4", 0, ShortDoc=true, Doc=true)]
        [XmlElement(Order=3)]
        public PeriodAtt006Data N4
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

        private PeriodAtt006Data _n3 = new PeriodAtt006Data();
        [Caption("n-3", 0, ShortDoc=true, Doc=true)]
        [XmlElement(Order=4)]
        public PeriodAtt006Data N3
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

        private PeriodAtt006Data _n2 = new PeriodAtt006Data();
        [Caption("n-2", 0, ShortDoc=true, Doc=true)]
        [XmlElement(Order=5)]
        public PeriodAtt006Data N2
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

        private PeriodAtt006Data _n1 = new PeriodAtt006Data();
        [Caption("n-1", 0, ShortDoc=true, Doc=true)]
        [XmlElement(Order=6)]
        public PeriodAtt006Data N1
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
        /// The current period n, last of the rows at Order 7, directly ahead of the totals at Order
        /// 8 to 12.
        /// </summary>
        private PeriodAtt006Data _n = new PeriodAtt006Data();
        [Caption("n", 0, ShortDoc=true, Doc=true)]
        [XmlElement(Order=7)]
        public PeriodAtt006Data N
        {
            get { return _n; }
            set
            {
                // Null can be assigned if the change check allows it; XmlSerializer then leaves
                // the N element out of the output.
                if (OnPropertyChanging("N", _n, value))
                {
                    _n = value;
                    OnPropertyChanged("N");
                }
            }
        }

        /// <summary>
        /// Not computed from the eight rows: with E10 = 100 in each of n-7 to n, a total of 800
        /// must be set explicitly to match.
        /// </summary>
        private Nullable<decimal> _e10Sum;
        [Caption("2", 0, ShortCut=true)]
        [Caption("Skupaj 2", 2, ShortDoc=true)]
        [Caption("Skupaj", 3)]
        [Caption("Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc=true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order=8)]
        public Nullable<decimal> E10Sum
        {
            get { return _e10Sum; }
            set
            {
                // The total passes its own name, E10Sum, to RoundUp, not the row name E10.
                value = RoundUp(value, "E10Sum");
                if (OnPropertyChanging("E10Sum", _e10Sum, value))
                {
                    _e10Sum = value;
                    OnPropertyChanged("E10Sum");
                }
            }
        }

        /// <summary>
        /// No sign check is made, so a negative total from audit changes is stored as given.
        /// </summary>
        private Nullable<decimal> _e20Sum;
        [Caption("3", 0, ShortCut=true)]
        [Caption("Skupaj 3", 2, ShortDoc=true)]
        [Caption("Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc=true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order=9)]
        public Nullable<decimal> E20Sum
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
        /// The 4 = 2 + 3 relation also applies to the totals. With E10Sum 800 and E20Sum -100,
        /// E30Sum should be set to 700.
        /// </summary>
        private Nullable<decimal> _e30Sum;
        [Caption("4", 0, ShortCut=true)]
        [Caption("4 = 2 + 3", 3)]
        [Caption("Skupaj 4", 2, ShortDoc=true)]
        [Caption("Skupaj - Skupaj nepokrita davčna izguba", 1, Doc=true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order=10)]
        public Nullable<decimal> E30Sum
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

        private Nullable<decimal> _e40Sum;
        [Caption("5", 0, ShortCut=true)]
        [Caption("Skupaj 5", 2, ShortDoc=true)]
        [Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju n", 1, Doc=true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order=11)]
        public Nullable<decimal> E40Sum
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
        /// With E30Sum 700 and E40Sum 300 the expected E50Sum is 400; like the other totals it is
        /// only rounded and stored.
        /// </summary>
        private Nullable<decimal> _e50Sum;
        [Caption("6", 0, ShortCut=true)]
        [Caption("6 = 4 - 5", 3)]
        [Caption("Skupaj 6", 2, ShortDoc=true)]
        [Caption("Skupaj - Ostanek nepokrite davčne izgube", 1, Doc=true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order=12)]
        public Nullable<decimal> E50Sum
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
        /// XmlIgnore keeps CobolId out of the XML. The override always returns the constant "005"
        /// for this attachment type, whatever the data.
        /// </summary>
        [XmlIgnore]
        public override string CobolId { get { return "005"; } }
    }
}
