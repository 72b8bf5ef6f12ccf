/*
 * Models the attachment that reports tax increases caused by later changes to a foreign tax
 * deduction. It holds a list of dated rows, each comparing the deduction recognised in a period
 * with the possible deduction after the changes, plus a grand total of the increases. Setters
 * follow the same round, check, then notify pattern as the other attachment, and neither the row
 * difference nor the total is computed here.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V004;

namespace Quataza.Classes.Ddd.V004
{
    /// <summary>
    /// The caption with index 3 is a footnote explaining the asterisk on column 3: the recalculated
    /// possible deduction comes from the foreign tax deduction form marked as a recalculation.
    /// </summary>
    [Caption("*Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.", 3)]
    [Caption("PODATKI V ZVEZI S POVEČANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (139. čl. ZDoh-2)", 0)]
    [Caption("Priloga 12", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATEK POD ZAP. ŠT. 22 OBRAČUNA ", 2)]
    public class Att12 : AttachmentBaseClass
    {
        public Att12()
            : base()
        {
        }

        /// <summary>
        /// Has no caption of its own. It starts empty so the array element is always written, and
        /// XmlArray order 0 places it before the total.
        /// </summary>
        private TableData _table = new TableData();
        [XmlArray(Order = 0)]
        public TableData Table
        {
            get { return _table; }
            set
            {
                if (this.OnPropertyChanging("Table", _table, value))
                {
                    _table = value;
                    this.OnPropertyChanged("Table");
                }
            }
        }

        private decimal? _e30Sum;
        /// <summary>
        /// Sum of the rows' column 4; for example, increases of 40.00 and 15.00 give 55.00. It is
        /// stored as given.
        /// </summary>
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj - Povečanje davka", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 1)]
        public decimal? E30Sum
        {
            get { return _e30Sum; }
            set
            {
                value = base.RoundUp(value, "E30Sum");
                if (this.OnPropertyChanging("E30Sum", _e30Sum, value))
                {
                    _e30Sum = value;
                    this.OnPropertyChanged("E30Sum");
                }
            }
        }

        /// <summary>
        /// COBOL element identifier
        /// </summary>
        [XmlIgnore()]
        public override string CobolId
        {
            // Constant identifier for this attachment type, kept out of XML by XmlIgnore.
            get { return "012"; }
        }

        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {
            public TableData()
                : base()
            {
            }
        }

        /// <summary>
        /// XmlType gives the row type an explicit name. Each row covers one deduction period
        /// bounded by two required dates.
        /// </summary>
        [XmlType("Att12TableRowData", AnonymousType = true)]
        public class RowData : BaseClass, IPeriodRow, IDataObject
        {
            private DateTime? _periodStart;
            [Caption("1", 0)]
            [Caption("Obodbje od", 3, ShortDoc = true, Doc = true)]
            [Caption("Od", 2)]
            [Caption("Obdobje odbitka tujega davka - Od", 1)]
            [Caption("Obdobje odbitka tujega davka", 4)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 0)]
            public DateTime? PeriodStart
            {
                get { return _periodStart; }
                set
                {
                    if (this.OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        this.OnPropertyChanged("PeriodStart");
                    }
                }
            }

            private DateTime? _periodEnd;
            [Caption("Do", 0)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 1)]
            [Caption("Obodbje do", 2, ShortDoc = true, Doc = true)]
            public DateTime? PeriodEnd
            {
                get { return _periodEnd; }
                set
                {
                    if (this.OnPropertyChanging("PeriodEnd", _periodEnd, value))
                    {
                        _periodEnd = value;
                        this.OnPropertyChanged("PeriodEnd");
                    }
                }
            }

            private decimal? _e10;
            /// <summary>
            /// Column 2, the deduction recognised in the period; it is the minuend of the column 4
            /// difference.
            /// </summary>
            [Caption("Priznani odbitek v obdobju odbitka tujega davka", 1, Doc = true)]
            [Caption("Prizn. odbitek", 2, ShortDoc = true)]
            [Caption("2", 0, ShortCut = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 2)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    value = base.RoundUp(value, "E10");
                    if (this.OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        this.OnPropertyChanged("E10");
                    }
                }
            }

            private decimal? _e20;
            /// <summary>
            /// The caption variant with the asterisk links this column to the footnote on the
            /// class; the other variants carry no asterisk.
            /// </summary>
            [Caption("Možni odbitek tujega davka ob upoštevanju sprememb*", 1)]
            [Caption("Možni odbitek tujega davka ob upoštevanju sprememb", 2, Doc = true)]
            [Caption("Možni odbitek", 3, ShortDoc = true)]
            [Caption("3", 0, ShortCut = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 3)]
            public decimal? E20
            {
                get { return _e20; }
                set
                {
                    value = base.RoundUp(value, "E20");
                    if (this.OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        this.OnPropertyChanged("E20");
                    }
                }
            }

            private decimal? _e30;
            /// <summary>
            /// Column 4 is column 2 minus column 3, that is E10 - E20, per its caption. For
            /// example, a recognised 100.00 and a possible 60.00 give an increase of 40.00. The
            /// setter only rounds and stores the value.
            /// </summary>
            [Caption("4 = 2-3", 0)]
            [Caption("4", 2, ShortCut = true)]
            [Caption("Povečanje davka", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            public decimal? E30
            {
                get { return _e30; }
                set
                {
                    value = base.RoundUp(value, "E30");
                    if (this.OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        this.OnPropertyChanged("E30");
                    }
                }
            }
        }
    }
}
