/*
 * Holds the entries of a self-assessment tax settlement attachment: the period covered, filing and
 * payment deadlines and dates, whether the original settlement was filed, and a table of
 * obligation rows. Every setter works the same way. The old and new values go to
 * OnPropertyChanging, and only when it returns true is the field written and OnPropertyChanged
 * raised, so a refused change leaves both the object and its listeners untouched. Money cells in
 * the rows pass through RoundUp first. The XmlElement and XmlArray Order values fix the sequence
 * of elements that XmlSerializer writes and expects when reading.
 */
using System;
using System.Xml.Schema;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V006
{
    /// <summary>
    /// Several CaptionAttribute entries can sit on one member. They are told apart by their Order
    /// value and their Doc and ShortDoc flags, so adding a caption needs an Order that does not
    /// clash with an existing one.
    /// </summary>
    [CaptionAttribute("PODATKI V ZVEZI S PREDLOŽITVIJO OBRAČUNA NA PODLAGI SAMOPRIJAVE", Order = 0)]
    [CaptionAttribute("Priloga 4 Pravilnika o izvajanju ZDavP-2", Order = 1, Doc = true, ShortDoc = true)]
    public class AttZDavP4 : AttachmentBaseClass
    {
        /// <summary>
        /// Backing fields for the properties below. Dates are nullable so that an empty form field
        /// stays null instead of becoming DateTime.MinValue.
        /// </summary>
        private string _settlement;
        private DateTime? _periodStart;
        private DateTime? _periodEnd;
        private DateTime? _deadline;
        /// <summary>
        /// A plain bool, so a new attachment starts as false and this value is always written to
        /// the XML, unlike the nullable dates.
        /// </summary>
        private bool _wasReceived;
        private DateTime? _submited;
        private DateTime? _dueDate;
        private DateTime? _selfReportDate;
        private DateTime? _paymentDate;
        /// <summary>
        /// Starts as an empty list so rows can be added straight away. Only an explicit null
        /// assignment through the Table setter makes it null.
        /// </summary>
        private TableData _table = new TableData();

        [CaptionAttribute("Samoprijava na podlagi obračuna:", Order = 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 0)]
        [Format(FormatTypeEnum.String)]
        public string Settlement
        {
            get { return _settlement; }
            set
            {
                // OnPropertyChanging can reject the value. In that case the field keeps its old
                // value and no change notification is sent.
                if (OnPropertyChanging("Settlement", _settlement, value))
                {
                    _settlement = value;
                    OnPropertyChanged("Settlement");
                }
            }
        }

        [CaptionAttribute("Za obdobje od:", Order = 0)]
        [CaptionAttribute("Obdobje od", Order = 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        [XmlElement(Order = 1)]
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

        [CaptionAttribute("Obdobje do:", Order = 1, Doc = true, ShortDoc = true)]
        [CaptionAttribute("do", Order = 0)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        [XmlElement(Order = 2)]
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

        [CaptionAttribute("Rok za predložitev obračuna je potekel:", Order = 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        [XmlElement(Order = 3)]
        public DateTime? Deadline
        {
            get { return _deadline; }
            set
            {
                if (OnPropertyChanging("Deadline", _deadline, value))
                {
                    _deadline = value;
                    OnPropertyChanged("Deadline");
                }
            }
        }

        [CaptionAttribute("Obračun davka za to obdobje je bil oddan:", Order = 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 4)]
        public bool WasReceived
        {
            get { return _wasReceived; }
            set
            {
                if (OnPropertyChanging("WasReceived", _wasReceived, value))
                {
                    _wasReceived = value;
                    OnPropertyChanged("WasReceived");
                }
            }
        }

        [CaptionAttribute("Obračun je bil predložen dne:", Order = 0, Doc = true, ShortDoc = true)]
        [CaptionAttribute("je bil predložen dne:", Order = 1)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        [XmlElement(Order = 5)]
        public DateTime? Submited
        {
            get { return _submited; }
            set
            {
                if (OnPropertyChanging("Submited", _submited, value))
                {
                    _submited = value;
                    OnPropertyChanged("Submited");
                }
            }
        }

        /// <summary>
        /// The four captions are wording variants for the same date. Order 2 carries the Doc and
        /// ShortDoc flags, and the others have none.
        /// </summary>
        [CaptionAttribute("Rok za plačilo oziroma vračilo davka po tem obračunu je potekel dne:", Order = 0)]
        [CaptionAttribute("Rok za plačilo oziroma vračilo davka po tem obračunu bi potekel dne:", Order = 1)]
        [CaptionAttribute("Rok za plačilo oziroma vračilo davka po tem obračunu bi potekel (če bi bil obračun vložen zadnji dan roka) dne:", Order = 2, Doc = true, ShortDoc = true)]
        [CaptionAttribute("(če bi bil obračun vložen zadnji dan roka).", Order = 3)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        [XmlElement(Order = 6)]
        public DateTime? DueDate
        {
            get { return _dueDate; }
            set
            {
                if (OnPropertyChanging("DueDate", _dueDate, value))
                {
                    _dueDate = value;
                    OnPropertyChanged("DueDate");
                }
            }
        }

        /// <summary>
        /// XmlArray writes the rows inside one wrapper element with a child per RowData, at
        /// position 7. That places it between DueDate and SelfReportDate in the output.
        /// </summary>
        [XmlArray(Order = 7)]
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

        [CaptionAttribute("Obračun na podlagi samoprijave je predložen dne:", Order = 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 8)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        public DateTime? SelfReportDate
        {
            get { return _selfReportDate; }
            set
            {
                if (OnPropertyChanging("SelfReportDate", _selfReportDate, value))
                {
                    _selfReportDate = value;
                    OnPropertyChanged("SelfReportDate");
                }
            }
        }

        [CaptionAttribute("Obveznost je plačana dne:", Order = 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 9)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        public DateTime? PaymentDate
        {
            get { return _paymentDate; }
            set
            {
                if (OnPropertyChanging("PaymentDate", _paymentDate, value))
                {
                    _paymentDate = value;
                    OnPropertyChanged("PaymentDate");
                }
            }
        }

        /// <summary>
        /// A named subclass of BaseList&lt;RowData&gt; so the row collection has its own
        /// serializable type within this attachment.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {
            /// <summary>
            /// XmlSerializer needs a public parameterless constructor to create the list while
            /// reading XML.
            /// </summary>
            public TableData() { }
        }

        /// <summary>
        /// TypeName gives the row type a distinct XML type name. Other attachments in this
        /// namespace also have nested row types.
        /// </summary>
        [XmlType(AnonymousType = true, TypeName = "AttZDavP4TableRowData")]
        public class RowData : BaseClass
        {
            private string _kindOfObligation;
            private decimal? _e10;
            private decimal? _e20;
            private decimal? _e30;

            [CaptionAttribute("Vrsta obveznosti", Order = 0, ShortDoc = true, Doc = true)]
            [CaptionAttribute("1", Order = 1)]
            [Format(FormatTypeEnum.String)]
            [XmlElement(Order = 0)]
            public string KindOfObligation
            {
                get { return _kindOfObligation; }
                set
                {
                    if (OnPropertyChanging("KindOfObligation", _kindOfObligation, value))
                    {
                        _kindOfObligation = value;
                        OnPropertyChanged("KindOfObligation");
                    }
                }
            }

            [XmlElement(Order = 1)]
            [CaptionAttribute("Premalo obračunan davek", Order = 0, Doc = true, ShortDoc = true)]
            [CaptionAttribute("2", Order = 1)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // Rounding runs before the change check. The veto hook and the listeners
                    // therefore see the value that will actually be stored, and the property name
                    // is passed to RoundUp along with it.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            [CaptionAttribute("Obračunane obresti", Order = 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 2)]
            [CaptionAttribute("3", Order = 1)]
            [Format(FormatTypeEnum.Currency)]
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

            /// <summary>
            /// Labelled as the total of the row, but stored like any other cell. Nothing here adds
            /// E10 and E20 into it, so code that changes either must also set E30, for example
            /// 120.50 + 14.30 giving 134.80.
            /// </summary>
            [CaptionAttribute("Skupaj", Order = 0, Doc = true, ShortDoc = true)]
            [CaptionAttribute("4", Order = 1)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 3)]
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
        }

        /// <summary>
        /// Read-only, so XmlSerializer leaves it out of the XML even without XmlIgnore. Its text is
        /// returned unchanged every time.
        /// </summary>
        public override string CobolId
        {
            get
            {
                return "899";
            }
        }
    }
}
