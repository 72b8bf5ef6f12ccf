/*
 * Models an attachment on long-term provisions: a table of RowData rows, each naming a provision
 * type and carrying its opening balance, amounts formed, used and released, and closing balance,
 * plus stored column totals. Properties store a value only after OnPropertyChanging accepts it,
 * and RoundUp is applied to each decimal before that check. TypeDescription is the one computed
 * member. For the six standard types it returns the enum's description instead of the stored text,
 * so serialized rows carry a label for each standard type. XmlElement and XmlArray Order values
 * fix the serialized element order.
 */
using System;
using System.Xml.Serialization;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Common.Util;

namespace Quataza.Classes.Ddpo.V006 {
    [Caption("Priloga 13", 1, ShortDoc = true, Doc = true)]
    [Caption("PODATKI V ZVEZI Z DOLGOROČNIMI REZERVACIJAMI")]
    public class Att13 : AttachmentBaseClass {
        /// <summary>
        /// Vrsta dolgoročne rezervacije
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum TypeEnum {
            /// <summary>
            /// Dolgoročne rezervacije za reorganizacije
            /// </summary>
            [Caption("Dolgoročne rezervacije za reorganizacije", 0, Doc = true)]
            [Caption("Dolg. rez. za reorganizacije", 1, ShortDoc = true)]
            StandardType2 = 1,

            /// <summary>
            /// Dolgoročne rezervacije za pričakovane izgube iz kočljivih pogodb
            /// </summary>
            [Caption("Dolgoročne rezervacije za pričakovane izgube iz kočljivih pogodb", 0, Doc = true)]
            [Caption("Dolg. rez. za pričakovane izgube", 1, ShortDoc = true)]
            StandardType3,

            /// <summary>
            /// Dolgoročne rezervacije za pokojnine
            /// </summary>
            [Caption("Dolgoročne rezervacije za pokojnine", 0, Doc = true)]
            [Caption("Dolg. rez. za pokojnine", 1, ShortDoc = true)]
            StandardType4,

            /// <summary>
            /// Dolgoročne rezervacije za jubilejne nagrade
            /// </summary>
            [Caption("Dolgoročne rezervacije za jubilejne nagrade", 0, Doc = true)]
            [Caption("Dolg. rez. za jubilejne nagrade", 1, ShortDoc = true)]
            StandardType5,

            /// <summary>
            /// Dolgoročne rezervacije za odpravnine ob upokojitvi
            /// </summary>
            [Caption("Dolgoročne rezervacije za odpravnine ob upokojitvi", 0, Doc = true)]
            [Caption("Dolg. rez. za odpr. ob upokojitvi", 1, ShortDoc = true)]
            StandardType6,

            /// <summary>
            /// Dolgoročne rezervacije za dana jamstva ob prodaji proizvodov ali opravitvi storitev
            /// </summary>
            [Caption("Dolgoročne rezervacije za dana jamstva ob prodaji proizvodov ali opravitvi storitev", 0, Doc = true)]
            [Caption("Dolg. rez. za dana jamstva", 1, ShortDoc = true)]
            StandardType7,

            /// <summary>
            /// Dodatna vrsta dolgoročne rezervacije, ki ni na seznamu
            /// </summary>
            [Caption("Dodatna vrsta dolgoročne rezervacije, ki ni na seznamu", 0, Doc = true)]
            [Caption("Dolf. rez., ki ni na obrazcu", 1, ShortDoc = true)]
            CustomType
        }

        /// <summary>
        /// List of provision rows; it adds nothing to BaseList and is marked as an anonymous XML
        /// type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : Quataza.Common.BaseList<RowData> {
        }

        /// <summary>
        /// The explicit XML type name keeps this class apart from Att12's nested RowData, which has
        /// the same class name.
        /// </summary>
        [XmlType("Att13TableRowData", AnonymousType = true)]
        public class RowData : BaseClass {
            /// <summary>
            /// Starts at CustomType on purpose. TypeEnum numbers its members from 1 (StandardType2
            /// = 1 up to CustomType = 7), so the default value 0 names no member and would not map
            /// to an enum name when serialized.
            /// </summary>
            private TypeEnum _standardType = TypeEnum.CustomType;
            /// <summary>
            /// Free text read back only while Type is CustomType. For standard types the getter
            /// ignores it, but the field keeps what was assigned, so switching Type back to
            /// CustomType shows the earlier text again.
            /// </summary>
            private string _typeDescription;

            /// <summary>
            /// Vrsta dolgoročne rezervacije
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("1", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Vrsta dolgoročne rezervacije", 1, Doc = true)]
            public TypeEnum Type {
                get {
                    return _standardType;
                }
                set {
                    // Changing Type can change what TypeDescription returns, yet only a Type
                    // change is raised here; no OnPropertyChanged for TypeDescription follows.
                    if (OnPropertyChanging("Type", _standardType, value)) {
                        _standardType = value;
                        OnPropertyChanged("Type");
                    }
                }
            }
            /// <summary>
            /// Vrsta dolgoročne rezervacije – tekstovni opis . Za standardne tipe lahko pustite prazno.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("1", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Vrsta dolgoročne rezervacije", 1)]
            [Caption("Vrsta dolgoročne rezervacije - tekstovni opis. Za standardne tipe lahko pustite prazno.", 2, Doc = true)]
            [Format(FormatTypeEnum.String, MaxChars = 100)]
            public string TypeDescription {
                get {
                    // The six standard members are checked one by one, and CustomType or any other
                    // value falls through to the stored text. With Type = StandardType4, the
                    // getter returns that member's description no matter what _typeDescription
                    // holds.
                    if (Type == TypeEnum.StandardType2 || Type == TypeEnum.StandardType3 || Type == TypeEnum.StandardType4 ||
                        Type == TypeEnum.StandardType5 || Type == TypeEnum.StandardType6 || Type == TypeEnum.StandardType7) {
                        string str = EnumUtil.GetDescription(Type);
                        // Math.Min keeps Substring within range. A 120-character description comes
                        // back as its first 99 characters, and a 40-character one comes back
                        // whole.
                        return str.Substring(0, Math.Min(str.Length, 99));
                    }
                    return _typeDescription;
                }
                set {
                    // The setter compares against and writes the field, not the getter's result,
                    // so it accepts text even for standard types. XmlSerializer reads the getter
                    // when writing, so standard rows go out with the enum description, and reading
                    // them back stores that text in the field.
                    if (OnPropertyChanging("TypeDescription", _typeDescription, value)) {
                        _typeDescription = value;
                        OnPropertyChanged("TypeDescription");
                    }
                }
            }

            /// <summary>
            /// Column 2 opening balance. It has no matching total member among the Sum properties.
            /// </summary>
            private decimal? _e10;
            /// <summary>
            /// Stanje na začetku davčnega obdobja
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stanje na začetku davčnega obdobja", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E10 {
                get {
                    return _e10;
                }
                set {
                    // As with every decimal in this class, RoundUp's result is what
                    // OnPropertyChanging sees and what ends up in the field.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value)) {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Column 3, amounts formed during the period, summed in E20Sum only if a caller
            /// assigns that total.
            /// </summary>
            private decimal? _e20;
            /// <summary>
            /// Oblikovanje v davčnem obdobju
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Oblikovanje v davčnem obdobju", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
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
            /// Column 4, provisions used during the period, subtracted in the closing-balance
            /// relation below.
            /// </summary>
            private decimal? _e30;
            /// <summary>
            /// Poraba rezervacij v davčnem obdobju
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Poraba rezervacij v davčnem obdobju", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E30 {
                get {
                    return _e30;
                }
                set {
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value)) {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            /// <summary>
            /// Column 5, provisions released during the period, also subtracted in that relation.
            /// </summary>
            private decimal? _e40;
            /// <summary>
            /// Odprava rezervacij v davčnem obdobju
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Odprava rezervacij v davčnem obdobju", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E40 {
                get {
                    return _e40;
                }
                set {
                    value = RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", _e40, value)) {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }

            /// <summary>
            /// Closing balance. Its caption gives 6=2+3-4-5, meaning E50 = E10 + E20 - E30 - E40,
            /// for example 100 + 40 - 25 - 15 = 100. The setter stores whatever is assigned, and
            /// nothing in this class computes or checks it.
            /// </summary>
            private decimal? _e50;
            /// <summary>
            /// Stanje na koncu davčnega obdobja. 6=2+3-4-5
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("6", 2, ShortCut = true, ShortDoc = true)]
            [Caption("Stanje na koncu davčnega obdobja", 1, Doc = true)]
            [Caption("6=2+3-4-5")]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E50 {
                get {
                    return _e50;
                }
                set {
                    value = RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", _e50, value)) {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }
        }

        /// <summary>
        /// Created empty so Table is non-null unless a setter assigns null. Replacing the list goes
        /// through the veto check, while edits to rows inside it do not.
        /// </summary>
        private TableData _table = new TableData();
        [XmlArray(Order = 0)]
        public TableData Table {
            get {
                return _table;
            }
            set {
                if (OnPropertyChanging("Table", _table, value)) {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// The column totals are stored values. No code in this class sums Table rows into them, so
        /// each holds what a caller assigned. Totals exist for columns 3 to 6, E20 to E50.
        /// </summary>
        private decimal? _e20Sum;
        /// <summary>
        /// 3
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("3", 0, ShortCut = true)]
        [Caption("Skupaj - Oblikovanje v davčnem obdobju", 1, Doc = true)]
        [Caption("Skupaj stolpec 3.", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E20Sum {
            get {
                return _e20Sum;
            }
            set {
                // The total is rounded the same way as the row values, so a caller summing rows
                // gets RoundUp applied again to the sum before storage.
                value = RoundUp(value, "E20Sum");
                if (OnPropertyChanging("E20Sum", _e20Sum, value)) {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }

        private decimal? _e30Sum;
        /// <summary>
        /// 4
        /// </summary>
        [XmlElement(Order = 2)]
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj - Poraba rezervacij v davčnem obdobju", 1, Doc = true)]
        [Caption("Skupaj stolpec 4.", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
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

        private decimal? _e40Sum;
        /// <summary>
        /// 5
        /// </summary>
        [XmlElement(Order = 3)]
        [Caption("5", 0, ShortCut = true)]
        [Caption("Skupaj - Odprava rezervacij v davčnem obdobju", 1, Doc = true)]
        [Caption("Skupaj stolpec 5.", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E40Sum {
            get {
                return _e40Sum;
            }
            set {
                value = RoundUp(value, "E40Sum");
                if (OnPropertyChanging("E40Sum", _e40Sum, value)) {
                    _e40Sum = value;
                    OnPropertyChanged("E40Sum");
                }
            }
        }

        /// <summary>
        /// Total of the closing balances. Under the row relation it equals E20Sum - E30Sum - E40Sum
        /// plus the sum of the rows' E10, but it is stored, not derived.
        /// </summary>
        private decimal? _e50Sum;
        /// <summary>
        /// 6
        /// </summary>
        [XmlElement(Order = 4)]
        [Caption("6", 0, ShortCut = true)]
        [Caption("Skupaj - Stanje na koncu davčnega obdobja", 0, Doc = true)]
        [Caption("Skupaj stolpec 6.", 1, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E50Sum {
            get {
                return _e50Sum;
            }
            set {
                value = RoundUp(value, "E50Sum");
                if (OnPropertyChanging("E50Sum", _e50Sum, value)) {
                    _e50Sum = value;
                    OnPropertyChanged("E50Sum");
                }
            }
        }

        /// <summary>
        /// Fixed identifier returned for this attachment through the AttachmentBaseClass override.
        /// </summary>
        public override string CobolId {
            get {
                return "013";
            }
        }    
    }
}
