/*
 * Holds one attachment's balance sheet as two fixed row groups, Group1Data for assets and
 * Group2Data for liabilities, with each row held as a YearsData instance. Att03 owns the two group
 * objects, and each group owns its rows in private backing fields that are created at
 * construction, so a new instance already has every group and row present. Every group and row
 * property uses the same setter protocol: it calls OnPropertyChanging with the property name, the
 * old value and the new value, and only if that returns true does it store the value and call
 * OnPropertyChanged. Caption attributes attach indexed labels, and XmlElement Order fixes the
 * element sequence XmlSerializer reads and writes.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Classes.Common;

namespace Quataza.Classes.Ddd.V006
{
    /// <summary>
    /// The seven class-level captions use integer arguments 0 through 6 with no repeats, and only
    /// index 1 sets the Doc and ShortDoc flags.
    /// </summary>
    [Caption("PODATKI IZ BILANCE STANJA", 0)]
    [Caption("I. SREDSTVA", 5)]
    [Caption("II. OBVEZNOSTI DO VIROV SREDSTEV", 6)]
    [Caption("Priloga 3", 1, Doc = true, ShortDoc = true)]
    [Caption("Znesek na dan", 2)]
    [Caption("Tekočega leta", 3)]
    [Caption("Preteklega leta", 4)]
    public class Att03 : AttachmentBaseClass
    {
        /// <summary>
        /// A fixed string override of a base member. XmlIgnore keeps it out of the XML, so it is
        /// never written or read back and needs no setter.
        /// </summary>
        [XmlIgnore]
        public override string CobolId { get { return "311"; } }
        /// <summary>
        /// Created eagerly so Group1 is never null on a new Att03. The setter below does not reject
        /// null, so a caller can still replace it with null.
        /// </summary>
        private Group1Data _group1 = new Group1Data();
        /// <summary>
        /// Order 0 places Group1 before Group2 inside the attachment's element. XmlSerializer
        /// rejects a class where some serialized members have an Order and others do not, so any
        /// new serialized property here needs one as well.
        /// </summary>
        [Caption("I. Sredstva", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 0)]
        public Group1Data Group1
        {
            get { return _group1; }
            // If OnPropertyChanging returns false, the change is vetoed: the field keeps its old
            // value and OnPropertyChanged is not called. The name literal must stay equal to the
            // property name, as it is in every setter in this file, because it is the only thing
            // identifying the property to those calls.
            set
            {
                if (OnPropertyChanging("Group1", _group1, value))
                {
                    // The value is assigned before OnPropertyChanged runs, so anything reacting to
                    // that call reads the new group through the getter.
                    _group1 = value;
                    OnPropertyChanged("Group1");
                }
            }
        }

        private Group2Data _group2 = new Group2Data();
        /// <summary>
        /// Order 1 writes the liability group after the asset group. Unlike Group1, its caption
        /// sets Doc but not ShortDoc.
        /// </summary>
        [Caption("II. Obveznosti do virov sredstev", 0, Doc = true)]
        [XmlElement(Order = 1)]
        public Group2Data Group2
        {
            get { return _group2; }
            set
            {
                // Follows the same veto protocol as the Group1 setter: a false return leaves
                // _group2 unchanged and raises nothing.
                if (OnPropertyChanging("Group2", _group2, value))
                {
                    _group2 = value;
                    OnPropertyChanged("Group2");
                }
            }
        }
        
        /// <summary>
        /// Asset rows 1 to 16, nested so they serialize inside the Group1 element.
        /// AnonymousType=true makes XmlSerializer describe this type inline under that element
        /// rather than as a separately named type. The OnPropertyChanging and OnPropertyChanged
        /// calls in every row setter come through BaseClass.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class Group1Data : BaseClass
        {
            /// <summary>
            /// Each row starts as its own new YearsData, so rows are never shared between rows or
            /// between instances, and an untouched row still serializes as an element.
            /// </summary>
            private YearsData _e10 = new YearsData();
            /// <summary>
            /// Each row carries three captions: index 0, marked ShortCut, holds the row number;
            /// index 1, marked Doc, holds the row label; and index 2, marked ShortDoc, holds
            /// "vrstica" plus the number. In Group1 the row number is the name's digits divided by
            /// ten, so E10 is row 1.
            /// </summary>
            [Caption("1", 0, ShortCut = true)]
            [Caption("Neopredmetena sredstva", 1, Doc = true)]
            [Caption("vrstica 1", 2, ShortDoc = true)]
            [XmlElement(Order = 0)]
            public YearsData E10
            {
                get { return _e10; }
                set
                {
                    // Same protocol as the group setters: a vetoed change keeps _e10, and E10 is
                    // reported only after it is stored.
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// In Group1, Order equals the row number minus one, so E20 (row 2) is Order 1.
            /// Inserting a row means choosing an Order that puts its element in the right place in
            /// the sequence.
            /// </summary>
            private YearsData _e20 = new YearsData();
            [Caption("2", 0, ShortCut = true)]
            [Caption("Dolgoročne aktivne časovne razmejitve", 1, Doc = true)]
            [Caption("vrstica 2", 2, ShortDoc = true)]
            [XmlElement(Order = 1)]
            public YearsData E20
            {
                get { return _e20; }
                set
                {
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// Row 3, Order 2, following the same pattern of name divided by ten for the row and
            /// one less for the order.
            /// </summary>
            private YearsData _e30 = new YearsData();
            [Caption("3", 0, ShortCut = true)]
            [Caption("Opredmetena osnovna sredstva", 1, Doc = true)]
            [Caption("vrstica 3", 2, ShortDoc = true)]
            [XmlElement(Order = 2)]
            public YearsData E30
            {
                get { return _e30; }
                set
                {
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            private YearsData _e40 = new YearsData();
            [Caption("4", 0, ShortCut = true)]
            [Caption("Naložbene nepremičnine", 1, Doc = true)]
            [Caption("vrstica 4", 2, ShortDoc = true)]
            [XmlElement(Order = 3)]
            public YearsData E40
            {
                get { return _e40; }
                set
                {
                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }

            /// <summary>
            /// Row 5 at Order 4. The row's label and its number are separate captions, so changing
            /// one does not change the other.
            /// </summary>
            private YearsData _e50 = new YearsData();
            [Caption("5", 0, ShortCut = true)]
            [Caption("Dolgoročne finančne naložbe, razen posojil", 1, Doc = true)]
            [Caption("vrstica 5", 2, ShortDoc = true)]
            [XmlElement(Order = 4)]
            public YearsData E50
            {
                get { return _e50; }
                set
                {
                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }

            /// <summary>
            /// Row 6, Order 5. The Doc caption text is stored exactly as written, including its
            /// trailing space.
            /// </summary>
            private YearsData _e60 = new YearsData();
            [Caption("6", 0, ShortCut = true)]
            [Caption("Dolgoročna posojila ", 1, Doc = true)]
            [Caption("vrstica 6", 2, ShortDoc = true)]
            [XmlElement(Order = 5)]
            public YearsData E60
            {
                get { return _e60; }
                set
                {
                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }

            private YearsData _e70 = new YearsData();
            [Caption("7", 0, ShortCut = true)]
            [Caption("Dolgoročne poslovne terjatve", 1, Doc = true)]
            [Caption("vrstica 7", 2, ShortDoc = true)]
            [XmlElement(Order = 6)]
            public YearsData E70
            {
                get { return _e70; }
                set
                {
                    if (OnPropertyChanging("E70", _e70, value))
                    {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }

            private YearsData _e80 = new YearsData();
            [Caption("8", 0, ShortCut = true)]
            [Caption("Sredstva (skupine za odtujitev) za prodajo", 1, Doc = true)]
            [Caption("vrstica 8", 2, ShortDoc = true)]
            [XmlElement(Order = 7)]
            public YearsData E80
            {
                get { return _e80; }
                set
                {
                    if (OnPropertyChanging("E80", _e80, value))
                    {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }

            /// <summary>
            /// Row 9, Order 8. This is the last asset row whose name has two digits.
            /// </summary>
            private YearsData _e90 = new YearsData();
            [Caption("9", 0, ShortCut = true)]
            [Caption("Zaloge", 1, Doc = true)]
            [Caption("vrstica 9", 2, ShortDoc = true)]
            [XmlElement(Order = 8)]
            public YearsData E90
            {
                get { return _e90; }
                set
                {
                    if (OnPropertyChanging("E90", _e90, value))
                    {
                        _e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }

            /// <summary>
            /// Row 10 at Order 9, the first three-digit name. Unlike the other ShortCut captions,
            /// its row-number caption ends with a dot.
            /// </summary>
            private YearsData _e100 = new YearsData();
            [Caption("10.", 0, ShortCut = true)]
            [Caption("Kratkoročne finančne naložbe, razen posojil", 1, Doc = true)]
            [Caption("vrstica 10", 2, ShortDoc = true)]
            [XmlElement(Order = 9)]
            public YearsData E100
            {
                get { return _e100; }
                set
                {
                    if (OnPropertyChanging("E100", _e100, value))
                    {
                        _e100 = value;
                        OnPropertyChanged("E100");
                    }
                }
            }

            private YearsData _e110 = new YearsData();
            [Caption("11", 0, ShortCut = true)]
            [Caption("Kratkoročna posojila", 1, Doc = true)]
            [Caption("vrstica 11", 2, ShortDoc = true)]
            [XmlElement(Order = 10)]
            public YearsData E110
            {
                get { return _e110; }
                set
                {
                    if (OnPropertyChanging("E110", _e110, value))
                    {
                        _e110 = value;
                        OnPropertyChanged("E110");
                    }
                }
            }

            private YearsData _e120 = new YearsData();
            [Caption("12", 0, ShortCut = true)]
            [Caption("Kratkoročne poslovne terjatve", 1, Doc = true)]
            [Caption("vrstica 12", 2, ShortDoc = true)]
            [XmlElement(Order = 11)]
            public YearsData E120
            {
                get { return _e120; }
                set
                {
                    if (OnPropertyChanging("E120", _e120, value))
                    {
                        _e120 = value;
                        OnPropertyChanged("E120");
                    }
                }
            }

            /// <summary>
            /// Row 13 at Order 12, between the short-term receivables and short-term deferrals
            /// rows.
            /// </summary>
            private YearsData _e130 = new YearsData();
            [Caption("13", 0, ShortCut = true)]
            [Caption("Denarna sredstva", 1, Doc = true)]
            [Caption("vrstica 13", 2, ShortDoc = true)]
            [XmlElement(Order = 12)]
            public YearsData E130
            {
                get { return _e130; }
                set
                {
                    if (OnPropertyChanging("E130", _e130, value))
                    {
                        _e130 = value;
                        OnPropertyChanged("E130");
                    }
                }
            }

            private YearsData _e140 = new YearsData();
            [Caption("14", 0, ShortCut = true)]
            [Caption("Kratkoročne aktivne časovne razmejitve", 1, Doc = true)]
            [Caption("vrstica 14", 2, ShortDoc = true)]
            [XmlElement(Order = 13)]
            public YearsData E140
            {
                get { return _e140; }
                set
                {
                    if (OnPropertyChanging("E140", _e140, value))
                    {
                        _e140 = value;
                        OnPropertyChanged("E140");
                    }
                }
            }

            /// <summary>
            /// Row 15, Order 14, the last asset line before the total.
            /// </summary>
            private YearsData _e150 = new YearsData();
            [Caption("15", 0, ShortCut = true)]
            [Caption("Terjatve do podjetnika", 1, Doc = true)]
            [Caption("vrstica 15", 2, ShortDoc = true)]
            [XmlElement(Order = 14)]
            public YearsData E150
            {
                get { return _e150; }
                set
                {
                    if (OnPropertyChanging("E150", _e150, value))
                    {
                        _e150 = value;
                        OnPropertyChanged("E150");
                    }
                }
            }

            /// <summary>
            /// The asset total, row 16 at Order 15, is stored like any other row. Nothing in this
            /// class sums rows 1 to 15 into it, so it holds whatever value was last set or
            /// deserialized.
            /// </summary>
            private YearsData _e160 = new YearsData();
            [Caption("16", 0, ShortCut = true)]
            [Caption(" SKUPAJ SREDSTVA", 1, Doc = true)]
            [Caption("vrstica 16", 2, ShortDoc = true)]
            [XmlElement(Order = 15)]
            public YearsData E160
            {
                get { return _e160; }
                set
                {
                    if (OnPropertyChanging("E160", _e160, value))
                    {
                        _e160 = value;
                        OnPropertyChanged("E160");
                    }
                }
            }
        }

        /// <summary>
        /// Liability rows 17 to 26, built on the same pattern as Group1Data. The property names
        /// restart at E10, so the row number is 16 plus the name divided by ten: E10 is row 17 and
        /// E100 is row 26.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class Group2Data : BaseClass
        {
            /// <summary>
            /// Row 17 is Order 0, because element order restarts inside each group's own XML
            /// element. In this group, Order is the name divided by ten minus one.
            /// </summary>
            private YearsData _e10 = new YearsData();
            [Caption("17", 0, ShortCut = true)]
            [Caption("Podjetnikov kapital", 1, Doc = true)]
            [Caption("vrstica 17", 2, ShortDoc = true)]
            [XmlElement(Order = 0)]
            public YearsData E10
            {
                get { return _e10; }
                set
                {
                    // Same veto protocol as everywhere else: a false return keeps _e10 and skips
                    // OnPropertyChanged.
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            private YearsData _e20 = new YearsData();
            [Caption("18", 0, ShortCut = true)]
            [Caption("Rezervacije", 1, Doc = true)]
            [Caption("vrstica 18", 2, ShortDoc = true)]
            [XmlElement(Order = 1)]
            public YearsData E20
            {
                get { return _e20; }
                set
                {
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// Row 19 at Order 2. Long-term deferred items on this side mirror the asset deferrals
            /// in Group1 rows 2 and 14.
            /// </summary>
            private YearsData _e30 = new YearsData();
            [Caption("19", 0, ShortCut = true)]
            [Caption("Dolgoročne pasivne časovne razmejitve", 1, Doc = true)]
            [Caption("vrstica 19", 2, ShortDoc = true)]
            [XmlElement(Order = 2)]
            public YearsData E30
            {
                get { return _e30; }
                set
                {
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            /// <summary>
            /// Row 20, Order 3. In Group2 the caption row number is always sixteen more than the
            /// name's tens.
            /// </summary>
            private YearsData _e40 = new YearsData();
            [Caption("20", 0, ShortCut = true)]
            [Caption("Dolgoročne finančne obveznosti", 1, Doc = true)]
            [Caption("vrstica 20", 2, ShortDoc = true)]
            [XmlElement(Order = 3)]
            public YearsData E40
            {
                get { return _e40; }
                set
                {
                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }

            private YearsData _e50 = new YearsData();
            [Caption("21", 0, ShortCut = true)]
            [Caption("Dolgoročne poslovne obveznosti", 1, Doc = true)]
            [Caption("vrstica 21", 2, ShortDoc = true)]
            [XmlElement(Order = 4)]
            public YearsData E50
            {
                get { return _e50; }
                set
                {
                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }

            /// <summary>
            /// Row 22, Order 5. This is the liability counterpart to asset row 8 in Group1.
            /// </summary>
            private YearsData _e60 = new YearsData();
            [Caption("22", 0, ShortCut = true)]
            [Caption("Obveznosti, vključene v skupine za odtujitev", 1, Doc = true)]
            [Caption("vrstica 22", 2, ShortDoc = true)]
            [XmlElement(Order = 5)]
            public YearsData E60
            {
                get { return _e60; }
                set
                {
                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }

            private YearsData _e70 = new YearsData();
            [Caption("23", 0, ShortCut = true)]
            [Caption("Kratkoročne finančne obveznosti", 1, Doc = true)]
            [Caption("vrstica 23", 2, ShortDoc = true)]
            [XmlElement(Order = 6)]
            public YearsData E70
            {
                get { return _e70; }
                set
                {
                    if (OnPropertyChanging("E70", _e70, value))
                    {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }

            /// <summary>
            /// Row 24 at Order 7. Its Doc caption keeps a trailing space, just as row 6 does.
            /// </summary>
            private YearsData _e80 = new YearsData();
            [Caption("24", 0, ShortCut = true)]
            [Caption("Kratkoročne poslovne obveznosti ", 1, Doc = true)]
            [Caption("vrstica 24", 2, ShortDoc = true)]
            [XmlElement(Order = 7)]
            public YearsData E80
            {
                get { return _e80; }
                set
                {
                    if (OnPropertyChanging("E80", _e80, value))
                    {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }

            /// <summary>
            /// Row 25, Order 8, the last liability line before the total.
            /// </summary>
            private YearsData _e90 = new YearsData();
            [Caption("25", 0, ShortCut = true)]
            [Caption("Kratkoročne pasivne časovne razmejitve", 1, Doc = true)]
            [Caption("vrstica 25", 2, ShortDoc = true)]
            [XmlElement(Order = 8)]
            public YearsData E90
            {
                get { return _e90; }
                set
                {
                    if (OnPropertyChanging("E90", _e90, value))
                    {
                        _e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }

            /// <summary>
            /// The liability total, row 26 at Order 9, is stored like any other row. Nothing in
            /// this class sums rows 17 to 25 into it or checks it against Group1's row 16.
            /// </summary>
            private YearsData _e100 = new YearsData();
            [Caption("26", 0, ShortCut = true)]
            [Caption("SKUPAJ OBVEZNOSTI DO VIROV SREDSTEV ", 1, Doc = true)]
            [Caption("vrstica 26", 2, ShortDoc = true)]
            [XmlElement(Order = 9)]
            public YearsData E100
            {
                get { return _e100; }
                set
                {
                    if (OnPropertyChanging("E100", _e100, value))
                    {
                        _e100 = value;
                        OnPropertyChanged("E100");
                    }
                }
            }
        }
    }
}
