using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;

namespace Quataza.Classes.Ddpo.V006
{
    /// <summary>
    /// The three class captions use indexes 0, 1 and 2. Only the index 1 caption is flagged with
    /// ShortDoc and Doc.
    /// </summary>
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE (drugi odstavek 77. člena ZDDPO-2 v povezavi s prvim odstavkom 49. člena ZDDPO-1)", 0)]
    [Caption("Priloga 6", 1, ShortDoc = true, Doc = true)]
    [Caption("PODATEK POD ZAP. ŠT. 15.4 OBRAČUNA DDPO", 2)]
    public class Att06 : AttachmentBaseClass
    {
        /// <summary>
        /// Each period row is created when the attachment is constructed, so reading N6 on a new
        /// instance returns an empty row rather than null, and its fields can be filled in
        /// directly. The same holds for N5 through N.
        /// </summary>
        private PeriodAtt06Data _n6 = new PeriodAtt06Data();
        /// <summary>
        /// Orders 0 to 6 place the rows oldest first, from n-6 to n, ahead of the totals at Orders
        /// 7 to 14. Changing an Order value changes the serialized element sequence.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("n-6", 0, ShortDoc = true, Doc = true)]
        public PeriodAtt06Data N6
        {
            get { return _n6; }
            set
            {
                // The current row object is passed as the old value. If the call returns false,
                // the assignment is dropped and no change notification is raised. Replacing a row
                // swaps the whole object, while edits to fields inside a row raise notifications
                // from the row object itself.
                if (OnPropertyChanging("N6", _n6, value))
                {
                    _n6 = value;
                    OnPropertyChanged("N6");
                }
            }
        }

        private PeriodAtt06Data _n5 = new PeriodAtt06Data();
        [XmlElement(Order = 1)]
        [Caption("n-5", 0, ShortDoc = true, Doc = true)]
        public PeriodAtt06Data N5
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

        private PeriodAtt06Data _n4 = new PeriodAtt06Data();
        [XmlElement(Order = 2)]
        [Caption("n-4", 0, ShortDoc = true, Doc = true)]
        public PeriodAtt06Data N4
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

        private PeriodAtt06Data _n3 = new PeriodAtt06Data();
        [XmlElement(Order = 3)]
        [Caption("n-3", 0, ShortDoc = true, Doc = true)]
        public PeriodAtt06Data N3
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

        private PeriodAtt06Data _n2 = new PeriodAtt06Data();
        [XmlElement(Order = 4)]
        [Caption("n-2", 0, ShortDoc = true, Doc = true)]
        public PeriodAtt06Data N2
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
        /// By the captions, N1 is the period immediately before the current period N, and N6 is six
        /// periods back.
        /// </summary>
        private PeriodAtt06Data _n1 = new PeriodAtt06Data();
        [XmlElement(Order = 5)]
        [Caption("n-1", 0, ShortDoc = true, Doc = true)]
        public PeriodAtt06Data N1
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

        private PeriodAtt06Data _n = new PeriodAtt06Data();
        [XmlElement(Order = 6)]
        [Caption("n", 0, ShortDoc = true, Doc = true)]
        public PeriodAtt06Data N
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
        /// The totals are independent stored values. Nothing in this class derives E20Sum from the
        /// rows' E20 values, so it stays null until assigned and is serialized like any other
        /// field.
        /// </summary>
        private decimal? _e20Sum;
        [XmlElement(Order = 7)]
        [Caption("2", 0, ShortCut = true)]
        [Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E20Sum
        {
            get { return _e20Sum; }
            set
            {
                // RoundUp receives the property name as well as the value, so rounding can be
                // chosen per property. The rounded result, not the caller's input, is what
                // OnPropertyChanging receives and what gets stored.
                value = RoundUp(value, "E20Sum");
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
        [Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom 3 let", 1, Doc = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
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
        /// E40Sum and E60Sum put their Doc and ShortDoc captions at indexes 2 and 3, while E20Sum,
        /// E30Sum and E50Sum use 1 and 2. Code that reads captions by index finds them in those
        /// positions.
        /// </summary>
        private decimal? _e40Sum;
        [XmlElement(Order = 9)]
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 2, Doc = true)]
        [Caption("Skupaj 4", 3, ShortDoc = true)]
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

        private decimal? _e50Sum;
        [XmlElement(Order = 10)]
        [Caption("5", 0, ShortCut = true)]
        [Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
        [Caption("Skupaj 5", 2, ShortDoc = true)]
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

        private decimal? _e60Sum;
        [XmlElement(Order = 11)]
        [Caption("6", 0, ShortCut = true)]
        [Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 2, Doc = true)]
        [Caption("Skupaj 6", 3, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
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

        /// <summary>
        /// The formula 7 = 2 - 3 + 4 + 5 + 6 exists only as caption text, and the setter stores
        /// whatever is assigned. For example, totals 2 = 100, 3 = 10, 4 = 0, 5 = 5 and 6 = 0 give 7
        /// = 100 - 10 + 0 + 5 + 0 = 95.
        /// </summary>
        private decimal? _e70Sum;
        [XmlElement(Order = 12)]
        [Caption("7 = 2 - 3 + 4 + 5 + 6", 1)]
        [Caption("7", 0, ShortCut = true)]
        [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Caption("Skupaj 7", 3, ShortDoc = true)]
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

        private decimal? _e80Sum;
        [XmlElement(Order = 13)]
        [Caption("8", 0, ShortCut = true)]
        [Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju n", 2, Doc = true)]
        [Caption("Skupaj 8", 3, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E80Sum
        {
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

        private decimal? _e90Sum;
        [XmlElement(Order = 14)]
        [Caption("9 = 7 - 8", 1)]
        [Caption("9", 0, ShortCut = true)]
        [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Caption("Skupaj 9", 3, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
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
        /// Returns the fixed string "006" in place of the base member, so every instance of this
        /// attachment reports the same identifier.
        /// </summary>
        public override string CobolId
        {
            get { return "006"; }
        }

        /// <summary>
        /// XmlType gives the nested class the serialized type name PeriodAtt06Data on its own,
        /// without reference to its nesting inside Att06. INPeriodRow marks it as one period row.
        /// </summary>
        [XmlType("PeriodAtt06Data")]
        public class PeriodAtt06Data : BaseClass , INPeriodRow
        {
            /// <summary>
            /// The period bounds are stored as given. Nothing here checks that PeriodStart precedes
            /// PeriodEnd or that consecutive rows are contiguous, and either bound may be null.
            /// </summary>
            private DateTime? _periodStart;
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
                    // Dates skip RoundUp. The DateWithoutTime format is declared only by
                    // attribute, and the setter keeps any time part the caller supplies.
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

            private decimal? _e20;
            [XmlElement(Order = 2)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E20
            {
                get { return _e20; }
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

            private decimal? _e30;
            [XmlElement(Order = 3)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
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
            [XmlElement(Order = 4)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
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

            private decimal? _e50;
            [XmlElement(Order = 5)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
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

            private decimal? _e60;
            [XmlElement(Order = 6)]
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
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

            /// <summary>
            /// Like the totals, E70 is stored rather than computed. Its two formula captions differ
            /// only in spacing and index. Example for one row: 2 = 40, 3 = 0, 4 = 0, 5 = 0 and 6 =
            /// 10 give 7 = 40 - 0 + 0 + 0 + 10 = 50.
            /// </summary>
            private decimal? _e70;
            [XmlElement(Order = 7)]
            [Caption("7 = 2 - 3 + 4 + 5 + 6", 2)]
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("7=2-3+4+5+6", 3)]
            [Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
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

            private decimal? _e80;
            [XmlElement(Order = 8)]
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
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
            /// E90 closes the row with 9 = 7 - 8. With 7 = 50 and 8 = 15 it is 35. The formula
            /// caption keeps its trailing space, unlike the total's caption.
            /// </summary>
            private decimal? _e90;
            [XmlElement(Order = 9)]
            [Caption("9", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščeni del davčne olajšave", 1, Doc = true)]
            [Caption("9 = 7 - 8 ", 2)]
            [Format(FormatTypeEnum.Decimal)]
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
    }

}
