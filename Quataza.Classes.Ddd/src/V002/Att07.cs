/*
 * Holds an investment tax relief attachment as six period rows (n-5 through n) and one set of
 * column totals, ready for XML serialization. Each row keeps two dates and seven money columns.
 * The totals repeat the same columns at form level. Every setter follows one pattern: money values
 * first pass through RoundUp under their own property name, then OnPropertyChanging decides
 * whether the new value is accepted, and only then is the field written and OnPropertyChanged
 * raised. Nothing here computes a column or a total from other values; callers set each one.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Quataza.Classes.Ddd.V002
{
    /// <summary>
    /// The Caption attributes carry the form's title texts, each with its own position number, and
    /// the Doc and ShortDoc flags pick which ones are used in each document variant. CobolId at the
    /// bottom gives a fixed identifier for this attachment.
    /// </summary>
    [Caption("Priloga 7", 1, Doc = true, ShortDoc=true)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE (po tretjem in šestem odstavku 47. člena ZDoh-1 v skladu z drugim odstavkom 147. člena ZDoh-2)", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 15.3 OBRAČUNA", 2)]
    public class Att07 : AttachmentBaseClass
    {
        /// <summary>
        /// One column of the attachment for a single tax period; the outer class owns six instances
        /// of it. Its XmlElement orders 0 to 8 fix the element sequence: dates first, then E20
        /// through E80.
        /// </summary>
        public class PeriodAtt007Data : BaseClass, INPeriodRow
        {
            /// <summary>
            /// The dates are nullable and never rounded or checked against each other, so a start
            /// after the end, or one date without the other, is stored as given.
            /// </summary>
            private DateTime? _periodStart;
            private DateTime? _periodEnd;
            /// <summary>
            /// Money columns stay null until set; null means the cell is empty, which is distinct
            /// from zero.
            /// </summary>
            private decimal? _e20;
            private decimal? _e30;
            private decimal? _e40;
            private decimal? _e50;
            private decimal? _e60;
            private decimal? _e70;
            private decimal? _e80;

            [Caption("Davčno obdobje", 0)]
            [Caption("Obdobje od", 3, Doc = true, ShortDoc = true)]
            [Caption("Od", 2)]
            [Caption("1", 1)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodStart
            {
                get { return _periodStart; }
                set
                {
                    // The new value is written only if OnPropertyChanging returns true; on false
                    // the old date stays and no change event is raised.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }

            /// <summary>
            /// PeriodEnd takes the same gate as PeriodStart and does not depend on it.
            /// </summary>
            [Caption("Do", 0)]
            [Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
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
            /// Column 2 of the row, with the same set pattern as every money column below.
            /// </summary>
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc = true)]
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E20
            {
                get { return _e20; }
                set
                {
                    // The incoming value is replaced by the RoundUp result before anything else,
                    // so the value the change check compares and the value that gets stored are
                    // both the processed value, never the raw input.
                    value = RoundUp(value, "E20");

                    // Passing the old field value and the processed new value lets the base class
                    // veto or skip the change; without this gate the field would be overwritten
                    // unconditionally and listeners would see every write.
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            /// <summary>
            /// Column 3 is shown in the caption formula with a minus sign, but the code stores
            /// whatever sign the caller sets.
            /// </summary>
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let ", 1, Doc = true)]
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Currency)]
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
            /// In the column 6 caption formula, column 4 is added.
            /// </summary>
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi  ", 1, Doc = true)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Currency)]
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
            /// Column 5 is also added in the column 6 caption formula.
            /// </summary>
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Currency)]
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
            /// The caption states 6 = 2 - 3 + 4 + 5, but the setter only stores the value it is
            /// given. Example: E20 1000, E30 200, E40 50 and E50 0 should give 850 here. If a
            /// caller sets inconsistent inputs, 850 is not checked.
            /// </summary>
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("6=2-3+4+5", 1)]
            [Caption("Skupaj neizkoriščeni del  davčne olajšave", 2, Doc = true)]
            [XmlElement(Order = 6)]
            [Format(FormatTypeEnum.Currency)]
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
            /// Column 7 is what column 8 subtracts from column 6.
            /// </summary>
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Koriščenje davčne olajšave v letu n", 1, Doc = true)]
            [XmlElement(Order = 7)]
            [Format(FormatTypeEnum.Currency)]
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
            /// The caption states 8 = 6 - 7. Continuing the example, E60 850 and E70 300 give E80
            /// 550. This is not derived here, so the caller must keep it consistent after changing
            /// E60 or E70.
            /// </summary>
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [Caption("8 = 6 - 7", 1)]
            [Caption("Neizkoriščeni del dav. olajšave", 2, Doc = true)]
            [XmlElement(Order = 8)]
            [Format(FormatTypeEnum.Currency)]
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


        }

        /// <summary>
        /// Each period starts as an empty row object, so reading N5 through N on a fresh instance
        /// yields a row with all values null rather than a null reference. The property setters can
        /// still replace a row with null.
        /// </summary>
        private PeriodAtt007Data _n5 = new PeriodAtt007Data();
        private PeriodAtt007Data _n4 = new PeriodAtt007Data();
        private PeriodAtt007Data _n3 = new PeriodAtt007Data();
        private PeriodAtt007Data _n2 = new PeriodAtt007Data();
        private PeriodAtt007Data _n1 = new PeriodAtt007Data();
        private PeriodAtt007Data _n = new PeriodAtt007Data();

        /// <summary>
        /// The oldest period. XmlElement orders 0 to 5 put the rows in sequence from n-5 to n,
        /// ahead of the totals at orders 6 to 12.
        /// </summary>
        [Caption("n-5", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order=0)]
        public PeriodAtt007Data N5
        {
            get { return _n5; }
            set
            {
                // Replacing a whole row goes through the same change gate as a single value.
                // Changes inside a row are raised by that row, not by this property.
                if (OnPropertyChanging("N5", _n5, value))
                {
                    _n5 = value;
                    OnPropertyChanged("N5");
                }
            }
        }

        [Caption("n-4", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order=1)]
        public PeriodAtt007Data N4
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


        [Caption("n-3", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order=2)]
        public PeriodAtt007Data N3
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

        [Caption("n-2", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order=3)]
        public PeriodAtt007Data N2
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

        [Caption("n-1", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order=4)]
        public PeriodAtt007Data N1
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

        [Caption("n", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order=5)]
        public PeriodAtt007Data N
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
        /// The column totals sit directly on the attachment rather than in a seventh row object.
        /// They are nullable money values that no code here sums from N5 through N.
        /// </summary>
        private decimal? _e20Sum;
        [Caption("2", 0, ShortCut = true)]
        [Caption("Skupaj - Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        [XmlElement(Order = 6)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E20Sum
        {
            get { return _e20Sum; }
            set
            {
                // Totals are passed to RoundUp under their own names, such as E20Sum, so whatever
                // RoundUp keys on the name sees these separately from the row columns.
                value = RoundUp(value, "E20Sum");

                if (OnPropertyChanging("E20Sum", _e20Sum, value))
                {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }
        private decimal? _e30Sum;
        [Caption("3", 0, ShortCut = true)]
        [Caption("Skupaj - Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let ", 1, Doc = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        [XmlElement(Order = 7)]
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
        private decimal? _e40Sum;
        /// <summary>
        /// The position numbers of this caption group are 0, 2 and 3, while E20Sum uses 0, 1 and 2;
        /// they are kept as written.
        /// </summary>
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 2, Doc = true)]
        [Caption("Skupaj 4", 3, ShortDoc = true)]
        [XmlElement(Order = 8)]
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
        private decimal? _e50Sum;
        [Caption("5", 0, ShortCut = true)]
        [Caption("Skupaj - Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
        [Caption("Skupaj 5", 2, ShortDoc = true)]
        [XmlElement(Order = 9)]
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
        /// Like the row column, the caption formula for this total is not enforced. For the six
        /// rows, E60Sum is expected to match the sum of each row's E60, but nothing checks it.
        /// </summary>
        private decimal? _e60Sum;
        [Caption("6", 0, ShortCut = true)]
        [Caption("Skupaj - Skupaj neizkoriščeni del  davčne olajšave", 2, Doc = true)]
        [Caption("Skupaj 6", 3, ShortDoc = true)]
        [XmlElement(Order = 10)]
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
        private decimal? _e70Sum;
        [Caption("7", 0, ShortCut = true)]
        [Caption("Skupaj - Koriščenje  davčne olajšave v letu n", 2, Doc = true)]
        [Caption("Skupaj 7", 3, ShortDoc = true)]
        [XmlElement(Order = 11)]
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
        /// <summary>
        /// This total carries the 8 = 6 - 7 caption. E80Sum is set independently, so after editing
        /// E60Sum or E70Sum the caller must update it too.
        /// </summary>
        private decimal? _e80Sum;
        [Caption("8", 0, ShortCut = true)]
        [Caption("8 = 6 - 7", 1)]
        [Caption("Skupaj - Neizkoriščeni del dav. olajšave", 2, Doc = true)]
        [Caption("Skupaj 8", 3, ShortDoc = true)]
        [XmlElement(Order = 12)]
        [Format(FormatTypeEnum.Currency)]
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

        #region Base
        /// <summary>
        /// XmlIgnore keeps this fixed identifier out of the serialized XML. The getter returns the
        /// same constant on every call, so there is no backing field and no setter.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get { return "006"; }
        }
        #endregion
    }
}
