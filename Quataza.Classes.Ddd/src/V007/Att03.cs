/*
 * Models one attachment of a return as two nested groups of balance-sheet rows, with each row held
 * as a YearsData object. Att03 owns one Group1Data and one Group2Data. Each group owns one
 * YearsData per row, so a new Att03 already holds a full tree with no null nodes. Every setter
 * follows the same gate: it passes the property name, old value and new value to
 * OnPropertyChanging, and only when that returns true does it store the value and raise
 * OnPropertyChanged. The XmlElement Order values fix the element sequence that XmlSerializer
 * writes and reads, and CaptionAttribute entries attach numbered caption slots to the class and to
 * every row.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Classes.Common;

namespace Quataza.Classes.Ddd.V007
{
    /// <summary>
    /// Slots 0 to 6 hold the headings of the whole attachment. Slot 1 is the attachment title and
    /// the only slot flagged Doc and ShortDoc. Slots 2 to 4 make up the amount column headings, and
    /// slots 5 and 6 name the two sections that Group1 and Group2 hold.
    /// </summary>
    [CaptionAttribute("Priloga 3", 1, Doc = true, ShortDoc = true)]
    [CaptionAttribute("PODATKI IZ BILANCE STANJA", 0)]
    [CaptionAttribute("Znesek na dan", 2)]
    [CaptionAttribute("Tekočega leta", 3)]
    [CaptionAttribute("Preteklega leta", 4)]
    [CaptionAttribute("I. SREDSTVA", 5)]
    [CaptionAttribute("II. OBVEZNOSTI DO VIROV SREDSTEV", 6)]
    public class Att03 : AttachmentBaseClass
    {
        /// <summary>
        /// Order 0 places the assets group before the liabilities group in the XML. Once any member
        /// of a type sets Order, XmlSerializer requires it on every serialized member of that type,
        /// so a new serialized property here needs its own unique Order value too.
        /// </summary>
        [XmlElement(Order = 0)]
        [CaptionAttribute("I. Sredstva", 0, Doc = true, ShortDoc = true)]
        public Group1Data Group1
        {
            get { return _group1; }
            set
            {
                // OnPropertyChanging receives the literal name plus the old and new group, and its
                // result decides the outcome. On false, the old group stays and no
                // OnPropertyChanged is raised. Because the names are string literals, renaming the
                // property without updating them would report changes under the old name.
                if (OnPropertyChanging("Group1", _group1, value))
                {
                    // The field is assigned before OnPropertyChanged, so a handler that reads
                    // Group1 during the event already sees the new group.
                    _group1 = value;
                    OnPropertyChanged("Group1");
                }
            }
        }

        /// <summary>
        /// Unlike Group1, Group2 is flagged only Doc and not ShortDoc.
        /// </summary>
        [XmlElement(Order = 1)]
        [CaptionAttribute("II. Obveznosti do virov sredstev", 0, Doc = true)]
        public Group2Data Group2
        {
            get { return _group2; }
            set
            {
                if (OnPropertyChanging("Group2", _group2, value))
                {
                    // As in Group1, the store comes before the notification, so handlers observe
                    // the new value.
                    _group2 = value;
                    OnPropertyChanged("Group2");
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps CobolId out of the serialized XML. The override returns the same
        /// constant whatever the groups contain.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get { return "311"; }
        }
        /// <summary>
        /// Both groups are created with the attachment, so Group1 and Group2 return objects until a
        /// setter replaces them. When XmlSerializer reads a document that lacks a group element,
        /// these constructed defaults stay in place.
        /// </summary>
        Group1Data _group1 = new Group1Data();
        Group2Data _group2 = new Group2Data();

        /// <summary>
        /// AnonymousType = true makes the generated schema describe this type inline under its
        /// Group1 element instead of as a named global type. Element names come from the property
        /// names, so the rows appear as E10 to E160 inside Group1.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Group1Data : BaseClass
        {
            /// <summary>
            /// Each row carries three captions: slot 0 holds the bare row number flagged ShortCut,
            /// slot 1 the full label flagged Doc, and slot 2 the row text flagged ShortDoc.
            /// Property names step by ten while row numbers step by one, so E10 is row 1, E50 is
            /// row 5 and E160 is row 16.
            /// </summary>
            [XmlElement(Order = 0)]
            [CaptionAttribute("Neopredmetena sredstva", 1, Doc = true)]
            [CaptionAttribute("1", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 1", 2, ShortDoc = true)]
            public YearsData E10
            {
                get { return _e10; }
                set
                {
                    // This is the same gate as the group setters. The row's YearsData is swapped
                    // only when OnPropertyChanging returns true, and the name passed must equal
                    // the property name so listeners can tell the rows apart.
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            [XmlElement(Order = 1)]
            [CaptionAttribute("Dolgoročne aktivne časovne razmejitve", 1, Doc = true)]
            [CaptionAttribute("2", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 2", 2, ShortDoc = true)]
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

            [XmlElement(Order = 2)]
            [CaptionAttribute("Opredmetena osnovna sredstva", 1, Doc = true)]
            [CaptionAttribute("3", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 3", 2, ShortDoc = true)]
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

            [XmlElement(Order = 3)]
            [CaptionAttribute("Naložbene nepremičnine", 1, Doc = true)]
            [CaptionAttribute("4", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 4", 2, ShortDoc = true)]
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

            [XmlElement(Order = 4)]
            [CaptionAttribute("Dolgoročne finančne naložbe, razen posojil", 1, Doc = true)]
            [CaptionAttribute("5", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 5", 2, ShortDoc = true)]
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
            /// The Order value of each row is its row number minus one, so E60 with Order 5 is
            /// written as the sixth element of Group1.
            /// </summary>
            [XmlElement(Order = 5)]
            [CaptionAttribute("Dolgoročna posojila ", 1, Doc = true)]
            [CaptionAttribute("6", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 6", 2, ShortDoc = true)]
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

            [XmlElement(Order = 6)]
            [CaptionAttribute("Dolgoročne poslovne terjatve", 1, Doc = true)]
            [CaptionAttribute("7", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 7", 2, ShortDoc = true)]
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

            [XmlElement(Order = 7)]
            [CaptionAttribute("Sredstva (skupine za odtujitev) za prodajo", 1, Doc = true)]
            [CaptionAttribute("8", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 8", 2, ShortDoc = true)]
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

            [XmlElement(Order = 8)]
            [CaptionAttribute("Zaloge", 1, Doc = true)]
            [CaptionAttribute("9", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 9", 2, ShortDoc = true)]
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
            /// Order values run from 0 to 15 without gaps. Inserting a row between two existing
            /// ones means shifting the Order of every row after it, otherwise two members collide.
            /// </summary>
            [XmlElement(Order = 9)]
            [CaptionAttribute("Kratkoročne finančne naložbe, razen posojil", 1, Doc = true)]
            [CaptionAttribute("10.", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 10", 2, ShortDoc = true)]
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

            [XmlElement(Order = 10)]
            [CaptionAttribute("Kratkoročna posojila", 1, Doc = true)]
            [CaptionAttribute("11", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 11", 2, ShortDoc = true)]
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

            [XmlElement(Order = 11)]
            [CaptionAttribute("Kratkoročne poslovne terjatve", 1, Doc = true)]
            [CaptionAttribute("12", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 12", 2, ShortDoc = true)]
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

            [XmlElement(Order = 12)]
            [CaptionAttribute("Denarna sredstva", 1, Doc = true)]
            [CaptionAttribute("13", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 13", 2, ShortDoc = true)]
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

            [XmlElement(Order = 13)]
            [CaptionAttribute("Kratkoročne aktivne časovne razmejitve", 1, Doc = true)]
            [CaptionAttribute("14", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 14", 2, ShortDoc = true)]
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

            [XmlElement(Order = 14)]
            [CaptionAttribute("Terjatve do podjetnika", 1, Doc = true)]
            [CaptionAttribute("15", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 15", 2, ShortDoc = true)]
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
            /// E160 is row 16, the total line of the assets section. It is stored like any other
            /// row, and nothing in this class derives it from E10 to E150, so keeping it consistent
            /// falls to the code that fills the rows.
            /// </summary>
            [XmlElement(Order = 15)]
            [CaptionAttribute(" SKUPAJ SREDSTVA", 1, Doc = true)]
            [CaptionAttribute("16", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 16", 2, ShortDoc = true)]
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
            /// <summary>
            /// Every row starts as its own YearsData instance, so no two rows share an object. A
            /// new group therefore serializes all sixteen row elements rather than omitting any,
            /// since XmlSerializer only skips null elements.
            /// </summary>
            YearsData _e10 = new YearsData();
            YearsData _e20 = new YearsData();
            YearsData _e30 = new YearsData();
            YearsData _e40 = new YearsData();
            YearsData _e50 = new YearsData();
            YearsData _e60 = new YearsData();
            YearsData _e70 = new YearsData();
            YearsData _e80 = new YearsData();
            YearsData _e90 = new YearsData();
            YearsData _e100 = new YearsData();
            YearsData _e110 = new YearsData();
            YearsData _e120 = new YearsData();
            YearsData _e130 = new YearsData();
            YearsData _e140 = new YearsData();
            YearsData _e150 = new YearsData();
            YearsData _e160 = new YearsData();
        }

        /// <summary>
        /// Group2Data reuses the property names E10 to E100 from Group1Data. An element such as E10
        /// is told apart only by whether it sits under Group1 or Group2 in the XML.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Group2Data : BaseClass
        {
            /// <summary>
            /// Row numbering continues from the assets section. Here the row number is the property
            /// number divided by ten plus 16, so E10 gives 1 + 16 = row 17 and E50 gives 5 + 16 =
            /// row 21.
            /// </summary>
            [XmlElement(Order = 0)]
            [CaptionAttribute("Podjetnikov kapital", 1, Doc = true)]
            [CaptionAttribute("17", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 17", 2, ShortDoc = true)]
            public YearsData E10
            {
                get { return _e10; }
                set
                {
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            [XmlElement(Order = 1)]
            [CaptionAttribute("Rezervacije", 1, Doc = true)]
            [CaptionAttribute("18", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 18", 2, ShortDoc = true)]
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

            [XmlElement(Order = 2)]
            [CaptionAttribute("Dolgoročne pasivne časovne razmejitve", 1, Doc = true)]
            [CaptionAttribute("19", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 19", 2, ShortDoc = true)]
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

            [XmlElement(Order = 3)]
            [CaptionAttribute("Dolgoročne finančne obveznosti", 1, Doc = true)]
            [CaptionAttribute("20", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 20", 2, ShortDoc = true)]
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

            [XmlElement(Order = 4)]
            [CaptionAttribute("Dolgoročne poslovne obveznosti", 1, Doc = true)]
            [CaptionAttribute("21", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 21", 2, ShortDoc = true)]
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

            [XmlElement(Order = 5)]
            [CaptionAttribute("Obveznosti, vključene v skupine za odtujitev", 1, Doc = true)]
            [CaptionAttribute("22", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 22", 2, ShortDoc = true)]
            public YearsData E60
            {
                get { return _e60; }
                set
                {
                    // A rejected change leaves the previous YearsData for row 22 in place and
                    // emits no OnPropertyChanged, exactly as in every other row.
                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }

            [XmlElement(Order = 6)]
            [CaptionAttribute("Kratkoročne finančne obveznosti", 1, Doc = true)]
            [CaptionAttribute("23", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 23", 2, ShortDoc = true)]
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

            [XmlElement(Order = 7)]
            [CaptionAttribute("Kratkoročne poslovne obveznosti ", 1, Doc = true)]
            [CaptionAttribute("24", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 24", 2, ShortDoc = true)]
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
            /// Order restarts at 0 inside this group, so E90 with Order 8 is the ninth element
            /// under Group2, independent of the Order values used in Group1Data.
            /// </summary>
            [XmlElement(Order = 8)]
            [CaptionAttribute("Kratkoročne pasivne časovne razmejitve", 1, Doc = true)]
            [CaptionAttribute("25", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 25", 2, ShortDoc = true)]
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
            /// E100 is row 26, the total line of the liabilities section. As with E160 in
            /// Group1Data, it is stored without any calculation here, so it must be set to match
            /// rows 17 to 25 by whatever fills the data.
            /// </summary>
            [XmlElement(Order = 9)]
            [CaptionAttribute("SKUPAJ OBVEZNOSTI DO VIROV SREDSTEV ", 1, Doc = true)]
            [CaptionAttribute("26", 0, ShortCut = true)]
            [CaptionAttribute("vrstica 26", 2, ShortDoc = true)]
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
            /// <summary>
            /// Ten separate YearsData instances, one per liability row, are created with the group.
            /// Every getter therefore returns an object before any data is loaded or deserialized.
            /// </summary>
            YearsData _e10 = new YearsData();
            YearsData _e20 = new YearsData();
            YearsData _e30 = new YearsData();
            YearsData _e40 = new YearsData();
            YearsData _e50 = new YearsData();
            YearsData _e60 = new YearsData();
            YearsData _e70 = new YearsData();
            YearsData _e80 = new YearsData();
            YearsData _e90 = new YearsData();
            YearsData _e100 = new YearsData();
        }

    }
}
