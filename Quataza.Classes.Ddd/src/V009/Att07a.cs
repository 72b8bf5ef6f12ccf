/*
 * Models the investment tax relief attachment as a change-notifying object that is filled in and
 * then serialized to XML. The parent holds the eligible investment amount, six period rows from
 * n-5 to n, and the column totals. Each row holds its own period dates and the eight relief
 * columns. Every setter works in the same order: a decimal value first goes through RoundUp with
 * the property name, then OnPropertyChanging decides whether the change is accepted, and only then
 * is the field written and OnPropertyChanged raised. The formulas for columns 7 and 9 appear only
 * in captions, and nothing here computes or checks them.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V009
{
    /// <summary>
    /// The Caption attributes give alternate display texts for the attachment, told apart by their
    /// number argument and the Doc and ShortDoc flags; the same pattern repeats on every property
    /// below.
    /// </summary>
    [Caption("Priloga 7a", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE po 66.a členu ZDoh-2 (po 1.1.2012)", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 15.1 OBRAČUNA oz. PRENOS NEIZKORIŠČENEGA DELA DAVČNE OLAJŠAVE", 2)]
    public class Att07a: AttachmentBaseClass
    {
        /// <summary>
        /// Backing field for E00; null means no amount has been entered, and it stays null until
        /// the setter accepts a value.
        /// </summary>
        private decimal? _e00;
        /// <summary>
        /// Each period row is created at construction, so a new attachment exposes six empty rows
        /// instead of nulls; a null assigned later through a setter is stored as it is.
        /// </summary>
        private PeriodAtt07aData _n5 = new PeriodAtt07aData();
        private PeriodAtt07aData _n4 = new PeriodAtt07aData();
        private PeriodAtt07aData _n3 = new PeriodAtt07aData();
        private PeriodAtt07aData _n2 = new PeriodAtt07aData();
        private PeriodAtt07aData _n1 = new PeriodAtt07aData();
        private PeriodAtt07aData _n = new PeriodAtt07aData();
        /// <summary>
        /// Backing fields for the column totals. The number in each name does not match the column
        /// label: E20Sum, E30Sum and E40Sum are columns 2 to 4, E60Sum is column 5, and so on up to
        /// E100Sum as column 9.
        /// </summary>
        private decimal? _e20Sum;
        private decimal? _e30Sum;
        private decimal? _e40Sum;
        private decimal? _e60Sum;
        private decimal? _e70Sum;
        private decimal? _e80Sum;
        private decimal? _e90Sum;
        private decimal? _e100Sum;

        /// <summary>
        /// E00 is the eligible investment amount and is written first in the XML, with Order 0. It
        /// carries the same Format attribute as every other amount in this class.
        /// </summary>
        [Caption("Znesek investicij v tisto opremo in neopredmetena dolgoročna sredstva, za katera se lahko uveljavlja davčna olajšava v davčnem obdobju:", 0, Doc = true)]
        [Caption("Znesek investicij", 1, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order=0)]
        public decimal? E00
        {
            get { return _e00; }
            set
            {
                // Rounding happens before the change check, so OnPropertyChanging compares the old
                // value with the already rounded new one, and the field only ever receives the
                // rounded value.
                value = RoundUp(value, "E00");
                // When OnPropertyChanging returns false, the old value is kept and no
                // OnPropertyChanged is raised, so listeners see only accepted changes.
                if (OnPropertyChanging("E00", _e00, value))
                {
                    _e00 = value;
                    OnPropertyChanged("E00");
                }
            }
        }

        /// <summary>
        /// The six period properties serialize with Order 2 to 7, giving XML elements from the
        /// oldest period n-5 to the current period n, followed by the totals from Order 8 onward.
        /// </summary>
        [Caption("n-5", 0, Doc= true, ShortDoc = true)]
        [XmlElement(Order=2)]
        public PeriodAtt07aData N5
        {
            get { return _n5; }
            set
            {
                // Unlike the decimal setters, this setter does no rounding; the row reference is
                // compared and replaced as a whole. Edits to fields inside a row go through the
                // row's own OnPropertyChanging and OnPropertyChanged calls instead.
                if (OnPropertyChanging("N5", _n5, value))
                {
                    _n5 = value;
                    OnPropertyChanged("N5");
                }
            }
        }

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

        [Caption("n-3", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 4)]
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

        [Caption("n-1", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 6)]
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
        /// N is the current period; together with N1 to N5 it forms the six-period window labelled
        /// n-5 to n.
        /// </summary>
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
        /// Column 2 total. The totals use XmlElement Order 8, 9 and 10, then 12 to 16.
        /// XmlSerializer writes them in that ascending sequence after the period rows.
        /// </summary>
        [Caption("2", 0, ShortCut = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        [Caption("Skupaj - 40 % investir. zneska tekočega obdobja", 1, Doc = true)]
        [XmlElement(Order = 8)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E20Sum
        {
            get { return _e20Sum; }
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

        [Caption("3", 0, ShortCut = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        [Caption("Skupaj - Neizkoriščeni del davčne olajšave iz preteklega obdobja ", 1, Doc = true)]
        [XmlElement(Order = 9)]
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
        /// Column 4 is the one subtracted in the column 7 formula, so its total lowers the unused
        /// relief instead of adding to it.
        /// </summary>
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj 4", 3, ShortDoc = true)]
        [Caption("Skupaj - Zmanjšanje neizkoriščenega dela olajšave iz preteklega obdobja zaradi prodaje/odtujitve pred potekom 3 let oz. pred dokon. amortiziranjem pred potekom 3 let", 2, Doc = true)]
        [XmlElement(Order = 10)]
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

        /// <summary>
        /// Labelled column 5 although the property is E60Sum. There is no E50 member, so the label
        /// number, not the name, gives the position in the form.
        /// </summary>
        [Caption("5", 0, ShortCut = true)]
        [Caption("Skupaj 5", 3, ShortDoc = true)]
        [Caption("Skupaj - Sprememba neizkoriščenega dela olajšave iz preteklega obdobja zaradi spremembe po odločbi", 2, Doc = true)]
        [XmlElement(Order = 12)]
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

        [Caption("6", 0, ShortCut = true)]
        [Caption("Skupaj 6", 3, ShortDoc = true)]
        [Caption("Skupaj - Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 2, Doc = true)]
        [XmlElement(Order = 13)]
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

        /// <summary>
        /// Column 7 total, described by its caption as 2 + 3 - 4 + 5 + 6. The setter only rounds
        /// and stores the value it is given. For example, totals of 400, 100, 50, 0 and 20 in
        /// columns 2 to 6 give 400 + 100 - 50 + 0 + 20 = 470.
        /// </summary>
        [Caption("7", 0, ShortCut = true)]
        [Caption("7 = 2 + 3 - 4 + 5 + 6", 1)]
        [Caption("Skupaj 7", 3, ShortDoc = true)]
        [Caption("Skupaj - Skupaj neizkoriščena davčna olajšava", 2, Doc = true)]
        [XmlElement(Order = 14)]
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

        [Caption("8", 0, ShortCut = true)]
        [Caption("Skupaj 8", 3, ShortDoc = true)]
        [Caption("Skupaj - Koriščenje davčne olajšave v obdobju n", 2, Doc = true)]
        [XmlElement(Order = 15)]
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
        /// Column 9 total, described as 7 - 8. With 470 in column 7 and 300 used in column 8, the
        /// remainder is 170. As with column 7, the value is stored as supplied and not derived
        /// here.
        /// </summary>
        [Caption("9", 0, ShortCut = true)]
        [Caption("9 = 7 - 8", 1)]
        [Caption("Skupaj 9", 3, ShortDoc = true)]
        [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [XmlElement(Order = 16)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E100Sum
        {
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

        /// <summary>
        /// Overrides the base identifier with a fixed string, so every instance reports the same
        /// value whatever its data. Being read-only, it is left out of XmlSerializer output.
        /// </summary>
        public override string CobolId
        {
            get
            {
                return "061";
            }
        }

        /// <summary>
        /// One period row of the table. The explicit XmlType fixes the XML type name to
        /// PeriodAtt07aData. The row calls RoundUp, OnPropertyChanging and OnPropertyChanged in the
        /// same order as the parent's setters.
        /// </summary>
        [XmlType("PeriodAtt07aData")]
        public class PeriodAtt07aData: BaseClass, INPeriodRow
        {
            /// <summary>
            /// Period bounds for the row; both are nullable and start out empty.
            /// </summary>
            private DateTime? _periodStart;
            private DateTime? _periodEnd;
            private decimal? _e20;
            private decimal? _e30;
            private decimal? _e40;
            private decimal? _e60;
            private decimal? _e70;
            private decimal? _e80;
            private decimal? _e90;
            private decimal? _e100;

            /// <summary>
            /// The dates are stored as given, because RoundUp is applied only to decimal members.
            /// </summary>
            [Caption("Davčno obdobje", 0)]
            [Caption("Od", 2)]
            [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 0)]
            [Caption("1", 1)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodStart
            {
                get { return _periodStart; }
                set
                {
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }

            [Caption("Do", 0)]
            [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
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
            /// Column 2 value for this period; the parent's E20Sum is the matching total across the
            /// six rows.
            /// </summary>
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("40 % investir. zneska tekočega obdobja", 1, Doc = true)]
            [XmlElement(Order = 2)]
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

            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščeni del davčne olajšave iz preteklega obdobja ", 1, Doc = true)]
            [XmlElement(Order = 3)]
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

            /// <summary>
            /// Column 4, the amount subtracted when column 7 is formed from columns 2 to 6.
            /// </summary>
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Zmanjšanje neizkoriščenega dela olajšave iz preteklega obdobja zaradi prodaje/odtujitve pred potekom 3 let oz. pred dokon. amortiziranjem pred potekom 3 let", 1, Doc = true)]
            [XmlElement(Order = 4)]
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

            /// <summary>
            /// Labelled column 5. Order values need only ascend, so E60 at 6 still follows E40 at 4
            /// in the XML.
            /// </summary>
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Sprememba neizkoriščenega dela olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
            [XmlElement(Order = 6)]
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

            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
            [XmlElement(Order = 7)]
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

            /// <summary>
            /// Column 7 for this row, captioned 7 = 2 + 3 - 4 + 5 + 6. For example, E20 80, E30 30,
            /// E40 10, E60 0 and E70 5 give 105. The setter rounds and stores whatever it receives,
            /// so that sum is never computed here.
            /// </summary>
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("7 = 2 + 3 - 4 + 5 + 6", 2)]
            [Caption("7=2+3-4+5+6", 3)]
            [Caption("Skupaj  neizkoriščena davčna olajšava", 1, Doc = true)]
            [XmlElement(Order = 8)]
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
            /// Column 8, the relief used in period n; together with E80 it yields column 9.
            /// </summary>
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [Caption("8", 2)]
            [Caption("Koriščenje davčne olajšave v obdobju n", 1, Doc = true)]
            [XmlElement(Order = 9)]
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

            /// <summary>
            /// Column 9, captioned 7 - 8. With an E80 of 105 and an E90 of 60, the remainder is 45.
            /// Like every decimal here, it is rounded and then stored as supplied.
            /// </summary>
            [Caption("9", 0, ShortCut = true, ShortDoc = true)]
            [Caption("9 = 7 - 8 ", 2)]
            [Caption("Neizkoriščeni del davčne olajšave", 1, Doc = true)]
            [XmlElement(Order = 10)]
            [Format(FormatTypeEnum.Decimal)]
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
    }
}
