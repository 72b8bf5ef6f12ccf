/*
 * Holds a second attachment: a table of period rows plus one rounded total, serialized by
 * XmlSerializer in the declared order. Each row has a required start and end date and three
 * amounts. The captions label the third amount as column 2 minus column 3. Decimal setters pass
 * the value through RoundUp, OnPropertyChanging may reject the new value, and OnPropertyChanged is
 * raised only after the field changes. Neither the row difference nor the total is computed here;
 * both hold whatever value was assigned.
 */
using System;




using Quataza.Common;

using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V009
{
    /// <summary>
    /// Four captions with indices 0 to 3; Doc and ShortDoc are set only on index 1.
    /// </summary>
    [Caption("PODATKI V ZVEZI S POVEČANJEM ALI ZMANJŠANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (65. člen ZDDPO-2)", 0)]
    [Caption("Priloga 11", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI POD ZAP. ŠT. 19. OBRAČUNA", 2)]
    [Caption("** Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.", 3)]
    public class Att11 : AttachmentBaseClass 
    {

        /// <summary>
        /// Row table, empty at first and replaced only when OnPropertyChanging accepts the new
        /// list. Unlike the other serialized members, it has no Caption.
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

        /// <summary>
        /// Total for column 4; the setter stores the assigned value after rounding and does not sum
        /// it from Table.
        /// </summary>
        private decimal? _e30Sum;
        [XmlElement(Order = 1)]
        [Format(Quataza.Common.FormatTypeEnum.Decimal)]
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj - Povečanje ali zmanjšanje davka", 1, Doc = true, ShortDoc = true)]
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
        /// Named list type, so XmlArray writes Table as a sequence of RowData.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {
        }

        /// <summary>
        /// Fixed code for this attachment. With only a getter, XmlSerializer does not write it,
        /// even without XmlIgnore.
        /// </summary>
        public override string CobolId
        {
            get
            {
                return "011";
            }
        }


        /// <summary>
        /// Row type whose XML type name is set explicitly, apart from the class name RowData.
        /// </summary>
        [XmlType("Att11TableRowData", AnonymousType = true)]
        public class RowData : BaseClass, Quataza.Common.Interfaces.IPeriodRow, Quataza.Common.Interfaces.IDataObject
        {
            /// <summary>
            /// Required start of the period; the setter stores null or any date without checking it
            /// against PeriodEnd.
            /// </summary>
            private DateTime? _periodStart;
            [XmlElement(Order = 0)]
            [Caption("Obdobje od", 2, ShortDoc = true)]
            [Caption("Obdobje odbitka tujega davka - Od", 1)]
            [Caption("Od", 3)]
            [Caption("Obdobje odbitka tujega davka", 4, Doc = true)]
            [Format(Quataza.Common.FormatTypeEnum.DateWithoutTime, Required = true)]
            [Caption("1", 0, ShortCut = true)]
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

            private DateTime? _periodEnd;
            [XmlElement(Order = 1)]
            [Caption("Obdobje do", 2, ShortDoc = true, Doc = true)]
            [Caption("Do", 0)]
            [Caption("1", 3, ShortCut = true)]
            [Format(Quataza.Common.FormatTypeEnum.DateWithoutTime, Required = true)]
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
            /// Column 2, the minuend in the relation the E30 caption describes; rounded before the
            /// change check.
            /// </summary>
            private decimal? _e10;
            [XmlElement(Order = 2)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("2", 0, ShortCut = true)]
            [Caption("Prizn. odbitek", 2, ShortDoc = true)]
            [Caption("Priznani odbitek v obdobju odbitka tujega davka", 1, Doc = true)]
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

            /// <summary>
            /// Column 3, the subtrahend in that relation; four captions cover indices 0 to 3.
            /// </summary>
            private decimal? _e20;
            [XmlElement(Order = 3)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Možni odbitek tujega davka ob upoštevanju sprememb", 2, Doc = true)]
            [Caption("Možni odbitek tujega davka ob upoštevanju sprememb**", 1)]
            [Caption("Možni obitek", 3, ShortDoc = true)]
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

            /// <summary>
            /// Example of the caption's relation: E10 = 1000 and E20 = 800 give 200, while E10 =
            /// 800 and E20 = 1000 give -200. Plain Decimal format allows negative values. The
            /// setter does not calculate this; it only rounds and stores what the caller assigns.
            /// </summary>
            private decimal? _e30;
            [XmlElement(Order = 4)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Caption("4 = 2-3", 0)]
            [Caption("4", 2, ShortCut = true)]
            [Caption("Povečanje ali zmanjšanje davka ", 1, Doc = true, ShortDoc = true)]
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
