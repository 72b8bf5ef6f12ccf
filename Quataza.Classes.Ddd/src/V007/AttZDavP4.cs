/*
 * Models the self-report attachment as a bindable set of nullable dates, a submitted flag, a
 * settlement text and a table of rows holding under-declared tax, interest and a total. Each
 * setter routes the new value through OnPropertyChanging and OnPropertyChanged. Decimal row
 * columns first go through RoundUp, so observers only ever see accepted, rounded values.
 * XmlSerializer writes the members in the sequence given by their Order numbers, from Settlement
 * at 0 to PaymentDate at 9, with the row table nested as an array at 7.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V007 {

    /// <summary>
    /// Captions come in numbered variants. Here variant 1 carries the Doc and ShortDoc flags and
    /// variant 0 the long heading, and the properties below use the same numbering for alternative
    /// label texts.
    /// </summary>
    [Caption("Priloga 4 Pravilnika o izvajanju ZDavP-2", 1, Doc = true, ShortDoc = true)]
    /// Samoprijava
    [Caption("PODATKI V ZVEZI S PREDLOŽITVIJO OBRAČUNA NA PODLAGI SAMOPRIJAVE", 0)]
    public class AttZDavP4 : AttachmentBaseClass {

        /// Samo prijava na podlagi obračuna
        [XmlElement(Order = 0)]
        [Format(FormatTypeEnum.String)]
        [Caption("Samoprijava na podlagi obračuna:", 0, Doc = true, ShortDoc = true)]
        public string Settlement {
            get { return _settlement; }
            set {
                // Guarded update: the field is replaced and OnPropertyChanged raised only when
                // OnPropertyChanging returns true, so a refused change keeps the old value and
                // sends no notice. Every setter in this file repeats this order.
                if (OnPropertyChanging("Settlement", _settlement, value)) {
                    _settlement = value;
                    OnPropertyChanged("Settlement");
                }
            }
        }
        /// <summary>
        /// No initializer, so the text is null until set; XmlSerializer leaves a null string
        /// element out of the output.
        /// </summary>
        private string _settlement;

        /// Za obdobje od od
        [Caption("Obdobje od", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        [XmlElement(Order = 1)]
        [Caption("Za obdobje od:", 0)]
        public DateTime? PeriodStart {
            // Nullable so an unset period start stays null; the Date format with Required = false
            // lets the field stay empty.
            get { return _periodStart; }
            set {
                if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
                    _periodStart = value;
                    OnPropertyChanged("PeriodStart");
                }
            }
        }
        private DateTime? _periodStart;


        /// za obdobje do do
        [Caption("do", 0)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = false), Caption("Obdobje do:", 1, Doc = true, ShortDoc = true)]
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
        /// The explicit null initializer here and on the other date fields equals the default for
        /// DateTime?.
        /// </summary>
        private DateTime? _periodEnd = null;

        /// rok za obračun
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
        private DateTime? _deadline = null;

        /// Je bil predložen
        [XmlElement(Order = 4)]
        [Caption("Obračun davka za to obdobje je bil oddan:", 0, Doc = true, ShortDoc = true)]
        public bool WasReceived {
            // A plain bool, unlike the dates, so it always has a value and is always written; it
            // reads false until set.
            get { return _wasReceived; }
            set {
                if (OnPropertyChanging("WasReceived", _wasReceived, value)) {
                    _wasReceived = value;
                    OnPropertyChanged("WasReceived");
                }
            }
        }
        private bool _wasReceived = false;

        /// Datum predložitve obračuna 
        [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        [Caption("Obračun je bil predložen dne:", 0, Doc = true, ShortDoc = true)]
        [Caption("je bil predložen dne:", 1)]
        [XmlElement(Order = 5)]
        public DateTime? Submited {
            // XmlElement gives no element name, so the property name, spelled Submited, is also
            // the XML element name; renaming it changes the serialized output.
            get { return _submited; }
            set {
                if (OnPropertyChanging("Submited", _submited, value)) {
                    _submited = value;
                    OnPropertyChanged("Submited");
                }
            }
        }
        private DateTime? _submited = null;

        /// Rok placila
        [Caption("(če bi bil obračun vložen zadnji dan roka).", 3)]
        [Caption("Rok za plačilo oziroma vračilo davka po tem obračunu bi potekel (če bi bil obračun vložen zadnji dan roka) dne:", 2, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 6), Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        [Caption("Rok za plačilo oziroma vračilo davka po tem obračunu bi potekel dne:", 1)]
        [Caption("Rok za plačilo oziroma vračilo davka po tem obračunu je potekel dne:", 0)]
        public DateTime? DueDate {
            // Four caption variants, 0 to 3, give the due-date wording; variant 2, the one flagged
            // for Doc and ShortDoc, joins the texts of variants 1 and 3.
            get { return _dueDate; }
            set {
                if (OnPropertyChanging("DueDate", _dueDate, value)) {
                    _dueDate = value;
                    OnPropertyChanged("DueDate");
                }
            }
        }
        private DateTime? _dueDate = null;

        /// Podatki tabele
        [XmlArray(Order = 7)]
        public TableData Table {
            // Serialized through XmlArray at position 7, so the rows appear inside one wrapper
            // element between DueDate and SelfReportDate.
            get { return _table; }
            set {
                if (OnPropertyChanging("Table", _table, value)) {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }
        /// <summary>
        /// Starts as an empty list, so rows can be added without a null check.
        /// </summary>
        private TableData _table = new TableData();

        /// Datum po 38 členu
        [XmlElement(Order = 8)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        [Caption("Obračun na podlagi samoprijave je predložen dne:", 0, Doc = true, ShortDoc = true)]
        public DateTime? SelfReportDate {
            get { return _selfReportDate; }
            set {
                if (OnPropertyChanging("SelfReportDate", _selfReportDate, value)) {
                    _selfReportDate = value;
                    OnPropertyChanged("SelfReportDate");
                }
            }
        }
        private DateTime? _selfReportDate = null;

        /// Datum plačila
        [XmlElement(Order = 9)]
        [Caption("Obveznost je plačana dne:", 0, ShortDoc = true, Doc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = false)]
        public DateTime? PaymentDate {
            get { return _paymentDate; }
            set {
                if (OnPropertyChanging("PaymentDate", _paymentDate, value)) {
                    _paymentDate = value;
                    OnPropertyChanged("PaymentDate");
                }
            }
        }
        private DateTime? _paymentDate = null;

        /// <summary>
        /// Returns a fixed identifier string for this attachment type, independent of any field.
        /// </summary>
        public override string CobolId {
            get {
                return "899";
            }
        }


        /// Table definition
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData> {
        }

        /// Table row definition
        [XmlType("AttZDavP4TableRowData", AnonymousType = true)]
        public class RowData : BaseClass {

            /// Vrsta obveznosti
            [Caption("Vrsta obveznosti", 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.String)]
            [XmlElement(Order = 0)]
            [Caption("1", 1)]
            public string KindOfObligation {
                // The row type carries the explicit XML type name AttZDavP4TableRowData, so it
                // differs from the RowData nested in AttZSRR1, which shares the simple name and
                // namespace. Its columns are written in Order 0 to 3, and this free-text column is
                // null until set.
                get { return _kindOfObligation; }
                set {
                    if (OnPropertyChanging("KindOfObligation", _kindOfObligation, value)) {
                        _kindOfObligation = value;
                        OnPropertyChanged("KindOfObligation");
                    }
                }
            }
            private string _kindOfObligation;

            /// Vrednost Kolona 2.a 
            [Caption("2", 1)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 1)]
            [Caption("Premalo obračunan davek", 0, Doc = true, ShortDoc = true)]
            public decimal? E10 {
                get { return _e10; }
                set {
                    // RoundUp, keyed by the column name, runs before the change check. Both the
                    // comparison in OnPropertyChanging and the stored value therefore use the
                    // rounded amount, never the raw input, and null is handed to RoundUp too.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value)) {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            private decimal? _e10 = null;

            /// Vrednost Kolona 4 
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Obračunane obresti", 0, Doc = true, ShortDoc = true)]
            [Caption("3", 1)]
            public decimal? E20 {
                get { return _e20; }
                set {
                    // Interest column, rounded the same way as E10 before the change check.
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value)) {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            private decimal? _e20 = null;

            /// Vrednost Kolona 5 
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Skupaj", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 3)]
            [Caption("4", 1)]
            public decimal? E30 {
                get { return _e30; }
                set {
                    // Total column: nothing here derives it from the other two, so an E10 of
                    // 100.00 and an E20 of 5.25 give an E30 of 105.25 only if that value is set.
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value)) {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
            private decimal? _e30 = null;
        }


    }
}
