/*
 * Holds the attachment for tax increases as a list of period rows plus one grand total. Each
 * RowData holds a deduction period and three columns: the deduction recognised in that period, the
 * possible deduction after changes, and the resulting increase. E30Sum is the total of the
 * increase column over all rows. Numeric setters pass the value through RoundUp, then let
 * OnPropertyChanging decide whether to store it and raise OnPropertyChanged. Neither the increase
 * nor the total is computed here.
 */
using System;
using System.Xml.Serialization;

using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V010 {
    /// <summary>
    /// The fourth caption is the note that the asterisk in column 3's caption points to. It sends
    /// the recalculation to the foreign tax deduction form marked PONOVNI PRERAČUN.
    /// </summary>
    [Caption("PODATKI V ZVEZI S POVEČANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (139. čl. ZDoh-2)", Order = 0)]
    [Caption("Priloga 12", Order = 1, Doc = true, ShortDoc = true)]
    [Caption("PODATEK POD ZAP. ŠT. 22 OBRAČUNA ", Order = 2)]
    [Caption("*Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.", Order = 3)]
    public class Att12 : AttachmentBaseClass {
        /// <summary>
        /// The table starts as an empty list, so rows can be added to a new attachment at once.
        /// </summary>
        private TableData _table = new TableData();
        private decimal? _e30Sum;

        /// <summary>
        /// Written first, at Order 0. It carries no Caption, unlike the tables of the credit
        /// attachment.
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table {
            get { return _table; }
            set { if (OnPropertyChanging("Table", _table, value)) {
                _table = value;
                OnPropertyChanged("Table");
            } }
        }

        /// <summary>
        /// Column 4 total over all rows. For example, rows with E30 at 150 and 40 give 190. The
        /// setter stores the value as given and does not add up the rows itself.
        /// </summary>
        [Caption("4", Order = 0, ShortCut = true)]
        [Caption("Skupaj - Povečanje davka", Order = 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 1)]
        public decimal? E30Sum {
            get {
                return _e30Sum;
            }
            set {
                value = RoundUp(value, "E30Sum");
                if (OnPropertyChanging("E30Sum", _e30Sum, value)) {
                  _e30Sum = value;
                  OnPropertyChanged("E30Sum");
                }
            }
        }

        /// <summary>
        /// Kept out of the XML by XmlIgnore. It returns the same fixed literal for every instance.
        /// </summary>
        [XmlIgnore]
        public override string CobolId {
            get { return "012"; }
        }


        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData> {

        }

        /// <summary>
        /// The explicit XML type name is used as it stands. Through PeriodStart and PeriodEnd, the
        /// row satisfies IPeriodRow.
        /// </summary>
        [XmlType("Att12TableRowData", AnonymousType = true)]
        public class RowData : BaseClass, IPeriodRow {
            private DateTime? _periodStart;
		    private DateTime? _periodEnd;
            private decimal? _e10;
            private decimal? _e20;
            private decimal? _e30;

            /// <summary>
            /// The five captions are told apart by Order 0 to 4. The date is Required, and it is
            /// stored without rounding.
            /// </summary>
            [Caption("1", Order = 0)]
            [Caption("Obdobje odbitka tujega davka", Order = 4)]
            [Caption("Obdobje odbitka tujega davka - Od", Order = 1)]
            [Caption("Od", Order = 2)]
            [Caption("Obodbje od", Order = 3, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 0)]
            public DateTime? PeriodStart {
                get { return _periodStart; }
                set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
                    _periodStart = value;
                    OnPropertyChanged("PeriodStart");
                } }
            }

            [Caption("Do", Order = 0)]
            [Caption("Obodbje do", Order = 2, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 1)]
            public DateTime? PeriodEnd {
                get { return _periodEnd; }
                set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
                    _periodEnd = value;
                    OnPropertyChanged("PeriodEnd");
                } }
            }

            /// <summary>
            /// Column 2, the deduction that was recognised in the period.
            /// </summary>
            [Caption("2", Order = 0, ShortCut = true)]
            [Caption("Priznani odbitek v obdobju odbitka tujega davka", Order = 1, Doc = true)]
            [Caption("Prizn. odbitek", Order = 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 2)]
            public decimal? E10 {
                get {
                    return _e10;
                }
                set {
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value)) {
                      _e10 = value;
                      OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Column 3. Only the caption with Order 1 carries the asterisk that links it to the
            /// attachment's note.
            /// </summary>
            [Caption("3", Order = 0, ShortCut = true)]
            [Caption("Možni odbitek tujega davka ob upoštevanju sprememb*", Order = 1)]
            [Caption("Možni odbitek tujega davka ob upoštevanju sprememb", Order = 2, Doc = true)]
            [Caption("Možni odbitek", Order = 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 3)]
            public decimal? E20 {
                get {
                    return _e20;
                }
                set {
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value)) {
                      _e20 = value;
                      OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// The caption "4 = 2-3" defines column 4 as column 2 minus column 3. For example, E10
            /// at 500 and E20 at 350 give an E30 of 150. The setter only rounds and stores, so the
            /// caller must supply the difference.
            /// </summary>
            [Caption("4", Order = 2, ShortCut = true)]
            [Caption("4 = 2-3", Order = 0)]
            [Caption("Povečanje davka", Order = 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            public decimal? E30 {
                get { return _e30; }
                set {
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value)) {
                    _e30 = value;
                    OnPropertyChanged("E30");
                } }
            }
        }
    }
}
