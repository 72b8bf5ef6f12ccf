/*
 * Holds the attachment for tax increases after later changes to a foreign tax credit as a list of
 * month-period rows plus one total, serialized by XmlSerializer in fixed order. Each row stores
 * the recognised deduction, the recalculated possible deduction and the increase. All decimals
 * pass through RoundUp and every change goes through OnPropertyChanging before it is stored and
 * announced. Neither the increase nor the total is computed here; callers set them.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V003
{
    /// <summary>
    /// Captions at levels 0 to 3 give the title, subtitle, return line and footnote; level 3
    /// explains the asterisk used in the E20 caption below.
    /// </summary>
    [Caption("Priloga 12", 1,  Doc = true, ShortDoc =true)] 
    [Caption("PODATKI V ZVEZI S POVEČANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (139. čl. ZDoh-2)", 0)] 
    [Caption("PODATEK POD ZAP. ŠT. 22 OBRAČUNA ", 2)] 
    [Caption("*Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.", 3)]
    public class Att12 : AttachmentBaseClass
    {
        /// <summary>
        /// Starts empty, so a new attachment exports an empty row array and rows can be added at
        /// once.
        /// </summary>
        private TableData _table = new TableData();
        /// <summary>
        /// Nullable so that an unfilled total is left out instead of being written as zero.
        /// </summary>
        private decimal? _e30Sum ;

        /// <summary>
        /// Has no Caption, unlike the other members, so any caption lookup on it finds nothing.
        /// </summary>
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
        /// The sum of the rows' E30, stored as set; adding or editing rows does not update it.
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("Skupaj - Povečanje davka", 1, Doc = true, ShortDoc=true)]
        [Caption("4", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Decimal)]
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
        /// A fixed identifier for this attachment, kept out of XML by XmlIgnore and exposed only
        /// through the override.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get
            {
                return "012";
            }
        }

        /// <summary>
        /// The row list, serialized without a named schema type.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class TableData : BaseList<RowData>
        {
        }

        /// <summary>
        /// The explicit type name "Att12TableRowData" keeps the serializer from identifying this
        /// class only by the common name RowData.
        /// </summary>
        [XmlType("Att12TableRowData", AnonymousType = true)]
        public class RowData: BaseClass, IPeriodRow
        {
            private DateTime? _periodStart;
            private DateTime? _periodEnd;
            private decimal? _e10;
            private decimal? _e20;
            private decimal? _e30;

            /// <summary>
            /// Required with a month-period format, but the setter takes null and any date without
            /// rounding or checking it against PeriodEnd.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("1", 0)]
            [Caption("Obdobje odbitka tujega davka - Od", 1)]
            [Caption("Od", 2)]
            [Caption("Obodbje od", 3, Doc = true, ShortDoc = true)]
            [Caption("Obdobje odbitka tujega davka", 4)]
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

            /// <summary>
            /// Its caption levels skip 1, so a lookup at level 1 finds nothing on this member.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Do", 0)]
            [Caption("Obodbje do", 2, Doc = true, ShortDoc = true)]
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

            /// <summary>
            /// Column 2, the deduction already recognised for the period.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("2", 0, ShortCut = true)]
            [Caption("Priznani odbitek v obdobju odbitka tujega davka", 1, Doc = true)]
            [Caption("Prizn. odbitek", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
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
            /// Two non-shortcut captions differ only by the trailing asterisk, which points to the
            /// class's footnote caption.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Možni odbitek tujega davka ob upoštevanju sprememb*", 1)]
            [Caption("Možni odbitek tujega davka ob upoštevanju sprememb", 2, Doc = true)]
            [Caption("Možni odbitek", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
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
            /// The caption defines the increase as column 2 minus column 3, that is E10 minus E20:
            /// E10 100 and E20 60 give 40. The setter never computes this and stores any assigned
            /// value after rounding.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("4 = 2-3", 0)]
            [Caption("4", 2, ShortCut = true)]
            [Caption("Povečanje davka", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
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
