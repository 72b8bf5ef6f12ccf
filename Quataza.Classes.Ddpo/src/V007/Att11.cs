/*
 * Holds the attachment for tax increases or decreases caused by changes in a foreign tax
 * deduction, as one list of period rows and a single total. Each row gives a date range, the
 * deduction recognised in that period, the possible deduction after changes, and the resulting
 * difference. The attachment total E30Sum corresponds to column 4 of the rows. Setters call
 * OnPropertyChanging before storing and OnPropertyChanged after, and amounts pass through RoundUp
 * first.
 */
using System;
using Quataza.Common;
using System.Xml.Serialization;
using Quataza.Common.Interfaces;

#pragma warning disable 1591 // no docs needed

namespace Quataza.Classes.Ddpo.V007
{
    // Attachment 11 - DDPO
    [Caption("Priloga 11", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI S POVEČANJEM ALI ZMANJŠANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (65. člen ZDDPO-2)", 0)]
    [Caption("** Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.", 3)]
    [Caption("PODATKI POD ZAP. ŠT. 19. OBRAČUNA", 2)]
    public class Att11 : AttachmentBaseClass
    {
        /// <summary>
        /// Written first in the XML, before E30Sum. It starts empty, and the setter stores the
        /// caller's list reference without copying it.
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table
        {
            get { return _table; }
            set { if (OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } }
        }
        private TableData _table = new TableData();


        /// <summary>
        /// Column 4 total over all rows, per its caption. It is stored as set and not summed from
        /// Table.
        /// </summary>
        [Caption("4", 0, ShortCut = true)]
        [XmlElement(Order = 1)]
        [Caption("Skupaj - Povečanje ali zmanjšanje davka", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E30Sum
        {
            get => _e30Sum;
            set { value = RoundUp(value, nameof(E30Sum)); if (OnPropertyChanging("E30Sum", _e30Sum, value)) { _e30Sum = value; OnPropertyChanged("E30Sum"); } }
        }
        private decimal? _e30Sum;

        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {
            public TableData()
            {
            }
        }



        /// <summary>
        /// The explicit XML type name keeps this nested RowData apart from other nested types
        /// sharing that simple name when XmlSerializer maps them.
        /// </summary>
        [XmlType("Att11TableRowData",AnonymousType = true)]
        public class RowData : BaseClass, IPeriodRow
        {
            [Caption("Obdobje odbitka tujega davka", 4, Doc = true)]
            [Caption("1", 0, ShortCut = true)]
            [Caption("Obdobje od", 2, ShortDoc = true)]
            [Caption("Od", 3)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [Caption("Obdobje odbitka tujega davka - Od", 1)]
            [XmlElement(Order = 0)]
            public DateTime? PeriodStart
            {
                get => _periodStart;
                set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); } }
            }
            private DateTime? _periodStart;


            /// <summary>
            /// The short caption reuses column number 1, because both dates together form the
            /// single period column.
            /// </summary>
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [Caption("1", 3, ShortCut = true)]
            [Caption("Do", 0)]
            [XmlElement(Order = 1)]
            [Caption("Obdobje do", 2, ShortDoc = true, Doc = true)]
            public DateTime? PeriodEnd
            {
                get => _periodEnd;
                set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); } }
            }
            private DateTime? _periodEnd;


            [Caption("2", 0, ShortCut = true)]
            [XmlElement(Order = 2)]
            [Caption("Priznani odbitek v obdobju odbitka tujega davka", 1, Doc = true)]
            [Caption("Prizn. odbitek", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E10
            {
                get => _e10;
                set { value = RoundUp(value, nameof(E10)); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } }
            }
            private decimal? _e10;


            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Možni odbitek tujega davka ob upoštevanju sprememb**", 1)]
            [Caption("Možni odbitek tujega davka ob upoštevanju sprememb", 2, Doc = true)]
            [Caption("Možni obitek", 3, ShortDoc = true)]
            public decimal? E20
            {
                get => _e20;
                set { value = RoundUp(value, nameof(E20)); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } }
            }
            private decimal? _e20;


            /// <summary>
            /// The caption defines column 4 as column 2 minus column 3. For example, 100.00
            /// recognised and 80.00 possible gives 20.00. The setter does not derive this from E10
            /// and E20; it only rounds and stores the given amount.
            /// </summary>
            [Caption("Povečanje ali zmanjšanje davka ", 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 4)]
            [Caption("4", 2, ShortCut = true)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("4 = 2-3", 0)]
            public decimal? E30
            {
                get => _e30;
                set { value = RoundUp(value, nameof(E30)); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } }
            }
            private decimal? _e30;
        }
        /// <summary>
        /// Unlike Att10 there is no XmlIgnore here. XmlSerializer skips get-only non-collection
        /// properties, so the code stays out of the XML anyway.
        /// </summary>
        public override string CobolId
        {
            get
            {
                return "011";
            }
        }
    }
}
