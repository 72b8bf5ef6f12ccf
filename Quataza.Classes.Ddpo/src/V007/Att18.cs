/*
 * Models an attachment whose captions cite ZUDDob as XML-serializable data: a table of rows plus
 * one stored total. Each row holds a business-year period, profit and wage amounts, a worker
 * count, two dates and a relief amount. Every setter goes through the base class's
 * OnPropertyChanging/OnPropertyChanged pair, and decimal setters first pass the value through
 * RoundUp, keyed by the property name. Caption attributes carry labels at several levels, with
 * level 1 holding the form's column number, and Format attributes say how each value is shown.
 * XmlElement and XmlArray Order values fix the element sequence in the serialized document.
 */
namespace Quataza.Classes.Ddpo.V007 {
    using System;
    using System.Xml.Serialization;
    using Quataza.Common;

    /// <summary>
    /// Priloga 18
    /// </summary>
    [Caption("PODATEK POD ZAP. ŠT. 6.43 IN POD ZAP. ŠT. 15.9 OBRAČUNA", 2)]
    [Caption("PODATKI V ZVEZI S SPREMLJANJEM IZPLAČIL UDELEŽBE PRI DOBIČKU DELAVCEM IN PODATKI V ZVEZI Z OLAJŠAVO ZA PRIPADAJOČI ZNESEK DOBIČKA, KI SE IZPLAČA DELAVCEM V SKLADU Z ZUDDob", 0)]
    [Caption("Priloga 18", 1, Doc = true, ShortDoc = true)]
    public class Att18: AttachmentBaseClass {

        /// <summary>
        /// Empty concrete subclass, so XmlSerializer gets a non-generic type for the row list;
        /// AnonymousType=true keeps it from being emitted as a named schema type.
        /// </summary>
        [System.Xml.Serialization.XmlType(AnonymousType=true)]
        public class TableData:BaseList<RowData> {
        }

        /// <summary>
        /// One table row. Order values 0 to 10 fix the child element sequence. XmlSerializer
        /// requires Order on every serialized member once any member uses it, so a new property
        /// needs its own Order value.
        /// </summary>
        [XmlType("Att18TableRowData", AnonymousType=true)]
        public class RowData: BaseClass {
            /// <summary>
            /// Backing fields stay null until set, so an element missing from the XML deserializes
            /// to null rather than to zero or DateTime.MinValue.
            /// </summary>
            private System.Nullable<System.DateTime> periodStart;
            private System.Nullable<System.DateTime> periodEnd;
            private System.Nullable<decimal> e10;
            private System.Nullable<decimal> e20;
            private System.Nullable<decimal> e30;
            private System.Nullable<int> e40;
            private System.Nullable<decimal> e50;
            private System.Nullable<decimal> e60;
            private System.Nullable<System.DateTime> e70;
            private System.Nullable<System.DateTime> e80;
            private System.Nullable<decimal> e90;

            /// <summary>
            /// PeriodStart and PeriodEnd both carry column caption "1": they are the two halves of
            /// one column, told apart by the level-3 captions "Od" and "Do", and both are shown as
            /// dates without time.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
            [Caption("Obdobje od", 2)]
            [Caption("Od", 3)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Poslovno leto, za katero je bila izplačana udeležba pri dobičku delavcem po pogodbi o udeležbi pri dobičku (Obdobje od)", 0, Doc = true, ShortDoc = true)]
            [Caption("1", 1)]
            public System.Nullable<System.DateTime> PeriodStart {
                get { return periodStart; }
                // OnPropertyChanging receives the old and new values and returns a bool; when it
                // returns false, the field keeps its old value and no change notification is
                // raised.
                set {
                    if (OnPropertyChanging("PeriodStart", this.periodStart, value)) {
                        this.periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
            [Caption("Obdobje do", 2)]
            [Caption("Do", 3)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Poslovno leto, za katero je bila izplačana udeležba pri dobičku delavcem po pogodbi o udeležbi pri dobičku (Obdobje do)", 0, Doc = true, ShortDoc = true)]
            [Caption("1", 1)]
            public System.Nullable<System.DateTime> PeriodEnd {
                get { return periodEnd; }
                set {
                    if (OnPropertyChanging("PeriodEnd", this.periodEnd, value)) {
                        this.periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }

            /// <summary>
            /// Column numbers in the level-1 captions run one ahead of the field digits: E10 is
            /// column 2, E20 column 3, and so on up to E90 as column 10.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
            [Caption("Znesek čistega dobička poslovnega leta", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("2", 1)]
            public System.Nullable<decimal> E10 {
                get { return e10; }
                set {
                    // RoundUp runs before the change check, so the comparison, the stored field
                    // and the notification all use the adjusted value rather than the raw input.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", this.e10, value)) {
                        this.e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
            [Caption("Znesek čistega dobička, ki je namenjen delitvi delavcem v skladu z ZUDDob", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("3", 1)]
            public System.Nullable<decimal> E20 {
                get { return e20; }
                set {
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", this.e20, value)) {
                        this.e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
            [Caption("10 odstotkov zneska letnih bruto plač, izplačanih v družbi v poslovnem letu", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("4", 1)]
            public System.Nullable<decimal> E30 {
                get { return e30; }
                set {
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", this.e30, value)) {
                        this.e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            /// <summary>
            /// The worker count is an int, so unlike the decimal columns its setter does not call
            /// RoundUp.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
            [Caption("Število delavcev, ki so pridobili pravico do izplačila udeležbe pri dobičku za to poslovno leto", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Int)]
            [Caption("5", 1)]
            public System.Nullable<int> E40 {
                get { return e40; }
                set {
                    if (OnPropertyChanging("E40", this.e40, value)) {
                        this.e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
            [Caption("Skupni znesek pripadajočega dela dobička, za katerega se lahko uveljavlja davčna olajšava", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("6", 1)]
            public System.Nullable<decimal> E50 {
                get { return e50; }
                set {
                    value = RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", this.e50, value)) {
                        this.e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
            [Caption("Skupni znesek obresti po drugem odstavku 13. člena ZUDDob", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("7", 1)]
            public System.Nullable<decimal> E60 {
                get { return e60; }
                set {
                    value = RoundUp(value, "E60");
                    if (OnPropertyChanging("E60", this.e60, value)) {
                        this.e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }

            /// <summary>
            /// E70 and E80 are stored as given; nothing in this class ties them to
            /// PeriodStart/PeriodEnd or to each other.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
            [Caption("Datum sklepa o sprejetju letnega poročila, ko delavci pridobijo pravico do pripadajočega zneska dobička", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("8", 1)]
            public System.Nullable<System.DateTime> E70 {
                get { return e70; }
                set {
                    if (OnPropertyChanging("E70", this.e70, value)) {
                        this.e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
            [Caption("Datum izplačila udeležbe pri dobičku delavcem", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("9", 1)]
            public System.Nullable<System.DateTime> E80 {
                get { return e80; }
                set {
                    if (OnPropertyChanging("E80", this.e80, value)) {
                        this.e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }

            /// <summary>
            /// The caption gives column 10 as (column 6 + column 7) × 0.7 or × 1, e.g. (1000 + 50)
            /// × 0.7 = 735. The setter does not compute this from E50 and E60; it only adjusts and
            /// stores the value it receives.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
            [Caption("Znesek možne olajšave (70 oziroma 100 odstotkov pripadajočega zneska dobička)", 0, Doc = true, ShortDoc = true)]
            [Caption("10=(6+7)*0,7 ali 1", 1)]
            [Format(FormatTypeEnum.Decimal)]
            public System.Nullable<decimal> E90 {
                get { return e90; }
                set {
                    value = RoundUp(value, "E90");
                    if (OnPropertyChanging("E90", this.e90, value)) {
                        this.e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }
        }

        /// <summary>
        /// Attachment-level total for column 10, held apart from the rows; nothing in this class
        /// sums RowData.E90 into it.
        /// </summary>
        private System.Nullable<decimal> sumE90;
        /// <summary>
        /// Created with the attachment, so rows can be added to a new instance without first
        /// assigning Table.
        /// </summary>
        TableData _table=new TableData();

        /// <summary>
        /// Serialized as a wrapper element holding one element per RowData, placed before SumE90
        /// (Order 1).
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [Caption("Znesek možne olajšave (70 oz. 100 odstotkov pripadajočega zneska dobička)", 0, Doc = true, ShortDoc = true)]
        [Caption("10=(6+7)*0,7 ali 1", 1)]
        [Format(FormatTypeEnum.Decimal)]
        public System.Nullable<decimal> SumE90 {
            get { return this.sumE90; }
            set {
                // Goes through RoundUp under the key "SumE90", just as the row amounts do.
                value = RoundUp(value, "SumE90");
                if (OnPropertyChanging("SumE90", this.sumE90, value)) {
                    this.sumE90 = value;
                    OnPropertyChanged("SumE90");
                }
            }
        }
        
        /// <summary>
        /// Fixed identifier "018" for this attachment; as a getter-only property it is not written
        /// by XmlSerializer.
        /// </summary>
        public override string CobolId { get { return "018"; } }
    }
}
