/*
 * Holds one attachment of the return as seven period rows, oldest (N5) to current (N) plus a
 * Skupaj row, and six overall amount totals. Each row is a PeriodAtt008bData with a date range and
 * six currency amounts. Every setter follows the same sequence: currency values first go through
 * RoundUp, then OnPropertyChanging decides whether the change is accepted, and only then is the
 * field written and OnPropertyChanged raised. Caption attributes give the labels the forms use at
 * several levels, and XmlElement Order fixes the element sequence when the attachment is
 * serialised: the rows first, then the totals.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd;

#region Code Behind

namespace Quataza.Classes.Ddd.V008
{
    #region Att08b

    /// <summary>
    /// The integer argument of each Caption is its index, so one member carries several labels side
    /// by side: short, full and long heading here, and column or cell labels on the members below.
    /// </summary>
    [Caption("Priloga 8b", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATEK POD ZAP. ŠT. 15.5 OBRAČUNA oz. PRENOS NEIZKORIŠČENEGA DELA DAVČNE OLAJŠAVE", 2)]
    [Caption("PODATKI V ZVEZI S KORIŠČENJEM PREOSTANKA REGIJSKE OLAJŠAVE ZA VLAGANJA V RAZISKAVE IN RAZVOJ (tretji stavek prvega odstavka 61. člena ZDoh-2 v povezavi s petim členom ZDoh-2J)", 0)]
    public class Att08b : AttachmentBaseClass
    {
        #region Properties

        /// <summary>
        /// Each row field starts as an empty instance, so a new attachment serialises all seven
        /// rows and callers can set row values without creating the row first; it becomes null only
        /// if null is assigned through the setter.
        /// </summary>
        private PeriodAtt008bData _n5 = new PeriodAtt008bData();

        [XmlElement(Order = 0)]
        [Caption("n-5", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt008bData N5
        {
            get
            {
                return _n5;
            }
            set
            {
                // OnPropertyChanging gets the property name, the old row and the new row, and its
                // result acts as a veto: on false the old row stays and no change notification is
                // raised.
                if (OnPropertyChanging("N5", _n5, value))
                {
                    _n5 = value;
                    OnPropertyChanged("N5");
                }
            }
        }

        /// <summary>
        /// The rows follow one pattern and differ only in property name and XmlElement Order, which
        /// runs 0 for N5 up to 5 for N, so the XML lists periods from oldest to current.
        /// </summary>
        private PeriodAtt008bData _n4 = new PeriodAtt008bData();

        [XmlElement(Order = 1)]
        [Caption("n-4", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt008bData N4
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

        private PeriodAtt008bData _n3 = new PeriodAtt008bData();

        [XmlElement(Order = 2)]
        [Caption("n-3", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt008bData N3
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

        private PeriodAtt008bData _n2 = new PeriodAtt008bData();

        [XmlElement(Order = 3)]
        [Caption("n-2", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt008bData N2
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

        private PeriodAtt008bData _n1 = new PeriodAtt008bData();

        [XmlElement(Order = 4)]
        [Caption("n-1", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt008bData N1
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
        /// N is the current period; its Order of 5 places it after the five earlier periods and
        /// before the Skupaj row.
        /// </summary>
        private PeriodAtt008bData _n = new PeriodAtt008bData();

        [XmlElement(Order = 5)]
        [Caption("n", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt008bData N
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
        /// Skupaj uses the same row type as the periods, so it carries its own PeriodStart and
        /// PeriodEnd and the same six amounts under the same rounding and change rules.
        /// </summary>
        private PeriodAtt008bData _skupaj = new PeriodAtt008bData();

        [XmlElement(Order = 6)]
        [Caption("Skupaj", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt008bData Skupaj
        {
            get
            {
                return _skupaj;
            }
            set
            {
                if (OnPropertyChanging("Skupaj", _skupaj, value))
                {
                    _skupaj = value;
                    OnPropertyChanged("Skupaj");
                }
            }
        }

        /// <summary>
        /// The six attachment-level totals take Order 7 to 12, so in the XML they follow the Skupaj
        /// row in the order 2, 3, 4, 5, 6, 7 that their ShortCut captions give.
        /// </summary>
        private decimal? _e20Sum;

        [XmlElement(Order = 7)]
        [Caption("2", 0, ShortCut = true)]
        [Caption("Skupaj - Neizkoriščen del dav. olaj. preteklega obdobja (pred 2012)", 1, Doc = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E20Sum
        {
            get
            {
                return _e20Sum;
            }
            set
            {
                // Rounding comes before the change check, so OnPropertyChanging compares the
                // stored value with the rounded one. If a value rounds to what is already stored,
                // the change handler receives equal old and new values.
                value = RoundUp(value, "E20Sum");
                // The name passed here and to RoundUp must match the property name exactly,
                // because it is the key the change and notification calls receive.
                if (OnPropertyChanging("E20Sum", _e20Sum, value))
                {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }

        private decimal? _e30Sum;

        [XmlElement(Order = 8)]
        [Caption("3", 0, ShortCut = true)]
        [Caption("Skupaj - Sprememba neizkoriščenega dela dav. olaj. iz preteklega obd. zaradi spremembe po odločbi", 1, Doc = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E30Sum
        {
            get
            {
                return _e30Sum;
            }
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

        private decimal? _e40Sum;

        [XmlElement(Order = 9)]
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj - Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 2, Doc = true)]
        [Caption("Skupaj 4", 3, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E40Sum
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

        private decimal? _e50Sum;

        [XmlElement(Order = 10)]
        [Caption("5", 0, ShortCut = true)]
        [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
        [Caption("Skupaj 5", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E50Sum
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

        private decimal? _e60Sum;

        [XmlElement(Order = 11)]
        [Caption("6", 0, ShortCut = true)]
        [Caption("Skupaj - Koriščenje davčne olajšave v dav. obd. n", 2, Doc = true)]
        [Caption("Skupaj 6", 3, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E60Sum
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

        private decimal? _e70Sum;

        [XmlElement(Order = 12)]
        [Caption("7", 0, ShortCut = true)]
        [Caption("Skupaj -Preostanek neizkoriščenega dela davčne olajšave", 2, Doc = true)]
        [Caption("Skupaj 7", 3, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E70Sum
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
        #endregion Properties
        #region PeriodAtt008bData

        /// <summary>
        /// One row of the table. The properties are ordered 0 to 7 to match the form columns:
        /// period from, period to, then amounts 2 through 7. It carries its own change tracking
        /// through BaseClass and is exposed to period-based code through INPeriodRow.
        /// </summary>
        public class PeriodAtt008bData : BaseClass, INPeriodRow
        {

            /// <summary>
            /// The period dates have no rounding step and no check that PeriodStart comes before
            /// PeriodEnd; whatever OnPropertyChanging accepts is stored, including null.
            /// </summary>
            private DateTime? _periodStart;

            [XmlElement(Order = 0)]
            [Caption("1", 1)]
            [Caption("Davčno obdobje", 0)]
            [Caption("Od", 2)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
            public DateTime? PeriodStart
            {
                get
                {
                    return _periodStart;
                }
                set
                {
                    // Dates go straight to the change check, unlike the amounts below, which pass
                    // through RoundUp first.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }

            private DateTime? _periodEnd;

            [XmlElement(Order = 1)]
            [Caption("Do", 0)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
            public DateTime? PeriodEnd
            {
                get
                {
                    return _periodEnd;
                }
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
            /// Every amount is nullable, so an empty form cell stays null rather than zero and the
            /// difference survives serialisation.
            /// </summary>
            private decimal? _e20;

            [XmlElement(Order = 2)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščen del dav. olaj. preteklega obdobja (pred 2012)", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E20
            {
                get
                {
                    return _e20;
                }
                set
                {
                    // RoundUp receives the property name along with the value, so rounding can
                    // depend on the field; the result replaces value for the check and the
                    // assignment that follow.
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            private decimal? _e30;

            [XmlElement(Order = 3)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Sprememba neizkoriščenega dela dav. olaj. iz preteklega obd. zaradi spremembe po odločbi", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E30
            {
                get
                {
                    return _e30;
                }
                set
                {
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            private decimal? _e40;

            [XmlElement(Order = 4)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E40
            {
                get
                {
                    return _e40;
                }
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

            private decimal? _e50;

            /// <summary>
            /// The caption 5=2+3+4 gives the column relation, but this setter only rounds and
            /// stores the value it is given. A caller filling a row must therefore set E50 itself.
            /// For example, E20 = 100, E30 = -10 and E40 = 20 give E50 = 110.
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("5=2+3+4", 1)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E50
            {
                get
                {
                    return _e50;
                }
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

            private decimal? _e60;

            [XmlElement(Order = 6)]
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Koriščenje davčne olajšave v dav. obd. n", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E60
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

            private decimal? _e70;

            /// <summary>
            /// The caption 7=5-6 states the remainder. Continuing the same row, E50 = 110 with E60
            /// = 40 gives E70 = 70. As with E50, the value is stored as assigned after rounding, so
            /// it stays consistent only if the caller recomputes it whenever E50 or E60 changes.
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("7=5-6", 1)]
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Preostanek neizkoriščenega dela davčne olajšave", 2, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E70
            {
                get
                {
                    return _e70;
                }
                set
                {
                    // Each amount is rounded on its own as it is set. When column 7 is derived
                    // from already rounded columns 5 and 6, rounding it again here leaves it
                    // unchanged.
                    value = RoundUp(value, "E70");
                    if (OnPropertyChanging("E70", _e70, value))
                    {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }
        }
        #endregion PeriodAtt008bData

        /// <summary>
        /// XmlIgnore keeps this read-only identifier out of the serialised attachment. The override
        /// lets code that handles attachments through the base class tell this attachment type
        /// apart.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get
            {
                // The identifier is a fixed literal, the same for every instance, and does not
                // depend on any of the row data.
                return "072";
            }
        }
    }
    #endregion Att08b
}
#endregion Code Behind
