/*
 * Holds the attachment for tax increases caused by later changes to the foreign tax deduction. It
 * is a list of period rows, each with the recognised deduction, the possible deduction after the
 * changes and the resulting increase, plus one total of the increases. Setters round numbers
 * through RoundUp, then store and notify only when OnPropertyChanging returns true. Order values
 * fix the XML element sequence. Nothing is computed here: the captions document the rule 4 = 2 - 3
 * and send the recalculation of column 3 to the form captioned PONOVNI PRERAČUN.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using System;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V005
{
    /// <summary>
    /// The index 3 caption is the footnote for the asterisk that ends E20's index 1 caption.
    /// </summary>
    [CaptionAttribute("*Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.", 3)]
    [CaptionAttribute("PODATKI V ZVEZI S POVEČANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (139. čl. ZDoh-2)", 0)]
    [CaptionAttribute("Priloga 12", 1, Doc = true, ShortDoc = true)]
    [CaptionAttribute("PODATEK POD ZAP. ŠT. 22 OBRAČUNA ", 2)]
    public class Att12 : AttachmentBaseClass
    {
        #region Fields

        /// <summary>
        /// Rows start as an empty list; unlike Att11's lists, this property has no caption
        /// attribute.
        /// </summary>
        TableData _table = new TableData();
        /// <summary>
        /// Sum of the rows' E30 increases, for example 200 and 50 give 250, but only when a caller
        /// assigns it; it is not derived from Table here.
        /// </summary>
        private Nullable<decimal> _e30Sum;

        #endregion

        #region Properties

        /// <summary>
        /// Orders 0 and 1 serialise the rows before the total.
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table
        {
            get
            {
                return this._table;
            }
            set
            {
                if (this.OnPropertyChanging("Table", this._table, value))
                {
                    this._table = value;
                    this.OnPropertyChanged("Table");
                }
            }
        }

        [CaptionAttribute("Skupaj - Povečanje davka", 1, Doc = true, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        [XmlElement(Order = 1)]
        [CaptionAttribute("4", 0, ShortCut = true)]
        public Nullable<decimal> E30Sum
        {
            get
            {
                return _e30Sum;
            }
            set
            {
                // The rounded value, not the raw input, is compared, stored and notified.
                value = RoundUp(value, "E30Sum");
                if (this.OnPropertyChanging("E30Sum", this._e30Sum, value))
                {
                    this._e30Sum = value;
                    this.OnPropertyChanged("E30Sum");
                }
            }
        }

        /// <summary>
        /// A fixed identifier, "012", kept out of the XML by XmlIgnore.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get
            {
                return "012";
            }
        }

        #endregion

        #region ctor
        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create the attachment while
        /// reading XML.
        /// </summary>
        public Att12() { }
        #endregion

        #region Subclasses

        /// <summary>
        /// AnonymousType keeps the nested list type unnamed in the XML schema.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData> { }
        
        /// <summary>
        /// One period row; it implements the same interfaces as Att11.CorrectionsRowData.
        /// </summary>
        [XmlType("Att12TableRowData", AnonymousType = true)]
        public class RowData : Quataza.Common.BaseClass, IPeriodRow, IDataObject
        {
            #region Fields
            /// <summary>
            /// Bounds of the foreign tax deduction period, declared as Required dates; the setters
            /// accept null and do not check their order.
            /// </summary>
            private DateTime? _periodStart;
            private DateTime? _periodEnd;
            private Nullable<decimal> _e10;
            private Nullable<decimal> _e20;
            private Nullable<decimal> _e30;
            #endregion

            #region Properties

            [CaptionAttribute("Obdobje odbitka tujega davka - Od", 1)]
            [CaptionAttribute("1", 0)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 0)]
            [CaptionAttribute("Obodbje od", 3, ShortDoc = true, Doc = true)]
            [CaptionAttribute("Obdobje odbitka tujega davka", 4)]
            [CaptionAttribute("Od", 2)]
            public DateTime? PeriodStart
            {
                get
                {
                    return _periodStart;
                }
                set
                {
                    if (this.OnPropertyChanging("PeriodStart", this._periodStart, value))
                    {
                        this._periodStart = value;
                        this.OnPropertyChanged("PeriodStart");
                    }
                }
            }

            [CaptionAttribute("Obodbje do", 2, ShortDoc = true, Doc = true)]
            [CaptionAttribute("Do", 0)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 1)]
            public DateTime? PeriodEnd
            {
                get
                {
                    return _periodEnd;
                }
                set
                {
                    if (this.OnPropertyChanging("PeriodEnd", this._periodEnd, value))
                    {
                        this._periodEnd = value;
                        this.OnPropertyChanged("PeriodEnd");
                    }
                }
            }

            /// <summary>
            /// Column 2, the deduction recognised in that period.
            /// </summary>
            [CaptionAttribute("2", 0, ShortCut = true)]
            [XmlElement(Order = 2)]
            [CaptionAttribute("Priznani odbitek v obdobju odbitka tujega davka", 1, Doc = true)]
            [CaptionAttribute("Prizn. odbitek", 2, ShortDoc = true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public Nullable<decimal> E10            
            {
                get
                {
                    return _e10;
                }
                set
                {
                    value = RoundUp(value, "E10");
                    if (this.OnPropertyChanging("E10", this._e10, value))
                    {
                        this._e10 = value;
                        this.OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Column 3, the possible deduction once the changes are taken into account. Its index
            /// 1 caption ends with the asterisk that the class-level footnote explains.
            /// </summary>
            [XmlElement(Order = 3)]
            [CaptionAttribute("3", 0, ShortCut = true)]
            [CaptionAttribute("Možni odbitek tujega davka ob upoštevanju sprememb*", 1)]
            [CaptionAttribute("Možni odbitek tujega davka ob upoštevanju sprememb", 2, Doc = true)]
            [CaptionAttribute("Možni odbitek", 3, ShortDoc = true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public Nullable<decimal> E20
            {
                get
                {
                    return _e20;
                }
                set
                {
                    value = RoundUp(value, "E20");
                    if (this.OnPropertyChanging("E20", this._e20, value))
                    {
                        this._e20 = value;
                        this.OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// Column 4 equals column 2 minus column 3, per its caption. For example, 500
            /// recognised and 300 possible gives an increase of 200. The setter only rounds and
            /// stores; it neither computes nor checks the difference.
            /// </summary>
            [CaptionAttribute("4", 2, ShortCut = true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            [CaptionAttribute("4 = 2-3", 0)]
            [CaptionAttribute("Povečanje davka", 1, Doc = true, ShortDoc = true)]
            public Nullable<decimal> E30
            {
                get
                {
                    return _e30;
                }
                set
                {
                    value = RoundUp(value, "E30");
                    if (this.OnPropertyChanging("E30", this._e30, value))
                    {
                        this._e30 = value;
                        this.OnPropertyChanged("E30");
                    }
                }
            }
            #endregion
        }
        #endregion
    }
}
