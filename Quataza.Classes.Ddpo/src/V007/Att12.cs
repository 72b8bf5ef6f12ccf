/*
 * Models attachment 12 as a serializable object. It holds two tables of identically shaped rows,
 * and each row describes one sale of a security, share or investment coupon. Every settable
 * property goes through the base class's OnPropertyChanging, and the new value is stored and
 * OnPropertyChanged raised only when that call returns true. Decimal setters first pass the
 * incoming value through RoundUp, keyed by the property name. Caption and Format attributes attach
 * labels and field formats, and the XML Order arguments fix the element sequence. Rows hold plain
 * values: nothing here computes amounts or decides whether a row belongs in the gain table or the
 * loss table.
 */
namespace Quataza.Classes.Ddpo.V007 {
    using System.Xml.Serialization;
    using Quataza.Common;
    using Quataza.Common.Util;
    using System;
    
    
    [Caption("Priloga 12", 1, ShortDoc=true, Doc=true)]
    [Caption("PODATKI V ZVEZI Z VREDNOSTNIMI PAPIRJI,  DRUGIMI DELEŽI IN INVESTICIJSKIMI KUPONI", 0)]
    public class Att12 : AttachmentBaseClass {
        
        /// <summary>
        /// Both tables start as empty lists, so TableA and TableB return a usable list on a new
        /// attachment. The setters themselves have no null check.
        /// </summary>
        private TableAtt012Data _tableA = new TableAtt012Data();
        
        private TableAtt012Data _tableB = new TableAtt012Data();
        
        /// <summary>
        /// Order=0 puts TableA's array before TableB's (Order=1) in the XML, whatever order the
        /// attributes are listed in. Once any member of a type uses Order, XmlSerializer requires
        /// it on every serialized member, so a new serialized property here needs one too.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [Caption("Preglednica A", 2, ShortDoc=true)]
        [Caption("PREGLEDNICA A: Deset vrednostno najvišjih posamičnih ustvarjenih dobičkov pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju", 1, Doc = true)]
        [Caption("A", 0, ShortCut = true)]
        public TableAtt012Data TableA {
            get {
                return _tableA;
            }
            set {
                // If OnPropertyChanging returns false, the assignment is dropped and the previous
                // table stays in place.
                if (OnPropertyChanging("TableA", _tableA, value)) {
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }
        
        /// <summary>
        /// Uses the same row type as TableA; only the doc caption differs, describing losses
        /// instead of gains. Nothing in this class keeps gain rows out of TableB or loss rows out
        /// of TableA.
        /// </summary>
        [Caption("PREGLEDNICA B: Deset vrednostno najvišjih posamičnih ustvarjenih izgub pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju", 1, Doc = true)]
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [Caption("B", 0, ShortCut = true)]
        [Caption("Preglednica B", 2, ShortDoc=true)]
        public TableAtt012Data TableB {
            get {
                return _tableB;
            }
            set {
                if (OnPropertyChanging("TableB", _tableB, value)) {
                    _tableB = value;
                    OnPropertyChanged("TableB");
                }
            }
        }
        
        /// <summary>
        /// Fixed identifier for this attachment. It matches the attachment number in the class
        /// caption, as "013" and "014" do for Att13 and Att14.
        /// </summary>
        public override string CobolId {
            get {
                return "012";
            }
        }
        
        /// <summary>
        /// Gives the list an explicit XML type name; the class adds nothing to
        /// BaseList&lt;RowData&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute("TableAtt012Data")]
        public class TableAtt012Data : BaseList<RowData> {
        }
        
        /// <summary>
        /// The explicit XML type name keeps this RowData apart from the nested RowData classes in
        /// Att13 and Att14, which share the same simple name.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute("Att12TableRowData", AnonymousType=true)]
        public class RowData : BaseClass {
            
            private string _e10;
            
            private string _e20;
            
            private string _e30;
            
            /// <summary>
            /// Not initialised, so a new row holds the enum's zero value, SaleTypeEnum.A, until E40
            /// is set.
            /// </summary>
            private SaleTypeEnum _e40;
            
            private System.Nullable<System.DateTime> _e50;
            
            private System.Nullable<decimal> _e60;
            
            private System.Nullable<decimal> _e70;
            
            private System.Nullable<decimal> _e80;
            
            private System.Nullable<decimal> _e90;
            
            /// <summary>
            /// The string columns carry MaxChars limits of 12 here, 100 for E20 and 12 for E30. The
            /// setters themselves apply no length check before storing.
            /// </summary>
            [Format(FormatTypeEnum.String, MaxChars=12)]
            [Caption("Vrednostni papir, inv.kupon oziroma delež", 1, ShortDoc=true, Doc=true)]
            [Caption("Vrednostni papir, inv.kupon oziroma delež", 2)]
            [Caption("2", 0, ShortCut=true)]
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public string E10 {
                get {
                    return _e10;
                }
                set {
                    if (OnPropertyChanging("E10", _e10, value)) {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            
            [Format(FormatTypeEnum.String, MaxChars=100)]
            [Caption("Izdajatelj", 1, ShortDoc=true, Doc=true)]
            [Caption("Izdajatelj", 2)]
            [Caption("3", 0, ShortCut=true)]
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public string E20 {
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
            
            [Caption("Oznaka", 1, ShortDoc=true, Doc=true)]
            [Caption("Oznaka", 2)]
            [Caption("4", 0, ShortCut=true)]
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
            [Format(FormatTypeEnum.String, MaxChars=12)]
            public string E30 {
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
            
            [Caption("Vrsta prodaje", 1, ShortDoc = true, Doc = true)]
            [Caption("Vrsta prodaje", 2)]
            [Caption("5", 0, ShortCut=true)]
            [System.Xml.Serialization.XmlElementAttribute(Order=3)]
            public SaleTypeEnum E40 {
                get {
                    return _e40;
                }
                set {
                    if (OnPropertyChanging("E40", _e40, value)) {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }
            
            [Caption("Datum prodaje", 1, ShortDoc=true, Doc=true)]
            [Caption("Datum prodaje", 2)]
            [Caption("6", 0, ShortCut=true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [System.Xml.Serialization.XmlElementAttribute(Order=4)]
            public System.Nullable<System.DateTime> E50 {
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
            
            /// <summary>
            /// Four fractional digits are kept by format. A share is entered as a fraction, so 25%
            /// becomes 0.25, not 25.
            /// </summary>
            [Caption("Količina", 3, ShortDoc=true)]
            [Caption("Količina (delež vpišite v decimalkah - npr 0,25 za 25%)", 1)]
            [Caption("7", 0, ShortCut=true)]
            [Caption("Količina (delež vpišite v decimalkah - npr 0,25 za 25%)", 2, Doc = true)]
            [Format(FormatTypeEnum.Decimal, FractionDigits = 4)]
            [System.Xml.Serialization.XmlElementAttribute(Order=5)]
            public System.Nullable<decimal> E60 {
                get {
                    return _e60;
                }
                set {
                    // RoundUp runs before OnPropertyChanging, so the change check compares, and
                    // the field stores, the adjusted value rather than the raw input. E70, E80 and
                    // E90 follow the same order.
                    value = RoundUp(value, "E60");
                    if (OnPropertyChanging("E60", _e60, value)) {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }
            
            [Caption("Cena na enoto", 1, ShortDoc=true, Doc=true)]
            [Caption("Cena na enoto", 2)]
            [Caption("8", 0, ShortCut=true)]
            [Format(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=6)]
            public System.Nullable<decimal> E70 {
                get {
                    return _e70;
                }
                set {
                    value = RoundUp(value, "E70");
                    if (OnPropertyChanging("E70", _e70, value)) {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }
            
            [Caption("Skupna vrednost prodaje", 1, ShortDoc=true, Doc=true)]
            [Caption("Skupna vrednost prodaje", 2)]
            [Caption("9", 0, ShortCut=true)]
            [Format(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=7)]
            public System.Nullable<decimal> E80 {
                get {
                    return _e80;
                }
                set {
                    value = RoundUp(value, "E80");
                    if (OnPropertyChanging("E80", _e80, value)) {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }
            
            /// <summary>
            /// One column serves both tables: its captions label it both as gain and as loss. Its
            /// meaning therefore depends on whether the row sits in TableA or TableB.
            /// </summary>
            [Caption("Ustvarjeni dobiček/izguba", 3, ShortDoc=true, Doc=true)]
            [Caption("Ustvarjeni dobiček", 1)]
            [Caption("Ustvarjena izguba", 2)]
            [Caption("10", 0, ShortCut=true)]
            [Format(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=8)]
            public System.Nullable<decimal> E90 {
                get {
                    return _e90;
                }
                set {
                    value = RoundUp(value, "E90");
                    if (OnPropertyChanging("E90", _e90, value)) {
                        _e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }
        }

        /// <summary>
        /// XmlSerializer writes enum members by name, so renaming A through F changes the
        /// serialized data. The members have no explicit values, which makes A equal 0 and the
        /// default for a row's E40.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public enum SaleTypeEnum {
            
            [Caption("Prodaja na Ljubljanski borzi d. d.", 0, Doc = true)]
            A,
            
            [Caption("Prodaja na Ljubljanski borzi d. d. v svežnju ali z aplikacijo", 0, Doc = true)]
            B,
            
            [Caption("Prodaja z neposredno pogodbo s kupcem", 0, Doc = true)]
            C,
            
            [Caption("Prodaja na borzi s sedežem v Evropski uniji", 0, Doc = true)]
            D,
            
            [Caption("Prodaja na borzi s sedežem izven Evropske unije", 0, Doc = true)]
            E,
            
            [Caption("Druge vrste prodaje", 0, Doc = true)]
            F,
        }
    }
}
