/*
 * Holds the figures of one tax-return attachment as a data object: seven period rows, from n-6 up
 * to the current period n, and one set of nine total amounts. Every property follows the same
 * setter path. Currency values first go through the base class's RoundUp with the property's name.
 * The base OnPropertyChanging call then decides whether the new value is accepted, and only after
 * that is the field assigned and OnPropertyChanged raised. XmlElement orders fix the element
 * sequence that the XmlSerializer writes and expects, and the Caption attributes carry the labels
 * and column formulas, which the setters themselves do not compute.
 */
namespace Quataza.Classes.Ddpo.V001
{
    using Quataza;
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Three Caption attributes at indexes 0 to 2 give the class its heading, its attachment label
    /// for documents and the return row it feeds, while change tracking and RoundUp come from
    /// AttachmentBaseClass.
    /// </summary>
    [CaptionAttribute("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE (1. in 3. odst. 49. čl. ZDDPO-1 ter 1. odst. 16. čl. ZDDPO-1B)", 0), CaptionAttribute("Priloga 6", 1, Doc=true, ShortDoc=true), CaptionAttribute("PODATEK POD ZAP. ŠT. 15.3 OBRAČUNA DDPO", 2)]
    public class Att06 : AttachmentBaseClass
    {
        /// <summary>
        /// Totals across the period rows for columns 2 to 10; null means no value was entered,
        /// which is distinct from zero. Nothing in this class adds the rows into these fields, so
        /// each one holds whatever is assigned or deserialized.
        /// </summary>
        private decimal? _e10Sum;
        private decimal? _e20Sum;
        private decimal? _e30Sum;
        private decimal? _e40Sum;
        private decimal? _e50Sum;
        private decimal? _e60Sum;
        private decimal? _e70Sum;
        private decimal? _e80Sum;
        private decimal? _e90Sum;
        /// <summary>
        /// Each period row starts as an empty instance, so a new Att06 exposes a non-null row for
        /// every period, and so does one read by the XmlSerializer when a period element is absent.
        /// A setter may still assign null, so code reading N6 to N cannot assume a row is present.
        /// </summary>
        private PeriodAtt06Data _n6 = new PeriodAtt06Data();
        private PeriodAtt06Data _n5 = new PeriodAtt06Data();
        private PeriodAtt06Data _n4 = new PeriodAtt06Data();
        private PeriodAtt06Data _n3 = new PeriodAtt06Data();
        private PeriodAtt06Data _n2 = new PeriodAtt06Data();
        private PeriodAtt06Data _n1 = new PeriodAtt06Data();
        private PeriodAtt06Data _n = new PeriodAtt06Data();

        /// <summary>
        /// Orders 0 to 6 put the periods oldest first, from n-6 to n, ahead of the totals at 7 to
        /// 15; changing any Order value changes the XML layout that existing files must match.
        /// </summary>
        [XmlElement(Order=0), CaptionAttribute("n-6", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt06Data N6
        {
            get => 
                this._n6;
            set
            {
                // The base call receives the property name, the old row and the new row, and
                // returns whether to go on. When it returns false, the old row stays and no
                // changed notification is raised. Editing amounts inside a row changes that row's
                // own properties and does not go through this setter.
                if (base.OnPropertyChanging("N6", this._n6, value))
                {
                    this._n6 = value;
                    base.OnPropertyChanged("N6");
                }
            }
        }

        [XmlElement(Order=1), CaptionAttribute("n-5", 0, Doc=true, ShortDoc=true)]
        public PeriodAtt06Data N5
        {
            get => 
                this._n5;
            set
            {
                if (base.OnPropertyChanging("N5", this._n5, value))
                {
                    this._n5 = value;
                    base.OnPropertyChanged("N5");
                }
            }
        }

        [CaptionAttribute("n-4", 0, Doc=true, ShortDoc=true), XmlElement(Order=2)]
        public PeriodAtt06Data N4
        {
            get => 
                this._n4;
            set
            {
                if (base.OnPropertyChanging("N4", this._n4, value))
                {
                    this._n4 = value;
                    base.OnPropertyChanged("N4");
                }
            }
        }

        [CaptionAttribute("n-3", 0, Doc=true, ShortDoc=true), XmlElement(Order=3)]
        public PeriodAtt06Data N3
        {
            get => 
                this._n3;
            set
            {
                if (base.OnPropertyChanging("N3", this._n3, value))
                {
                    this._n3 = value;
                    base.OnPropertyChanged("N3");
                }
            }
        }

        [CaptionAttribute("n-2", 0, Doc=true, ShortDoc=true), XmlElement(Order=4)]
        public PeriodAtt06Data N2
        {
            get => 
                this._n2;
            set
            {
                if (base.OnPropertyChanging("N2", this._n2, value))
                {
                    this._n2 = value;
                    base.OnPropertyChanged("N2");
                }
            }
        }

        [CaptionAttribute("n-1", 0, Doc=true, ShortDoc=true), XmlElement(Order=5)]
        public PeriodAtt06Data N1
        {
            get => 
                this._n1;
            set
            {
                if (base.OnPropertyChanging("N1", this._n1, value))
                {
                    this._n1 = value;
                    base.OnPropertyChanged("N1");
                }
            }
        }

        [CaptionAttribute("n", 0, Doc=true, ShortDoc=true), XmlElement(Order=6)]
        public PeriodAtt06Data N
        {
            get => 
                this._n;
            set
            {
                if (base.OnPropertyChanging("N", this._n, value))
                {
                    this._n = value;
                    base.OnPropertyChanged("N");
                }
            }
        }

        /// <summary>
        /// Column 2 total; the ShortCut caption "2" is the column number that the formula captions
        /// on E70Sum and E90Sum refer to.
        /// </summary>
        [CaptionAttribute("Skupaj", 3), XmlElement(Order=7), CaptionAttribute("2", 0, ShortCut=true), Format(FormatTypeEnum.Currency), CaptionAttribute("Skupaj - 20 odstotkov investiranega zneska tekočega obdobja", 1, Doc=true), CaptionAttribute("Skupaj 2", 2, ShortDoc=true)]
        public decimal? E10Sum
        {
            get => 
                this._e10Sum;
            set
            {
                // Rounding comes before the change check, so the value that is compared, stored
                // and notified is the rounded one; RoundUp receives the property name alongside
                // the value.
                value = base.RoundUp(value, "E10Sum");
                // If the base class rejects the change, the rounded value is discarded and _e10Sum
                // keeps its old value.
                if (base.OnPropertyChanging("E10Sum", this._e10Sum, value))
                {
                    this._e10Sum = value;
                    base.OnPropertyChanged("E10Sum");
                }
            }
        }

        [Format(FormatTypeEnum.Currency), CaptionAttribute("Skupaj 3", 2, ShortDoc=true), XmlElement(Order=8), CaptionAttribute("Skupaj - Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc=true), CaptionAttribute("3", 0, ShortCut=true)]
        public decimal? E20Sum
        {
            get => 
                this._e20Sum;
            set
            {
                value = base.RoundUp(value, "E20Sum");
                if (base.OnPropertyChanging("E20Sum", this._e20Sum, value))
                {
                    this._e20Sum = value;
                    base.OnPropertyChanged("E20Sum");
                }
            }
        }

        [XmlElement(Order=9), CaptionAttribute("Skupaj - Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom 3 let", 1, Doc=true), CaptionAttribute("4", 0, ShortCut=true), Format(FormatTypeEnum.Currency), CaptionAttribute("Skupaj 4", 2, ShortDoc=true)]
        public decimal? E30Sum
        {
            get => 
                this._e30Sum;
            set
            {
                value = base.RoundUp(value, "E30Sum");
                if (base.OnPropertyChanging("E30Sum", this._e30Sum, value))
                {
                    this._e30Sum = value;
                    base.OnPropertyChanged("E30Sum");
                }
            }
        }

        /// <summary>
        /// Column 5 total; unlike column 4, it is added rather than subtracted in the column 8
        /// formula.
        /// </summary>
        [Format(FormatTypeEnum.Currency), CaptionAttribute("5", 0, ShortCut=true), XmlElement(Order=10), CaptionAttribute("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi", 2, Doc=true), CaptionAttribute("Skupaj 5", 3, ShortDoc=true)]
        public decimal? E40Sum
        {
            get => 
                this._e40Sum;
            set
            {
                value = base.RoundUp(value, "E40Sum");
                if (base.OnPropertyChanging("E40Sum", this._e40Sum, value))
                {
                    this._e40Sum = value;
                    base.OnPropertyChanged("E40Sum");
                }
            }
        }

        [Format(FormatTypeEnum.Currency), CaptionAttribute("Skupaj - Prenos ol. zaradi prenosa dejavnosti, združitve ali delitve", 1, Doc=true), XmlElement(Order=11), CaptionAttribute("6", 0, ShortCut=true), CaptionAttribute("Skupaj 6", 2, ShortDoc=true)]
        public decimal? E50Sum
        {
            get => 
                this._e50Sum;
            set
            {
                value = base.RoundUp(value, "E50Sum");
                if (base.OnPropertyChanging("E50Sum", this._e50Sum, value))
                {
                    this._e50Sum = value;
                    base.OnPropertyChanged("E50Sum");
                }
            }
        }

        [Format(FormatTypeEnum.Currency), CaptionAttribute("7", 0, ShortCut=true), CaptionAttribute("Skupaj - Povečanje dav. ol. zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 2, Doc=true), XmlElement(Order=12), CaptionAttribute("Skupaj 7", 3, ShortDoc=true)]
        public decimal? E60Sum
        {
            get => 
                this._e60Sum;
            set
            {
                value = base.RoundUp(value, "E60Sum");
                if (base.OnPropertyChanging("E60Sum", this._e60Sum, value))
                {
                    this._e60Sum = value;
                    base.OnPropertyChanged("E60Sum");
                }
            }
        }

        /// <summary>
        /// Column 8 total. The caption formula 8 = 2 + 3 - 4 + 5 + 6 + 7 maps to E10Sum + E20Sum -
        /// E30Sum + E40Sum + E50Sum + E60Sum. For 100, 50, 20, 0, 0 and 10, that gives 100 + 50 -
        /// 20 + 10 = 140. The setter stores what it is given and does not check it against that
        /// sum.
        /// </summary>
        [XmlElement(Order=13), CaptionAttribute("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc=true), CaptionAttribute("8 = 2 + 3 - 4 + 5 + 6 + 7", 1), CaptionAttribute("8", 0, ShortCut=true), CaptionAttribute("Skupaj 8", 3, ShortDoc=true), Format(FormatTypeEnum.Currency)]
        public decimal? E70Sum
        {
            get => 
                this._e70Sum;
            set
            {
                value = base.RoundUp(value, "E70Sum");
                if (base.OnPropertyChanging("E70Sum", this._e70Sum, value))
                {
                    this._e70Sum = value;
                    base.OnPropertyChanged("E70Sum");
                }
            }
        }

        /// <summary>
        /// Column 9 total, the relief used in period n, which the column 10 formula subtracts from
        /// column 8.
        /// </summary>
        [XmlElement(Order=14), CaptionAttribute("Skupaj - Koriščenje davčne olajšave v dav. obdobju n", 2, Doc=true), CaptionAttribute("9", 0, ShortCut=true), Format(FormatTypeEnum.Currency), CaptionAttribute("Skupaj 9", 3, ShortDoc=true)]
        public decimal? E80Sum
        {
            get => 
                this._e80Sum;
            set
            {
                value = base.RoundUp(value, "E80Sum");
                if (base.OnPropertyChanging("E80Sum", this._e80Sum, value))
                {
                    this._e80Sum = value;
                    base.OnPropertyChanged("E80Sum");
                }
            }
        }

        /// <summary>
        /// Column 10 total, per the caption 10 = 8 - 9, that is E70Sum - E80Sum. Continuing the
        /// example, 140 with 40 used in period n leaves 100. As with E70Sum, the value is assigned,
        /// not derived.
        /// </summary>
        [CaptionAttribute("10 = 8 - 9", 1), Format(FormatTypeEnum.Currency), CaptionAttribute("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc=true), CaptionAttribute("10", 0, ShortCut=true), XmlElement(Order=15), CaptionAttribute("Skupaj 10", 3, ShortDoc=true)]
        public decimal? E90Sum
        {
            get => 
                this._e90Sum;
            set
            {
                value = base.RoundUp(value, "E90Sum");
                if (base.OnPropertyChanging("E90Sum", this._e90Sum, value))
                {
                    this._e90Sum = value;
                    base.OnPropertyChanged("E90Sum");
                }
            }
        }

        /// <summary>
        /// Fixed identifier "006" returned through the base class's CobolId member for this
        /// attachment type.
        /// </summary>
        public override string CobolId =>
            "006";

        /// <summary>
        /// One period's row of the attachment. It repeats the nine amount columns of the totals
        /// without the Sum suffix and adds the start and end dates of the tax period. XmlType pins
        /// the XML type name to PeriodAtt06Data regardless of the C# nesting.
        /// </summary>
        [XmlType("PeriodAtt06Data")]
        public class PeriodAtt06Data : BaseClass, IPeriodRow, INPeriodRow, IDataObject
        {
            /// <summary>
            /// The period bounds are nullable and stored as given; no setter here checks that the
            /// start precedes the end or that the dates line up with neighbouring rows.
            /// </summary>
            private DateTime? _periodStart;
            private DateTime? _periodEnd;
            private decimal? _e10;
            private decimal? _e20;
            private decimal? _e30;
            private decimal? _e40;
            private decimal? _e50;
            private decimal? _e60;
            private decimal? _e70;
            private decimal? _e80;
            private decimal? _e90;

            /// <summary>
            /// The dates are not passed through RoundUp, and the setter does not strip a time part;
            /// DateWithoutTime is declared only by the Format attribute.
            /// </summary>
            [CaptionAttribute("Davčno obdobje", 0), CaptionAttribute("Od", 2), CaptionAttribute("1", 1), Format(FormatTypeEnum.DateWithoutTime), CaptionAttribute("Obdobje od", 3, Doc=true, ShortDoc=true), XmlElement(Order=0)]
            public DateTime? PeriodStart
            {
                get => 
                    this._periodStart;
                set
                {
                    if (base.OnPropertyChanging("PeriodStart", this._periodStart, value))
                    {
                        this._periodStart = value;
                        base.OnPropertyChanged("PeriodStart");
                    }
                }
            }

            [CaptionAttribute("Do", 0), Format(FormatTypeEnum.DateWithoutTime), CaptionAttribute("Obdobje do", 1, Doc=true, ShortDoc=true), XmlElement(Order=1)]
            public DateTime? PeriodEnd
            {
                get => 
                    this._periodEnd;
                set
                {
                    if (base.OnPropertyChanging("PeriodEnd", this._periodEnd, value))
                    {
                        this._periodEnd = value;
                        base.OnPropertyChanged("PeriodEnd");
                    }
                }
            }

            /// <summary>
            /// Column 2 of this period; like every amount in the row, it is rounded by RoundUp
            /// under its own property name before the change check.
            /// </summary>
            [CaptionAttribute("2", 0, ShortCut=true, ShortDoc=true), Format(FormatTypeEnum.Currency), CaptionAttribute("20 odstotkov investiranega zneska tekočega obdobja", 1, Doc=true), XmlElement(Order=2)]
            public decimal? E10
            {
                get => 
                    this._e10;
                set
                {
                    // The name passed here is "E10", not "E10Sum", so a row cell and the matching
                    // total are rounded under different names.
                    value = base.RoundUp(value, "E10");
                    if (base.OnPropertyChanging("E10", this._e10, value))
                    {
                        this._e10 = value;
                        base.OnPropertyChanged("E10");
                    }
                }
            }

            [Format(FormatTypeEnum.Currency), CaptionAttribute("Neizkoriščeni del dav.ol. preteklega obd.", 1, Doc=true), XmlElement(Order=3), CaptionAttribute("3", 0, ShortCut=true, ShortDoc=true)]
            public decimal? E20
            {
                get => 
                    this._e20;
                set
                {
                    value = base.RoundUp(value, "E20");
                    if (base.OnPropertyChanging("E20", this._e20, value))
                    {
                        this._e20 = value;
                        base.OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// Column 4 of this period is the only amount subtracted in the column 8 formula, so a
            /// positive value here lowers what E70 should hold.
            /// </summary>
            [CaptionAttribute("Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom 3 let", 1, Doc=true), CaptionAttribute("4", 0, ShortCut=true, ShortDoc=true), XmlElement(Order=4), Format(FormatTypeEnum.Currency)]
            public decimal? E30
            {
                get => 
                    this._e30;
                set
                {
                    value = base.RoundUp(value, "E30");
                    if (base.OnPropertyChanging("E30", this._e30, value))
                    {
                        this._e30 = value;
                        base.OnPropertyChanged("E30");
                    }
                }
            }

            [CaptionAttribute("5", 0, ShortCut=true, ShortDoc=true), CaptionAttribute("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi", 1, Doc=true), XmlElement(Order=5), Format(FormatTypeEnum.Currency)]
            public decimal? E40
            {
                get => 
                    this._e40;
                set
                {
                    value = base.RoundUp(value, "E40");
                    if (base.OnPropertyChanging("E40", this._e40, value))
                    {
                        this._e40 = value;
                        base.OnPropertyChanged("E40");
                    }
                }
            }

            [CaptionAttribute("Prenos ol. zaradi prenosa dejavnosti, združitve ali delitve", 1, Doc=true), XmlElement(Order=6), CaptionAttribute("6", 0, ShortCut=true, ShortDoc=true), Format(FormatTypeEnum.Currency)]
            public decimal? E50
            {
                get => 
                    this._e50;
                set
                {
                    value = base.RoundUp(value, "E50");
                    if (base.OnPropertyChanging("E50", this._e50, value))
                    {
                        this._e50 = value;
                        base.OnPropertyChanged("E50");
                    }
                }
            }

            [CaptionAttribute("7", 0, ShortCut=true, ShortDoc=true), CaptionAttribute("Povečanje dav. ol. zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 1, Doc=true), XmlElement(Order=7), Format(FormatTypeEnum.Currency)]
            public decimal? E60
            {
                get => 
                    this._e60;
                set
                {
                    value = base.RoundUp(value, "E60");
                    if (base.OnPropertyChanging("E60", this._e60, value))
                    {
                        this._e60 = value;
                        base.OnPropertyChanged("E60");
                    }
                }
            }

            /// <summary>
            /// Per-row column 8, with the same formula as E70Sum: E10 + E20 - E30 + E40 + E50 +
            /// E60. For example, 30 + 0 - 0 + 5 + 0 + 0 = 35. The value is assigned here, not
            /// computed, so it stays correct only if whoever sets the row keeps it in step.
            /// </summary>
            [CaptionAttribute("8=2+3-4+5+6+7", 3), CaptionAttribute("8", 0, ShortCut=true, ShortDoc=true), Format(FormatTypeEnum.Currency), CaptionAttribute("8 = 2 + 3 - 4 + 5 + 6 + 7", 2), CaptionAttribute("Skupaj neizkoriščeni del davčne olajšave", 1, Doc=true), XmlElement(Order=8)]
            public decimal? E70
            {
                get => 
                    this._e70;
                set
                {
                    value = base.RoundUp(value, "E70");
                    if (base.OnPropertyChanging("E70", this._e70, value))
                    {
                        this._e70 = value;
                        base.OnPropertyChanged("E70");
                    }
                }
            }

            [Format(FormatTypeEnum.Currency), CaptionAttribute("9", 0, ShortCut=true, ShortDoc=true), CaptionAttribute("Koriščenje davčne olajšave v dav. obdobju n", 1, Doc=true), XmlElement(Order=9)]
            public decimal? E80
            {
                get => 
                    this._e80;
                set
                {
                    value = base.RoundUp(value, "E80");
                    if (base.OnPropertyChanging("E80", this._e80, value))
                    {
                        this._e80 = value;
                        base.OnPropertyChanged("E80");
                    }
                }
            }

            /// <summary>
            /// Per-row column 10 equals column 8 minus column 9, that is E70 - E80. With E70 at 35
            /// and E80 at 35, the remaining relief is 0, and it is stored as assigned.
            /// </summary>
            [Format(FormatTypeEnum.Currency), CaptionAttribute("10 = 8 - 9 ", 2), CaptionAttribute("Neizkoriščeni del dav. olajšave", 1, Doc=true), CaptionAttribute("10", 0, ShortCut=true, ShortDoc=true), XmlElement(Order=10)]
            public decimal? E90
            {
                get => 
                    this._e90;
                set
                {
                    // Follows the same round-then-check order as every amount setter, so a
                    // rejected change leaves _e90 unchanged and raises no notification.
                    value = base.RoundUp(value, "E90");
                    if (base.OnPropertyChanging("E90", this._e90, value))
                    {
                        this._e90 = value;
                        base.OnPropertyChanged("E90");
                    }
                }
            }
        }
    }
}
