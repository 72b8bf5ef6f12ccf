/*
 * Holds a relief percentage, six period rows and a totals row as plain properties of an attachment
 * object. Caption, Format and XmlElement attributes supply the labels, the number and date
 * formats, and the element order for the serializer. Every setter follows one pattern. Numeric
 * values are first replaced by the result of the inherited RoundUp, called with the property's
 * name. OnPropertyChanging is then asked with the old and new value, and only when it returns true
 * is the field written and OnPropertyChanged raised under the same name. Nothing here computes a
 * total or derived column; every figure arrives through a setter.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common.Interfaces;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V005
{
    /// <summary>
    /// Priloga 8B: Podatki v zvezi z regijsko olajšavo za vlaganja
    /// v raziskave in razvoj po tretjem stavku prvega odstavka
    /// 61. člena ZDoh-2
    /// </summary>
    [Caption("Priloga 8b", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI Z REGIJSKO OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (tretji stavek prvega odstavka 61. člena ZDoh-2)", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 15.5 OBRAČUNA", 2)]
    public class Att08b : AttachmentBaseClass
    {
        #region Definitions
        /// <summary>
        /// XmlType gives the nested enum its own XML type name, Att08bReliefTypeEnum, so the
        /// serializer does not confuse it with another nested type of the same short name, and
        /// AnonymousType keeps it from being a named top-level schema type. The serializer writes
        /// member names such as Relief20 rather than numbers. The numbers equal the percentage, so
        /// casting Relief20 to int gives 20.
        /// </summary>
        [XmlType("Att08bReliefTypeEnum", AnonymousType = true)]
        public enum ReliefTypeEnum
        {
            /// <summary>
            /// Ne uveljavlja olajšave, le podatki za pretekla leta
            /// </summary>
            [Caption("Ne uveljavlja olajšave, le podatki za pretekla leta", 1, Doc = true)]
            [Caption("0%", 0)]
            Relief0 = 0,
            /// <summary>
            /// 10% uveljavljanja olajšave
            /// </summary>
            [Caption("10% uveljavljanja olajšave", 1, Doc = true)]
            [Caption("10%", 0)]
            Relief10 = 10,
            /// <summary>
            /// 20% uveljavljanja olajšave
            /// </summary>
            [Caption("20% uveljavljanja olajšave", 1, Doc = true)]
            [Caption("20%", 0)]
            Relief20 = 20,
        }
        #endregion Definitions


        /// <summary>
        /// Defaults to Relief10, so a new attachment claims 10% until it is set otherwise. Relief0
        /// means no relief is claimed and only earlier-year data is given.
        /// </summary>
        private ReliefTypeEnum _reliefType = ReliefTypeEnum.Relief10;
        /// <summary>
        /// XmlSerializer needs Order on all of a class's serialized elements or on none, so a new
        /// property added to this class or to the row class needs an Order of its own. Orders here
        /// run 0 to 13 without gaps.
        /// </summary>
        [Caption("Odstotek uveljavljanja olajšave", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 0)]
        public ReliefTypeEnum ReliefType
        {
            get
            {
                return _reliefType;
            }
            set
            {
                // The change is applied only when OnPropertyChanging returns true. On false the
                // old value stays and no OnPropertyChanged is raised; every setter in this file
                // uses the same guard.
                if (OnPropertyChanging("ReliefType", _reliefType, value))
                {
                    _reliefType = value;
                    OnPropertyChanged("ReliefType");
                }
            }
        }


        #region Period classes
        /// <summary>
        /// One period row of the table: a date range plus seven amount columns, E10 to E70, which
        /// the first caption of each numbers 2 to 8. XmlElement orders 0 to 8 fix the child element
        /// sequence inside each period element.
        /// </summary>
        public class PeriodAtt008bData : BaseClass, INPeriodRow
        {
            /// <summary>
            /// Null means the date is not given. A null nullable value marked with XmlElement is
            /// left out of the serialized row.
            /// </summary>
            private DateTime? _periodStart;
            [Caption("Davčno obdobje", 0)]
            [Caption("1", 1)]
            [Caption("Od", 2)]
            [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [XmlElement(Order = 0)]
            public DateTime? PeriodStart
            {
                get
                {
                    return _periodStart;
                }
                set
                {
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }
            /// <summary>
            /// Stored independently of PeriodStart; the setter does not compare the two dates.
            /// </summary>
            private DateTime? _periodEnd;
            [Caption("Do", 0)]
            [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [XmlElement(Order = 1)]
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
            /// Column 2, the 10 or 20 percent share of current-period investment. The row holds no
            /// reference to Att08b, so the parent's ReliefType is not applied here, and callers
            /// supply the already-scaled amount.
            /// </summary>
            private decimal? _e10;
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 2)]
            public decimal? E10
            {
                get
                {
                    return _e10;
                }
                set
                {
                    // The incoming value is replaced by RoundUp's result before the comparison, so
                    // OnPropertyChanging receives and the field stores the adjusted amount. The
                    // property name is passed along with it, and every amount setter below repeats
                    // this step with its own name.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            /// <summary>
            /// Column 3, the unused part carried over from the previous period. Nothing copies it
            /// from the previous row's E70, so callers set it themselves.
            /// </summary>
            private decimal? _e20;
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščen del dav. olaj. preteklega obdobja", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 3)]
            public decimal? E20
            {
                get
                {
                    return _e20;
                }
                set
                {
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            /// <summary>
            /// Column 4, the change to the carried-over part after a decision. It is nullable like
            /// the other columns, so an absent change stays null instead of 0.
            /// </summary>
            private decimal? _e30;
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Sprememba neizkoriščenega dela dav. olaj. iz preteklega obd. zaradi spremembe po odločbi ", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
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
            /// <summary>
            /// Column 5, the increase for continuing the activity; it goes through the same
            /// rounding and change guard as the other columns.
            /// </summary>
            private decimal? _e40;
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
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
            /// <summary>
            /// Column 6, whose caption formula is 6=2+3+4+5. For E10 1,000, E20 400, E30 -100 and
            /// E40 0, the expected total is 1,300. The setter stores whatever it is given; nothing
            /// in the row adds the columns.
            /// </summary>
            private decimal? _e50;
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("6=2+3+4+5", 1)]
            [Caption("Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 6)]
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
            /// <summary>
            /// Column 7, the part of the relief used in the period. It is the subtrahend for column
            /// 8.
            /// </summary>
            private decimal? _e60;
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Koriščenje davčne olajšave v dav. obd. n", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 7)]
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
            /// <summary>
            /// Column 8, whose caption formula is 8 = 6 - 7. With E50 at 1,300 and E60 at 500, the
            /// expected value is 800, and it is stored as given.
            /// </summary>
            private decimal? _e70;
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [Caption("8 = 6 - 7", 1)]
            [Caption("Neizkoriščeni del dav. olajšave", 2, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 8)]
            public decimal? E70
            {
                get
                {
                    return _e70;
                }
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
        }
        #endregion Period classes
        #region N period
        /// <summary>
        /// Each period property starts with its own empty row, so reading N5.E10 on a new
        /// attachment gives null rather than throwing. Assigning null through the setter, if
        /// OnPropertyChanging allows it, removes that guarantee for every caller that dereferences
        /// the row.
        /// </summary>
        private PeriodAtt008bData _n5 = new PeriodAtt008bData();
        [Caption("n-5", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 1)]
        public PeriodAtt008bData N5
        {
            get
            {
                return _n5;
            }
            // Replacing the whole row raises a single N5 change. Edits to the row's own columns
            // raise their notifications on the row object through its own setters, not here.
            set
            {
                if (OnPropertyChanging("N5", _n5, value))
                {
                    _n5 = value;
                    OnPropertyChanged("N5");
                }
            }
        }
        private PeriodAtt008bData _n4 = new PeriodAtt008bData();
        [Caption("n-4", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 2)]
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
        [Caption("n-3", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 3)]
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
        [Caption("n-2", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 4)]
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
        [Caption("n-1", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 5)]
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
        /// N is the current period, and N5 to N1 step back one period each. XmlElement orders 1 to
        /// 6 place them oldest first, after ReliefType at order 0.
        /// </summary>
        private PeriodAtt008bData _n = new PeriodAtt008bData();
        [Caption("n", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 6)]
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
        #endregion

        #region Sums N10
        /// <summary>
        /// Totals for columns 2 to 8 across the six periods. The values are stored as set and no
        /// code here sums N5 to N, so callers keep them consistent. For example, an E10 of 100 in
        /// each of the six rows corresponds to an E10Sum of 600.
        /// </summary>
        private decimal? _e10Sum;
        [Caption("2", 0, ShortCut = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        [Caption("Skupaj - 10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 7)]
        public decimal? E10Sum
        {
            get
            {
                return _e10Sum;
            }
            set
            {
                // Rounded by RoundUp under its own name, E10Sum, before the change guard, in the
                // same way as the period columns.
                value = RoundUp(value, "E10Sum");
                if (OnPropertyChanging("E10Sum", _e10Sum, value))
                {
                    _e10Sum = value;
                    OnPropertyChanged("E10Sum");
                }
            }
        }
        /// <summary>
        /// Total of column 3 over all period rows, stored as given.
        /// </summary>
        private decimal? _e20Sum;
        [Caption("3", 0, ShortCut = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        [Caption("Skupaj - Neizkoriščen del dav. olaj. preteklega obdobja", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 8)]
        public decimal? E20Sum
        {
            get
            {
                return _e20Sum;
            }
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
        /// Total of column 4 over all period rows. Because period changes may be negative, this
        /// total may be below zero as well; no range is checked.
        /// </summary>
        private decimal? _e30Sum;
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj 4", 3, ShortDoc = true)]
        [Caption("Skupaj - Sprememba neizkoriščenega dela dav. olaj. iz preteklega obd. zaradi spremembe po odločbi ", 2, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 9)]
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
        /// <summary>
        /// Total of column 5 over all period rows, stored as given.
        /// </summary>
        private decimal? _e40Sum;
        [Caption("5", 0, ShortCut = true)]
        [Caption("Skupaj 5", 2, ShortDoc = true)]
        [Caption("Skupaj - Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 10)]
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
        /// <summary>
        /// Total of column 6. It should match both the sum of the six rows' E50 and
        /// E10Sum+E20Sum+E30Sum+E40Sum, but neither is checked here.
        /// </summary>
        private decimal? _e50Sum;
        [Caption("6", 0, ShortCut = true)]
        [Caption("Skupaj 6", 3, ShortDoc = true)]
        [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 11)]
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
        /// <summary>
        /// Total of column 7, the relief used, summed over the periods.
        /// </summary>
        private decimal? _e60Sum;
        [Caption("7", 0, ShortCut = true)]
        [Caption("Skupaj 7", 3, ShortDoc = true)]
        [Caption("Skupaj - Koriščenje davčne olajšave v dav. obd", 2, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 12)]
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
        /// <summary>
        /// Follows 8 = 6 - 7 on the totals: an E50Sum of 1,300 and an E60Sum of 500 give an
        /// expected E70Sum of 800, which callers must set themselves.
        /// </summary>
        private decimal? _e70Sum;
        [Caption("8", 0, ShortCut = true)]
        [Caption("Skupaj 8", 3, ShortDoc = true)]
        [Caption("Skupaj - Neizkoriščeni del dav. olajšave", 2, Doc = true)]
        [Caption("8 = 6 - 7", 1)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 13)]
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
        #endregion

        #region Internal properties

        /// <summary>
        /// A fixed identifier, 008b, returned for every instance. XmlIgnore keeps it out of the
        /// serialized attachment, and since it has only a getter, nothing sets it on read.
        /// </summary>
        [XmlIgnore]
        public override string CobolId { get { return "008b"; } }

        #endregion

    }
}
