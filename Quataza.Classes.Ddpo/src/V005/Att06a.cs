/*
 * Holds one attachment whose captions describe an investment tax relief: an investment amount,
 * seven yearly rows from n-6 to n, and nine totals, each written in a fixed XML element order.
 * Every amount setter first passes the value through RoundUp under its own property name.
 * OnPropertyChanging then decides whether the value is accepted, and only then is the field
 * written and OnPropertyChanged raised. The rows are nested PeriodAtt06aData objects, created
 * empty with the attachment and replaced only as whole objects. No member computes a line or a
 * total, so the formulas in the captions are only labels and the caller keeps the numbers
 * consistent.
 */
using Quataza.Common.Interfaces;
using System;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V005
{
    using Quataza.Common;

    /// <summary>
    /// The class carries three captions told apart by their level argument, 0, 1 and 2, and only
    /// the level-1 caption is flagged Doc and ShortDoc.
    /// </summary>
    [Caption("Priloga 6a", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATEK POD ZAP. ŠT. 15.8 OBRAČUNA DDPO", 2)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE po 55.a členu ZDDPO-2", 0)]
    public class Att06a : AttachmentBaseClass
    {
        /// <summary>
        /// One row of the attachment: the tax period of one year and lines 2 to 10 of the relief
        /// for that year. Every amount setter rounds before comparing, and nothing in this class
        /// derives one line from another.
        /// </summary>
        [XmlType("PeriodAtt06aData")]	
        public class PeriodAtt06aData : BaseClass, INPeriodRow
        {
                        #region Fields
            /// <summary>
            /// Both dates start as null, so a new row has no period until a caller sets one. The
            /// row keeps them as two separate values.
            /// </summary>
            private DateTime? _periodStart;
            private DateTime? _periodEnd;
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
            
            /// <summary>
            /// Order fixes the element sequence written by XmlSerializer; PeriodStart and PeriodEnd
            /// come first, then E20 to E100 in line order. Renumbering changes the XML layout.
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
                    // The new value is stored and OnPropertyChanged raised only when
                    // OnPropertyChanging returns true; when it returns false the old value stays
                    // and no change is reported.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        // Raised after the field is written, so a handler that reads PeriodStart
                        // back already gets the new date.
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }
            /// <summary>
            /// PeriodEnd comes right after PeriodStart in the XML. No code here compares the two,
            /// so an end date before the start date, or an end without a start, is stored as given.
            /// </summary>
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.DateWithoutTime)]
			[Caption("Do", 0)]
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
            
            [XmlElement(Order = 2)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("30 odstotkov investiranega zneska tekočega obdobja, vendar ne več kot 30.000€", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E20
            {
                get { return _e20; }
                set
                {
                    // The value is passed through RoundUp before the change check, so
                    // OnPropertyChanging compares the rounded value with the stored one; a value
                    // that only differs before rounding raises no change.
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
            public decimal? E30
            {
                // The getter returns the stored value, which the setter has already passed through
                // RoundUp, so reading E30 after an assignment never shows the raw input.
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
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi prodaje ali odtujitve pred potekom treh let oziroma pred dokončnim amortiziranjem, če je to krajše od treh let", 1, Doc = true)]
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
            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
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
            [XmlElement(Order = 6)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Prenos davčne olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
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
            [XmlElement(Order = 7)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo", 1, Doc = true)]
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
            [XmlElement(Order = 8)]
                    [Format(FormatTypeEnum.Currency)]
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
                    [Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2)]
                    [Caption("8=2+3-4+5+6+7", 3)]
                    [Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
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
            [XmlElement(Order = 9)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("9", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Koriščenje  davčne olajšave v davčnem obdobju n (največ v višini 30.000€)", 1, Doc = true)]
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
            [XmlElement(Order = 10)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("10", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščeni del davčne olajšave", 1, Doc = true)]
            [Caption("10 = 8 - 9", 2)]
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
        }
        #region Fields

        private decimal? _e00;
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

        #region Properties


        /// <summary>
        /// E00 is the investment amount that the line-2 caption takes 30 percent of. Nothing here
        /// computes that share, so E00 and each row's E20 are set separately.
        /// </summary>
        [Caption("Znesek investicij v tisto opremo in neopredmetena dolgoročna sredstva, za katera se lahko uveljavlja davčna olajšava v davčnem obdobju:", 0, Doc = true)]
        [Caption("Znesek investicij", 1, ShortDoc = true)]
        [XmlElement(Order = 0)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E00
        {
            get
            {
                return _e00;
            }
            set
            {
                // The investment amount is rounded like every line amount before the change check.
                value = RoundUp(value, "E00");
                if (OnPropertyChanging("E00", _e00, value))
                {
                    _e00 = value;
                    OnPropertyChanged("E00");
                }
            }
        }

        /// <summary>
        /// Each row field starts as a new empty row, so N6 to N are never null after construction;
        /// a null still gets through only if a caller assigns one to the setter.
        /// </summary>
        Att06a.PeriodAtt06aData _n6 = new PeriodAtt06aData();
        /// <summary>
        /// The rows are serialised oldest first, N6 at Order 2 up to N at Order 8, between E00 and
        /// the totals. No member uses Order 1, so the gap between E00 and N6 belongs to the layout.
        /// </summary>
        [Caption("n-6", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 2)]
        public Att06a.PeriodAtt06aData N6
        {
            // The getter hands out the stored row object itself, not a copy, so an edit made
            // through N6 changes this attachment's data at once.
            get
            {
                return _n6;
            }
            set
            {
                // A whole row is replaced through this setter; a change inside the row is raised
                // by the row itself and not under the name N6.
                if (OnPropertyChanging("N6", _n6, value))
                {
                    _n6 = value;
                    // Raised only after _n6 points at the new row, so a handler that reads N6 sees
                    // the replacement.
                    OnPropertyChanged("N6");
                }
            }
        }	
        /// <summary>
        /// Each period gets its own new instance, so the seven rows never share state and editing
        /// N5 cannot touch N6 or N4.
        /// </summary>
        Att06a.PeriodAtt06aData _n5 = new PeriodAtt06aData();
        [Caption("n-5", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 3)]
        public Att06a.PeriodAtt06aData N5
        {
            get
            {
                return _n5;
            }
            set
            {
                // OnPropertyChanging receives both the old and the new row object, so a listener
                // can inspect both instances before the swap. A veto keeps the old row in place.
                if (OnPropertyChanging("N5", _n5, value))
                {
                    _n5 = value;
                    OnPropertyChanged("N5");
                }
            }
        }	
        /// <summary>
        /// Like the other row fields, this one is set once at construction and afterwards changes
        /// only through the N4 setter.
        /// </summary>
        Att06a.PeriodAtt06aData _n4 = new PeriodAtt06aData();
        [Caption("n-4", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 4)]
        public Att06a.PeriodAtt06aData N4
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
        Att06a.PeriodAtt06aData _n3 = new PeriodAtt06aData();
        [Caption("n-3", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 5)]
        public Att06a.PeriodAtt06aData N3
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
        /// <summary>
        /// n-2 sits at Order 6. Rows are told apart only by property name and Order, because their
        /// PeriodStart and PeriodEnd are not checked against that position.
        /// </summary>
        Att06a.PeriodAtt06aData _n2 = new PeriodAtt06aData();
        [Caption("n-2", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 6)]
        public Att06a.PeriodAtt06aData N2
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
        /// <summary>
        /// n-1 is the period right before n, and its Order 7 must stay directly below the Order 8
        /// of N.
        /// </summary>
        Att06a.PeriodAtt06aData _n1 = new PeriodAtt06aData();
        [Caption("n-1", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 7)]
        public Att06a.PeriodAtt06aData N1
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
        /// _n holds the current period n. It is serialised last among the rows, just before E20Sum.
        /// </summary>
        Att06a.PeriodAtt06aData _n = new PeriodAtt06aData();
        [Caption("n", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 8)]
        public Att06a.PeriodAtt06aData N
        {
            get
            {
                return _n;
            }
            set
            {
                // Replacing N raises a change named N only. The totals below keep their old
                // values, so the caller must update them if the new row differs.
                if (OnPropertyChanging("N", _n, value))
                {
                    _n = value;
                    OnPropertyChanged("N");
                }
            }
        }
        /// <summary>
        /// The totals E20Sum to E100Sum are plain stored values: changing a row does not update
        /// them here, so the code that fills the rows must set them as well.
        /// </summary>
        [Caption("2", 0, ShortCut = true)]
        [Caption("Skupaj - 30 odstotkov investiranega zneska tekočega obdobja, vendar ne več kot 30.000€", 1, Doc = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        [XmlElement(Order = 9)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E20Sum
        {
            get
            {
                return _e20Sum;
            }
            set
            {
                // The rounding is done by name, so the string passed to RoundUp must stay equal to
                // the property name; the same string is then used for OnPropertyChanging and
                // OnPropertyChanged.
                value = RoundUp(value, "E20Sum");
                if (OnPropertyChanging("E20Sum", _e20Sum, value))
                {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }
        [Caption("3", 0, ShortCut = true)]
        [Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        [XmlElement(Order = 10)]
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
        /// <summary>
        /// The caption levels here start at 0 and go to 2 and 3 and skip 1, unlike E20Sum; the
        /// levels decide where each caption is shown, so keep them as they are unless the layout is
        /// meant to change.
        /// </summary>
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi prodaje ali odtujitve pred potekom treh let oziroma pred dokončnim amortiziranjem, če je to krajše od treh let", 2, Doc = true)]
        [Caption("Skupaj 4", 3, ShortDoc = true)]
        [XmlElement(Order = 11)]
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
        /// <summary>
        /// The caption levels here return to 1 and 2, as on E20Sum and E30Sum. E40Sum and E60Sum to
        /// E100Sum put the long caption at level 2 and the short one at level 3.
        /// </summary>
        [Caption("5", 0, ShortCut = true)]
        [Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
        [Caption("Skupaj 5", 2, ShortDoc = true)]
        [XmlElement(Order = 12)]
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
        /// <summary>
        /// The totals run from Order 9 to 17 in line order, so E60Sum at 13 sits between E50Sum and
        /// E70Sum. Inserting a total means renumbering every total after it.
        /// </summary>
        [Caption("6", 0, ShortCut = true)]
        [Caption("Skupaj - Prenos davčne olajšave zaradi prenosa premoženja, združitve ali delitve", 2, Doc = true)]
        [Caption("Skupaj 6", 3, ShortDoc = true)]
        [XmlElement(Order = 13)]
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
        [Caption("7", 0, ShortCut = true)]
        [Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo", 2, Doc = true)]
        [Caption("Skupaj 7", 3, ShortDoc = true)]
        [XmlElement(Order = 14)]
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
        /// <summary>
        /// The same rule applies to the totals as to each row: E80Sum = E20Sum + E30Sum - E40Sum +
        /// E50Sum + E60Sum + E70Sum, and with the row example above this again gives 34000.
        /// </summary>
        [Caption("8", 0, ShortCut = true)]
        [Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 1)]
        [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Caption("Skupaj 8", 3, ShortDoc = true)]
        [XmlElement(Order = 15)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E80Sum
        {
            // Returns the stored total. It is not recomputed from E20Sum to E70Sum when read.
            get
            {
                return _e80Sum;
            }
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
        [Caption("9", 0, ShortCut = true)]
        [Caption("Skupaj - Koriščenje  davčne olajšave v davčnem obdobju n (največ v višini 30.000€)", 2, Doc = true)]
        [Caption("Skupaj 9", 3, ShortDoc = true)]
        [XmlElement(Order = 16)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E90Sum
        {
            get
            {
                return _e90Sum;
            }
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
        /// E100Sum follows 10 = 8 - 9 across the totals, so E80Sum = 34000 and E90Sum = 30000 give
        /// 4000.
        /// </summary>
        [Caption("10", 0, ShortCut = true)]
        [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Caption("10 = 8 - 9", 1)]
        [Caption("Skupaj 10", 3, ShortDoc = true)]
        [XmlElement(Order = 17)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E100Sum
        {
            get
            {
                return _e100Sum;
            }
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
        #region Override

        /// <summary>
        /// Fixed identifier of this attachment, returned by the override; it is a constant and does
        /// not depend on any entered value.
        /// </summary>
        public override string CobolId
        {
            get { return "061"; }
        }

        #endregion
        #endregion
    }
}
