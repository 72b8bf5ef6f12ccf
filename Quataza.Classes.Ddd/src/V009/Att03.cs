/*
 * Holds the balance-sheet attachment as a root object with two fixed groups of rows, and each row
 * is a YearsData instance owned by its group. Every property setter follows the same handshake
 * with the base classes: it calls OnPropertyChanging with the property name and the old and new
 * values, stores the value only when that call returns true, and then calls OnPropertyChanged with
 * the same name. XmlSerializer writes Group1 before Group2, and inside each group it writes the
 * rows in their Order sequence, so the element order in the XML follows the row order of the form.
 * Row captions run on across the groups, 1 to 16 in the first and 17 to 26 in the second.
 */
namespace Quataza.Classes.Ddd.V009 {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Quataza.Common;
    using Quataza.Classes.Common;
    
    
    /// <summary>
    /// The seven class-level captions have distinct numeric arguments, 0 to 6, so each header text
    /// keeps its own slot; only the first one sets both Doc and ShortDoc.
    /// </summary>
    [CaptionAttribute("Priloga 3", 1, Doc = true, ShortDoc = true)]
    [CaptionAttribute("PODATKI IZ BILANCE STANJA", 0)]
    [CaptionAttribute("I. SREDSTVA", 5)]
    [CaptionAttribute("II. OBVEZNOSTI DO VIROV SREDSTEV", 6)]
    [CaptionAttribute("Znesek na dan", 2)]
    [CaptionAttribute("Tekočega leta", 3)]
    [CaptionAttribute("Preteklega leta", 4)]
    public class Att03 : AttachmentBaseClass {
        
        /// <summary>
        /// Both groups are created with the attachment, so a new instance already has a full, empty
        /// structure to bind to or serialize; nothing in the setters rejects null, so a caller can
        /// still replace a group with null.
        /// </summary>
        private Group1Data _group1 = new Group1Data();
        private Group2Data _group2 = new Group2Data();
        
        /// <summary>
        /// Order 0 puts this group's element before Group2's, and unlike Group2 its caption also
        /// sets ShortDoc, so it is marked for the short document as well.
        /// </summary>
        [XmlElementAttribute(Order=0)]
        [Caption("I. Sredstva", 0, ShortDoc = true, Doc = true)]
        public Group1Data Group1 {
            get {
                return this._group1;
            }
            set {
                // The value is assigned only when OnPropertyChanging returns true; on false the
                // old group stays in place and OnPropertyChanged is not raised, so listeners never
                // hear about a change that was refused.
                if (OnPropertyChanging("Group1", _group1, value)) {
                    this._group1 = value;
                    OnPropertyChanged("Group1");
                }
            }
        }
        
        /// <summary>
        /// Order 1 keeps the liabilities element after the assets element, because XmlSerializer
        /// writes sequence elements by their Order.
        /// </summary>
        [XmlElementAttribute(Order=1)]
        [Caption("II. Obveznosti do virov sredstev", 0, Doc = true)]
        public Group2Data Group2 {
            get {
                return this._group2;
            }
            set {
                // Uses the same changing, assign, changed order as Group1; raising
                // OnPropertyChanged before the assignment would let listeners read the old group.
                if (OnPropertyChanging("Group2", _group2, value)) {
                    this._group2 = value;
                    OnPropertyChanged("Group2");
                }
            }
        }
        
        /// <summary>
        /// Ignored by XmlSerializer, so this fixed identifier is never written to or read from the
        /// XML; it comes only from the getter and does not depend on instance state.
        /// </summary>
        [XmlIgnoreAttribute()]
        public override string CobolId {
            get {
                return "311";
            }
        }

        /// <summary>
        /// AnonymousType makes XmlSerializer treat this nested type as an anonymous schema type
        /// nested in its parent element, not as a named complex type.
        /// </summary>
        [XmlTypeAttribute(AnonymousType = true)]
        public class Group1Data : BaseClass {

            /// <summary>
            /// Each row field starts as its own YearsData instance, so a fresh group never returns
            /// null from a getter, and no two rows share one object.
            /// </summary>
            private YearsData _e10 = new YearsData();

            private YearsData _e20 = new YearsData();

            private YearsData _e30 = new YearsData();

            private YearsData _e40 = new YearsData();

            private YearsData _e50 = new YearsData();

            private YearsData _e60 = new YearsData();

            private YearsData _e70 = new YearsData();

            private YearsData _e80 = new YearsData();

            private YearsData _e90 = new YearsData();

            private YearsData _e100 = new YearsData();

            private YearsData _e110 = new YearsData();

            private YearsData _e120 = new YearsData();

            private YearsData _e130 = new YearsData();

            private YearsData _e140 = new YearsData();

            private YearsData _e150 = new YearsData();

            private YearsData _e160 = new YearsData();

            /// <summary>
            /// The property names follow a pattern: row En0 has XML Order n-1 and caption n, so E10
            /// is Order 0 and row 1, and E160 is Order 15 and row 16.
            /// </summary>
            [XmlElementAttribute(Order = 0)]
            [Caption("Neopredmetena sredstva", 1, Doc = true)]
            [Caption("1", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 1", 2, ShortDoc = true)]
            public YearsData E10 {
                get {
                    return this._e10;
                }
                set {
                    // Row setters repeat the group-level handshake; replacing the YearsData object
                    // is what is reported, while changes made inside an existing YearsData go
                    // through that object and not through this setter.
                    if (OnPropertyChanging("E10", _e10, value)) {
                        this._e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            [XmlElementAttribute(Order = 1)]
            [Caption("2", 0, ShortCut = true)]
            [Caption("Dolgoročne aktivne časovne razmejitve", 1, Doc = true)]
            [CaptionAttribute("vrstica 2", 2, ShortDoc = true)]
            public YearsData E20 {
                get {
                    return this._e20;
                }
                set {
                    if (OnPropertyChanging("E20", _e20, value)) {
                        this._e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// Order 2 places this row third in the XML, so its number in the Order sequence is one
            /// less than its caption number 3.
            /// </summary>
            [XmlElementAttribute(Order = 2)]
            [Caption("Opredmetena osnovna sredstva", 1, Doc = true)]
            [Caption("3", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 3", 2, ShortDoc = true)]
            public YearsData E30 {
                get {
                    return this._e30;
                }
                set {
                    if (OnPropertyChanging("E30", _e30, value)) {
                        this._e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            [XmlElementAttribute(Order = 3)]
            [Caption("Naložbene nepremičnine", 1, Doc = true)]
            [Caption("4", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 4", 2, ShortDoc = true)]
            public YearsData E40 {
                get {
                    return this._e40;
                }
                set {
                    if (OnPropertyChanging("E40", _e40, value)) {
                        this._e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }

            /// <summary>
            /// Order 4 and caption 5 keep the rule that Order is one less than the row number; when
            /// a row is inserted, both must move together with all later rows.
            /// </summary>
            [XmlElementAttribute(Order = 4)]
            [Caption("5", 0, ShortCut = true)]
            [Caption("Dolgoročne finančne naložbe, razen posojil", 1, Doc = true)]
            [CaptionAttribute("vrstica 5", 2, ShortDoc = true)]
            public YearsData E50 {
                get {
                    return this._e50;
                }
                set {
                    if (OnPropertyChanging("E50", _e50, value)) {
                        this._e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }

            [XmlElementAttribute(Order = 5)]
            [Caption("6", 0, ShortCut = true)]
            [Caption("Dolgoročna posojila ", 1, Doc = true)]
            [CaptionAttribute("vrstica 6", 2, ShortDoc = true)]
            public YearsData E60 {
                get {
                    return this._e60;
                }
                set {
                    if (OnPropertyChanging("E60", _e60, value)) {
                        this._e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }

            /// <summary>
            /// Order 6, row 7; XmlSerializer requires an Order on every element member of a class
            /// once any member has one, so a new row property here also needs an Order.
            /// </summary>
            [XmlElementAttribute(Order = 6)]
            [Caption("7", 0, ShortCut = true)]
            [Caption("Dolgoročne poslovne terjatve", 1, Doc = true)]
            [CaptionAttribute("vrstica 7", 2, ShortDoc = true)]
            public YearsData E70 {
                get {
                    return this._e70;
                }
                set {
                    if (OnPropertyChanging("E70", _e70, value)) {
                        this._e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }

            [XmlElementAttribute(Order = 7)]
            [Caption("8", 0, ShortCut = true)]
            [Caption("Sredstva (skupine za odtujitev) za prodajo", 1, Doc = true)]
            [CaptionAttribute("vrstica 8", 2, ShortDoc = true)]
            public YearsData E80 {
                get {
                    return this._e80;
                }
                set {
                    if (OnPropertyChanging("E80", _e80, value)) {
                        this._e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }

            /// <summary>
            /// Order 8, row 9; the En0 name, the Order value and the caption number must all stay
            /// in step, because forms and printouts read the caption and the XML reads the Order.
            /// </summary>
            [XmlElementAttribute(Order = 8)]
            [Caption("9", 0, ShortCut = true)]
            [Caption("Zaloge", 1, Doc = true)]
            [CaptionAttribute("vrstica 9", 2, ShortDoc = true)]
            public YearsData E90 {
                get {
                    return this._e90;
                }
                set {
                    if (OnPropertyChanging("E90", _e90, value)) {
                        this._e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }

            /// <summary>
            /// Order 9, row 10; this short caption is written as "10." with a period, while the
            /// other rows have a bare number.
            /// </summary>
            [XmlElementAttribute(Order = 9)]
            [Caption("10.", 0, ShortCut = true)]
            [Caption("Kratkoročne finančne naložbe, razen posojil", 1, Doc = true)]
            [CaptionAttribute("vrstica 10", 2, ShortDoc = true)]
            public YearsData E100 {
                get {
                    return this._e100;
                }
                set {
                    if (OnPropertyChanging("E100", _e100, value)) {
                        this._e100 = value;
                        OnPropertyChanged("E100");
                    }
                }
            }

            [XmlElementAttribute(Order = 10)]
            [Caption("11", 0, ShortCut = true)]
            [Caption("Kratkoročna posojila", 1, Doc = true)]
            [CaptionAttribute("vrstica 11", 2, ShortDoc = true)]
            public YearsData E110 {
                get {
                    return this._e110;
                }
                set {
                    if (OnPropertyChanging("E110", _e110, value)) {
                        this._e110 = value;
                        OnPropertyChanged("E110");
                    }
                }
            }

            /// <summary>
            /// Order 11, row 12; the setter below uses the same name string as the property,
            /// because that string is what the change notifications carry.
            /// </summary>
            [XmlElementAttribute(Order = 11)]
            [Caption("12", 0, ShortCut = true)]
            [Caption("Kratkoročne poslovne terjatve", 1, Doc = true)]
            [CaptionAttribute("vrstica 12", 2, ShortDoc = true)]
            public YearsData E120 {
                get {
                    return this._e120;
                }
                set {
                    if (OnPropertyChanging("E120", _e120, value)) {
                        this._e120 = value;
                        OnPropertyChanged("E120");
                    }
                }
            }

            [XmlElementAttribute(Order = 12)]
            [Caption("13", 0, ShortCut = true)]
            [Caption("Denarna sredstva", 1, Doc = true)]
            [CaptionAttribute("vrstica 13", 2, ShortDoc = true)]
            public YearsData E130 {
                get {
                    return this._e130;
                }
                set {
                    if (OnPropertyChanging("E130", _e130, value)) {
                        this._e130 = value;
                        OnPropertyChanged("E130");
                    }
                }
            }

            /// <summary>
            /// Order 13, row 14; like every row, it holds current-year and prior-year amounts in
            /// one YearsData object.
            /// </summary>
            [XmlElementAttribute(Order = 13)]
            [Caption("14", 0, ShortCut = true)]
            [Caption("Kratkoročne aktivne časovne razmejitve", 1, Doc = true)]
            [CaptionAttribute("vrstica 14", 2, ShortDoc = true)]
            public YearsData E140 {
                get {
                    return this._e140;
                }
                set {
                    if (OnPropertyChanging("E140", _e140, value)) {
                        this._e140 = value;
                        OnPropertyChanged("E140");
                    }
                }
            }

            /// <summary>
            /// Order 14, row 15, the last row before the closing line of this group.
            /// </summary>
            [XmlElementAttribute(Order = 14)]
            [Caption("15", 0, ShortCut = true)]
            [Caption("Terjatve do podjetnika", 1, Doc = true)]
            [CaptionAttribute("vrstica 15", 2, ShortDoc = true)]
            public YearsData E150 {
                get {
                    return this._e150;
                }
                set {
                    if (OnPropertyChanging("E150", _e150, value)) {
                        this._e150 = value;
                        OnPropertyChanged("E150");
                    }
                }
            }

            /// <summary>
            /// Order 15, row 16, the closing line of the assets group; this class holds and
            /// serializes it like any other row and derives nothing from rows 1 to 15.
            /// </summary>
            [XmlElementAttribute(Order = 15)]
            [Caption("16", 0, ShortCut = true)]
            [Caption(" SKUPAJ SREDSTVA", 1, Doc = true)]
            [CaptionAttribute("vrstica 16", 2, ShortDoc = true)]
            public YearsData E160 {
                get {
                    return this._e160;
                }
                set {
                    if (OnPropertyChanging("E160", _e160, value)) {
                        this._e160 = value;
                        OnPropertyChanged("E160");
                    }
                }
            }
        }
        
        /// <summary>
        /// Mirrors Group1Data with ten rows; its captions go on from the first group, so row n
        /// here, counted from 1, has caption 16 + n.
        /// </summary>
        [XmlTypeAttribute(AnonymousType = true)]
        public class Group2Data : BaseClass {

            /// <summary>
            /// As in Group1Data, every row field is created up front, so a new group serializes
            /// with all ten elements present.
            /// </summary>
            private YearsData _e10 = new YearsData();

            private YearsData _e20 = new YearsData();

            private YearsData _e30 = new YearsData();

            private YearsData _e40 = new YearsData();

            private YearsData _e50 = new YearsData();

            private YearsData _e60 = new YearsData();

            private YearsData _e70 = new YearsData();

            private YearsData _e80 = new YearsData();

            private YearsData _e90 = new YearsData();

            private YearsData _e100 = new YearsData();

            /// <summary>
            /// E10 is Order 0 and caption 17; for example E70 is the seventh row, so its Order is 6
            /// and its caption is 16 + 7 = 23.
            /// </summary>
            [XmlElementAttribute(Order = 0)]
            [Caption("17", 0, ShortCut = true)]
            [Caption("Podjetnikov kapital", 1, Doc = true)]
            [CaptionAttribute("vrstica 17", 2, ShortDoc = true)]
            public YearsData E10 {
                get {
                    return this._e10;
                }
                set {
                    // The same handshake as the other setters: assign only when OnPropertyChanging
                    // returns true, then notify with the matching name "E10".
                    if (OnPropertyChanging("E10", _e10, value)) {
                        this._e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            [XmlElementAttribute(Order = 1)]
            [Caption("18", 0, ShortCut = true)]
            [Caption("Rezervacije", 1, Doc = true)]
            [CaptionAttribute("vrstica 18", 2, ShortDoc = true)]
            public YearsData E20 {
                get {
                    return this._e20;
                }
                set {
                    if (OnPropertyChanging("E20", _e20, value)) {
                        this._e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// Order 2, row 19; the property names start at E10 again in this group, so the same
            /// name stands for a different form row here than in Group1Data.
            /// </summary>
            [XmlElementAttribute(Order = 2)]
            [Caption("19", 0, ShortCut = true)]
            [Caption("Dolgoročne pasivne časovne razmejitve", 1, Doc = true)]
            [CaptionAttribute("vrstica 19", 2, ShortDoc = true)]
            public YearsData E30 {
                get {
                    return this._e30;
                }
                set {
                    if (OnPropertyChanging("E30", _e30, value)) {
                        this._e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            [XmlElementAttribute(Order = 3)]
            [Caption("20", 0, ShortCut = true)]
            [Caption("Dolgoročne finančne obveznosti", 1, Doc = true)]
            [CaptionAttribute("vrstica 20", 2, ShortDoc = true)]
            public YearsData E40 {
                get {
                    return this._e40;
                }
                set {
                    if (OnPropertyChanging("E40", _e40, value)) {
                        this._e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }

            /// <summary>
            /// Order 4, row 21; keep the En0 name, the Order and the caption number in step when
            /// rows change.
            /// </summary>
            [XmlElementAttribute(Order = 4)]
            [Caption("21", 0, ShortCut = true)]
            [Caption("Dolgoročne poslovne obveznosti", 1, Doc = true)]
            [CaptionAttribute("vrstica 21", 2, ShortDoc = true)]
            public YearsData E50 {
                get {
                    return this._e50;
                }
                set {
                    if (OnPropertyChanging("E50", _e50, value)) {
                        this._e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }

            [XmlElementAttribute(Order = 5)]
            [Caption("22", 0, ShortCut = true)]
            [Caption("Obveznosti, vključene v skupine za odtujitev", 1, Doc = true)]
            [CaptionAttribute("vrstica 22", 2, ShortDoc = true)]
            public YearsData E60 {
                get {
                    return this._e60;
                }
                set {
                    if (OnPropertyChanging("E60", _e60, value)) {
                        this._e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }

            /// <summary>
            /// Order 6, row 23, the worked example in the comment on E10 above.
            /// </summary>
            [XmlElementAttribute(Order = 6)]
            [Caption("23", 0, ShortCut = true)]
            [Caption("Kratkoročne finančne obveznosti", 1, Doc = true)]
            [CaptionAttribute("vrstica 23", 2, ShortDoc = true)]
            public YearsData E70 {
                get {
                    return this._e70;
                }
                set {
                    if (OnPropertyChanging("E70", _e70, value)) {
                        this._e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }

            [XmlElementAttribute(Order = 7)]
            [Caption("24", 0, ShortCut = true)]
            [Caption("Kratkoročne poslovne obveznosti ", 1, Doc = true)]
            [CaptionAttribute("vrstica 24", 2, ShortDoc = true)]
            public YearsData E80 {
                get {
                    return this._e80;
                }
                set {
                    if (OnPropertyChanging("E80", _e80, value)) {
                        this._e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }

            /// <summary>
            /// Order 8, row 25, the last row before the group's closing line.
            /// </summary>
            [XmlElementAttribute(Order = 8)]
            [Caption("25", 0, ShortCut = true)]
            [Caption("Kratkoročne pasivne časovne razmejitve", 1, Doc = true)]
            [CaptionAttribute("vrstica 25", 2, ShortDoc = true)]
            public YearsData E90 {
                get {
                    return this._e90;
                }
                set {
                    if (OnPropertyChanging("E90", _e90, value)) {
                        this._e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }

            /// <summary>
            /// Order 9, row 26, the closing line of this group; it is held like any other row and
            /// is not computed from the rows above it.
            /// </summary>
            [XmlElementAttribute(Order = 9)]
            [Caption("26", 0, ShortCut = true)]
            [Caption("SKUPAJ OBVEZNOSTI DO VIROV SREDSTEV ", 1, Doc = true)]
            [CaptionAttribute("vrstica 26", 2, ShortDoc = true)]
            public YearsData E100 {
                get {
                    return this._e100;
                }
                set {
                    if (OnPropertyChanging("E100", _e100, value)) {
                        this._e100 = value;
                        OnPropertyChanged("E100");
                    }
                }
            }
        }
    }
}
