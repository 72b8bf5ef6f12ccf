/*
 * Holds the data for Priloga 18: a table of per-year rows of profit-sharing amounts, a worker
 * count and dates, plus one total field. All values are nullable and carry caption, format and XML
 * order attributes. Every setter follows one pattern: decimal values first pass through RoundUp,
 * then the base class's OnPropertyChanging decides whether the change goes through. Only when it
 * returns true is the field written and OnPropertyChanged raised. Nothing here computes one field
 * from another, so the formulas in the captions are not applied by this code. XmlSerializer writes
 * the table first and the total after it, following the Order values.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V006 {
    /// <summary>
    /// Priloga 18
    /// </summary>
    [Caption("Priloga 18", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI S SPREMLJANJEM IZPLAČIL UDELEŽBE PRI DOBIČKU DELAVCEM IN PODATKI V ZVEZI Z OLAJŠAVO ZA PRIPADAJOČI ZNESEK DOBIČKA, KI SE IZPLAČA DELAVCEM V SKLADU Z ZUDDob", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 6.43 IN POD ZAP. ŠT. 15.9 OBRAČUNA DDPO", 2)]
    public class Att18 : AttachmentBaseClass {
        /// <summary>
        /// Order 0 places the row array before SumE90 in the XML, and each RowData in the list
        /// becomes one item inside the array element.
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table {
            get {
                return _table;
            }
            set {
                // If OnPropertyChanging returns false the assignment is dropped silently: the old
                // list stays and no change notification fires. Assigning null is not blocked by
                // this setter.
                if (OnPropertyChanging("Table", _table, value)) {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }
        /// <summary>
        /// Initialized eagerly, so a new instance, or one deserialized from XML that has no Table
        /// element, starts with an empty list rather than null.
        /// </summary>
        private TableData _table = new TableData();

        /// <summary>
        /// Znesek možne olajšave (70 oz. 100 odstotkov pripadajočega zneska dobička)
        /// </summary>
        [XmlElement(Order = 1)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("10=(6+7)*0,7 ali 1", 1)]
        [Caption("Znesek možne olajšave (70 oz. 100 odstotkov pripadajočega zneska dobička)", 0, Doc = true, ShortDoc = true)]
        public decimal? SumE90 {
            // Caption 1 gives the rule 10=(6+7)*0,7 ali 1, that is, the sum of columns 6 and 7
            // multiplied by 0.7 or 1. For E50 = 1000 and E60 = 50 that gives 735 or 1050. This
            // property neither computes that value nor totals the rows' E90, and returns whatever
            // was last accepted.
            get {
                return _sumE90;
            }
            set {
                // RoundUp runs before OnPropertyChanging, so both the change check and the stored
                // field see the adjusted value, never the raw input.
                value = RoundUp(value, "SumE90");
                if (OnPropertyChanging("SumE90", _sumE90, value)) {
                    _sumE90 = value;
                    OnPropertyChanged("SumE90");
                }
            }
        }
        decimal? _sumE90;

        /// <summary>
        /// Fixed identifier returned unchanged on every call. Att19 uses the next value in the same
        /// three-digit form.
        /// </summary>
        public override string CobolId {
            get {
                return "018";
            }
        }

        /// <summary>
        /// AnonymousType keeps the list type from being emitted as a named XML type, and the class
        /// adds nothing to BaseList&lt;RowData&gt;.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData> {
        }

        /// <summary>
        /// One row per business year. The index-1 captions number the columns 1 to 10, with
        /// PeriodStart and PeriodEnd both column 1 and E10 to E90 columns 2 to 10. XmlElement Order
        /// 0 to 10 follows the same sequence.
        /// </summary>
        [XmlType("Att18TableRowData", AnonymousType = true)]
        public class RowData : BaseClass {
            /// <summary>
            /// Poslovno leto, za katero je bila izplačana udeležba pri dobičku delavcem po pogodbi o udeležbi pri dobičku (Obdobje od)
            /// </summary>
            [Caption("Obdobje od", 2)]
            [XmlElement(Order = 0)]
            [Caption("1", 1)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Poslovno leto, za katero je bila izplačana udeležba pri dobičku delavcem po pogodbi o udeležbi pri dobičku (Obdobje od)", 0, ShortDoc = true, Doc = true)]
            [Caption("Od", 3)]
            public DateTime? PeriodStart {
                // PeriodStart and PeriodEnd share column caption 1 and are told apart only by
                // their index-2 and index-3 captions.
                get {
                    return _periodStart;
                }
                set {
                    // DateTime? properties skip RoundUp, and the setter does not strip a time
                    // part, so any time passed in is stored as given.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }
            DateTime? _periodStart;

            /// <summary>
            /// Poslovno leto, za katero je bila izplačana udeležba pri dobičku delavcem po pogodbi o udeležbi pri dobičku (Obdobje do)
            /// </summary>
            [Caption("Poslovno leto, za katero je bila izplačana udeležba pri dobičku delavcem po pogodbi o udeležbi pri dobičku (Obdobje do)", 0, ShortDoc = true, Doc = true)]
            [Caption("Obdobje do", 2)]
            [Caption("1", 1)]
            [Caption("Do", 3)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodEnd {
                get {
                    return _periodEnd;
                }
                set {
                    // No check ties PeriodEnd to PeriodStart, so an end date before the start date
                    // is accepted here.
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
                        _periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }
            DateTime? _periodEnd;

            /// <summary>
            /// Znesek čistega dobička poslovnega leta
            /// </summary>
            [Caption("Znesek čistega dobička poslovnega leta", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 2)]
            [Caption("2", 1)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10 {
                get {
                    return _e10;
                }
                set {
                    // Each decimal column passes its own property name to RoundUp, so rounding is
                    // requested per field rather than with one shared setting.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value)) {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            decimal? _e10;

            /// <summary>
            /// Znesek čistega dobička, ki je namenjen delitvi delavcem v skladu z ZUDDob
            /// </summary>
            [Caption("Znesek čistega dobička, ki je namenjen delitvi delavcem v skladu z ZUDDob", 0, ShortDoc = true, Doc = true)]
            [Caption("3", 1)]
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
            decimal? _e20;

            /// <summary>
            /// 10 odstotkov zneska letnih bruto plač, izplačanih v družbi v poslovnem letu
            /// </summary>
            [Caption("4", 1)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("10 odstotkov zneska letnih bruto plač, izplačanih v družbi v poslovnem letu", 0, ShortDoc = true, Doc = true)]
            public decimal? E30 {
                get {
                    return _e30;
                }
                set {
                    // The value is entered directly, not derived from wages here. By the caption's
                    // rule, wages of 200000 would correspond to 20000.
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value)) {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
            decimal? _e30;

            /// <summary>
            /// Število delavcev, ki so pridobili pravico do izplačila udeležbe pri dobičku za to poslovno leto
            /// </summary>
            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Int)]
            [Caption("5", 1)]
            [Caption("Število delavcev, ki so pridobili pravico do izplačila udeležbe pri dobičku za to poslovno leto", 0, ShortDoc = true, Doc = true)]
            public int? E40 {
                get {
                    return _e40;
                }
                // E40 is a worker count held as int?, so it has no RoundUp step, and negative or
                // zero counts are not rejected by this setter.
                set {
                    if (OnPropertyChanging("E40", _e40, value)) {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }
            int? _e40;

            /// <summary>
            /// Skupni znesek pripadajočega dela dobička, za katerega se lahko uveljavlja davčna olajšava
            /// </summary>
            [Caption("Skupni znesek pripadajočega dela dobička, za katerega se lahko uveljavlja davčna olajšava", 0, ShortDoc = true, Doc = true)]
            [Caption("6", 1)]
            [XmlElement(Order = 6)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E50 {
                get {
                    return _e50;
                }
                set {
                    // Column 6, the first of the two inputs that E90's caption formula adds
                    // together.
                    value = RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", _e50, value)) {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }
            decimal? _e50;

            /// <summary>
            /// Skupni znesek obresti po drugem odstavku 13. člena ZUDDob
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Skupni znesek obresti po drugem odstavku 13. člena ZUDDob", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 7)]
            [Caption("7", 1)]
            public decimal? E60 {
                get {
                    return _e60;
                }
                set {
                    // Column 7, added to column 6 in E90's caption formula. For E50 = 400 and E60
                    // = 100, the formula gives 350 at 70 percent or 500 at 100 percent.
                    value = RoundUp(value, "E60");
                    if (OnPropertyChanging("E60", _e60, value)) {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }
            decimal? _e60;

            /// <summary>
            /// Datum sklepa o sprejetju letnega poročila, ko delavci pridobijo pravico do pripadajočega zneska dobička
            /// </summary>
            [Caption("Datum sklepa o sprejetju letnega poročila, ko delavci pridobijo pravico do pripadajočega zneska dobička", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 8)]
            [Caption("8", 1)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? E70 {
                get {
                    return _e70;
                }
                set {
                    // Column 8 date, stored as given with no ordering check against E80 or the
                    // period dates.
                    if (OnPropertyChanging("E70", _e70, value)) {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }
            DateTime? _e70;

            /// <summary>
            /// Datum izplačila udeležbe pri dobičku delavcem
            /// </summary>
            [XmlElement(Order = 9)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Datum izplačila udeležbe pri dobičku delavcem", 0, ShortDoc = true, Doc = true)]
            [Caption("9", 1)]
            public DateTime? E80 {
                get {
                    return _e80;
                }
                set {
                    // Column 9 payout date, accepted independently of E70, so a payout before the
                    // resolution date is not rejected here.
                    if (OnPropertyChanging("E80", _e80, value)) {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }
            DateTime? _e80;

            /// <summary>
            /// Znesek možne olajšave (70 oziroma 100 odstotkov pripadajočega zneska dobička)
            /// </summary>
            [Caption("Znesek možne olajšave (70 oziroma 100 odstotkov pripadajočega zneska dobička)", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 10)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("10=(6+7)*0,7 ali 1", 1)]
            public decimal? E90 {
                get {
                    return _e90;
                }
                set {
                    // Carries the same caption formula as SumE90. This row value is also stored as
                    // given after rounding and is not computed from E50 and E60.
                    value = RoundUp(value, "E90");
                    if (OnPropertyChanging("E90", _e90, value)) {
                        _e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }
            decimal? _e90;
        }
    }
}
