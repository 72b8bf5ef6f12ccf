/*
 * Models attachment 13 as a serializable object: a table with one row per kind of long-term
 * provision, plus four stored column totals. Each row has a Type, a description and five amount
 * columns. TypeDescription depends on Type: for the six standard kinds it returns the enum's
 * description, and for CustomType it returns the text last set. Setters follow the base-class
 * pattern of OnPropertyChanging, then assignment, then OnPropertyChanged, with decimals passed
 * through RoundUp first. The totals are set independently of the rows; nothing in this class sums
 * the table.
 */
namespace Quataza.Classes.Ddpo.V007 {
    using System.Xml.Serialization;
    using Quataza.Common;
    using Quataza.Common.Util;
    using System;
    
    
    [Caption("Priloga 13", 1, ShortDoc=true, Doc=true)]
    [Caption("PODATKI V ZVEZI Z DOLGOROČNIMI REZERVACIJAMI", 0)]
    public class Att13 : AttachmentBaseClass {
        
        /// <summary>
        /// Starts as an empty list, so Table is usable on a new attachment without assignment.
        /// </summary>
        private TableData _table  = new TableData();
        
        /// <summary>
        /// Totals exist only for columns 3 to 6; the opening balance column E10 has none. They are
        /// plain stored values, so changing rows in Table leaves them untouched until something
        /// assigns them.
        /// </summary>
        private System.Nullable<decimal> _e20Sum;
        
        private System.Nullable<decimal> _e30Sum;
        
        private System.Nullable<decimal> _e40Sum;
        
        private System.Nullable<decimal> _e50Sum;
        
        /// <summary>
        /// Order=0 puts the table ahead of the total elements (Order 1 to 4) in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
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
        
        [Caption("Skupaj - Oblikovanje v davčnem obdobju", 1, Doc = true)]
        [Caption("Skupaj stolpec 3.", 2, ShortDoc=true)]
        [Caption("3", 0, ShortCut=true)]
        [Format(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.Nullable<decimal> E20Sum {
            get {
                return _e20Sum;
            }
            set {
                // RoundUp runs before the change check, so the value compared and stored is the
                // adjusted one. The other three total setters follow the same order.
                value = RoundUp(value, "E20Sum");
                if (OnPropertyChanging("E20Sum", _e20Sum, value)) {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }
        
        [Caption("Skupaj - Poraba rezervacij v davčnem obdobju", 1, Doc = true)]
        [Caption("Skupaj stolpec 4.", 2, ShortDoc=true)]
        [Caption("4", 0, ShortCut=true)]
        [Format(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.Nullable<decimal> E30Sum {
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
        
        [Caption("Skupaj - Odprava rezervacij v davčnem obdobju", 1, Doc = true)]
        [Caption("Skupaj stolpec 5.", 2, ShortDoc=true)]
        [Caption("5", 0, ShortCut=true)]
        [Format(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.Nullable<decimal> E40Sum {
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
        
        [Caption("Skupaj - Stanje na koncu davčnega obdobja", 0, Doc = true)]
        [Caption("Skupaj stolpec 6.", 1, ShortDoc=true)]
        [Caption("6", 0, ShortCut=true)]
        [Format(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.Nullable<decimal> E50Sum {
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
        /// Fixed identifier for this attachment, matching the attachment number in the class
        /// caption.
        /// </summary>
        public override string CobolId {
            get {
                return "013";
            }
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public class TableData : BaseList<RowData> {
        }
        
        /// <summary>
        /// The explicit XML type name keeps this RowData apart from the nested RowData classes in
        /// Att12 and Att14.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute("Att13TableRowData", AnonymousType=true)]
        public class RowData : BaseClass {

            /// <summary>
            /// Starts as CustomType, so a new row's TypeDescription returns the stored text, which
            /// is null at first, rather than an enum description.
            /// </summary>
            private TypeEnum _standardType = TypeEnum.CustomType;
            
            private string _typeDescription;
            
            private System.Nullable<decimal> _e10;
            
            private System.Nullable<decimal> _e20;
            
            private System.Nullable<decimal> _e30;
            
            private System.Nullable<decimal> _e40;
            
            private System.Nullable<decimal> _e50;
            
            [Caption("Vrsta dolgoročne rezervacije", 1, Doc = true)]
            [Caption("1", 0, ShortCut=true, ShortDoc=true)]
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public TypeEnum Type {
                get {
                    return _standardType;
                }
                set {
                    // Changing Type alone changes what TypeDescription returns, yet only "Type" is
                    // passed to OnPropertyChanged here.
                    if (OnPropertyChanging("Type", _standardType, value)) {
                        _standardType = value;
                        OnPropertyChanged("Type");
                    }
                }
            }
            
            [Caption("Vrsta dolgoročne rezervacije - tekstovni opis. Za standardne tipe lahko pustite prazno.", 2, Doc = true)]
            [Caption("Vrsta dolgoročne rezervacije", 1)]
            [Caption("1", 0, ShortCut = true, ShortDoc = true)]
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            [Format(FormatTypeEnum.String, MaxChars = 100)]
            public string TypeDescription {
                get
                {
                    // The "Za standardne tipe lahko pustite prazno." means that when a specific row type is selected, the description will be filled automatically

                    if ((this.Type == TypeEnum.StandardType2) || (this.Type == TypeEnum.StandardType3) || (this.Type == TypeEnum.StandardType4) || (this.Type == TypeEnum.StandardType5) ||
                        (this.Type == TypeEnum.StandardType6) || (this.Type == TypeEnum.StandardType7) )
                    {
                        string desc = EnumUtil.GetDescription(this.Type);
                        // Caps the result at 99 characters: a 120-character description yields its
                        // first 99 characters, and a 40-character one comes back whole.
                        return desc.Substring(0, Math.Min(desc.Length, 99));
                    }
                    else
                    {
                        return _typeDescription;
                    }

                }
                // The text is stored even while Type is standard. The getter ignores it then, but
                // it reappears if Type is switched back to CustomType. OnPropertyChanging receives
                // the stored field, not the value the getter would return.
                set {
                    if (OnPropertyChanging("TypeDescription", _typeDescription, value)) {
                        _typeDescription = value;
                        OnPropertyChanged("TypeDescription");
                    }
                }
            }
            
            [Caption("Stanje na začetku davčnega obdobja", 1, Doc = true)]
            [Caption("2", 0, ShortCut=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
            public System.Nullable<decimal> E10 {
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
            
            [Caption("Oblikovanje v davčnem obdobju", 1, Doc = true)]
            [Caption("3", 0, ShortCut=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=3)]
            public System.Nullable<decimal> E20 {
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
            
            [Caption("Poraba rezervacij v davčnem obdobju", 1, Doc = true)]
            [Caption("4", 0, ShortCut=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=4)]
            public System.Nullable<decimal> E30 {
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
            
            [Caption("Odprava rezervacij v davčnem obdobju", 1, Doc = true)]
            [Caption("5", 0, ShortCut=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=5)]
            public System.Nullable<decimal> E40 {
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
            /// The caption gives column 6 as 2+3-4-5, for example 100 + 20 - 30 - 10 = 80. The
            /// setter only stores the value it receives after RoundUp; nothing in this class
            /// computes or checks that formula.
            /// </summary>
            [Caption("Stanje na koncu davčnega obdobja", 1, Doc = true)]
            [Caption("6=2+3-4-5", 0)]
            [Caption("6", 2, ShortCut=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=6)]
            public System.Nullable<decimal> E50 {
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
        /// XmlSerializer writes these members by name, so the explicit numbers 1 to 7 matter only
        /// for casts and comparisons. No member is 0; the row field is initialised to CustomType so
        /// that a new row holds a named value.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public enum TypeEnum {
            
            [Caption("Dolgoročne rezervacije za reorganizacije", 0, Doc = true)]
            [Caption("Dolg. rez. za reorganizacije", 1, ShortDoc = true)]
            StandardType2 = 1,
            
            [Caption("Dolgoročne rezervacije za pričakovane izgube iz kočljivih pogodb", 0, Doc = true)]
            [Caption("Dolg. rez. za pričakovane izgube", 1, ShortDoc = true)]
            StandardType3 = 2,
            
            [Caption("Dolgoročne rezervacije za pokojnine", 0, Doc = true)]
            [Caption("Dolg. rez. za pokojnine", 1, ShortDoc = true)]
            StandardType4 = 3,
            
            [Caption("Dolgoročne rezervacije za jubilejne nagrade", 0, Doc = true)]
            [Caption("Dolg. rez. za jubilejne nagrade", 1, ShortDoc = true)]
            StandardType5 = 4,
            
            [Caption("Dolgoročne rezervacije za odpravnine ob upokojitvi", 0, Doc = true)]
            [Caption("Dolg. rez. za odpr. ob upokojitvi", 1, ShortDoc = true)]
            StandardType6 = 5,
            
            [Caption("Dolgoročne rezervacije za dana jamstva ob prodaji proizvodov ali opravitvi storitev", 0, Doc = true)]
            [Caption("Dolg. rez. za dana jamstva", 1, ShortDoc = true)]
            StandardType7 = 6,
            
            [Caption("Dodatna vrsta dolgoročne rezervacije, ki ni na seznamu", 0, Doc = true)]
            [Caption("Dolf. rez., ki ni na obrazcu", 1, ShortDoc = true)]
            CustomType = 7,
        }
    }
}
