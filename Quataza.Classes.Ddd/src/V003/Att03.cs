/*
 * Describes one balance-sheet attachment as a tree of objects: the attachment holds two group
 * objects, and each group holds one row object per printed line. Assets are rows 1 to 16 and
 * liabilities are rows 17 to 26. Every property setter follows the same protocol: it asks
 * OnPropertyChanging for permission with the old and new values, stores the value only when that
 * returns true, and then calls OnPropertyChanged with the property's name. All backing fields
 * start as fresh instances, so a new Att03 serializes a complete tree even before any value is
 * entered. XmlSerializer writes the rows in the order given by each XmlElement Order.
 */
namespace Quataza.Classes.Ddd.V003
{
    using System.Xml.Serialization;
    using Quataza.Classes.Common;
    using Quataza.Common;

	/// <summary>
	/// The class-level captions are told apart by their integer argument, which runs from 0 to 6
	/// with no gaps. Only the caption with argument 1 sets both Doc and ShortDoc. Code that reads
	/// these attributes through reflection cannot rely on the order in which they are declared,
	/// because .NET does not guarantee the order of GetCustomAttributes results.
	/// </summary>
	[Caption("Priloga 3", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI IZ BILANCE STANJA", 0)]
    [Caption("I. SREDSTVA", 5)]
    [Caption("II. OBVEZNOSTI DO VIROV SREDSTEV", 6)]
    [Caption("Znesek na dan", 2)]
    [Caption("Tekočega leta", 3)]
    [Caption("Preteklega leta", 4)]
    public class Att03 : AttachmentBaseClass
    {
        /// <summary>
        /// Gets the cobol id.
        /// </summary>
        /// <value>The cobol id.</value>
        [XmlIgnore]
        public override string CobolId { get { return "311"; } }

        /// <summary>
        /// Gets or sets the group 1.
        /// </summary>
        /// <value>The group 1.</value>
        [XmlElement(Order = 0)]
        [Caption("I. Sredstva", 0, Doc = true, ShortDoc = true)]
        public Group1Data Group1
        {
            // Returns the stored reference itself, not a copy, so changing a value inside it edits
            // this attachment directly.
            get { return _group1; }
            set
            {
                // The string passed here must match the property name exactly, because it is the
                // only thing that tells the change hooks which member is changing. If
                // OnPropertyChanging returns false, the old group stays in place and no change
                // notification is raised.
                if (OnPropertyChanging("Group1", _group1, value))
                {
                    // Assigning before calling OnPropertyChanged means that handlers reading
                    // Group1 from inside the notification already see the new group.
                    _group1 = value;
                    OnPropertyChanged("Group1");
                }
            }
        }
        /// <summary>
        /// Starts as an empty group, so the getter returns an object until a setter stores
        /// something else. A null passed to the setter is not rejected here; whether it is stored
        /// depends only on what OnPropertyChanging returns.
        /// </summary>
        private Group1Data _group1 = new Group1Data();

        /// <summary>
        /// Gets or sets the group 2.
        /// </summary>
        /// <value>The group 2.</value>
        [XmlElement(Order = 1)]
        [Caption("II. Obveznosti do virov sredstev", 0, Doc = true)]
        public Group2Data Group2
        {
            // Like Group1, this returns the live object, and edits made to its rows are never
            // routed through this property's setter.
            get { return _group2; }
            set
            {
                // XmlSerializer fills class-typed properties through their setters, so this same
                // permission check also runs while an attachment is being deserialized.
                if (OnPropertyChanging("Group2", _group2, value))
                {
                    _group2 = value;
                    // The notification fires only when the whole group reference is replaced,
                    // never when a row inside the group changes.
                    OnPropertyChanged("Group2");
                }
            }
        }
        /// <summary>
        /// A fresh instance per attachment means two Att03 objects never share liability rows
        /// unless a caller assigns the same Group2Data to both.
        /// </summary>
        private Group2Data _group2 = new Group2Data();

        #region Child classes

        /// <summary>
        /// AnonymousType makes the XML schema define this type inline under the Group1 element
        /// instead of as a named type. Because Order is set on the properties, every serialized
        /// member of this type needs an explicit Order value, or XmlSerializer throws when it
        /// builds the type mapping.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Group1Data : BaseClass
        {
            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("1", 0, ShortCut = true)]
            [Caption("Neopredmetena sredstva", 1, Doc = true), Caption("vrstica 1", 2, ShortDoc = true)]
            public YearsData E10
            {
                get { return _e10; }
                set
                {
                    // The asset rows map their property name to a printed row number by dividing
                    // the number in the name by ten. For example, E10 carries ShortCut caption "1"
                    // and E70 carries "7". The first argument passed to OnPropertyChanging is the
                    // row's name string, which must stay in step with the property name.
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        // Only assigning a different YearsData instance reaches this line. Editing
                        // amounts inside the existing instance bypasses both hooks of this setter.
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            /// <summary>
            /// Each row gets its own instance. If a caller assigns one YearsData to two rows, the
            /// rows share the same amounts from then on.
            /// </summary>
            private YearsData _e10 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("2", 0, ShortCut = true)]
            [Caption("Dolgoročne aktivne časovne razmejitve", 1, Doc = true), Caption("vrstica 2", 2, ShortDoc = true)]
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
            private YearsData _e20 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Opredmetena osnovna sredstva", 1, Doc = true), Caption("vrstica 3", 2, ShortDoc = true)]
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
            private YearsData _e30 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("4", 0, ShortCut = true)]
            [Caption("Naložbene nepremičnine", 1, Doc = true), Caption("vrstica 4", 2, ShortDoc = true)]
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
            private YearsData _e40 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("5", 0, ShortCut = true)]
            [Caption("Dolgoročne finančne naložbe, razen posojil", 1, Doc = true), Caption("vrstica 5", 2, ShortDoc = true)]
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
            private YearsData _e50 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("Dolgoročna posojila ", 1, Doc = true), Caption("6", 0, ShortCut = true), Caption("vrstica 6", 2, ShortDoc = true)]
            public YearsData E60
            {
                // E60 declares its captions in a different sequence than E10 through E50. They
                // still carry the same three integer arguments (0, 1 and 2), so nothing here
                // depends on where each Caption appears in the list.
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
            private YearsData _e60 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("Dolgoročne poslovne terjatve", 1, Doc = true), Caption("vrstica 7", 2, ShortDoc = true), Caption("7", 0, ShortCut = true)]
            public YearsData E70
            {
                // E70 lists its ShortCut caption last; its XML position comes only from Order = 6,
                // not from how its attributes are arranged.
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
            private YearsData _e70 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("Sredstva (skupine za odtujitev) za prodajo", 1, Doc = true), Caption("8", 0, ShortCut = true), Caption("vrstica 8", 2, ShortDoc = true)]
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
            private YearsData _e80 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 8)]
            [Caption("9", 0, ShortCut = true), Caption("Zaloge", 1, Doc = true), Caption("vrstica 9", 2, ShortDoc = true)]
            public YearsData E90
            {
                // Order = 8 places this row after E80 and before E100 in the output, which keeps
                // the XML sequence aligned with printed rows 8, 9 and 10.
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
            private YearsData _e90 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 9)]
            [Caption("10.", 0, ShortCut = true)]
            [Caption("Kratkoročne finančne naložbe, razen posojil", 1, Doc = true), Caption("vrstica 10", 2, ShortDoc = true)]
            public YearsData E100
            {
                // The name continues the divide-by-ten pattern past two digits: E100 is printed
                // row 10, and later E110 is row 11.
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
            private YearsData _e100 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 10)]
            [Caption("11", 0, ShortCut = true)]
            [Caption("Kratkoročna posojila", 1, Doc = true), Caption("vrstica 11", 2, ShortDoc = true)]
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
            private YearsData _e110 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 11)]
            [Caption("12", 0, ShortCut = true)]
            [Caption("Kratkoročne poslovne terjatve", 1, Doc = true), Caption("vrstica 12", 2, ShortDoc = true)]
            public YearsData E120
            {
                get { return _e120; }
                set
                {
                    // If the change is refused, the row keeps its previous YearsData and no
                    // notification is raised, the same as for every other row.
                    if (OnPropertyChanging("E120", _e120, value))
                    {
                        _e120 = value;
                        OnPropertyChanged("E120");
                    }
                }
            }
            private YearsData _e120 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 12)]
            [Caption("13", 0, ShortCut = true)]
            [Caption("Denarna sredstva", 1, Doc = true), Caption("vrstica 13", 2, ShortDoc = true)]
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
            private YearsData _e130 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 13)]
            [Caption("14", 0, ShortCut = true)]
            [Caption("Kratkoročne aktivne časovne razmejitve", 1, Doc = true), Caption("vrstica 14", 2, ShortDoc = true)]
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
            private YearsData _e140 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 14)]
            [Caption("15", 0, ShortCut = true)]
            [Caption("Terjatve do podjetnika", 1, Doc = true), Caption("vrstica 15", 2, ShortDoc = true)]
            public YearsData E150
            {
                get { return _e150; }
                set
                {
                    // E150 is the last item row before the asset total, with Order = 14.
                    if (OnPropertyChanging("E150", _e150, value))
                    {
                        _e150 = value;
                        OnPropertyChanged("E150");
                    }
                }
            }
            private YearsData _e150 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 15)]
            [Caption("16", 0, ShortCut = true)]
            [Caption(" SKUPAJ SREDSTVA", 1, Doc = true), Caption("vrstica 16", 2, ShortDoc = true)]
            public YearsData E160
            {
                // E160 is the asset total for row 16, yet it is stored like any other row. Nothing
                // in this class adds up E10 through E150 to produce it, so it serializes exactly
                // as it was assigned.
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
            /// <summary>
            /// Like every row field, the total starts as an empty YearsData and not as a sum.
            /// </summary>
            private YearsData _e160 = new YearsData();
        }

        /// <summary>
        /// Liability rows restart their names at E10, but their printed numbers continue after the
        /// assets. The printed row is 16 plus the number in the name divided by ten, so E30 becomes
        /// 16 + 3 = row 19. The same AnonymousType and Order rules apply here as in Group1Data.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Group2Data : BaseClass
        {
            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("17", 0, ShortCut = true)]
            [Caption("Podjetnikov kapital", 1, Doc = true), Caption("vrstica 17", 2, ShortDoc = true)]
            public YearsData E10
            {
                get { return _e10; }
                set
                {
                    // The strings "E10" through "E100" also appear in Group1Data. A name raised
                    // here is therefore unique only within this one group object, not across the
                    // whole attachment.
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            private YearsData _e10 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("18", 0, ShortCut = true), Caption("Rezervacije", 1, Doc = true), Caption("vrstica 18", 2, ShortDoc = true)]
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
            private YearsData _e20 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("19", 0, ShortCut = true)]
            [Caption("Dolgoročne pasivne časovne razmejitve", 1, Doc = true), Caption("vrstica 19", 2, ShortDoc = true)]
            public YearsData E30
            {
                get { return _e30; }
                set
                {
                    // Following the mapping above, this is printed row 19, with Order = 2 within
                    // the liability sequence.
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
            private YearsData _e30 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("20", 0, ShortCut = true)]
            [Caption("Dolgoročne finančne obveznosti", 1, Doc = true), Caption("vrstica 20", 2, ShortDoc = true)]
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
            private YearsData _e40 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("21", 0, ShortCut = true)]
            [Caption("Dolgoročne poslovne obveznosti", 1, Doc = true), Caption("vrstica 21", 2, ShortDoc = true)]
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
            private YearsData _e50 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("Obveznosti, vključene v skupine za odtujitev", 1, Doc = true), Caption("22", 0, ShortCut = true), Caption("vrstica 22", 2, ShortDoc = true)]
            public YearsData E60
            {
                get { return _e60; }
                set
                {
                    // E60 again lists its document caption first, and its integer arguments still
                    // match the other rows.
                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }
            private YearsData _e60 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("23", 0, ShortCut = true), Caption("Kratkoročne finančne obveznosti", 1, Doc = true), Caption("vrstica 23", 2, ShortDoc = true)]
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
            private YearsData _e70 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("24", 0, ShortCut = true)]
            [Caption("Kratkoročne poslovne obveznosti ", 1, Doc = true), Caption("vrstica 24", 2, ShortDoc = true)]
            public YearsData E80
            {
                get { return _e80; }
                set
                {
                    // If the change is refused, the earlier YearsData remains in place, so a
                    // vetoed edit leaves no partial state.
                    if (OnPropertyChanging("E80", _e80, value))
                    {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }
            private YearsData _e80 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 8)]
            [Caption("25", 0, ShortCut = true)]
            [Caption("Kratkoročne pasivne časovne razmejitve", 1, Doc = true), Caption("vrstica 25", 2, ShortDoc = true)]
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
            private YearsData _e90 = new YearsData();

            /// <summary>
            /// vrstica 
            /// </summary>
            [XmlElement(Order = 9)]
            [Caption("26", 0, ShortCut = true)]
            [Caption("SKUPAJ OBVEZNOSTI DO VIROV SREDSTEV ", 1, Doc = true), Caption("vrstica 26", 2, ShortDoc = true)]
            public YearsData E100
            {
                // E100 closes the liability side as printed row 26 (16 + 10). Like E160 for
                // assets, it is stored as given, and nothing here derives it from rows 17 to 25.
                get { return _e100; }
                set
                {
                    if (OnPropertyChanging("E100", _e100, value))
                    {
                        // Replacing the total assigns the new reference and then notifies, in the
                        // same order as every other row.
                        _e100 = value;
                        OnPropertyChanged("E100");
                    }
                }
            }
            /// <summary>
            /// Every liability row, the total included, starts as its own empty YearsData, so the
            /// group always serializes all ten elements.
            /// </summary>
            private YearsData _e100 = new YearsData();
        }

        #endregion Child classes
    }
}
