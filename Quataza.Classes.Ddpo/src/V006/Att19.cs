/*
 * Holds the data for Priloga 19: a table with one row per investment in a venture capital company,
 * plus three totals. Each row records the company's name and tax number, the investment amount,
 * acquisition and disposal dates, and the gain or loss on disposal. Setters share one pattern:
 * decimal inputs pass through RoundUp, then OnPropertyChanging decides whether the change goes
 * through, and only then is the field set and OnPropertyChanged raised. String and date properties
 * skip RoundUp. SumE40, SumE70 and SumE80 carry the same column captions as the row fields E40,
 * E70 and E80 but are stored independently, and nothing here sums the rows into them.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V006 {
    /// <summary>
    /// Priloga 19
    /// </summary>
    [Caption("Priloga 19", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI Z USTVARJENIMI DOBIČKI IN IZGUBAMI IZ NALOŽB V DRUŽBE TVEGANEGA KAPITALA (šesti odstavek 25. člena ZDDPO-2)", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 2.7 IN 6.36 OBRAČUNA DDPO", 2)]
    public class Att19 : AttachmentBaseClass {
        /// <summary>
        /// Order 0 writes the rows before the three totals, which follow at Order 1 to 3.
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table {
            get {
                return _table;
            }
            set {
                // A rejected change leaves the existing list in place and raises no notification.
                if (OnPropertyChanging("Table", _table, value)) {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }
        /// <summary>
        /// Starts as an empty list, so a new instance, or one deserialized without a Table element,
        /// has a usable table unless null is assigned later.
        /// </summary>
        private TableData _table = new TableData();

        /// <summary>
        /// Skupaj znesek naložb v družbo tveganega kapitala
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("Skupaj znesek naložb v družbo tveganega kapitala", 0, ShortDoc = true, Doc = true)]
        [Caption("4", 1)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? SumE40 {
            // Column 4 total. For rows with E40 of 100 and 250 the matching total is 350, but that
            // sum is not computed here and must be assigned like any other value.
            get {
                return _sumE40;
            }
            set {
                // Rounded before the change check, so the stored total is the RoundUp result
                // rather than the raw input.
                value = RoundUp(value, "SumE40");
                if (OnPropertyChanging("SumE40", _sumE40, value)) {
                    _sumE40 = value;
                    OnPropertyChanged("SumE40");
                }
            }
        }
        decimal? _sumE40;

        /// <summary>
        /// Skupaj znesek dobička, ustvarjenega iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža
        /// </summary>
        [Caption("7", 1)]
        [XmlElement(Order = 2)]
        [Caption("Skupaj znesek dobička, ustvarjenega iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, ShortDoc = true, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? SumE70 {
            // Column 7 total of gains on disposal, held separately from the rows' E70 values.
            get {
                return _sumE70;
            }
            set {
                value = RoundUp(value, "SumE70");
                if (OnPropertyChanging("SumE70", _sumE70, value)) {
                    _sumE70 = value;
                    OnPropertyChanged("SumE70");
                }
            }
        }
        decimal? _sumE70;

        /// <summary>
        /// Skupaj znesek izgube, ustvarjene iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža
        /// </summary>
        [Format(FormatTypeEnum.Decimal)]
        [Caption("8", 1)]
        [XmlElement(Order = 3)]
        [Caption("Skupaj znesek izgube, ustvarjene iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, ShortDoc = true, Doc = true)]
        public decimal? SumE80 {
            // Column 8 total of losses, kept in its own field rather than netted against SumE70.
            get {
                return _sumE80;
            }
            set {
                value = RoundUp(value, "SumE80");
                if (OnPropertyChanging("SumE80", _sumE80, value)) {
                    _sumE80 = value;
                    OnPropertyChanged("SumE80");
                }
            }
        }
        decimal? _sumE80;

        /// <summary>
        /// Fixed identifier, constant for this class. Att18 returns the preceding value in the same
        /// form.
        /// </summary>
        public override string CobolId {
            get {
                return "019";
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
        /// Row column captions run 2 to 8 with XmlElement Order 1 to 7. No property here uses
        /// column 1 or Order 0, and elements are written in ascending Order.
        /// </summary>
        [XmlType("Att18TableRowData", AnonymousType = true)]
        public class RowData : BaseClass {
            /// <summary>
            /// Naziv družbe tveganega kapitala
            /// </summary>
            [Format(FormatTypeEnum.String)]
            [Caption("Naziv družbe tveganega kapitala", 0, ShortDoc = true, Doc = true)]
            [Caption("2", 1)]
            [XmlElement(Order = 1)]
            public string E20 {
                // Company name as free text. Its Format attribute sets no length limit, and the
                // setter accepts null.
                get {
                    return _e20;
                }
                set {
                    if (OnPropertyChanging("E20", _e20, value)) {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            string _e20;

            /// <summary>
            /// Davčna številka družbe tveganega kapitala
            /// </summary>
            [Caption("3", 1)]
            [Format(FormatTypeEnum.String, MaxChars = 8)]
            [XmlElement(Order = 2)]
            [Caption("Davčna številka družbe tveganega kapitala", 0, ShortDoc = true, Doc = true)]
            public string E30 {
                // MaxChars = 8 in the Format attribute states the length for the tax number, but
                // the setter itself stores any string, including null or a longer one.
                get {
                    return _e30;
                }
                set {
                    if (OnPropertyChanging("E30", _e30, value)) {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
            string _e30;

            /// <summary>
            /// Znesek naložbe v družbo tveganega kapitala
            /// </summary>
            [Caption("Znesek naložbe v družbo tveganega kapitala", 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("4", 1)]
            [XmlElement(Order = 3)]
            public decimal? E40 {
                get {
                    return _e40;
                }
                set {
                    // Per-investment amount, passed through RoundUp like the other decimal columns
                    // before OnPropertyChanging sees it.
                    value = RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", _e40, value)) {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }
            decimal? _e40;

            /// <summary>
            /// Datum pridobitve lastniškega deleža na podlagi naložbe v družbo tveganega kapitala
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("Datum pridobitve lastniškega deleža na podlagi naložbe v družbo tveganega kapitala", 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("5", 1)]
            public DateTime? E50 {
                // Acquisition date, column 5. The setter does not strip any time part.
                get {
                    return _e50;
                }
                set {
                    if (OnPropertyChanging("E50", _e50, value)) {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }
            DateTime? _e50;

            /// <summary>
            /// Datum odsvojitve lastniškega deleža na podlagi naložbe v družbo tveganega kapitala
            /// </summary>
            [Caption("Datum odsvojitve lastniškega deleža na podlagi naložbe v družbo tveganega kapitala", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 5)]
            [Caption("6", 1)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? E60 {
                // Disposal date, column 6. No check requires it to fall after E50.
                get {
                    return _e60;
                }
                set {
                    if (OnPropertyChanging("E60", _e60, value)) {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }
            DateTime? _e60;

            /// <summary>
            /// Znesek dobička, ustvarjenega iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 6)]
            [Caption("7", 1)]
            [Caption("Znesek dobička, ustvarjenega iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, ShortDoc = true, Doc = true)]
            public decimal? E70 {
                get {
                    return _e70;
                }
                set {
                    // The gain in column 7 and the loss in column 8 are independent fields, and
                    // both may be set on the same row.
                    value = RoundUp(value, "E70");
                    if (OnPropertyChanging("E70", _e70, value)) {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }
            decimal? _e70;

            /// <summary>
            /// Znesek izgube, ustvarjene iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 7)]
            [Caption("Znesek izgube, ustvarjene iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, ShortDoc = true, Doc = true)]
            [Caption("8", 1)]
            public decimal? E80 {
                get {
                    return _e80;
                }
                set {
                    // Loss amount, rounded the same way, with no sign check, so the value is
                    // stored as RoundUp returns it.
                    value = RoundUp(value, "E80");
                    if (OnPropertyChanging("E80", _e80, value)) {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }
            decimal? _e80;
        }
    }
}
