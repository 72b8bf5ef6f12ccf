/*
 * Holds the attachment on raising or lowering tax because the foreign tax deduction changed: a
 * list of period rows, each with the recognised deduction, the recalculated possible deduction and
 * their difference, plus one grand total of that difference. Decimal setters pass values through
 * RoundUp, then through the OnPropertyChanging gate, before storing and raising OnPropertyChanged;
 * date setters skip RoundUp. No member computes the difference or the total, although the captions
 * define both.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V004
{

    /// <summary>
    /// Captions 0 to 3 hold the heading, the attachment label, the main-return item it feeds (item
    /// 19) and a footnote on where column 3 is recomputed.
    /// </summary>
    [Caption("PODATKI V ZVEZI S POVEČANJEM ALI ZMANJŠANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (65. člen ZDDPO-2)", 0), Caption("Priloga 11", 1, Doc = true, ShortDoc = true), Caption("PODATKI POD ZAP. ŠT. 19. OBRAČUNA DDPO", 2), Caption("** Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.", 3)]
    public class Att11 : AttachmentBaseClass
    {

        public Att11()
        {
        }

        /// <summary>
        /// Starts empty so Table is non-null on a new instance; null can still be assigned through
        /// the setter.
        /// </summary>
        private TableData _table = new TableData();

        [XmlArray(Order = 0)]
        public TableData Table
        {
            get { return _table; }
            set
            {
                if (OnPropertyChanging("Table", _table, value))
                {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        private Nullable<decimal> _e30Sum;

        /// <summary>
        /// Total of column 4 over all rows per the caption, stored as assigned; rows with 80 and
        /// -20 would total 60.
        /// </summary>
        [XmlElement(Order = 1), Caption("4", 0, ShortCut = true), Caption("Skupaj - Povečanje ali zmanjšanje davka", 1, Doc = true, ShortDoc = true), Format(FormatTypeEnum.Decimal)]
        public Nullable<decimal> E30Sum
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

        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {
        }

        /// <summary>
        /// The explicit XML type name Att11TableRowData replaces the default name RowData.
        /// </summary>
        [XmlType("Att11TableRowData", AnonymousType = true)]
        public class RowData : BaseClass, IPeriodRow, IDataObject
        {

            private Nullable<DateTime> _periodStart;

            [XmlElement(Order = 0), Caption("1", 0, ShortCut = true), Caption("Obdobje odbitka tujega davka - Od", 1), Caption("Obdobje od", 2, ShortDoc = true), Caption("Od", 3), Caption("Obdobje odbitka tujega davka", 4, Doc = true), Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public Nullable<DateTime> PeriodStart{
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

            private Nullable<DateTime> _periodEnd;

            /// <summary>
            /// PeriodEnd also carries a ShortCut caption "1", so both ends of the period are
            /// labelled as column 1.
            /// </summary>
            [XmlElement(Order = 1), Caption("Do", 0), Caption("Obdobje do", 2, ShortDoc = true, Doc = true), Caption("1", 3, ShortCut = true), Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public Nullable<DateTime> PeriodEnd{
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

            private Nullable<decimal> _e10;

            [XmlElement(Order = 2), Caption("2", 0, ShortCut = true), Caption("Prizn. odbitek", 2, ShortDoc = true), Caption("Priznani odbitek v obdobju odbitka tujega davka", 1, Doc = true), Format(FormatTypeEnum.Decimal)]
            public Nullable<decimal> E10{
                get { return _e10; }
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

            private Nullable<decimal> _e20;

            /// <summary>
            /// The "**" in the index-1 caption points to the footnote caption on the class; the
            /// index-2 caption is the same text without the mark.
            /// </summary>
            [XmlElement(Order = 3), Caption("3", 0, ShortCut = true), Caption("Možni obitek", 3, ShortDoc = true), Caption("Možni odbitek tujega davka ob upoštevanju sprememb**", 1), Caption("Možni odbitek tujega davka ob upoštevanju sprememb", 2, Doc = true), Format(FormatTypeEnum.Decimal)]
            public Nullable<decimal> E20{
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

            private Nullable<decimal> _e30;

            /// <summary>
            /// The caption "4 = 2-3" defines column 4 as column 2 minus column 3, e.g. E10 = 500
            /// and E20 = 420 give 80, and E20 above E10 gives a negative value; the setter stores
            /// whatever is assigned.
            /// </summary>
            [XmlElement(Order = 4), Caption("4", 2, ShortCut = true), Caption("4 = 2-3", 0), Caption("Povečanje ali zmanjšanje davka ", 1, Doc = true, ShortDoc = true), Format(FormatTypeEnum.Decimal)]
            public Nullable<decimal> E30{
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
        }

        /// <summary>
        /// Unlike Att10.CobolId this override has no XmlIgnore; being get-only, it is not written
        /// by XmlSerializer, which serializes public read-write properties and collections.
        /// </summary>
        public override string CobolId
        {
            get
            {
                // Fixed identifier string for this attachment class.
                return "011";
            }
        }
    }
}
