/*
 * Holds one tax-return attachment as a serializable object: a total investment amount, eight
 * period rows for periods n-7 through n, and the totals for rows 2 to 10. Each period's dates and
 * amounts live in a nested PeriodAtt06aData instance, while the totals sit directly on the outer
 * class, and nothing here derives one set from the other. Every setter follows the same steps:
 * decimal values pass through RoundUp first, the candidate and the old value go to
 * OnPropertyChanging, and only on a true result is the field written and OnPropertyChanged raised.
 * The XmlElement Order values fix the element sequence that XmlSerializer writes and expects.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V008
{
    /// <summary>Priloga 6a</summary>
    [Caption("Priloga 6a", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE po 55.a členu ZDDPO-2", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 15.8 OBRAČUNA", 2)]
    public class Att06a : AttachmentBaseClass
    {
        #region Private properties

        /// <summary>
        /// Backing field for E00, where null means no amount has been entered; within this class
        /// only the E00 setter writes it, and always after rounding.
        /// </summary>
        private decimal? _e00;
        /// <summary>
        /// The eight period-row fields are created up front, so a new attachment exposes eight
        /// empty rows instead of null, and callers can set a value such as N7.E20 without first
        /// building a row. Their order from n-7 down to n matches XmlElement Order 1 to 8 on the
        /// properties.
        /// </summary>
        private PeriodAtt06aData _n7 = new PeriodAtt06aData();
        private PeriodAtt06aData _n6 = new PeriodAtt06aData();
        private PeriodAtt06aData _n5 = new PeriodAtt06aData();
        private PeriodAtt06aData _n4 = new PeriodAtt06aData();
        private PeriodAtt06aData _n3 = new PeriodAtt06aData();
        private PeriodAtt06aData _n2 = new PeriodAtt06aData();
        private PeriodAtt06aData _n1 = new PeriodAtt06aData();
        private PeriodAtt06aData _n = new PeriodAtt06aData();
        /// <summary>
        /// The totals for rows 2 to 10 are stored in their own nullable fields and are not summed
        /// from the eight period rows, so editing a row value leaves these untouched.
        /// </summary>
        private decimal? _e20Sum;
        private decimal? _e30Sum;
        private decimal? _e40Sum;
        private decimal? _e50Sum;
        private decimal? _e60Sum;
        private decimal? _e70Sum;
        private decimal? _e80Sum;
        private decimal? _e90Sum;
        private decimal? _e100Sum;
        #endregion

        #region Public Extended properties
        
        /// <summary>Znesek investicij
        /// (OLAJŠAVA.OLAJ-ZNESEK)</summary>
        [XmlElement(Order = 0)]
        [Caption("Znesek investicij v tisto opremo in neopredmetena dolgoročna sredstva, za katera se lahko uveljavlja davčna olajšava v davčnem obdobju:", 0, Doc = true)]
        [Caption("Znesek investicij", 1, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E00
        {
            // Returns the stored value as is; rounding happens only when a value is set.
            get { return _e00; }
            set
            {
                // Rounding runs before the change check, so OnPropertyChanging is offered and
                // compares the rounded value, not the raw input. The name string is the only thing
                // that ties this call and the two events to the E00 property, so a rename has to
                // update it too.
                value = RoundUp(value, "E00");
                // A false return leaves the old value in place and raises no change notification,
                // and the incoming value is dropped without an error.
                if (OnPropertyChanging("E00", _e00, value))
                {
                    // The field is written before OnPropertyChanged, so a handler that reads E00
                    // while handling the notification already sees the new value.
                    _e00 = value;
                    OnPropertyChanged("E00");
                }
            }
        }

        /// <summary>Obdobje n-7
        /// (OLAJŠAVA.OLAJ-OBDOBJE)</summary>
        [XmlElement(Order = 1)]
        [Caption("n-7", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt06aData N7
        {
            // The getter hands out the live row object, so code that edits its amounts changes
            // this attachment directly, without passing through the N7 setter or raising an N7
            // change.
            get { return _n7; }
            set
            {
                // Replacing a whole row goes through the same approval step as the scalar values.
                // Nothing is rounded here, because the row's own decimal setters round each amount
                // as it is set, and that includes values assigned by the deserializer.
                if (OnPropertyChanging("N7", _n7, value))
                {
                    _n7 = value;
                    OnPropertyChanged("N7");
                }
            }
        }
        /// <summary>Obdobje n-6
        /// (OLAJŠAVA.OLAJ-OBDOBJE)</summary>
        [XmlElement(Order = 2)]
        [Caption("n-6", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt06aData N6
        {
            get { return _n6; }
            set
            {
                // Same approve, assign, notify sequence as N7; only the property name string
                // differs, and it must stay in step with the property.
                if (OnPropertyChanging("N6", _n6, value))
                {
                    _n6 = value;
                    OnPropertyChanged("N6");
                }
            }
        }
        /// <summary>Obdobje n-5
        /// (OLAJŠAVA.OLAJ-OBDOBJE)</summary>
        [XmlElement(Order = 3)]
        [Caption("n-5", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt06aData N5
        {
            get { return _n5; }
            set
            {
                // A rejected replacement keeps the existing row object, so references held
                // elsewhere to the old row still point at live data.
                if (OnPropertyChanging("N5", _n5, value))
                {
                    _n5 = value;
                    OnPropertyChanged("N5");
                }
            }
        }
        /// <summary>Obdobje n-4
        /// (OLAJŠAVA.OLAJ-OBDOBJE)</summary>
        [XmlElement(Order = 4)]
        [Caption("n-4", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt06aData N4
        {
            get { return _n4; }
            set
            {
                // Like the other row setters, this one writes no field and raises no event unless
                // OnPropertyChanging returns true.
                if (OnPropertyChanging("N4", _n4, value))
                {
                    _n4 = value;
                    OnPropertyChanged("N4");
                }
            }
        }
        /// <summary>Obdobje n-3
        /// (OLAJŠAVA.OLAJ-OBDOBJE)</summary>
        [XmlElement(Order = 5)]
        [Caption("n-3", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt06aData N3
        {
            get { return _n3; }
            set
            {
                // The row passed in is stored as a reference, so later edits made through the
                // caller's variable show up in this attachment.
                if (OnPropertyChanging("N3", _n3, value))
                {
                    _n3 = value;
                    OnPropertyChanged("N3");
                }
            }
        }
        /// <summary>Obdobje n-2
        /// (OLAJŠAVA.OLAJ-OBDOBJE)</summary>
        [XmlElement(Order = 6)]
        [Caption("n-2", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt06aData N2
        {
            get { return _n2; }
            set
            {
                // The same reference rule as N3 applies here: the attachment keeps the given
                // object, not a copy made by this class.
                if (OnPropertyChanging("N2", _n2, value))
                {
                    _n2 = value;
                    OnPropertyChanged("N2");
                }
            }
        }
        /// <summary>Obdobje n-1
        /// (OLAJŠAVA.OLAJ-OBDOBJE)</summary>
        [XmlElement(Order = 7)]
        [Caption("n-1", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt06aData N1
        {
            get { return _n1; }
            set
            {
                // Period n-1 is the last prior period before the current one; its setter is
                // identical in shape to the others.
                if (OnPropertyChanging("N1", _n1, value))
                {
                    _n1 = value;
                    OnPropertyChanged("N1");
                }
            }
        }
        /// <summary>Obdobje n
        /// (OLAJŠAVA.OLAJ-OBDOBJE)</summary>
        [XmlElement(Order = 8)]
        [Caption("n", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt06aData N
        {
            // Period n is the last row serialized before the totals, at Order 8, and the totals
            // follow from Order 9 onward.
            get { return _n; }
            set
            {
                // Replacing the current-period row does not touch any of the Sum totals, which
                // stay as they were.
                if (OnPropertyChanging("N", _n, value))
                {
                    _n = value;
                    OnPropertyChanged("N");
                }
            }
        }

        /// <summary>Skupaj E20
        /// (OLAJŠAVA.OLAJ-ZNESEK-OLAJ)</summary>
        [XmlElement(Order = 9)]
        [Caption("2", 0, ShortCut = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        [Caption("Skupaj - 40 odstotkov investiranega zneska tekočega obdobja", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E20Sum
        {
            // Row 2 total; like every total on the outer class, it is set independently of the
            // values in rows N7 through N.
            get { return _e20Sum; }
            set
            {
                // Each total is rounded under its own Sum name, which keeps it distinct from the
                // matching per-row name such as E20 in PeriodAtt06aData.
                value = RoundUp(value, "E20Sum");
                if (OnPropertyChanging("E20Sum", _e20Sum, value))
                {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }

        /// <summary>Skupaj E30
        /// (OLAJŠAVA.OLAJ-ZNESEK-OLAJ)</summary>
        [XmlElement(Order = 10)]
        [Caption("3", 0, ShortCut = true)]
        [Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E30Sum
        {
            get { return _e30Sum; }
            set
            {
                // Row 3 total follows the same round, approve, store and notify sequence as
                // E20Sum.
                value = RoundUp(value, "E30Sum");
                if (OnPropertyChanging("E30Sum", _e30Sum, value))
                {
                    _e30Sum = value;
                    OnPropertyChanged("E30Sum");
                }
            }
        }

        /// <summary>Skupaj E40
        /// (OLAJŠAVA.OLAJ-ZNESEK-OLAJ)</summary>
        [XmlElement(Order = 11)]
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj 4", 3, ShortDoc = true)]
        [Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi prodaje ali odtujitve pred potekom treh let oziroma pred dokončnim amortiziranjem, če je to krajše od treh let", 2, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E40Sum
        {
            get { return _e40Sum; }
            set
            {
                // Row 4 is the amount that its caption subtracts in row 8, yet it is stored as a
                // positive or negative value exactly as given.
                value = RoundUp(value, "E40Sum");
                if (OnPropertyChanging("E40Sum", _e40Sum, value))
                {
                    _e40Sum = value;
                    OnPropertyChanged("E40Sum");
                }
            }
        }

        /// <summary>Skupaj E50
        /// (OLAJŠAVA.OLAJ-ZNESEK-OLAJ)</summary>
        [XmlElement(Order = 12)]
        [Caption("5", 0, ShortCut = true)]
        [Caption("Skupaj 5", 2, ShortDoc = true)]
        [Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E50Sum
        {
            get { return _e50Sum; }
            set
            {
                // Row 5 total; the setter puts no limit on sign or range, so any rounded value
                // OnPropertyChanging accepts is kept.
                value = RoundUp(value, "E50Sum");
                if (OnPropertyChanging("E50Sum", _e50Sum, value))
                {
                    _e50Sum = value;
                    OnPropertyChanged("E50Sum");
                }
            }
        }

        /// <summary>Skupaj E60
        /// (OLAJŠAVA.OLAJ-ZNESEK-OLAJ)</summary>
        [XmlElement(Order = 13)]
        [Caption("6", 0, ShortCut = true)]
        [Caption("Skupaj 6", 3, ShortDoc = true)]
        [Caption("Skupaj - Prenos davčne olajšave zaradi prenosa premoženja, združitve ali delitve", 2, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E60Sum
        {
            get { return _e60Sum; }
            set
            {
                // Row 6 total, stored without any link to the period rows or to the other totals.
                value = RoundUp(value, "E60Sum");
                if (OnPropertyChanging("E60Sum", _e60Sum, value))
                {
                    _e60Sum = value;
                    OnPropertyChanged("E60Sum");
                }
            }
        }

        /// <summary>Skupaj E70
        /// (OLAJŠAVA.OLAJ-ZNESEK-OLAJ)</summary>
        [XmlElement(Order = 14)]
        [Caption("7", 0, ShortCut = true)]
        [Caption("Skupaj 7", 3, ShortDoc = true)]
        [Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo", 2, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E70Sum
        {
            get { return _e70Sum; }
            set
            {
                // Row 7 total, the last input term of the row 8 caption formula.
                value = RoundUp(value, "E70Sum");
                if (OnPropertyChanging("E70Sum", _e70Sum, value))
                {
                    _e70Sum = value;
                    OnPropertyChanged("E70Sum");
                }
            }
        }

        /// <summary>Skupaj E80
        /// (OLAJŠAVA.OLAJ-ZNESEK-OLAJ)</summary>
        [XmlElement(Order = 15)]
        [Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 1)]
        [Caption("Skupaj 8", 3, ShortDoc = true)]
        [Caption("8", 0, ShortCut = true)]
        [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E80Sum
        {
            // Per its caption, row 8 equals 2 + 3 - 4 + 5 + 6 + 7; totals of 400, 100, 50, 0, 0
            // and 0 give 400 + 100 - 50 = 450. The setter stores whatever value it receives after
            // rounding, so the relation holds only if the caller computes it.
            get { return _e80Sum; }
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

        /// <summary>Skupaj E90
        /// (OLAJŠAVA.OLAJ-ZNESEK-OLAJ)</summary>
        [XmlElement(Order = 16)]
        [Caption("9", 0, ShortCut = true)]
        [Caption("Skupaj 9", 3, ShortDoc = true)]
        [Caption("Skupaj - Koriščenje  davčne olajšave v davčnem obdobju n", 2, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E90Sum
        {
            get { return _e90Sum; }
            set
            {
                // Row 9 is the amount used in period n, which row 10 subtracts from row 8.
                value = RoundUp(value, "E90Sum");
                if (OnPropertyChanging("E90Sum", _e90Sum, value))
                {
                    _e90Sum = value;
                    OnPropertyChanged("E90Sum");
                }
            }
        }

        /// <summary>Skupaj E100
        /// (OLAJŠAVA.OLAJ-ZNESEK-OLAJ)</summary>
        [XmlElement(Order = 17)]
        [Caption("10 = 8 - 9", 1)]
        [Caption("10", 0, ShortCut = true)]
        [Caption("Skupaj 10", 3, ShortDoc = true)]
        [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E100Sum
        {
            // Per its caption, row 10 is 8 - 9: with E80Sum at 450 and E90Sum at 300 the expected
            // value is 150. As with E80Sum, the setter only rounds and stores the value it is
            // given.
            get { return _e100Sum; }
            set
            {
                value = RoundUp(value, "E100Sum");
                if (OnPropertyChanging("E100Sum", _e100Sum, value))
                {
                    _e100Sum = value;
                    OnPropertyChanged("E100Sum");
                }
            }
        }
        
        
        #endregion

        /// <summary>
        /// Overrides the base class identifier with a fixed string that is the same for every
        /// instance. Being get-only, it is left out by XmlSerializer, which writes only public
        /// properties that can be both read and set.
        /// </summary>
        public override string CobolId
        {
            get { return "061"; }
        }


        #region PeriodData subclass

        /// <summary>
        /// Period data
        /// </summary>
        [XmlType("PeriodAtt06aData")]
        public class PeriodAtt06aData : BaseClass, IPeriodRow, INPeriodRow
        {
            #region Private properties

            /// <summary>
            /// One period row: row 1 of the form is the period range held as two dates, and rows 2
            /// to 10 mirror the outer totals one to one. E00 has no per-row counterpart.
            /// </summary>
            private DateTime? _periodStart;
            private DateTime? _periodEnd;
            /// <summary>
            /// Amount fields start as null, meaning the entry is empty, which is not the same as an
            /// entered zero.
            /// </summary>
            private decimal? _e20;
            private decimal? _e30;
            private decimal? _e40;
            private decimal? _e50;
            private decimal? _e60;
            private decimal? _e70;
            private decimal? _e80;
            private decimal? _e90;
            private decimal? _e100;
            
            #endregion

            #region Public Extended properties

            /// <summary>Davčno obdobje Od
            /// (OLAJŠAVA.OLAJ-OBDOBJE-OD)</summary>
            [XmlElement(Order = 0)]
            [Caption("1", 1)]
            [Caption("Davčno obdobje", 0)]
            [Caption("Od", 2)]
            [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodStart
            {
                // Dates are stored as given, with no RoundUp call.
                get { return _periodStart; }
                set
                {
                    // Neither date is compared with the other here, so a PeriodEnd earlier than
                    // PeriodStart is stored if OnPropertyChanging returns true.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }

            /// <summary>Davčno obdobje Do
            /// (OLAJŠAVA.OLAJ-OBDOBJE-DO)</summary>
            [XmlElement(Order = 1)]
            [Caption("Do", 0)]
            [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodEnd
            {
                get { return _periodEnd; }
                set
                {
                    // PeriodEnd uses the same approval sequence as PeriodStart and does not
                    // trigger any update of PeriodStart.
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                    {
                        _periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }

            /// <summary>40 odstotkov investiranega zneska tekočega obdobja
            /// (OLAJŠAVA.OLAJ-ZNESEK-OLAJ)</summary>
            [XmlElement(Order = 2)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("40 odstotkov investiranega zneska tekočega obdobja", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E20
            {
                get { return _e20; }
                set
                {
                    // Each row amount is rounded under its own name, which matches the outer
                    // total's name without the Sum suffix.
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>Neizkoriščeni del davčne olajšave preteklega obdobja
            /// (OLAJŠAVA.OLAJ-ZNESEK-OLAJ)</summary>
            [XmlElement(Order = 3)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E30
            {
                get { return _e30; }
                set
                {
                    // Row 3 for this period, rounded and approved in the same way as E20.
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            /// <summary>Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi prodaje ali odtujitve pred potekom treh let oziroma pred dokončnim amortiziranjem, če je to krajše od treh let
            /// (OLAJŠAVA.OLAJ-ZNESEK-OLAJ)</summary>
            [XmlElement(Order = 4)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi prodaje ali odtujitve pred potekom treh let oziroma pred dokončnim amortiziranjem, če je to krajše od treh let", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E40
            {
                get { return _e40; }
                set
                {
                    // Row 4 for this period is stored with whatever sign it arrives with, even
                    // though the row 8 formula subtracts it.
                    value = RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }

            /// <summary>Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi
            /// (OLAJŠAVA.OLAJ-ZNESEK-OLAJ)</summary>
            [XmlElement(Order = 5)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E50
            {
                get { return _e50; }
                set
                {
                    // Row 5 for this period has no range or sign check beyond what
                    // OnPropertyChanging does.
                    value = RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }

            /// <summary>Prenos davčne olajšave zaradi prenosa premoženja, združitve ali delitve
            /// (OLAJŠAVA.OLAJ-ZNESEK-OLAJ)</summary>

            [XmlElement(Order = 6)]
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Prenos davčne olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E60
            {
                get { return _e60; }
                set
                {
                    // Row 6 for this period, kept separately from the outer E60Sum.
                    value = RoundUp(value, "E60");
                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }

            /// <summary>Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo
            /// (OLAJŠAVA.OLAJ-ZNESEK-OLAJ)</summary>
            [XmlElement(Order = 7)]
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E70
            {
                get { return _e70; }
                set
                {
                    // Row 7 for this period is the last input term of the row 8 formula.
                    value = RoundUp(value, "E70");
                    if (OnPropertyChanging("E70", _e70, value))
                    {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }

            /// <summary>Skupaj neizkoriščeni del davčne olajšave
            /// (OLAJŠAVA.OLAJ-ZNESEK-OLAJ)</summary>
            [XmlElement(Order = 8)]
            [Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2)]
            [Caption("8=2+3-4+5+6+7", 3)]
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E80
            {
                // The caption gives this row the same rule as E80Sum, 8 = 2 + 3 - 4 + 5 + 6 + 7;
                // for example E20 200, E30 80 and E40 30, with the rest zero, gives 250. The
                // setter does not compute this value, and it only rounds what it is given.
                get { return _e80; }
                set
                {
                    value = RoundUp(value, "E80");
                    if (OnPropertyChanging("E80", _e80, value))
                    {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }
            /// <summary>Koriščenje  davčne olajšave v davčnem obdobju n
            /// (OLAJŠAVA.OLAJ-ZNESEK-OLAJ)</summary>
            [XmlElement(Order = 9)]
            [Caption("9", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Koriščenje  davčne olajšave v davčnem obdobju n", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E90
            {
                get { return _e90; }
                set
                {
                    // Row 9 for this period is the amount used in period n, which row 10 subtracts
                    // from row 8.
                    value = RoundUp(value, "E90");
                    if (OnPropertyChanging("E90", _e90, value))
                    {
                        _e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }

            /// <summary>Neizkoriščeni del davčne olajšave
            /// (OLAJŠAVA.OLAJ-ZNESEK-OLAJ)</summary>
            [XmlElement(Order = 10)]
            [Caption("10 = 8 - 9", 2)]
            [Caption("10", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščeni del davčne olajšave", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E100
            {
                get { return _e100; }
                set
                {
                    // Like E80, E100 is not derived here: with E80 at 250 and E90 at 100 the
                    // caption expects 150, but any incoming value is only rounded, approved and
                    // stored.
                    value = RoundUp(value, "E100");
                    if (OnPropertyChanging("E100", _e100, value))
                    {
                        _e100 = value;
                        OnPropertyChanged("E100");
                    }
                }
            }
            
            #endregion
        }
        #endregion
    }
}
