/*
 * Holds one investment-relief attachment. It has a parent object with the investment amount, eight
 * currency totals and seven period rows, ordered from N6 (the oldest) to N (the current period).
 * Each row carries its dates and its own columns 2 to 9a. Every amount setter rounds the incoming
 * value, then asks the base class whether the change may go ahead, and only then stores it and
 * raises the changed notification. Rows are separate objects that raise their own notifications,
 * while the parent signals only when a whole row is replaced. The XML Order values put E00 first,
 * then the seven rows, then the totals.
 */
namespace Quataza.Classes.Ddd.V010
{
    using System;
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using System.Xml.Serialization;

    /// <summary>
    /// The class inherits RoundUp, OnPropertyChanging and OnPropertyChanged from
    /// AttachmentBaseClass. Apart from the fixed CobolId, every member is a stored value with no
    /// calculation between them, so whoever sets them must keep the totals and rows consistent.
    /// </summary>
    [CaptionAttribute("Priloga 7a", 1, Doc = true, ShortDoc= true), CaptionAttribute("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE po 66.a členu ZDoh-2 (po 1.1.2012) in za namene 73.a člena ZDoh-2", 0)]
    [CaptionAttribute("PODATEK POD ZAP. ŠT. 15.1 OBRAČUNA oziroma PRENOS TER RAZČLENITEV NEIZKORIŠČENEGA DELA DAVČNE OLAJŠAVE", 2)]
    public class Att07a : AttachmentBaseClass
    {
        /// <summary>
        /// Starts as null and keeps null as its own state, distinct from an entered zero.
        /// </summary>
        private decimal? _e00 = null;
        /// <summary>
        /// Order 0 makes this amount the first element of the saved XML, ahead of every period row.
        /// </summary>
        [CaptionAttribute("Znesek investicij", 1, ShortDoc =true), CaptionAttribute("Znesek investicij v tisto opremo in neopredmetena dolgoročna sredstva, za katera se lahko uveljavlja davčna olajšava v davčnem obdobju:", 0, Doc = true), Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 0)]
        public decimal? E00
        {
            get
            {
                return this._e00;
            }
            set
            {
                // Rounding happens before the change check, so the check, the stored field and the
                // notification all work with the same rounded value rather than the raw input.
                value = this.RoundUp(value, "E00");
                // When OnPropertyChanging returns false, the field keeps its old value and no
                // changed notification is raised. Every setter in this class and in the nested row
                // uses the same gate.
                if (this.OnPropertyChanging("E00", this._e00, value))
                {
                    this._e00 = value;
                    // Raised only after the field is assigned, so a handler that reads E00 gets
                    // the new value. Swapping these two lines would let handlers read the stale
                    // amount.
                    this.OnPropertyChanged("E00");
                }
            }
        }

        /// <summary>
        /// Each period row is created together with the parent, so a new attachment always has
        /// seven empty rows to bind to. N6 stays non-null unless a caller assigns null through the
        /// setter, which does not reject it.
        /// </summary>
        private PeriodAtt07aData _n6 = new PeriodAtt07aData();
        [XmlElement(Order = 1), CaptionAttribute("n-6", 0, ShortDoc= true, Doc = true)]
        public PeriodAtt07aData N6
        {
            get
            {
                return this._n6;
            }
            set
            {
                // Rows are neither rounded nor copied; the setter swaps the reference after the
                // change check. Later edits inside the row raise notifications on the row object
                // itself, not on this parent, which signals only when the whole row is replaced.
                if (this.OnPropertyChanging("N6", this._n6, value))
                {
                    this._n6 = value;
                    this.OnPropertyChanged("N6");
                }
            }
        }

        /// <summary>
        /// The periods run from oldest to newest as N6, N5, N4, N3, N2, N1 and N. Their XML Order
        /// values 1 to 7 keep that sequence in the saved file.
        /// </summary>
        private PeriodAtt07aData _n5 = new PeriodAtt07aData();
        [XmlElement(Order = 2), CaptionAttribute("n-5", 0, ShortDoc = true, Doc = true)]
        public PeriodAtt07aData N5
        {
            get
            {
                return this._n5;
            }
            set
            {
                if (this.OnPropertyChanging("N5", this._n5, value))
                {
                    this._n5 = value;
                    this.OnPropertyChanged("N5");
                }
            }
        }

        private PeriodAtt07aData _n4 = new PeriodAtt07aData();
        [XmlElement(Order = 3), CaptionAttribute("n-4", 0, ShortDoc = true, Doc = true)]
        public PeriodAtt07aData N4
        {
            get
            {
                return this._n4;
            }
            set
            {
                if (this.OnPropertyChanging("N4", this._n4, value))
                {
                    this._n4 = value;
                    this.OnPropertyChanged("N4");
                }
            }
        }

        private PeriodAtt07aData _n3 = new PeriodAtt07aData();
        [XmlElement(Order = 4), CaptionAttribute("n-3", 0, ShortDoc = true, Doc = true)]
        public PeriodAtt07aData N3
        {
            get
            {
                return this._n3;
            }
            set
            {
                if (this.OnPropertyChanging("N3", this._n3, value))
                {
                    this._n3 = value;
                    this.OnPropertyChanged("N3");
                }
            }
        }

        private PeriodAtt07aData _n2 = new PeriodAtt07aData();
        [XmlElement(Order = 5), CaptionAttribute("n-2", 0, ShortDoc = true, Doc = true)]
        public PeriodAtt07aData N2
        {
            get
            {
                return this._n2;
            }
            set
            {
                if (this.OnPropertyChanging("N2", this._n2, value))
                {
                    this._n2 = value;
                    this.OnPropertyChanged("N2");
                }
            }
        }

        private PeriodAtt07aData _n1 = new PeriodAtt07aData();
        [XmlElement(Order = 6), CaptionAttribute("n-1", 0, ShortDoc= true, Doc = true)]
        public PeriodAtt07aData N1
        {
            get
            {
                return this._n1;
            }
            set
            {
                if (this.OnPropertyChanging("N1", this._n1, value))
                {
                    this._n1 = value;
                    this.OnPropertyChanged("N1");
                }
            }
        }

        /// <summary>
        /// N is the current period. With Order 7 it is written last among the rows, directly before
        /// the totals that start at Order 8.
        /// </summary>
        private PeriodAtt07aData _n = new PeriodAtt07aData();
        [XmlElement(Order = 7), CaptionAttribute("n", 0, ShortDoc = true , Doc = true)]
        public PeriodAtt07aData N
        {
            get
            {
                return this._n;
            }
            set
            {
                if (this.OnPropertyChanging("N", this._n, value))
                {
                    this._n = value;
                    this.OnPropertyChanged("N");
                }
            }
        }

        /// <summary>
        /// Held alongside the rows' E20 values, but no code sums them. A change to any row's E20
        /// leaves this total unchanged until it is set again.
        /// </summary>
        private decimal? _e20Sum = null;
        [CaptionAttribute("2", 0, ShortCut = true), CaptionAttribute("Skupaj - 40 % investir. zneska tekočega obdobja", 1, Doc =true), CaptionAttribute("Skupaj 2", 2, ShortDoc = true), Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 8)]
        public decimal? E20Sum
        {
            get
            {
                return this._e20Sum;
            }
            set
            {
                value = this.RoundUp(value, "E20Sum");
                if (this.OnPropertyChanging("E20Sum", this._e20Sum, value))
                {
                    this._e20Sum = value;
                    this.OnPropertyChanged("E20Sum");
                }
            }
        }

        private decimal? _e30Sum = null;
        /// <summary>
        /// Total for column 3, the relief carried over from earlier periods. Like every total, it
        /// is only rounded and stored, never derived from the rows.
        /// </summary>
        [CaptionAttribute("3", 0, ShortCut = true), CaptionAttribute("Skupaj - Neizkoriščeni del davčne olajšave iz preteklega obdobja ", 1, Doc = true), CaptionAttribute("Skupaj 3", 2, ShortDoc = true), Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 9)]
        public decimal? E30Sum
        {
            get
            {
                return this._e30Sum;
            }
            set
            {
                value = this.RoundUp(value, "E30Sum");
                if (this.OnPropertyChanging("E30Sum", this._e30Sum, value))
                {
                    this._e30Sum = value;
                    this.OnPropertyChanged("E30Sum");
                }
            }
        }

        private decimal? _e40Sum = null;
        [CaptionAttribute("4", 0, ShortCut = true), CaptionAttribute("Skupaj - Zmanjšanje neizkoriščenega dela olajšave iz preteklega obdobja zaradi prodaje/odtujitve pred potekom 3 let oz. pred dokon. amortiziranjem pred potekom 3 let", 2, Doc = true), CaptionAttribute("Skupaj 4", 3, ShortDoc = true), Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 10)]
        public decimal? E40Sum
        {
            get
            {
                return this._e40Sum;
            }
            set
            {
                value = this.RoundUp(value, "E40Sum");
                if (this.OnPropertyChanging("E40Sum", this._e40Sum, value))
                {
                    this._e40Sum = value;
                    this.OnPropertyChanged("E40Sum");
                }
            }
        }

        private decimal? _e60Sum = null;
        /// <summary>
        /// Order jumps from 10 to 12 here. XmlSerializer only needs the Order values to ascend, so
        /// the unused 11 does not affect reading or writing.
        /// </summary>
        [CaptionAttribute("5", 0, ShortCut = true), CaptionAttribute("Skupaj - Sprememba neizkoriščenega dela olajšave iz preteklega obdobja zaradi spremembe po odločbi", 2, Doc = true), CaptionAttribute("Skupaj 5", 3, ShortDoc = true), Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 12)]
        public decimal? E60Sum
        {
            get
            {
                return this._e60Sum;
            }
            set
            {
                value = this.RoundUp(value, "E60Sum");
                if (this.OnPropertyChanging("E60Sum", this._e60Sum, value))
                {
                    this._e60Sum = value;
                    this.OnPropertyChanged("E60Sum");
                }
            }
        }

        private decimal? _e70Sum = null;
        [CaptionAttribute("6", 0, ShortCut = true), CaptionAttribute("Skupaj - Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 2, Doc = true), CaptionAttribute("Skupaj 6", 3, ShortDoc = true), Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 13)]
        public decimal? E70Sum
        {
            get
            {
                return this._e70Sum;
            }
            set
            {
                value = this.RoundUp(value, "E70Sum");
                if (this.OnPropertyChanging("E70Sum", this._e70Sum, value))
                {
                    this._e70Sum = value;
                    this.OnPropertyChanged("E70Sum");
                }
            }
        }

        private decimal? _e80Sum = null;
        /// <summary>
        /// The setter does not apply the caption formula 7 = 2 + 3 - 4 + 5 + 6. With totals 2 =
        /// 4000, 3 = 1000, 4 = 500, 5 = 0 and 6 = 200, the expected value is 4000 + 1000 - 500 + 0
        /// + 200 = 4700, and the caller must supply it.
        /// </summary>
        [XmlElement(Order = 14), CaptionAttribute("7", 0, ShortCut = true), CaptionAttribute("7 = 2 + 3 - 4 + 5 + 6", 1), CaptionAttribute("Skupaj - Skupaj neizkoriščena davčna olajšava", 2, Doc = true), CaptionAttribute("Skupaj 7", 3, ShortDoc = true), Format(FormatTypeEnum.Currency)]
        public decimal? E80Sum
        {
            get
            {
                return this._e80Sum;
            }
            set
            {
                value = this.RoundUp(value, "E80Sum");
                if (this.OnPropertyChanging("E80Sum", this._e80Sum, value))
                {
                    this._e80Sum = value;
                    this.OnPropertyChanged("E80Sum");
                }
            }
        }

        private decimal? _e90Sum = null;
        /// <summary>
        /// Total for column 8, the relief used. It is the amount subtracted from column 7 to reach
        /// column 9.
        /// </summary>
        [CaptionAttribute("8", 0, ShortCut = true), CaptionAttribute("Skupaj - Koriščenje davčne olajšave v obdobju n", 2, Doc = true), CaptionAttribute("Skupaj 8", 3, ShortDoc = true), Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 15)]
        public decimal? E90Sum
        {
            get
            {
                return this._e90Sum;
            }
            set
            {
                value = this.RoundUp(value, "E90Sum");
                if (this.OnPropertyChanging("E90Sum", this._e90Sum, value))
                {
                    this._e90Sum = value;
                    this.OnPropertyChanged("E90Sum");
                }
            }
        }

        private decimal? _e100Sum = null;
        /// <summary>
        /// Per the caption 9 = 7 - 8, with 7 = 4700 and 8 = 3000 this should hold 1700. As with
        /// column 7, the value is stored exactly as given, after rounding.
        /// </summary>
        [CaptionAttribute("9", 0, ShortCut = true), CaptionAttribute("9 = 7 - 8", 1), CaptionAttribute("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true), CaptionAttribute("Skupaj 9", 3, ShortDoc = true), Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 16)]
        public decimal? E100Sum
        {
            get
            {
                return this._e100Sum;
            }
            set
            {
                value = this.RoundUp(value, "E100Sum");
                if (this.OnPropertyChanging("E100Sum", this._e100Sum, value))
                {
                    this._e100Sum = value;
                    this.OnPropertyChanged("E100Sum");
                }
            }
        }

        private decimal? _e110Sum = null;
        /// <summary>
        /// Column 9a is kept apart from the formulas for columns 7 and 9. Nothing here links it to
        /// E100Sum or to the rows' E110 values.
        /// </summary>
        [CaptionAttribute("9a", 0, ShortCut = true), CaptionAttribute("9a", 1), CaptionAttribute("Skupaj - Neizkoriščeni del davčne olajšave iz naslova investiranja v osnovno kmetijsko in osnovno gozdarsko dejavnost", 2, Doc = true), CaptionAttribute("Skupaj 9a", 3, ShortDoc = true), Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 17)]
        public decimal? E110Sum
        {
            get
            {
                return this._e110Sum;
            }
            set
            {
                value = this.RoundUp(value, "E110Sum");
                if (this.OnPropertyChanging("E110Sum", this._e110Sum, value))
                {
                    this._e110Sum = value;
                    this.OnPropertyChanged("E110Sum");
                }
            }
        }

        /// <summary>
        /// Returns the same fixed identifier on every read and has no setter, so it cannot vary per
        /// instance. Because it is get-only, XmlSerializer, which writes only readable and writable
        /// properties, leaves it out of the saved XML.
        /// </summary>
        public override string CobolId
        {
            get
            {
                return "061";
            }
        }

        /// <summary>
        /// XmlType fixes the row's XML type name so it does not depend on being nested inside
        /// Att07a. The row derives from BaseClass, which supplies RoundUp and the change methods
        /// used below. Each of the parent's seven period properties holds one instance.
        /// </summary>
        [XmlType("PeriodAtt07aData")]
        public class PeriodAtt07aData : Quataza.Common.BaseClass, INPeriodRow
        {
            /// <summary>
            /// Dates are not rounded; they only pass the change check, and any time part is kept as
            /// given.
            /// </summary>
            private DateTime? _periodStart = null;
            [CaptionAttribute("Davčno obdobje", 0), CaptionAttribute("1", 1), CaptionAttribute("Od", 2), CaptionAttribute("Obdobje od", 3, ShortDoc = true, Doc = true), Format(FormatTypeEnum.DateWithoutTime)]
            [XmlElement(Order = 0)]
            public DateTime? PeriodStart
            {
                get
                {
                    return this._periodStart;
                }
                set
                {
                    if (this.OnPropertyChanging("PeriodStart", this._periodStart, value))
                    {
                        this._periodStart = value;
                        this.OnPropertyChanged("PeriodStart");
                    }
                }
            }

            private DateTime? _periodEnd = null;
            [CaptionAttribute("Do", 0), CaptionAttribute("Obdobje do", 1, ShortDoc = true, Doc = true), Format(FormatTypeEnum.DateWithoutTime)]
            [XmlElement(Order = 1)]
            public DateTime? PeriodEnd
            {
                get
                {
                    return this._periodEnd;
                }
                set
                {
                    // No check ties PeriodEnd to PeriodStart, so an end date before the start date
                    // is stored as entered.
                    if (this.OnPropertyChanging("PeriodEnd", this._periodEnd, value))
                    {
                        this._periodEnd = value;
                        this.OnPropertyChanged("PeriodEnd");
                    }
                }
            }

            private decimal? _e20 = null;
            [CaptionAttribute("2", 0, ShortCut = true, ShortDoc = true), CaptionAttribute("40 % investir. zneska tekočega obdobja", 1, Doc = true), Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 2)]
            public decimal? E20
            {
                get
                {
                    return this._e20;
                }
                set
                {
                    // Row amounts follow the same round-then-check order as the parent's totals,
                    // using the RoundUp inherited from BaseClass.
                    value = this.RoundUp(value, "E20");
                    if (this.OnPropertyChanging("E20", this._e20, value))
                    {
                        this._e20 = value;
                        this.OnPropertyChanged("E20");
                    }
                }
            }

            private decimal? _e30 = null;
            /// <summary>
            /// Column 3 of a row is set on its own. The previous row's E100 is not copied into it,
            /// so a change to an older row's remainder does not flow forward.
            /// </summary>
            [CaptionAttribute("3", 0, ShortCut = true, ShortDoc = true), CaptionAttribute("Neizkoriščeni del davčne olajšave iz preteklega obdobja ", 1, Doc = true), Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 3)]
            public decimal? E30
            {
                get
                {
                    return this._e30;
                }
                set
                {
                    value = this.RoundUp(value, "E30");
                    if (this.OnPropertyChanging("E30", this._e30, value))
                    {
                        this._e30 = value;
                        this.OnPropertyChanged("E30");
                    }
                }
            }

            private decimal? _e40 = null;
            [CaptionAttribute("4", 0, ShortCut = true, ShortDoc = true), CaptionAttribute("Zmanjšanje neizkoriščenega dela olajšave iz preteklega obdobja zaradi prodaje/odtujitve pred potekom 3 let oz. pred dokon. amortiziranjem pred potekom 3 let", 1, Doc = true), Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            public decimal? E40
            {
                get
                {
                    return this._e40;
                }
                set
                {
                    value = this.RoundUp(value, "E40");
                    if (this.OnPropertyChanging("E40", this._e40, value))
                    {
                        this._e40 = value;
                        this.OnPropertyChanged("E40");
                    }
                }
            }

            private decimal? _e60 = null;
            /// <summary>
            /// E40 has Order 4 and E60 has Order 6, leaving 5 unused. The gap still keeps E60 after
            /// E40 in each saved row.
            /// </summary>
            [CaptionAttribute("5", 0, ShortCut = true, ShortDoc = true), CaptionAttribute("Sprememba neizkoriščenega dela olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true), Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 6)]
            public decimal? E60
            {
                get
                {
                    return this._e60;
                }
                set
                {
                    value = this.RoundUp(value, "E60");
                    if (this.OnPropertyChanging("E60", this._e60, value))
                    {
                        this._e60 = value;
                        this.OnPropertyChanged("E60");
                    }
                }
            }

            private decimal? _e70 = null;
            [CaptionAttribute("6", 0, ShortCut = true, ShortDoc = true), CaptionAttribute("Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true), Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 7)]
            public decimal? E70
            {
                get
                {
                    return this._e70;
                }
                set
                {
                    value = this.RoundUp(value, "E70");
                    if (this.OnPropertyChanging("E70", this._e70, value))
                    {
                        this._e70 = value;
                        this.OnPropertyChanged("E70");
                    }
                }
            }

            private decimal? _e80 = null;
            /// <summary>
            /// The caption formula is the same as the parent's column 7, but it is applied per row
            /// and not computed here. A row with 2 = 400, 3 = 100, 4 = 50, 5 = 0 and 6 = 20 should
            /// hold 400 + 100 - 50 + 0 + 20 = 470.
            /// </summary>
            [CaptionAttribute("7", 0, ShortCut = true, ShortDoc = true), CaptionAttribute("Skupaj  neizkoriščena davčna olajšava", 1, Doc = true), CaptionAttribute("7 = 2 + 3 - 4 + 5 + 6", 2), CaptionAttribute("7=2+3-4+5+6", 3), Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 8)]
            public decimal? E80
            {
                get
                {
                    return this._e80;
                }
                set
                {
                    value = this.RoundUp(value, "E80");
                    if (this.OnPropertyChanging("E80", this._e80, value))
                    {
                        this._e80 = value;
                        this.OnPropertyChanged("E80");
                    }
                }
            }

            private decimal? _e90 = null;
            [CaptionAttribute("8", 0, ShortCut = true, ShortDoc = true), CaptionAttribute("Koriščenje davčne olajšave v obdobju n", 1, Doc = true), CaptionAttribute("8", 2), Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 9)]
            public decimal? E90
            {
                get
                {
                    return this._e90;
                }
                set
                {
                    value = this.RoundUp(value, "E90");
                    if (this.OnPropertyChanging("E90", this._e90, value))
                    {
                        this._e90 = value;
                        this.OnPropertyChanged("E90");
                    }
                }
            }

            private decimal? _e100 = null;
            /// <summary>
            /// Column 9 of a row should equal its column 7 minus its column 8. With 7 = 470 and 8 =
            /// 300 that is 170, stored only when a caller sets it.
            /// </summary>
            [CaptionAttribute("9", 0, ShortCut = true, ShortDoc = true), CaptionAttribute("Neizkoriščeni del davčne olajšave", 1, Doc = true), CaptionAttribute("9 = 7 - 8 ", 2), Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 10)]
            public decimal? E100
            {
                get
                {
                    return this._e100;
                }
                set
                {
                    value = this.RoundUp(value, "E100");
                    if (this.OnPropertyChanging("E100", this._e100, value))
                    {
                        this._e100 = value;
                        this.OnPropertyChanged("E100");
                    }
                }
            }

            private decimal? _e110 = null;
            /// <summary>
            /// The last column of each row; Order 11 writes it at the end of every row element.
            /// </summary>
            [CaptionAttribute("9a", 0, ShortCut = true, ShortDoc = true), CaptionAttribute("Neizkoriščeni del davčne olajšave iz naslova investiranja v osnovno kmetijsko in osnovno gozdarsko dejavnost", 1, Doc = true), CaptionAttribute("9a", 2), Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 11)]
            public decimal? E110
            {
                get
                {
                    return this._e110;
                }
                set
                {
                    value = this.RoundUp(value, "E110");
                    if (this.OnPropertyChanging("E110", this._e110, value))
                    {
                        this._e110 = value;
                        this.OnPropertyChanged("E110");
                    }
                }
            }
        }
    }
}
