/*
 * Models the attachment reporting tax increases caused by changed foreign tax credits. It holds a
 * table with one row per credit period, each giving the recognised credit, the recalculated
 * possible credit and the increase, followed by the total increase. Setters follow the same path
 * as in Att10: amounts pass through RoundUp, OnPropertyChanging gates the store, and
 * OnPropertyChanged follows it. No column or total is computed here.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V001
{
    /// <summary>
    /// The footnote caption explains the asterisk on column 3: the possible credit is recalculated
    /// on the form marked as a recalculation, whose headings match Att10 and its Corrections rows.
    /// </summary>
    [Caption("PODATKI V ZVEZI S POVEČANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (130. člen ZDoh-1)", 0)]
    [Caption("* Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.", 3)]
    [Caption("Priloga 11", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI POD ZAP. ŠT. 19. OBRAČUNA", 2)]
    public class Att11 : AttachmentBaseClass
    {   
        /// <summary>
        /// Backing field for the total increase; null on a new attachment.
        /// </summary>
        private decimal? _e30Sum;

        /// <summary>
        /// Starts as an empty table. Order puts the rows before the total, and every serialised
        /// element member here needs an Order.
        /// </summary>
        private TableData _table = new TableData();
        /// <summary>
        /// Table
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table
        {
            get { return this._table; }
            set
            {
                if (OnPropertyChanging("Table", this._table, value))
                {
                    this._table = value;
                    this.OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// Column 4 total over all rows; for example, rows with increases of 180 and 20 give 200.
        /// Stored as set, after RoundUp.
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj - Povečanje davka", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E30Sum
        {
            get { return this._e30Sum; }
            set
            {
                value = this.RoundUp(value, "E30Sum");
                if (OnPropertyChanging("E30Sum", this._e30Sum, value))
                {
                    this._e30Sum = value;
                    this.OnPropertyChanged("E30Sum");
                }
            }
        }
        /// <summary>
        /// Kept out of the XML; returns a fixed identifier string for this attachment type.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get { return "011"; }
        }

        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {
        }

        /// <summary>
        /// One credit period, from PeriodStart to PeriodEnd, with columns 2 to 4.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowData : BaseClass, IPeriodRow, IDataObject
        {
            private DateTime? _periodStart;
            /// <summary>
            /// Both dates are declared Required on the Format attribute. The setters skip RoundUp
            /// and apply no check of their own on null or on the order of the dates.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("1", 0)]
            [Caption("Obdobje odbitka tujega davka", 4)]
            [Caption("Obdobje odbitka tujega davka - Od", 1)]
            [Caption("Od", 2)]
            [Caption("Obodbje od", 3, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? PeriodStart
            {
                get { return this._periodStart; }
                set
                {
                    if (OnPropertyChanging("PeriodStart", this._periodStart, value))
                    {
                        this._periodStart = value;
                        this.OnPropertyChanged("PeriodStart");
                    }
                }
            }

            private DateTime? _periodEnd;
            [XmlElement(Order = 1)]
            [Caption("Do", 0)]
            [Caption("Obodbje do", 2, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? PeriodEnd
            {
                get { return this._periodEnd; }
                set
                {
                    if (OnPropertyChanging("PeriodEnd", this._periodEnd, value))
                    {
                        this._periodEnd = value;
                        this.OnPropertyChanged("PeriodEnd");
                    }
                }
            }

            /// <summary>
            /// Column 2, the credit recognised in that period.
            /// </summary>
            private decimal? _e10;
            [XmlElement(Order = 2)]
            [Caption("2", 0, ShortCut = true)]
            [Caption("Priznani odbitek v obdobju odbitka tujega davka", 1, Doc = true)]
            [Caption("Prizn. odbitek", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10
            {
                get { return this._e10; }
                set
                {
                    value = this.RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", this._e10, value))
                    {
                        this._e10 = value;
                        this.OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Column 3, the possible credit after the changes, taken from the recalculation the
            /// footnote refers to.
            /// </summary>
            private decimal? _e20;
            [XmlElement(Order = 3)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Možni odbitek tujega davka ob upoštevanju sprememb*", 1)]
            [Caption("Možni odbitek tujega davka ob upoštevanju sprememb", 2, Doc = true)]
            [Caption("Možni odbitek", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E20
            {
                get { return this._e20; }
                set
                {
                    value = this.RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", this._e20, value))
                    {
                        this._e20 = value;
                        this.OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// The caption gives the rule 4 = 2 - 3; for example, a recognised credit of 500 and a
            /// possible credit of 320 give an increase of 180. The setter does not apply the rule;
            /// it stores the RoundUp result of whatever the caller sets.
            /// </summary>
            private decimal? _e30;
            [XmlElement(Order = 4)]
            [Caption("4", 2, ShortCut = true)]
            [Caption("4 = 2-3", 0)]
            [Caption("Povečanje davka", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E30
            {
                get { return this._e30; }
                set
                {
                    value = this.RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", this._e30, value))
                    {
                        this._e30 = value;
                        this.OnPropertyChanged("E30");
                    }
                }
            }
        }
    }
}
