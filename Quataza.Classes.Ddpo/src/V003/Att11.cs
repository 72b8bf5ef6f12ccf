/*
 * Holds a second attachment: a table of period rows, each with two amounts and their difference,
 * plus a stored grand total of that difference. XmlSerializer writes them in the Order given. The
 * setters follow the same sequence as Att10: decimals pass through RoundUp by property name,
 * OnPropertyChanging gates the write, and OnPropertyChanged follows. The difference column and the
 * total are stored as given and are not derived here.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using System.Xml.Serialization;
using Quataza.Classes.Common.V001;

namespace Quataza.Classes.Ddpo.V003
{
    /// <summary>
    /// The caption at index 3 is a footnote; the "**" that ends E20's index-1 caption refers to it.
    /// </summary>
    [Caption("PODATKI V ZVEZI S POVEČANJEM ALI ZMANJŠANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (65. člen ZDDPO-2)", 0)]
    [Caption("Priloga 11", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI POD ZAP. ŠT. 19. OBRAČUNA DDPO", 2)]
    [Caption("** Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.", 3)]
    public class Att11 : AttachmentBaseClass
    {
        /// <summary>
        /// Starts empty. XmlArray at Order 0 places the row table before E30Sum. Unlike the other
        /// members, Table carries no Caption.
        /// </summary>
        private TableData _table = new TableData();
        [XmlArray(Order = 0)]
        public TableData Table
        {
            get
            {
                return _table;
            }
            set
            {
                if (OnPropertyChanging("Table", _table, value))
                {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// Total of the rows' E30 column per its caption, but it is only stored. For example, rows
        /// with E30 of 180 and -40 would call for 140, yet nothing here adds them.
        /// </summary>
        private decimal? _e30Sum;

        [XmlElement(Order = 1)]
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj - Povečanje ali zmanjšanje davka", 1, ShortDoc = true, Doc = true)]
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
        /// Unlike Att10's CobolId, this has no XmlIgnore. Because it is get-only, XmlSerializer
        /// still skips it, since it writes only read/write properties and collections.
        /// </summary>
        public override string CobolId { get { return "011"; } }

        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {
        }

        /// <summary>
        /// The explicit XML type name replaces "RowData". Att10.CorrectionsRowData implements the
        /// same IPeriodRow.
        /// </summary>
        [XmlType("Att11TableRowData", AnonymousType = true)]
        public class RowData : BaseClass, IPeriodRow
        {
            private DateTime? _periodStart;

            [XmlElement(Order = 0)]
            [Caption("1", 0, ShortCut = true)]
            [Caption("Obdobje odbitka tujega davka - Od", 1)]
            [Caption("Obdobje od", 2, ShortDoc = true)]
            [Caption("Od", 3)]
            [Caption("Obdobje odbitka tujega davka", 4, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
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

            private DateTime? _periodEnd;
            /// <summary>
            /// Its ShortCut caption "1" matches PeriodStart's, so both dates fall under column 1.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("1", 3, ShortCut = true)]
            [Caption("Do", 0)]
            [Caption("Obdobje do", 2, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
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

            private decimal? _e10;

            [XmlElement(Order = 2)]
            [Caption("2", 0, ShortCut = true)]
            [Caption("Priznani odbitek v obdobju odbitka tujega davka", 1, Doc = true)]
            [Caption("Prizn. odbitek", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E10
            {
                get
                {
                    return _e10;
                }
                set
                {
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            private decimal? _e20;
            /// <summary>
            /// The index-1 caption ends in "**", which points to the footnote in the class
            /// captions. The Doc caption at index 2 drops the marker.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Možni odbitek tujega davka ob upoštevanju sprememb**", 1)]
            [Caption("Možni odbitek tujega davka ob upoštevanju sprememb", 2, Doc = true)]
            [Caption("Možni obitek", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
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

            private decimal? _e30;

            /// <summary>
            /// The caption "4 = 2-3" describes this as E10 minus E20. For example, 500 - 320 = 180,
            /// and it is negative when E20 is larger: 300 - 420 = -120. The setter computes
            /// nothing; it rounds and stores the value it is given.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("4", 2, ShortCut = true)]
            [Caption("4 = 2-3", 0)]
            [Caption("Povečanje ali zmanjšanje davka ", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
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
        }
    }
}
