/*
 * Models another attachment, whose captions cite ZDDPO-2, covering profits and losses from
 * investments in venture-capital companies. It is built as a table of rows plus three stored
 * totals. Each row holds a company name and tax number as strings, an investment amount,
 * acquisition and disposal dates, and separate profit and loss amounts. Setters follow the shared
 * pattern: decimals pass through RoundUp, then OnPropertyChanging decides whether the field is
 * stored and OnPropertyChanged is raised. The totals SumE40, SumE70 and SumE80 are plain stored
 * values, not derived from the rows here.
 */
namespace Quataza.Classes.Ddpo.V007 {
    using System;
    using System.Xml.Serialization;
    using Quataza.Common;

    /// <summary>
    /// Priloga 19
    /// </summary>
    [Caption("PODATEK POD ZAP. ŠT. 2.7 IN 6.36 OBRAČUNA", 2)]
    [Caption("PODATKI V ZVEZI Z USTVARJENIMI DOBIČKI IN IZGUBAMI IZ NALOŽB V DRUŽBE TVEGANEGA KAPITALA (šesti odstavek 25. člena ZDDPO-2)", 0)]
    [Caption("Priloga 19", 1, Doc = true, ShortDoc = true)]
    public class Att19: AttachmentBaseClass {

        /// <summary>
        /// Row elements start at Order 1, and the column captions start at "2"; the row has no
        /// Order 0 element.
        /// </summary>
        [XmlType("Att18TableRowData", AnonymousType=true)]
        public class RowData:BaseClass {
            /// <summary>
            /// Name and tax number are plain strings that stay null until set; their setters do no
            /// rounding or trimming.
            /// </summary>
            private string e20;
            private string e30;
            private System.Nullable<decimal> e40;
            private System.Nullable<System.DateTime> e50;
            private System.Nullable<System.DateTime> e60;
            private System.Nullable<decimal> e70;
            private System.Nullable<decimal> e80;

            [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
            [Caption("Naziv družbe tveganega kapitala", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String)]
            [Caption("2", 1)]
            public string E20 {
                get { return this.e20; }
                set {
                    if (OnPropertyChanging("E20", this.e20, value)) {
                        this.e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// MaxChars=8 is format metadata only. The setter itself stores a longer string
            /// unchanged, so any length limit relies on whatever reads the Format attribute.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
            [Caption("Davčna številka družbe tveganega kapitala", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MaxChars=8)]
            [Caption("3", 1)]
            public string E30 {
                get { return this.e30; }
                set {
                    if (OnPropertyChanging("E30", this.e30, value)) {
                        this.e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
            [Caption("Znesek naložbe v družbo tveganega kapitala", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("4", 1)]
            public System.Nullable<decimal> E40 {
                get { return this.e40; }
                set {
                    // Adjusted by RoundUp before the change check, so the stored investment amount
                    // and the notification see the same value.
                    value = RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", this.e40, value)) {
                        this.e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }

            /// <summary>
            /// E50 and E60 are stored independently; nothing here requires the disposal date to
            /// follow the acquisition date, or either to be present.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
            [Caption("Datum pridobitve lastniškega deleža na podlagi naložbe v družbo tveganega kapitala", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("5", 1)]
            public System.Nullable<System.DateTime> E50 {
                get { return this.e50; }
                set {
                    if (OnPropertyChanging("E50", this.e50, value)) {
                        this.e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
            [Caption("Datum odsvojitve lastniškega deleža na podlagi naložbe v družbo tveganega kapitala", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("6", 1)]
            public System.Nullable<System.DateTime> E60 {
                get { return this.e60; }
                set {
                    if (OnPropertyChanging("E60", this.e60, value)) {
                        this.e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }

            /// <summary>
            /// Profit (E70) and loss (E80) are separate columns, not one signed amount, and each
            /// passes through RoundUp on its own.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
            [Caption("Znesek dobička, ustvarjenega iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("7", 1)]
            public System.Nullable<decimal> E70 {
                get { return this.e70; }
                set {
                    value = RoundUp(value, "E70");
                    if (OnPropertyChanging("E70", this.e70, value)) {
                        this.e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
            [Caption("Znesek izgube, ustvarjene iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("8", 1)]
            public System.Nullable<decimal> E80 {
                get { return this.e80; }
                set {
                    value = RoundUp(value, "E80");
                    if (OnPropertyChanging("E80", this.e80, value)) {
                        this.e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }
        }

        /// <summary>
        /// Empty non-generic list type for XmlSerializer. Declaring it after RowData makes no
        /// difference in C#.
        /// </summary>
        [System.Xml.Serialization.XmlType(AnonymousType=true)]
        public class TableData:BaseList<RowData> {
        }

        /// <summary>
        /// Totals matching row columns 4, 7 and 8. They are set independently, so they can disagree
        /// with the row values unless the caller keeps them in step.
        /// </summary>
        private System.Nullable<decimal> sumE40;
        private System.Nullable<decimal> sumE70;
        private System.Nullable<decimal> sumE80;
        /// <summary>
        /// Created with the attachment, so callers can add rows at once without assigning Table.
        /// </summary>
        private TableData _table=new TableData();

        /// <summary>
        /// Written as a wrapper element of row elements, ahead of the three totals (Order 1 to 3).
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        public TableData Table { get { return _table; }
            set {
                if (OnPropertyChanging("Table", this._table, value)) {
                    this._table= value;
                    OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// Level-1 caption "4" repeats the column number of the row field it totals, E40.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [Caption("Skupaj znesek naložb v družbo tveganega kapitala", 0, Doc = true, ShortDoc = true)]
        [Caption("4", 1)]
        [Format(FormatTypeEnum.Decimal)]
        public System.Nullable<decimal> SumE40 {
            get { return this.sumE40; }
            set {
                // Uses its own RoundUp key, "SumE40", distinct from the row key "E40".
                value = RoundUp(value, "SumE40");
                if (OnPropertyChanging("SumE40", this.sumE40, value)) {
                    this.sumE40 = value;
                    OnPropertyChanged("SumE40");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        [Caption("Skupaj znesek dobička, ustvarjenega iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, Doc = true, ShortDoc = true)]
        [Caption("7", 1)]
        [Format(FormatTypeEnum.Decimal)]
        public System.Nullable<decimal> SumE70 {
            // Caption "7" ties this total to the row profit column E70.
            get { return this.sumE70; }
            set {
                value = RoundUp(value, "SumE70");
                if (OnPropertyChanging("SumE70", this.sumE70, value)) {
                    this.sumE70 = value;
                    OnPropertyChanged("SumE70");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        [Caption("Skupaj znesek izgube, ustvarjene iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, Doc = true, ShortDoc = true)]
        [Caption("8", 1)]
        [Format(FormatTypeEnum.Decimal)]
        public System.Nullable<decimal> SumE80 {
            // Caption "8" ties this total to the row loss column E80.
            get { return this.sumE80; }
            set {
                value = RoundUp(value, "SumE80");
                if (OnPropertyChanging("SumE80", this.sumE80, value)) {
                    this.sumE80 = value;
                    OnPropertyChanged("SumE80");
                }
            }
        }
        
        /// <summary>
        /// Fixed identifier "019"; as a getter-only property it is not serialized.
        /// </summary>
        public override string CobolId { get { return "019"; } }
    }
}
