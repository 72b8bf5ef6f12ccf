/*
 * Holds the data of one attachment form as bindable properties that are written to and read from
 * XML in a fixed element order, and wraps a DOD_DDPO instance in a Body element. Every AttZDavP4
 * setter, including those of the nested table rows, first asks OnPropertyChanging with the
 * property name, old value and new value, and stores the value and raises OnPropertyChanged only
 * when that call returns true. Row amounts are passed through RoundUp before that check, so
 * listeners and the backing field see the rounded figure. Body does no change signalling.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V004 {
    #region AttZDavP4
    /// <summary>
    /// Priloga 4 Pravilnika o izvajanju ZDavP-2
    /// </summary>
    [Caption("Priloga 4 Pravilnika o izvajanju ZDavP-2", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI S PREDLOŽITVIJO OBRAČUNA NA PODLAGI SAMOPRIJAVE", 0)]
    public class AttZDavP4 : AttachmentBaseClass {
        /// <summary>
        /// Free text with no validation here; a null value is stored like any other if
        /// OnPropertyChanging accepts it.
        /// </summary>
        private string _settlement;
        /// <summary>
        /// Samoprijava na podlagi obračuna:
        /// </summary>
        [Caption("Samoprijava na podlagi obračuna:", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 0)]
        [Format(FormatTypeEnum.String)]
        public string Settlement {
            get { return _settlement; }
            set {
                // When OnPropertyChanging returns false the field keeps its old value and no
                // change event is raised, so the assignment is silently dropped.
                if (OnPropertyChanging("Settlement", _settlement, value)) {
                    _settlement = value;
                    OnPropertyChanged("Settlement");
                }
            }
        }

        /// <summary>
        /// Nullable, so a period bound may stay unset; no ordering between PeriodStart and
        /// PeriodEnd is enforced in these setters.
        /// </summary>
        private DateTime? _periodStart;
        /// <summary>
        /// Davčno obdobje od:
        /// </summary>
        [Caption("Za obdobje od:", 0)]
        [Caption("Obdobje od", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        [XmlElement(Order = 1)]
        public DateTime? PeriodStart {
            get { return _periodStart; }
            set {
                if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
                    _periodStart = value;
                    OnPropertyChanged("PeriodStart");
                }
            }
        }

        private DateTime? _periodEnd;
        /// <summary>
        /// Obdobje do:
        /// </summary>
        [Caption("do", 0)]
        [Caption("Obdobje do:", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        [XmlElement(Order = 2)]
        public DateTime? PeriodEnd {
            get { return _periodEnd; }
            set {
                if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
                    _periodEnd = value;
                    OnPropertyChanged("PeriodEnd");
                }
            }
        }

        /// <summary>
        /// Passes through the same change guard as the other dates and is stored independently of
        /// the period dates.
        /// </summary>
        private DateTime? _deadline;
        /// <summary>
        /// Rok za predložitev obračuna je potekel:
        /// </summary>
        [Caption("Rok za predložitev obračuna je potekel:", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        [XmlElement(Order = 3)]
        public DateTime? Deadline {
            get { return _deadline; }
            set {
                if (OnPropertyChanging("Deadline", _deadline, value)) {
                    _deadline = value;
                    OnPropertyChanged("Deadline");
                }
            }
        }

        /// <summary>
        /// Plain bool, so it defaults to false and can never be unset, unlike the neighbouring
        /// nullable dates.
        /// </summary>
        private bool _wasReceived;
        /// <summary>
        /// Obračun je bil predložen (da/ne):
        /// </summary>
        [Caption("Obračun davka za to obdobje je bil oddan:", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 4)]
        public bool WasReceived {
            get { return _wasReceived; }
            set {
                if (OnPropertyChanging("WasReceived", _wasReceived, value)) {
                    _wasReceived = value;
                    OnPropertyChanged("WasReceived");
                }
            }
        }

        /// <summary>
        /// Stored independently of WasReceived; setting a date here does not change that flag, and
        /// clearing the flag does not clear this date.
        /// </summary>
        private DateTime? _submited;
        /// <summary>
        /// je bil predložen dne:
        /// </summary>
        [Caption("Obračun je bil predložen dne:", 0, Doc = true, ShortDoc = true)]
        [Caption("je bil predložen dne:", 1)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        [XmlElement(Order = 5)]
        public DateTime? Submited {
            get { return _submited; }
            set {
                if (OnPropertyChanging("Submited", _submited, value)) {
                    _submited = value;
                    OnPropertyChanged("Submited");
                }
            }
        }

        /// <summary>
        /// Carries four Caption attributes with different index arguments, so each caption context
        /// can show its own wording for this one value.
        /// </summary>
        private DateTime? _dueDate;
        /// <summary>
        /// Poteče dne:
        /// </summary>
        [Caption("Rok za plačilo oziroma vračilo davka po tem obračunu je potekel dne:", 0)]
        [Caption("(če bi bil obračun vložen zadnji dan roka).", 3)]
        [Caption("Rok za plačilo oziroma vračilo davka po tem obračunu bi potekel (če bi bil obračun vložen zadnji dan roka) dne:", 2, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        [Caption("Rok za plačilo oziroma vračilo davka po tem obračunu bi potekel dne:", 1)]
        [XmlElement(Order = 6)]
        public DateTime? DueDate {
            get { return _dueDate; }
            set {
                if (OnPropertyChanging("DueDate", _dueDate, value)) {
                    _dueDate = value;
                    OnPropertyChanged("DueDate");
                }
            }
        }

        #region Tabela
        /// <summary>
        /// Created eagerly, so rows can be added right after construction without assigning a list
        /// first.
        /// </summary>
        private TableData _table = new TableData();
        /// <summary>
        /// XmlArray with Order 7 puts the row list between DueDate (6) and SelfReportDate (8) in
        /// the serialized output.
        /// </summary>
        [XmlArray(Order = 7)]
        public TableData Table {
            get { return _table; }
            set {
                if (OnPropertyChanging("Table", _table, value)) {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// Adds nothing to BaseList&lt;RowData&gt;; the class exists so the list can carry its own
        /// XmlType attribute.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData> { }

        /// <summary>
        /// The explicit XML type name keeps this nested row type distinct from other types with the
        /// simple name RowData in the same XML namespace.
        /// </summary>
        [XmlType("AttZDavP4TableRowData", AnonymousType = true)]
        public class RowData : BaseClass {
            private string _kindOfObligation;
            [Caption("Vrsta obveznosti", 0, ShortDoc = true, Doc = true)]
            [Caption("1", 1)]
            [Format(FormatTypeEnum.String)]
            [XmlElement(Order = 0)]
            public string KindOfObligation {
                get { return _kindOfObligation; }
                set {
                    if (OnPropertyChanging("KindOfObligation", _kindOfObligation, value)) {
                        _kindOfObligation = value;
                        OnPropertyChanged("KindOfObligation");
                    }
                }
            }

            private decimal? _e10;
            [Caption("Premalo obračunan davek", 0, Doc = true, ShortDoc = true)]
            [Caption("2", 1)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 1)]
            public decimal? E10 {
                get { return _e10; }
                set {
                    // Rounding happens before the change check, so assigning a value that rounds
                    // to the stored amount still goes through the guard, comparing two equal
                    // values. The property name is passed so RoundUp can pick per-property
                    // settings.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10",_e10, value)) {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            private decimal? _e20;
            [Caption("Obračunane obresti", 0, Doc = true, ShortDoc = true)]
            [Caption("3", 1)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order=2)]
            public decimal? E20 {
                get { return _e20; }
                set {
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value)) {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// The setter only rounds and stores the value; it is not derived from E10 and E20
            /// here, so the total must be set on its own.
            /// </summary>
            private decimal? _e30;
            [Caption("Skupaj", 0, Doc = true, ShortDoc = true)]
            [Caption("4", 1)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order=3)]
            public decimal? E30 {
                get { return _e30; }
                set {
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value)) {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
        }
        #endregion Tabela

        /// <summary>
        /// The guarded setter stores any date it is given; nothing here checks it against Deadline
        /// or Submited.
        /// </summary>
        private DateTime? _selfReportDate;
        /// <summary>
        /// Datum predložitve obračuna na podlagi samoprijave:
        /// </summary>
        [Caption("Obračun na podlagi samoprijave je predložen dne:", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        [XmlElement(Order = 8)]
        public DateTime? SelfReportDate {
            get { return _selfReportDate; }
            set {
                if (OnPropertyChanging("SelfReportDate", _selfReportDate, value)) {
                    _selfReportDate = value;
                    OnPropertyChanged("SelfReportDate");
                }
            }
        }

        /// <summary>
        /// Obveznost je plačana dne:
        /// </summary>
        private DateTime? _paymentDate;
        /// <summary>
        /// Order 9 makes this the last element of the attachment when serialized.
        /// </summary>
        [Caption("Obveznost je plačana dne:", 0, ShortDoc = true, Doc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        [XmlElement(Order = 9)]
        public DateTime? PaymentDate {
            get {return _paymentDate; }
            set {
                if (OnPropertyChanging("PaymentDate", _paymentDate, value)) {
                    _paymentDate = value;
                    OnPropertyChanged("PaymentDate");
                }
            }
        }

        /// <summary>
        /// Fixed identifier returned for every instance of this attachment type, overriding the one
        /// declared by AttachmentBaseClass.
        /// </summary>
        public override string CobolId { get { return "899"; } }
    }
    #endregion AttZDavP4

    /// <summary>
    /// Unlike AttZDavP4, these setters assign directly and raise no change notifications.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class Body : BaseClass {
        /// <summary>
        /// Starts as a bare object instance rather than null, so the getter returns a non-null
        /// value until something else is assigned.
        /// </summary>
        private object bodyContentField = new object();

        /// <summary>
        /// The element is written in an explicitly given XML namespace, separate from the namespace
        /// of the surrounding Body element.
        /// </summary>
        [XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
        public object bodyContent {
            get { return this.bodyContentField; }
            set { this.bodyContentField = value; }
        }
        /// <summary>
        /// The property name is the same as its type name, which C# allows. The getter returns the
        /// backing field declared below, so the instance is shared with callers and not copied.
        /// </summary>
        public DOD_DDPO DOD_DDPO {
            get { return ddpoFrmV001; }
            set { ddpoFrmV001 = value; }
        }
        /// <summary>
        /// Created when Body is constructed, so DOD_DDPO is non-null until a caller assigns null.
        /// </summary>
        private DOD_DDPO ddpoFrmV001 = new DOD_DDPO();
    }
}
