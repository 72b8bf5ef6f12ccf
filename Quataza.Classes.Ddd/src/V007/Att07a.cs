/*
 * Holds one attachment of a tax return as an object that can be serialized: a single investment
 * amount, six period rows from n-5 to the current period n, and one total per column. Every setter
 * follows the same sequence. Amounts first go through RoundUp. OnPropertyChanging then decides
 * whether the change is accepted, and only an accepted value is stored and announced through
 * OnPropertyChanged. The period rows are separate PeriodAtt07aData objects that follow the same
 * sequence for their own fields, so a change inside a row is raised on the row object itself. No
 * code here derives one figure from another: rows and totals hold exactly what was assigned, after
 * rounding.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V007
{
    /// <summary>
    /// Rounding and the change events come from the base class, and the class and member captions
    /// carry the form's Slovenian labels.
    /// </summary>
    [Caption("PODATEK POD ZAP. ŠT. 15.1 DAVČNEGA OBRAČUNA",2)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE po 66.a členu ZDoh-2 (po 1.1.2012)",0)]
    [Caption("Priloga 7a", 1, Doc = true, ShortDoc = true)]
    public class Att07a : AttachmentBaseClass
    {
        #region Data members

        /// <summary>
        /// Starts null, so an investment amount that has not been entered stays distinct from an
        /// entered zero.
        /// </summary>
        private decimal? _e00;
        [Caption("Znesek investicij", 1, ShortDoc = true)]
        [Caption("Znesek investicij v tisto opremo in neopredmetena dolgoročna sredstva, za katera se lahko uveljavlja davčna olajšava v davčnem obdobju:", 0, Doc = true)]
        [Format(Quataza.Common.FormatTypeEnum.Decimal)]
        [XmlElement(Order = 0)]
        public decimal? E00
        {
            get { return _e00; }
            set
            {
                // Rounding comes before the change check, so OnPropertyChanging, the stored field
                // and any handler all see the rounded amount, never the raw input.
                value = RoundUp(value, "E00");

                // A false result from OnPropertyChanging rejects the change: the field keeps its
                // old value and no OnPropertyChanged is raised. The field is assigned before the
                // announcement, so a handler that reads E00 gets the new value.
                if (OnPropertyChanging("E00", _e00, value))
                {
                    _e00 = value;
                    OnPropertyChanged("E00");
                }
            }
        }

        /// <summary>
        /// Each period row starts as an empty instance, so N5 through N are non-null on a new
        /// attachment and callers can fill row fields without creating rows first. The setter does
        /// not reject null, so a null can still be assigned later.
        /// </summary>
        private PeriodAtt07aData _n5 = new PeriodAtt07aData();
        [XmlElement(Order = 2)]
        [Caption("n-5", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt07aData N5
        {
            get { return _n5; }
            set
            {
                // Replacing a whole row goes through the same accept-then-announce sequence as the
                // amounts, but without rounding. The fields inside the incoming row keep whatever
                // values it already holds.
                if (OnPropertyChanging("N5", _n5, value))
                {
                    _n5 = value;
                    OnPropertyChanged("N5");
                }
            }
        }

        private PeriodAtt07aData _n4 = new PeriodAtt07aData();
        [Caption("n-4", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 3)]
        public PeriodAtt07aData N4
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

        private PeriodAtt07aData _n3 = new PeriodAtt07aData();
        [XmlElement(Order = 4)]
        [Caption("n-3", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt07aData N3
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
        private PeriodAtt07aData _n2 = new PeriodAtt07aData();
        [Caption("n-2", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 5)]
        public PeriodAtt07aData N2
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
        private PeriodAtt07aData _n1 = new PeriodAtt07aData();
        [XmlElement(Order = 6)]
        [Caption("n-1", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt07aData N1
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
        /// N is the current period. Its Order of 7 is the highest among the rows, so the XML lists
        /// the rows oldest first: n-5 at Order 2 up to n at Order 7.
        /// </summary>
        private PeriodAtt07aData _n = new PeriodAtt07aData();
        [Caption("n", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 7)]
        public PeriodAtt07aData N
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
        /// Column totals are plain stored values. Nothing in this class adds up the six rows, so
        /// E20Sum keeps its last assigned value even when a row's E20 changes. Keeping totals in
        /// step with the rows rests with the code that sets them.
        /// </summary>
        private decimal? _e20sum;
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        [Format(Quataza.Common.FormatTypeEnum.Decimal)]
        [XmlElement(Order = 8)]
        [Caption("Skupaj - 40 % investir. zneska tekočega obdobja", 1, Doc = true)]
        [Caption("2", 0, ShortCut = true)]
        public decimal? E20Sum
        {
            get { return _e20sum; }
            set
            {
                value = RoundUp(value, "E20Sum");
                if (OnPropertyChanging("E20Sum", _e20sum, value))
                {
                    _e20sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }

        private decimal? _e30sum;
        [Caption("3", 0, ShortCut = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        [XmlElement(Order = 9)]
        [Format(Quataza.Common.FormatTypeEnum.Decimal)]
        [Caption("Skupaj - Neizkoriščeni del davčne olajšave iz preteklega obdobja ", 1, Doc = true)]
        public decimal? E30Sum
        {
            get { return _e30sum; }
            set
            {
                value = RoundUp(value, "E30Sum");
                if (OnPropertyChanging("E30Sum", _e30sum, value))
                {
                    _e30sum = value;
                    OnPropertyChanged("E30Sum");
                }
            }
        }
        /// <summary>
        /// Row 4 is the only column that the caption formula for row 7 subtracts: 7 = 2 + 3 - 4 + 5
        /// + 6.
        /// </summary>
        private decimal? _e40sum;
        [Format(Quataza.Common.FormatTypeEnum.Decimal)]
        [Caption("Skupaj - Zmanjšanje neizkoriščenega dela olajšave iz preteklega obdobja zaradi prodaje/odtujitve pred potekom 3 let oz. pred dokon. amortiziranjem pred potekom 3 let", 2, Doc = true)]
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj 4", 3, ShortDoc = true)]
        [XmlElement(Order = 10)]
        public decimal? E40Sum
        {
            get { return _e40sum; }
            set
            {
                value = RoundUp(value, "E40Sum");
                if (OnPropertyChanging("E40Sum", _e40sum, value))
                {
                    _e40sum = value;
                    OnPropertyChanged("E40Sum");
                }
            }
        }

        /// <summary>
        /// From here on, the shortcut label matches the form numbering, not the name: E60Sum is row
        /// 5, E70Sum row 6, E80Sum row 7, E90Sum row 8 and E100Sum row 9. Order 11 is not used,
        /// which XmlSerializer accepts because Order fixes only the relative sequence.
        /// </summary>
        private decimal? _e60sum;
        [Format(Quataza.Common.FormatTypeEnum.Decimal)]
        [XmlElement(Order = 12)]
        [Caption("Skupaj - Sprememba neizkoriščenega dela olajšave iz preteklega obdobja zaradi spremembe po odločbi", 2, Doc = true)]
        [Caption("5", 0, ShortCut = true)]
        [Caption("Skupaj 5", 3, ShortDoc = true)]
        public decimal? E60Sum
        {
            get { return _e60sum; }
            set
            {
                value = RoundUp(value, "E60Sum");
                if (OnPropertyChanging("E60Sum", _e60sum, value))
                {
                    _e60sum = value;
                    OnPropertyChanged("E60Sum");
                }
            }
        }
        private decimal? _e70sum;
        [Format(Quataza.Common.FormatTypeEnum.Decimal)]
        [XmlElement(Order = 13)]
        [Caption("Skupaj - Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 2, Doc = true)]
        [Caption("Skupaj 6", 3, ShortDoc = true)]
        [Caption("6", 0, ShortCut = true)]
        public decimal? E70Sum
        {
            get { return _e70sum; }
            set
            {
                value = RoundUp(value, "E70Sum");
                if (OnPropertyChanging("E70Sum", _e70sum, value))
                {
                    _e70sum = value;
                    OnPropertyChanged("E70Sum");
                }
            }
        }

        /// <summary>
        /// The caption states 7 = 2 + 3 - 4 + 5 + 6, but the setter only rounds and stores. With
        /// totals 2 = 400, 3 = 100, 4 = 50, 5 = 0 and 6 = 20, the formula gives 470, and that
        /// figure must be assigned here explicitly.
        /// </summary>
        private decimal? _e80sum;
        [Format(Quataza.Common.FormatTypeEnum.Decimal)]
        [Caption("Skupaj 7", 3, ShortDoc = true)]
        [XmlElement(Order = 14)]
        [Caption("Skupaj - Skupaj neizkoriščena davčna olajšava", 2, Doc = true)]
        [Caption("7", 0, ShortCut = true)]
        [Caption("7 = 2 + 3 - 4 + 5 + 6", 1)]
        public decimal? E80Sum
        {
            get { return _e80sum; }
            set
            {
                value = RoundUp(value, "E80Sum");
                if (OnPropertyChanging("E80Sum", _e80sum, value))
                {
                    _e80sum = value;
                    OnPropertyChanged("E80Sum");
                }
            }
        }

        private decimal? _e90sum;
        [Caption("Skupaj - Koriščenje davčne olajšave v obdobju n", 2, Doc = true)]
        [Caption("Skupaj 8", 3, ShortDoc = true)]
        [Format(Quataza.Common.FormatTypeEnum.Decimal)]
        [XmlElement(Order = 15)]
        [Caption("8", 0, ShortCut = true)]
        public decimal? E90Sum
        {
            get { return _e90sum; }
            set
            {
                value = RoundUp(value, "E90Sum");
                if (OnPropertyChanging("E90Sum", _e90sum, value))
                {
                    _e90sum = value;
                    OnPropertyChanged("E90Sum");
                }
            }
        }
        /// <summary>
        /// Row 9 follows the caption 9 = 7 - 8. With 7 = 470 and 8 = 300 it should hold 170, which
        /// again has to be assigned because it is not computed.
        /// </summary>
        private decimal? _e100sum;
        [Caption("Skupaj 9", 3, ShortDoc = true)]
        [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Format(Quataza.Common.FormatTypeEnum.Decimal)]
        [XmlElement(Order = 16)]
        [Caption("9 = 7 - 8", 1)]
        [Caption("9", 0, ShortCut = true)]
        public decimal? E100Sum
        {
            get { return _e100sum; }
            set
            {
                value = RoundUp(value, "E100Sum");
                if (OnPropertyChanging("E100Sum", _e100sum, value))
                {
                    _e100sum = value;
                    OnPropertyChanged("E100Sum");
                }
            }
        }
        #endregion

        #region Properties 

        /// <summary>
        /// A fixed code that every instance returns, whatever its data. It is get-only, so
        /// XmlSerializer leaves it out. This matters because once any serialized member carries an
        /// XmlElement Order, every serialized member must carry one, so a new serialized property
        /// needs its own Order value.
        /// </summary>
        public override string CobolId {
            get { return "061"; }
        }
        #endregion

        /// <summary>
        /// One period row of the attachment. XmlType pins the XML type name to PeriodAtt07aData, so
        /// the name in the XML stays fixed even if the class is renamed. A row holds no reference
        /// to its Att07a, so its change events are raised on the row object, and any updates to the
        /// attachment's totals must be made separately.
        /// </summary>
        [XmlType("PeriodAtt07aData")]
        public class PeriodAtt07aData : BaseClass, INPeriodRow
           
        {
            #region Data Members

            /// <summary>
            /// Dates are stored as given: they are not rounded, and nothing checks that PeriodStart
            /// comes before PeriodEnd. Either date may stay null.
            /// </summary>
            private DateTime? _periodStart;
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("1", 1)]
            [XmlElement(Order = 0)]
            [Caption("Od", 2)]
            [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
            [Caption("Davčno obdobje", 0)]
            public DateTime? PeriodStart
            {
                get { return _periodStart; }
                set
                {
                    // Dates go straight to the change check, so the accept-then-announce sequence
                    // is the same as for the amounts, only without rounding.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }
            private DateTime? _periodEnd;
            [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 1)]
            [Caption("Do", 0)]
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
            /// Row 2 of the period. The caption describes it as 40 % of the period's investment,
            /// but the setter does not derive it from E00; it only rounds and stores what is
            /// assigned. For an investment of 1000.00, the caption's rule would give 400.00.
            /// </summary>
            private decimal? _e20;
            [Caption("40 % investir. zneska tekočega obdobja", 1, Doc = true)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [XmlElement(Order = 2)]
            [Caption("2", 0,ShortCut = true, ShortDoc = true)]
            public decimal? E20
            {
                get { return _e20; }
                set
                {
                    // A null assignment still passes through RoundUp and the change check, so
                    // clearing a row field follows the same path as setting it.
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            private decimal? _e30;
            [Caption("Neizkoriščeni del davčne olajšave iz preteklega obdobja ", 1, Doc = true)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 3)]
            public decimal? E30
            {
                get { return _e30; }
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
            
            /// <summary>
            /// Row 4 holds the reduction for assets sold or disposed of early. The row-7 formula
            /// subtracts it, and nothing here enforces a sign, so a negative entry would add to row
            /// 7 instead of reducing it.
            /// </summary>
            private decimal? _e40;
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Zmanjšanje neizkoriščenega dela olajšave iz preteklega obdobja zaradi prodaje/odtujitve pred potekom 3 let oz. pred dokon. amortiziranjem pred potekom 3 let", 1, Doc = true)]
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
            /// Named E60 but labelled row 5. Order 5 is not used in the row, just as Order 11 is
            /// not used among the outer totals.
            /// </summary>
            private decimal? _e60;
            [XmlElement(Order = 6)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Sprememba neizkoriščenega dela olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
            public decimal? E60
            {
                get { return _e60; }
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
            [XmlElement(Order = 7)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
            public decimal? E70
            {
                get { return _e70; }
                set
                {
                    value = RoundUp(value, "E70");
                    if (OnPropertyChanging("E70", _e70, value))
                    {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }
            /// <summary>
            /// Two captions state the row-7 formula, one with spaces and one without, but neither
            /// is evaluated here. With E20 = 400 and E30, E40, E60 and E70 all 0, the form expects
            /// E80 = 400, set by whoever fills the row.
            /// </summary>
            private decimal? _e80;
            [XmlElement(Order = 8)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Skupaj  neizkoriščena davčna olajšava", 1, Doc = true)]
            [Caption("7 = 2 + 3 - 4 + 5 + 6", 2)]
            [Caption("7=2+3-4+5+6", 3 )]
            public decimal? E80
            {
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
            /// <summary>
            /// Row 8 is the relief used in period n, the amount that the caption formula for row 9
            /// subtracts from row 7.
            /// </summary>
            private decimal? _e90;
            [XmlElement(Order = 9)]
            [Caption("8", 2)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("Koriščenje davčne olajšave v obdobju n", 1, Doc = true)]
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            public decimal? E90
            {
                get { return _e90; }
                set
                {
                    value = RoundUp(value, "E90");
                    if (OnPropertyChanging("E90", _e90, value))
                    {
                        _e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }
            /// <summary>
            /// Row 9 should equal E80 minus E90, for example 400 - 250 = 150, but like every other
            /// figure it is only rounded and stored.
            /// </summary>
            private decimal? _e100;
            [XmlElement(Order = 10)]
            [Caption("Neizkoriščeni del davčne olajšave", 1, Doc = true)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("9 = 7 - 8 ", 2)]
            [Caption("9", 0, ShortCut = true, ShortDoc = true)]
            public decimal? E100
            {
                get { return _e100; }
                set
                {
                    value = RoundUp(value, "E100");
                    if (OnPropertyChanging("E100", _e100, value))
                    {
                        _e100 = value;
                        OnPropertyChanged("E100");
                    }
                }
            }
            #endregion DataMembers
        }
    }
}
