/*
 * Att07a holds one attachment's figures as eight period rows, n-7 through n, plus nine
 * attachment-wide totals; PeriodAtt07aData is the row type, with two dates and nine amount
 * columns. Every setter in both classes follows one path: amounts first go through RoundUp with
 * their own property name, then OnPropertyChanging receives the name, the old value and the new
 * value, and only when it returns true is the field written and OnPropertyChanged called.
 * XmlElement Order values fix the serialised sequence, and Caption and Format attributes carry
 * layout text. Neither class computes anything: formulas such as 10 = 8 - 9 appear only as caption
 * text.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V006
{
    /// <summary>
    /// Caption levels 1 and 2 title the attachment on forms and documents; Doc and ShortDoc choose
    /// which document layouts show the caption.
    /// </summary>
    [Caption("Priloga 7a", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATEK POD ZAP. ŠT. 15.5 in 15.6 OBRAČUNA DDPO", 2)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (prvi stavek prvega odstavka 55. člena ZDDPO-2 v povezavi s 7. členom ZDDPO-2H in drugi odstavek 77. člena ZDDPO-2 v povezavi s prvim stavkom drugega odstavka 49. člena ZDDPO-1)")]
    public class Att07a : AttachmentBaseClass
    {
        #region Properties
        /// <summary>
        /// Every period row starts as an empty instance, so N7 to N are non-null until a setter
        /// assigns something else; code reading a period's amounts can rely on that only while
        /// nobody sets null.
        /// </summary>
        private PeriodAtt07aData _n7 = new PeriodAtt07aData();

        /// <summary>
        /// The Order values fix the XML element sequence: periods n-7 to n take 0 to 7 and the
        /// totals follow from 8 to 16, so a new element needs an order that keeps this sequence
        /// intact.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("n-7", Doc = true, ShortDoc = true)]
        public PeriodAtt07aData N7
        {
            // The getter returns the stored row object itself, so a caller that writes N7.E10
            // changes the row in place through the row's own setter; the N7 setter and its change
            // check on Att07a take no part in that case.
            get { return _n7; }
            set
            {
                // The field is replaced only when OnPropertyChanging returns true; if it returns
                // false the old period row stays and no change event is raised.
                if (OnPropertyChanging("N7", _n7, value))
                {
                    _n7 = value;
                    // OnPropertyChanged is called only after the field holds the new row, so code
                    // reacting to it and reading N7 already gets the new object rather than the
                    // replaced one.
                    OnPropertyChanged("N7");
                }
            }
        }

        /// <summary>
        /// Like _n7, this row starts as an empty PeriodAtt07aData; all eight period properties
        /// share that one row type, so each period carries its own dates and its own copy of the
        /// nine amount columns.
        /// </summary>
        private PeriodAtt07aData _n6 = new PeriodAtt07aData();

        /// <summary>
        /// Order 1 places n-6 right after n-7, so the rows are written oldest first and end with n
        /// at Order 7.
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("n-6", Doc = true, ShortDoc = true)]
        public PeriodAtt07aData N6
        {
            get { return _n6; }
            set
            {
                // The name string passed here must match the property name, because it is the only
                // value in these two calls that identifies which of the eight rows is changing.
                if (OnPropertyChanging("N6", _n6, value))
                {
                    _n6 = value;
                    OnPropertyChanged("N6");
                }
            }
        }

        private PeriodAtt07aData _n5 = new PeriodAtt07aData();

        [XmlElement(Order = 2)]
        [Caption("n-5", Doc = true, ShortDoc = true)]
        public PeriodAtt07aData N5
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

        private PeriodAtt07aData _n4 =new PeriodAtt07aData();

        /// <summary>
        /// The number in the caption counts periods back from n, so "n-4" is four periods before
        /// the current one and gets Order 3, one step after n-5.
        /// </summary>
        [XmlElement(Order = 3)]
        [Caption("n-4", Doc = true, ShortDoc = true)]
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

        private PeriodAtt07aData _n3 =new PeriodAtt07aData();

        [XmlElement(Order = 4)][Caption("n-3", Doc = true, ShortDoc = true)]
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

        private PeriodAtt07aData _n2=new PeriodAtt07aData();

        [XmlElement(Order = 5)][Caption("n-2", Doc = true, ShortDoc = true)]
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

        private PeriodAtt07aData _n1 =new PeriodAtt07aData();

        [XmlElement(Order = 6)][Caption("n-1", Doc = true, ShortDoc = true)]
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
        /// _n is the current period and the last of the eight rows; it starts empty like the
        /// others.
        /// </summary>
        private PeriodAtt07aData _n =new PeriodAtt07aData();

        /// <summary>
        /// Order 7 is the last period slot and the totals continue at 8, so inserting another
        /// period row means shifting the Order of every total after it.
        /// </summary>
        [XmlElement(Order = 7)][Caption("n", Doc = true, ShortDoc = true)]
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
        /// The totals start as null, which means not filled in rather than zero; a total that is
        /// truly zero has to be set to 0 explicitly.
        /// </summary>
        private decimal? _e10Sum = null;
        /// <summary>
        /// Once one member of a class has an XmlElement Order, XmlSerializer requires an Order on
        /// every serialised member, so a new total added here also needs an Order that continues
        /// the sequence.
        /// </summary>
        [XmlElement(Order = 8)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("2", ShortCut = true)]
        [Caption("Skupaj", 3)]
        [Caption("Skupaj - 100 odstotkov zneska vlaganj v raziskave in razvoj", 1, Doc = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        public decimal? E10Sum
        {
            get { return _e10Sum; }
            set
            {
                // The value is rounded before the change check, so OnPropertyChanging compares and
                // reports the rounded amount, and a new value that rounds to the stored one still
                // goes through the check as a possible change.
                value = RoundUp(value, "E10Sum");
                if (OnPropertyChanging("E10Sum", _e10Sum, value))
                {
                    // The field is written only inside the branch, so when OnPropertyChanging
                    // returns false the rounded value is discarded and _e10Sum keeps its earlier
                    // amount.
                    _e10Sum = value;
                    OnPropertyChanged("E10Sum");
                }
            }
        }

        /// <summary>
        /// E20Sum follows the same pattern as E10Sum and starts as null, meaning not filled in.
        /// </summary>
        private decimal? _e20Sum = null;
        /// <summary>
        /// The ShortCut captions tie each total to a period column with the same shortcut: E10Sum
        /// to E80Sum carry 2, 3, 4, 5, 6, 7, 8, 9 and 10, the same numbers as E10 to E80 in
        /// PeriodAtt07aData.
        /// </summary>
        [XmlElement(Order = 9)]
        [Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
        [Caption("3", ShortCut = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E20Sum
        {
            get { return _e20Sum; }
            set
            {
                // RoundUp gets the total's own name, E20Sum, not the column name E20, so the two
                // calls pass different names for the same column.
                value = RoundUp(value, "E20Sum");
                if (OnPropertyChanging("E20Sum", _e20Sum, value))
                {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }

        private decimal? _e30Sum = null;
        /// <summary>
        /// Column 4, held here, is the only column subtracted in the caption formula for column 8
        /// (8 = 2 + 3 - 4 + 5 + 6 + 7); every other column in that formula is added.
        /// </summary>
        [XmlElement(Order = 10)]
        [Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
        [Caption("Skupaj 4", 2, ShortDoc = true)]
        [Caption("4", ShortCut = true)]
        [Format(FormatTypeEnum.Currency)]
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

        private decimal? _e40Sum = null;
        /// <summary>
        /// Unlike the other totals, this long caption is given at level 2 and the short one at
        /// level 3, matching E60Sum to E80Sum.
        /// </summary>
        [XmlElement(Order = 11)]
        [Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 2, Doc = true)]
        [Caption("Skupaj 5", 3, ShortDoc = true)]
        [Caption("5", ShortCut = true)]
        [Format(FormatTypeEnum.Currency)]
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

        /// <summary>
        /// E50Sum is column 6; its shortcut and ShortDoc captions follow the same numbering as the
        /// period column E50.
        /// </summary>
        private decimal? _e50Sum = null;
        [XmlElement(Order = 12)]
        [Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
        [Caption("6", ShortCut = true)]
        [Caption("Skupaj 6", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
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

        /// <summary>
        /// The name E55Sum is not a column number: it sits between E50Sum and E60Sum and carries
        /// column 7, so the name suffixes and the shortcut numbers do not advance in equal steps.
        /// </summary>
        private decimal? _e55Sum = null;
        [XmlElement(Order = 13)]
        [Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo ", 1, Doc = true)]
        [Caption("7", ShortCut = true)]
        [Caption("Skupaj 7", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E55Sum
        {
            get { return _e55Sum; }
            set
            {
                value = RoundUp(value, "E55Sum");
                if (OnPropertyChanging("E55Sum", _e55Sum, value))
                {
                    _e55Sum = value;
                    OnPropertyChanged("E55Sum");
                }
            }
        }

        /// <summary>
        /// E60Sum is column 8, whose caption formula is 8 = 2 + 3 - 4 + 5 + 6 + 7.
        /// </summary>
        private decimal? _e60Sum = null;
        /// <summary>
        /// For example, with totals 2 = 1000, 3 = 200, 4 = 50 and 5, 6 and 7 all 0, the formula
        /// gives 1000 + 200 - 50 = 1150; the setter below stores whatever is assigned and does not
        /// check it against the other totals.
        /// </summary>
        [XmlElement(Order = 14)]
        [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Caption("8", ShortCut = true)]
        [Caption("Skupaj 8", 3, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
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
        /// E70Sum is column 9, the amount that the caption formula on E80Sum subtracts from column
        /// 8.
        /// </summary>
        private decimal? _e70Sum = null;
        [XmlElement(Order = 15)]
        [Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju n", 2, Doc = true)]
        [Caption("9", ShortCut = true)]
        [Caption("Skupaj 9", 3, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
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

        private decimal? _e80Sum = null;
        /// <summary>
        /// The level 1 caption "10 = 8 - 9" is text only: with column 8 at 1150 and column 9 at 400
        /// it describes 750, but nothing in this class works that out or compares E80Sum with
        /// E60Sum and E70Sum.
        /// </summary>
        [XmlElement(Order = 16)]
        [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Caption("Skupaj 10", 3, ShortDoc = true)]
        [Caption("10 = 8 - 9", 1)]
        [Caption("10", ShortCut = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E80Sum
        {
            get { return _e80Sum; }
            set
            {
                // As in every other total, the result of RoundUp replaces value, so the original
                // argument is not kept anywhere after this line.
                value = RoundUp(value,"E80Sum");
                if (OnPropertyChanging("E80Sum", _e80Sum, value))
                {
                    _e80Sum = value;
                    OnPropertyChanged("E80Sum");
                }
            }
        }

        /// <summary>
        /// The attachment answers with the fixed identifier "071" for the base class.
        /// </summary>
        public override string CobolId
        {
            get { return "071"; }
        }
        #endregion Properties
        #region PeriodAtt07aData

        /// <summary>
        /// XmlType keeps the element type name PeriodAtt07aData, so renaming or moving the nested
        /// class does not change the serialised XML.
        /// </summary>
        [XmlType("PeriodAtt07aData")]
        public class PeriodAtt07aData : BaseClass, Quataza.Common.Interfaces.INPeriodRow
        {
            /// <summary>
            /// The period dates hold no check that PeriodStart lies before PeriodEnd, and either
            /// may be null.
            /// </summary>
            private DateTime? _periodStart = null;

            /// <summary>
            /// The column number 1 appears only on PeriodStart; PeriodEnd has no number caption of
            /// its own, so both dates share the first column's number.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("1", 1)]
            [Caption("Od", 2)]
            [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
            [Caption("Davčno obdobje", 0)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodStart
            {
                get { return _periodStart; }
                set
                {
                    // Dates pass through no RoundUp call; FormatTypeEnum.DateWithoutTime is only
                    // an attribute and does not alter what is stored, so any time part in the
                    // assigned DateTime stays in _periodStart.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }

            /// <summary>
            /// PeriodEnd starts as null, like PeriodStart, so a new row has no period until both
            /// dates are set.
            /// </summary>
            private DateTime? _periodEnd = null;

            [XmlElement(Order = 1)]
            [Caption("Do", 0)]
            [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodEnd
            {
                get { return _periodEnd; }
                set
                {
                    // The end date is stored as given and is not compared with PeriodStart, so the
                    // two dates can be set in either order.
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                    {
                        _periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }

            /// <summary>
            /// Period amounts start as null, meaning the column is empty for that period.
            /// </summary>
            private decimal? _e10 = null;

            /// <summary>
            /// Order restarts at 0 in this nested class because it counts per type; the dates take
            /// 0 and 1 and the nine amounts 2 to 10.
            /// </summary>
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("2", ShortCut = true, ShortDoc = true)]
            [Caption("100 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // Each amount is rounded before it is stored, so the row keeps only rounded
                    // values and the change events carry the rounded number.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        // The rounded value is written only when the check passes; otherwise the
                        // row keeps its previous E10 and OnPropertyChanged is not called.
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// E20 is column 3 and starts empty, like every other amount in the row.
            /// </summary>
            private decimal? _e20 = null;

            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("3", ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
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

            private decimal? _e30 = null;

            /// <summary>
            /// Within one row, E30 is the column subtracted when the caption formula for column 8
            /// is applied to that row.
            /// </summary>
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("4", ShortCut = true, ShortDoc = true)]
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

            private decimal? _e40 = null;

            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("5", ShortCut = true, ShortDoc = true)]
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

            private decimal? _e50 = null;

            [XmlElement(Order = 6)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("6", ShortCut = true, ShortDoc = true)]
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

            /// <summary>
            /// E55 sits between E50 and E60 both in name and in Order (7) and is column 7; adding a
            /// column here means renumbering the Order of every later amount.
            /// </summary>
            private decimal? _e55 = null;

            [XmlElement(Order = 7)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("7", ShortCut = true, ShortDoc = true)]
            [Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo ", 1, Doc = true)]
            public decimal? E55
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

            private decimal? _e60 = null;

            /// <summary>
            /// Per row, the caption gives 8 = 2 + 3 - 4 + 5 + 6 + 7; for example E10 = 500, E20 =
            /// 100, E30 = 20 and the rest 0 describe E60 = 580, but the setter stores only what is
            /// assigned.
            /// </summary>
            [XmlElement(Order = 8)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("8", ShortCut = true, ShortDoc = true)]
            [Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
            [Caption("8=2+3-4+5+6+7", 3)]
            [Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2)]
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
            /// E70 is column 9, the amount the caption on E80 subtracts from column 8.
            /// </summary>
            private decimal? _e70 = null;

            [XmlElement(Order = 9)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("9", ShortCut = true, ShortDoc = true)]
            [Caption("Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc = true)]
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

            private decimal? _e80 = null;

            /// <summary>
            /// Using the row example above, E60 = 580 and E70 = 200 describe E80 = 380 through the
            /// caption "10 = 8 - 9"; no line here works it out.
            /// </summary>
            [XmlElement(Order = 10)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("10", ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščeni del davčne olajšave", 1, Doc = true)]
            [Caption("10 = 8 - 9", 2)]
            public decimal? E80
            {
                get { return _e80; }
                set
                {
                    value = RoundUp(value, "E80");
                    if (OnPropertyChanging("E80", _e80, value))
                    {
                        // The setter writes only this row's _e80; no line in this class passes a
                        // row amount on to the matching total on Att07a.
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }
        }
        #endregion PeriodAtt07aData
    }
}
