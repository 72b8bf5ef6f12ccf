/*
 * Holds the figures of a balance-sheet attachment as two nested groups of YearsData values: assets
 * under Group1, and liabilities and sources of funds under Group2. Each line is a property that
 * XmlSerializer writes in the sequence set by its Order value. Every setter follows one pattern:
 * it passes the property name, old value and new value to the inherited OnPropertyChanging hook,
 * and only when that returns true does it store the value and then call OnPropertyChanged. The
 * nested groups derive from BaseClass and the attachment from AttachmentBaseClass, which supply
 * those hooks. Captions, numbered by an index argument and flagged Doc, ShortDoc or ShortCut, are
 * attached to the class, the groups and each line; no code here reads them.
 */
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Classes.Common;

namespace Quataza.Classes.Ddd.V005
{
    /// <summary>
    /// Seven captions with indexes 0 to 6 belong to the attachment as a whole. Only index 1 carries
    /// the Doc and ShortDoc flags; indexes 2 to 4 hold the text for the amount date and the current
    /// and prior year, and 5 and 6 the two section headings.
    /// </summary>
    [CaptionAttribute("PODATKI IZ BILANCE STANJA", 0)]
    [CaptionAttribute("Priloga 3", 1, Doc = true, ShortDoc = true)]
    [CaptionAttribute("Znesek na dan", 2)]
    [CaptionAttribute("Tekočega leta", 3)]
    [CaptionAttribute("Preteklega leta", 4)]
    [CaptionAttribute("I. SREDSTVA", 5)]
    [CaptionAttribute("II. OBVEZNOSTI DO VIROV SREDSTEV", 6)]

    public class Att03 : AttachmentBaseClass
    {

        /// <summary>
        /// AnonymousType = true makes XmlSerializer treat this nested type as an anonymous schema
        /// type, so it appears only inline under the Group1 element and has no type name of its
        /// own.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Group1Data : BaseClass
        {
            [XmlElement(Order = 0), CaptionAttribute("Neopredmetena sredstva", 1, Doc = true), CaptionAttribute("vrstica 1", 2, ShortDoc = true), CaptionAttribute("1", 0, ShortCut = true)]
            public YearsData E10
            {
                get { return _e10; }
                // If OnPropertyChanging returns false, the old YearsData stays in place and no
                // OnPropertyChanged is raised. The assignment sits between the two calls, so code
                // run by the changing call still sees the old value through the getter, and code
                // run by the changed call sees the new one.
                set { if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); }}
            }

            /// <summary>
            /// The field starts with its own YearsData instance, so a freshly built attachment
            /// returns an object rather than null from every line. Edits made inside that instance
            /// do not pass through the setter above and raise no change here.
            /// </summary>
            private YearsData _e10 = new YearsData();

            /// <summary>
            /// Order values in this group run 0 to 15, one less than the line number. Once any
            /// member of a class sets Order, XmlSerializer requires it on every serialized member,
            /// so an added line must get one, and the sequence decides element order in the XML.
            /// </summary>
            [XmlElement(Order = 1), CaptionAttribute("Dolgoročne aktivne časovne razmejitve", 1, Doc = true), CaptionAttribute("vrstica 2", 2, ShortDoc = true), CaptionAttribute("2", 0, ShortCut = true)]
            public YearsData E20
            {
                get { return _e20; }
                set { if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); }}
            }

            private YearsData _e20 = new YearsData();

            [XmlElement(Order = 2), CaptionAttribute("Opredmetena osnovna sredstva", 1, Doc = true), CaptionAttribute("vrstica 3", 2, ShortDoc = true), CaptionAttribute("3", 0, ShortCut = true)]
            public YearsData E30
            {
                get { return _e30; }
                set { if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); }}
            }

            private YearsData _e30 = new YearsData();

            [XmlElement(Order = 3), CaptionAttribute("Naložbene nepremičnine", 1, Doc = true), CaptionAttribute("vrstica 4", 2, ShortDoc = true), CaptionAttribute("4", 0, ShortCut = true)]
            public YearsData E40
            {
                get { return _e40; }
                set { if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); }}
            }

            private YearsData _e40 = new YearsData();

            [XmlElement(Order = 4), CaptionAttribute("Dolgoročne finančne naložbe, razen posojil", 1, Doc = true), CaptionAttribute("vrstica 5", 2, ShortDoc = true), CaptionAttribute("5", 0, ShortCut = true)]
            public YearsData E50
            {
                get { return _e50; }
                set { if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); }}
            }

            private YearsData _e50 = new YearsData();

            [XmlElement(Order = 5), CaptionAttribute("Dolgoročna posojila ", 1, Doc = true), CaptionAttribute("vrstica 6", 2, ShortDoc = true), CaptionAttribute("6", 0, ShortCut = true)]
            public YearsData E60
            {
                get { return _e60; }
                set { if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); }}
            }

            private YearsData _e60 = new YearsData();

            [XmlElement(Order = 6), CaptionAttribute("Dolgoročne poslovne terjatve", 1, Doc = true), CaptionAttribute("vrstica 7", 2, ShortDoc = true), CaptionAttribute("7", 0, ShortCut = true)]
            public YearsData E70
            {
                get { return _e70; }
                set { if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); }}
            }

            private YearsData _e70 = new YearsData();

            [XmlElement(Order = 7), CaptionAttribute("Sredstva (skupine za odtujitev) za prodajo", 1, Doc = true), CaptionAttribute("vrstica 8", 2, ShortDoc = true), CaptionAttribute("8", 0, ShortCut = true)]
            public YearsData E80
            {
                get { return _e80; }
                set { if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); }}
            }

            private YearsData _e80 = new YearsData();

            [XmlElement(Order = 8), CaptionAttribute("Zaloge", 1, Doc = true), CaptionAttribute("vrstica 9", 2, ShortDoc = true), CaptionAttribute("9", 0, ShortCut = true)]
            public YearsData E90
            {
                get { return _e90; }
                set { if (OnPropertyChanging("E90", _e90, value)) { _e90 = value; OnPropertyChanged("E90"); }}
            }

            private YearsData _e90 = new YearsData();

            [XmlElement(Order = 9), CaptionAttribute("Kratkoročne finančne naložbe, razen posojil", 1, Doc = true), CaptionAttribute("vrstica 10", 2, ShortDoc = true), CaptionAttribute("10.", 0, ShortCut = true)]
            public YearsData E100
            {
                get { return _e100; }
                set { if (OnPropertyChanging("E100", _e100, value)) { _e100 = value; OnPropertyChanged("E100"); }}
            }

            private YearsData _e100 = new YearsData();

            [XmlElement(Order = 10), CaptionAttribute("Kratkoročna posojila", 1, Doc = true), CaptionAttribute("vrstica 11", 2, ShortDoc = true), CaptionAttribute("11", 0, ShortCut = true)]
            public YearsData E110
            {
                get { return _e110; }
                set { if (OnPropertyChanging("E110", _e110, value)) { _e110 = value; OnPropertyChanged("E110"); }}
            }

            private YearsData _e110 = new YearsData();

            [XmlElement(Order = 11), CaptionAttribute("Kratkoročne poslovne terjatve", 1, Doc = true), CaptionAttribute("vrstica 12", 2, ShortDoc = true), CaptionAttribute("12", 0, ShortCut = true)]
            public YearsData E120
            {
                get { return _e120; }
                set { if (OnPropertyChanging("E120", _e120, value)) { _e120 = value; OnPropertyChanged("E120"); }}
            }

            private YearsData _e120 = new YearsData();

            [XmlElement(Order = 12), CaptionAttribute("Denarna sredstva", 1, Doc = true), CaptionAttribute("vrstica 13", 2, ShortDoc = true), CaptionAttribute("13", 0, ShortCut = true)]
            public YearsData E130
            {
                get { return _e130; }
                set { if (OnPropertyChanging("E130", _e130, value)) { _e130 = value; OnPropertyChanged("E130"); }}
            }

            private YearsData _e130 = new YearsData();

            [XmlElement(Order = 13), CaptionAttribute("Kratkoročne aktivne časovne razmejitve", 1, Doc = true), CaptionAttribute("vrstica 14", 2, ShortDoc = true), CaptionAttribute("14", 0, ShortCut = true)]
            public YearsData E140
            {
                get { return _e140; }
                set { if (OnPropertyChanging("E140", _e140, value)) { _e140 = value; OnPropertyChanged("E140"); }}
            }

            private YearsData _e140 = new YearsData();

            [XmlElement(Order = 14), CaptionAttribute("Terjatve do podjetnika", 1, Doc = true), CaptionAttribute("vrstica 15", 2, ShortDoc = true), CaptionAttribute("15", 0, ShortCut = true)]
            public YearsData E150
            {
                get { return _e150; }
                set { if (OnPropertyChanging("E150", _e150, value)) { _e150 = value; OnPropertyChanged("E150"); }}
            }

            private YearsData _e150 = new YearsData();

            [XmlElement(Order = 15), CaptionAttribute(" SKUPAJ SREDSTVA", 1, Doc = true), CaptionAttribute("vrstica 16", 2, ShortDoc = true), CaptionAttribute("16", 0, ShortCut = true)]
            public YearsData E160
            {
                get { return _e160; }
                set { if (OnPropertyChanging("E160", _e160, value)) { _e160 = value; OnPropertyChanged("E160"); }}
            }

            private YearsData _e160 = new YearsData();
        }

        /// <summary>
        /// Order 0 places the assets group before Group2 in the serialized output. Its caption uses
        /// index 0 with both Doc and ShortDoc set.
        /// </summary>
        [XmlElement(Order = 0), CaptionAttribute("I. Sredstva", 0, Doc = true, ShortDoc = true)]
        public Group1Data Group1
        {
            get { return _group1; }
            // Replacing the whole group goes through the same changing/changed check as a single
            // line, passing the old and new Group1Data instances.
            set { if (OnPropertyChanging("Group1", _group1, value)) { _group1 = value; OnPropertyChanged("Group1"); }}
        }

        /// <summary>
        /// Created eagerly so that paths such as Group1.E10 work on a new attachment without first
        /// assigning the group.
        /// </summary>
        private Group1Data _group1 = new Group1Data();

        /// <summary>
        /// Mirrors Group1Data for the liabilities side. Its property names start again at E10,
        /// while its line numbers continue on from the asset side.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Group2Data : BaseClass
        {
            [XmlElement(Order = 0), CaptionAttribute("Podjetnikov kapital", 1, Doc = true), CaptionAttribute("vrstica 17", 2, ShortDoc = true), CaptionAttribute("17", 0, ShortCut = true)]
            public YearsData E10
            {
                get { return _e10; }
                set { if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); }}
            }

            private YearsData _e10 = new YearsData();

            [XmlElement(Order = 1), CaptionAttribute("Rezervacije", 1, Doc = true), CaptionAttribute("vrstica 18", 2, ShortDoc = true), CaptionAttribute("18", 0, ShortCut = true)]
            public YearsData E20
            {
                get { return _e20; }
                set { if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); }}
            }

            private YearsData _e20 = new YearsData();

            [XmlElement(Order = 2), CaptionAttribute("Dolgoročne pasivne časovne razmejitve", 1, Doc = true), CaptionAttribute("vrstica 19", 2, ShortDoc = true), CaptionAttribute("19", 0, ShortCut = true)]
            public YearsData E30
            {
                get { return _e30; }
                set { if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); }}
            }

            private YearsData _e30 = new YearsData();

            [XmlElement(Order = 3), CaptionAttribute("Dolgoročne finančne obveznosti", 1, Doc = true), CaptionAttribute("vrstica 20", 2, ShortDoc = true), CaptionAttribute("20", 0, ShortCut = true)]
            public YearsData E40
            {
                get { return _e40; }
                set { if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); }}
            }

            private YearsData _e40 = new YearsData();

            [XmlElement(Order = 4), CaptionAttribute("Dolgoročne poslovne obveznosti", 1, Doc = true), CaptionAttribute("vrstica 21", 2, ShortDoc = true), CaptionAttribute("21", 0, ShortCut = true)]
            public YearsData E50
            {
                get { return _e50; }
                set { if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); }}
            }

            private YearsData _e50 = new YearsData();

            [XmlElement(Order = 5), CaptionAttribute("Obveznosti, vključene v skupine za odtujitev", 1, Doc = true), CaptionAttribute("vrstica 22", 2, ShortDoc = true), CaptionAttribute("22", 0, ShortCut = true)]
            public YearsData E60
            {
                get { return _e60; }
                set { if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); }}
            }

            private YearsData _e60 = new YearsData();

            [XmlElement(Order = 6), CaptionAttribute("Kratkoročne finančne obveznosti", 1, Doc = true), CaptionAttribute("vrstica 23", 2, ShortDoc = true), CaptionAttribute("23", 0, ShortCut = true)]
            public YearsData E70
            {
                get { return _e70; }
                set { if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); }}
            }

            private YearsData _e70 = new YearsData();

            [XmlElement(Order = 7), CaptionAttribute("Kratkoročne poslovne obveznosti ", 1, Doc = true), CaptionAttribute("vrstica 24", 2, ShortDoc = true), CaptionAttribute("24", 0, ShortCut = true)]
            public YearsData E80
            {
                get { return _e80; }
                set { if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); }}
            }

            private YearsData _e80 = new YearsData();

            [XmlElement(Order = 8), CaptionAttribute("Kratkoročne pasivne časovne razmejitve", 1, Doc = true), CaptionAttribute("vrstica 25", 2, ShortDoc = true), CaptionAttribute("25", 0, ShortCut = true)]
            public YearsData E90
            {
                get { return _e90; }
                set { if (OnPropertyChanging("E90", _e90, value)) { _e90 = value; OnPropertyChanged("E90"); }}
            }

            private YearsData _e90 = new YearsData();

            [XmlElement(Order = 9), CaptionAttribute("SKUPAJ OBVEZNOSTI DO VIROV SREDSTEV ", 1, Doc = true), CaptionAttribute("vrstica 26", 2, ShortDoc = true), CaptionAttribute("26", 0, ShortCut = true)]
            public YearsData E100
            {
                get { return _e100; }
                set { if (OnPropertyChanging("E100", _e100, value)) { _e100 = value; OnPropertyChanged("E100"); }}
            }

            private YearsData _e100 = new YearsData();
        }

        /// <summary>
        /// Order 1 places this group after Group1 in the XML. Its caption at index 0 carries only
        /// the Doc flag.
        /// </summary>
        [XmlElement(Order = 1), CaptionAttribute("II. Obveznosti do virov sredstev", 0, Doc = true)]
        public Group2Data Group2
        {
            get { return _group2; }
            set { if (OnPropertyChanging("Group2", _group2, value)) { _group2 = value; OnPropertyChanged("Group2"); }}
        }

        /// <summary>
        /// Created eagerly like _group1, so all ten liability lines already hold YearsData
        /// instances on a new attachment.
        /// </summary>
        private Group2Data _group2 = new Group2Data();
        /// <summary>
        /// XmlIgnore keeps this read-only value out of the XML. It overrides a member of
        /// AttachmentBaseClass and always returns the constant "311", whatever data the attachment
        /// holds.
        /// </summary>
        [XmlIgnore]
        public override string CobolId { get { return "311"; } }
    }
}
