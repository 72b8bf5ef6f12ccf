/*
 * Models one attachment of a tax return as a serializable, change-notifying object. It holds seven
 * period rows, from the oldest (n-6) to the current period (n), and nine totals that sit at the
 * attachment level. Each row and each total follows the same property pattern. A setter first
 * passes the new value, and for amounts the value returned by RoundUp, to OnPropertyChanging. It
 * stores the value and raises OnPropertyChanged only when that call returns true. Caption
 * attributes carry the display text, and XmlElement Order fixes the element sequence when the
 * object is written to or read from XML.
 */
using System;
using Quataza.Common;
using System.Xml.Serialization;
using Quataza.Common.Interfaces;
namespace Quataza.Classes.Ddpo.V004
{
    /// <summary>
    /// The three Caption attributes on the class differ only by their integer index. Only the
    /// index-1 caption sets the Doc and ShortDoc flags, so a change to the flags must be made on
    /// that caption.
    /// </summary>
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE (drugi odstavek 77. člena ZDDPO-2 v povezavi s prvim odstavkom 49. člena ZDDPO-1)", 0)]
    [Caption("Priloga 6", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATEK POD ZAP. ŠT. 15.4 OBRAČUNA DDPO", 2)]
    public class Att06  : AttachmentBaseClass
    {
        /// <summary>
        /// One period row. XmlType pins the XML type name to PeriodAtt06Data, so renaming the class
        /// does not change the serialized type name. Each row holds the period's start and end
        /// dates plus the amounts for items 2 to 9.
        /// </summary>
        [XmlType("PeriodAtt06Data")]
        public class PeriodAtt06Data : BaseClass, INPeriodRow
        {
            /// <summary>
            /// Stays null until a start date is assigned. There is no default date.
            /// </summary>
            private DateTime? _periodStart;

            /// <summary>
            /// XmlSerializer requires an Order on every serialized member once any member has one.
            /// Any new property in this row must therefore get an Order, and Order 0 keeps the
            /// start date as the first element.
            /// </summary>
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Davčno obdobje", 0)]
            [Caption("1", 1)]
            [Caption("Od", 2)]
            [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
            public DateTime? PeriodStart
            {
                get { return _periodStart; }
                set
                {
                    // The assignment happens only when OnPropertyChanging returns true. On a false
                    // result the field keeps its old value, and no changed notification is raised.
                    // OnPropertyChanged runs after the field is written, so handlers read the new
                    // value.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }
            private DateTime? _periodEnd;

            /// <summary>
            /// The dates skip RoundUp, unlike every decimal property in this file. A date is stored
            /// exactly as given once OnPropertyChanging allows it.
            /// </summary>
            [Caption("Do", 0)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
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
            /// Backing value for item 2. Null means nothing has been entered, which differs from an
            /// entered zero.
            /// </summary>
            private decimal? _e20;

            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
            public decimal? E20
            {
                get { return _e20; }
                set
                {
                    // RoundUp runs before the change check. The comparison against the old value
                    // and the stored value therefore both use the adjusted amount, not the raw
                    // input. The string passed must match the property name, just as it does for
                    // the two notification calls.
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            private decimal? _e30;

            /// <summary>
            /// Item 3 is stored as a positive amount like the other items. Its reducing effect
            /// appears only as the minus sign in the item 7 formula caption, which is text and not
            /// a calculation.
            /// </summary>
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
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
            private decimal? _e40;

            /// <summary>
            /// Item 4 passes through the same RoundUp, OnPropertyChanging and OnPropertyChanged
            /// sequence as items 2 and 3, under its own name string "E40".
            /// </summary>
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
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
            private decimal? _e50;

            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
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
            private decimal? _e60;

            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 6)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 1, Doc = true)]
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

            /// <summary>
            /// The two formula captions state that 7 = 2 - 3 + 4 + 5 + 6. For example, with items 2
            /// to 6 at 1000, 200, 0, 50 and 0, item 7 should be 850. Nothing in this class computes
            /// that value.
            /// </summary>
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 7)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
            [Caption("7 = 2 - 3 + 4 + 5 + 6", 2)]
            [Caption("7=2-3+4+5+6", 3)]
            public decimal? E70
            {
                get { return _e70; }
                set
                {
                    // The setter accepts any assigned amount. It does not check the amount against
                    // items 2 to 6, so keeping the formula true is left to whatever code assigns
                    // the value.
                    value = RoundUp(value, "E70");
                    if (OnPropertyChanging("E70", _e70, value))
                    {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }
            private decimal? _e80;

            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 8)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc = true)]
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
            private decimal? _e90;

            /// <summary>
            /// The caption gives 9 = 7 - 8. Continuing the example, if item 7 is 850 and item 8 is
            /// 300, item 9 should be 550. As with item 7, the property only stores what it is
            /// given.
            /// </summary>
            [Caption("9", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 9)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("Neizkoriščeni del davčne olajšave", 1, Doc = true)]
            [Caption("9 = 7 - 8 ", 2)]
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

        }

        /// <summary>
        /// The oldest of the seven rows. Orders 0 to 6 on N6 through N write the rows from n-6 up
        /// to the current period n. The totals follow them at Orders 7 to 14.
        /// </summary>
        [XmlElement(Order=0)]
        [Caption("n-6", 0, ShortDoc = true, Doc = true)]
        public Att06.PeriodAtt06Data N6
        {
            get { return _n6; }
            set
            {
                // PeriodAtt06Data is a class, so the setter stores the reference it receives.
                // Later edits made through the caller's reference also change this attachment's
                // row.
                if (OnPropertyChanging("N6", _n6, value))
                {
                    _n6 = value;
                    OnPropertyChanged("N6"); 
                }
            }
        }

        /// <summary>
        /// Every row field starts as a new PeriodAtt06Data. The getters of a freshly constructed
        /// attachment therefore return a usable empty row rather than null. The field order here
        /// does not affect serialization, which follows the Order values on the properties.
        /// </summary>
        private Att06.PeriodAtt06Data _n6 = new Att06.PeriodAtt06Data();
        private Att06.PeriodAtt06Data _n5 = new Att06.PeriodAtt06Data();
        private Att06.PeriodAtt06Data _n4 = new Att06.PeriodAtt06Data();
        private Att06.PeriodAtt06Data _n3 = new Att06.PeriodAtt06Data();
        private Att06.PeriodAtt06Data _n2 = new Att06.PeriodAtt06Data();
        private Att06.PeriodAtt06Data _n1 = new Att06.PeriodAtt06Data();
        [XmlElement(Order=1)]
        [Caption("n-5", 0, ShortDoc = true, Doc = true)]
        public Att06.PeriodAtt06Data N5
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
        [XmlElement(Order=2)]
        [Caption("n-4", 0, ShortDoc = true, Doc = true)]
        public Att06.PeriodAtt06Data N4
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
        [XmlElement(Order=3)]
        [Caption("n-3", 0, ShortDoc = true, Doc = true)]
        public Att06.PeriodAtt06Data N3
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
        [XmlElement(Order=4)]
        [Caption("n-2", 0, ShortDoc = true, Doc = true)]
        public Att06.PeriodAtt06Data N2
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
        [XmlElement(Order=5)]
        [Caption("n-1", 0, ShortDoc = true, Doc = true)]
        public Att06.PeriodAtt06Data N1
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
        /// Backing row for the current period n. Like the other rows, it is created empty when the
        /// attachment is constructed.
        /// </summary>
        private Att06.PeriodAtt06Data _n = new Att06.PeriodAtt06Data();

        [Caption("n", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order=6)]
        public Att06.PeriodAtt06Data N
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
        /// Attachment-level total for item 2. No code in this class adds up the row values to
        /// produce it, so it holds only what is assigned.
        /// </summary>
        private decimal? _e20Sum;

        [Caption("2", 0, ShortCut = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        [XmlElement(Order=7)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
        public decimal? E20Sum
        {
            get { return _e20Sum; }
            set
            {
                // The total uses its own name string, "E20Sum", for RoundUp and both
                // notifications. Copying a row setter without changing that string would report
                // the wrong property.
                value = RoundUp(value, "E20Sum");
                if (OnPropertyChanging("E20Sum", _e20Sum, value))
                {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }
        private decimal? _e30Sum;

        /// <summary>
        /// Total for item 3, with the same rounding and change-check sequence as the row amounts.
        /// </summary>
        [Caption("3", 0, ShortCut = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        [XmlElement(Order=8)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom 3 let", 1, Doc = true)]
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
        private decimal? _e40Sum;

        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj 4", 3, ShortDoc = true)]
        [XmlElement(Order=9)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 2, Doc = true)]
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
        private decimal? _e50Sum;

        /// <summary>
        /// Total for item 5. Its rounded value is compared and stored in the same way as item 5 on
        /// each row.
        /// </summary>
        [Caption("5", 0, ShortCut = true)]
        [Caption("Skupaj 5", 2, ShortDoc = true)]
        [XmlElement(Order=10)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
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
        private decimal? _e60Sum;

        [Caption("6", 0, ShortCut = true)]
        [Caption("Skupaj 6", 3, ShortDoc = true)]
        [XmlElement(Order=11)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 2, Doc = true)]
        public decimal? E60Sum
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
        private decimal? _e70Sum;

        /// <summary>
        /// The index-1 caption repeats the row formula, 7 = 2 - 3 + 4 + 5 + 6, for the totals. Like
        /// the row version, it is display text only.
        /// </summary>
        [Caption("7", 0, ShortCut = true)]
        [Caption("Skupaj 7", 3, ShortDoc = true)]
        [XmlElement(Order=12)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Caption("7 = 2 - 3 + 4 + 5 + 6", 1)]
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
        private decimal? _e80Sum;

        [Caption("8", 0, ShortCut = true)]
        [Caption("Skupaj 8", 3, ShortDoc = true)]
        [XmlElement(Order=13)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju n", 2, Doc = true)]
        public decimal? E80Sum
        {
            get { return _e80Sum; }
            set
            {
                // Total for item 8. It is the amount subtracted from total 7 in the total 9
                // formula caption.
                value = RoundUp(value, "E80Sum");
                if (OnPropertyChanging("E80Sum", _e80Sum, value))
                {
                    _e80Sum = value;
                    OnPropertyChanged("E80Sum");
                }
            }
        }
        private decimal? _e90Sum;

        /// <summary>
        /// The caption gives total 9 as total 7 minus total 8. The setter stores the assigned
        /// amount without computing it from those totals.
        /// </summary>
        [Caption("9", 0, ShortCut = true)]
        [Caption("Skupaj 9", 3, ShortDoc = true)]
        [XmlElement(Order=14)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("9 = 7 - 8", 1)]
        [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
        public decimal? E90Sum
        {
            get { return _e90Sum; }
            set
            {
                value = RoundUp(value, "E90Sum");
                if (OnPropertyChanging("E90Sum", _e90Sum, value))
                {
                    _e90Sum = value;
                    OnPropertyChanged("E90Sum");
                }
            }
        }

        /// <summary>
        /// Fixed override of the base class member. It returns the same "006" for every instance,
        /// whatever data the attachment holds.
        /// </summary>
        public override string CobolId => "006";
    }
}
