/*
 * Holds the income-statement lines of attachment 4 as twenty-nine YearsData properties, one per
 * form row, each holding a current-year and previous-year value under the column captions set on
 * the class. Every property follows the same pattern: a field created non-null at construction, a
 * getter that returns it, and a setter that asks the base class through OnPropertyChanging before
 * storing the new object and then reports the change with OnPropertyChanged. The XmlElement Order
 * values fix the element sequence for XmlSerializer, and the Caption attributes supply row
 * numbers, row texts and short labels. CobolId is excluded from the XML and returns a fixed code.
 */
using Quataza.Common;
using System.Xml.Serialization;
using Quataza.Classes.Common;

namespace Quataza.Classes.Ddd.V005
{
    /// <summary>
    /// The class-level captions carry indexes 0 to 4: the attachment title at 0, the attachment
    /// name at 1 with both ShortDoc and Doc set, the two amount column headers at 2 and 3, and the
    /// result heading at 4. They are written in a different order from their indexes, so go by the
    /// second argument when adding or moving a caption.
    /// </summary>
    [Caption("Priloga 4", 1, ShortDoc = true, Doc = true), Caption("PODATKI IZ IZKAZA POSLOVNEGA IZIDA", 0), Caption("Poslovni izid", 4), Caption("Znesek tekočega leta", 2), Caption("Znesek preteklega leta", 3)]
    public class Att04 : AttachmentBaseClass
    {
        /// <summary>
        /// Each backing field starts as a new YearsData, so a freshly built attachment returns an
        /// instance rather than null for every line. Only the setter can later replace it, and it
        /// accepts null as well.
        /// </summary>
        YearsData _e10 = new YearsData();
        /// <summary>
        /// Each row's captions follow one scheme: index 0 with ShortCut holds the bare row number,
        /// index 1 with Doc holds the full row text, and index 2 with ShortDoc holds a label of the
        /// form vrstica plus the number. The order in the attribute list varies between rows, but
        /// the indexes do not.
        /// </summary>
        [Caption("1", 0, ShortCut = true), Caption("Čisti prihodki od prodaje", 1, Doc = true), Caption("vrstica 1", 2, ShortDoc = true), XmlElement(Order = 0)]
        public YearsData E10
        {
            get { return _e10; }
            // The setter passes the property name, the current object and the proposed object to
            // the base class before anything changes, so the base class can refuse a change and
            // the old value is kept.
            set
            {
                // The field is replaced only when OnPropertyChanging returns true. A false result
                // leaves _e10 untouched and raises no OnPropertyChanged, so callers cannot assume
                // the assignment took effect.
                if (OnPropertyChanging("E10", _e10, value))
                {
                    _e10 = value;
                    // The changed notification is raised after the assignment, so anything
                    // reacting to it reads the new object through the getter. The name string must
                    // match the property name exactly, because nothing here checks it.
                    OnPropertyChanged("E10");
                }
            }
        }

        YearsData _e20 = new YearsData();
        [Caption("Sprememba vrednosti zalog proizvodov in nedokončane proizvodnje", 1, Doc = true), Caption("2", 0, ShortCut = true), Caption("vrstica 2", 2, ShortDoc = true), XmlElement(Order = 1)]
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

        YearsData _e30 = new YearsData();
        [Caption("3", 0, ShortCut = true), Caption("Usredstveni lastni proizvodi in lastne storitve", 1, Doc = true), Caption("vrstica 3", 2, ShortDoc = true), XmlElement(Order = 2)]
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

        YearsData _e40 = new YearsData();
        /// <summary>
        /// Property numbers advance by ten per row in XML order, so the number is (Order + 1) × 10:
        /// E40 has Order 3 and E290 has Order 28. From E60 on they drift from the printed rows,
        /// because sub-rows such as 5.1 and 6.1 each take their own property.
        /// </summary>
        [Caption("Drugi poslovni prihodki (s prevrednotovalnimi poslovnimi prihodki)", 1, Doc = true), Caption("4", 0, ShortCut = true), Caption("vrstica 4", 2, ShortDoc = true), XmlElement(Order = 3)]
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

        YearsData _e50 = new YearsData();
        /// <summary>
        /// Row 5 is captioned as the sum of 5.1 and 5.2, which are held in E60 and E70. The setters
        /// store whatever object they are given, so nothing in this class checks that the parts add
        /// up to the total.
        /// </summary>
        [Caption("5", 0, ShortCut = true), Caption("Stroški blaga, materiala in storitev (5.1 + 5.2)", 1, Doc = true), Caption("vrstica 5", 2, ShortDoc = true), XmlElement(Order = 4)]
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

        YearsData _e60 = new YearsData();
        [Caption("5.1", 0, ShortCut = true), Caption("Nabavna vrednost prodanih blaga in materiala ter stroški porabljenega materiala", 1, Doc = true), Caption("vrstica 5.1", 2, ShortDoc = true), XmlElement(Order = 5)]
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

        YearsData _e70 = new YearsData();
        [Caption("5.2", 0, ShortCut = true), Caption("Stroški storitev", 1, Doc = true), Caption("vrstica 5.2", 2, ShortDoc = true), XmlElement(Order = 6)]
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

        YearsData _e80 = new YearsData();
        /// <summary>
        /// Row 6 names its parts 6.1 to 6.4, held in E90, E100, E110 and E120. For example, parts
        /// of 40, 10, 5 and 5 give 60 by the caption's formula, yet E80 holds whatever was assigned
        /// to it.
        /// </summary>
        [Caption("6", 0, ShortCut = true), Caption("Stroški dela (6.1 + 6.2 + 6.3 + 6.4)", 1, Doc = true), Caption("vrstica 6", 2, ShortDoc = true), XmlElement(Order = 7)]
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

        YearsData _e90 = new YearsData();
        [Caption("6.1", 0, ShortCut = true), Caption("Stroški plač", 1, Doc = true), Caption("vrstica 6.1", 2, ShortDoc = true), XmlElement(Order = 8)]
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

        YearsData _e100 = new YearsData();
        [Caption("6.2", 0, ShortCut = true), Caption("Stroški socialnih zavarovanj (brez stroškov pokojninskih zavarovanj)", 1, Doc = true), Caption("vrstica 6.2", 2, ShortDoc = true), XmlElement(Order = 9)]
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

        YearsData _e110 = new YearsData();
        [Caption("6.3", 0, ShortCut = true), Caption("Stroški pokojninskih zavarovanj", 1, Doc = true), Caption("vrstica 6.3", 2, ShortDoc = true), XmlElement(Order = 10)]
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

        YearsData _e120 = new YearsData();
        [Caption("6.4", 0, ShortCut = true), Caption("Drugi stroški dela", 1, Doc = true), Caption("vrstica 6.4", 2, ShortDoc = true), XmlElement(Order = 11)]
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

        YearsData _e130 = new YearsData();
        /// <summary>
        /// Row 7 groups E140, E150 and E160, which are rows 7.1 to 7.3. As with rows 5 and 6, the
        /// sub-rows sit directly after their total in XML order, here Orders 13 to 15 following 12.
        /// </summary>
        [Caption("7", 0, ShortCut = true), Caption("Odpisi vrednosti (7.1 + 7.2 + 7.3)", 1, Doc = true), Caption("vrstica 7", 2, ShortDoc = true), XmlElement(Order = 12)]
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

        YearsData _e140 = new YearsData();
        [Caption("7.1", 0, ShortCut = true), Caption("Amortizacija", 1, Doc = true), Caption("vrstica 7.1", 2, ShortDoc = true), XmlElement(Order = 13)]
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

        YearsData _e150 = new YearsData();
        [Caption("7.2", 0, ShortCut = true), Caption("Prevrednotovalni poslovni odhodki pri neopredmetenih sredstvih in opredmetenih osnovnih sredstvih", 1, Doc = true), Caption("vrstica 7.2", 2, ShortDoc = true), XmlElement(Order = 14)]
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

        YearsData _e160 = new YearsData();
        [Caption("7.3", 0, ShortCut = true), Caption("Prevrednotovalni poslovni odhodki pri obratnih sredstvih", 1, Doc = true), Caption("vrstica 7.3", 2, ShortDoc = true), XmlElement(Order = 15)]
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

        YearsData _e170 = new YearsData();
        [Caption("8", 0, ShortCut = true), Caption("Drugi poslovni odhodki ", 1, Doc = true), Caption("vrstica 8", 2, ShortDoc = true), XmlElement(Order = 16)]
        public YearsData E170
        {
            get { return _e170; }
            set
            {
                if (OnPropertyChanging("E170", _e170, value))
                {
                    _e170 = value;
                    OnPropertyChanged("E170");
                }
            }
        }

        YearsData _e180 = new YearsData();
        /// <summary>
        /// From row 8 onward there are no sub-rows, so each printed row n maps to Order n + 8. For
        /// example, row 9 is Order 17 and row 20 is Order 28.
        /// </summary>
        [Caption("9", 0, ShortCut = true), Caption("Finančni prihodki iz deležev ", 1, Doc = true), Caption("vrstica 9", 2, ShortDoc = true), XmlElement(Order = 17)]
        public YearsData E180
        {
            get { return _e180; }
            set
            {
                if (OnPropertyChanging("E180", _e180, value))
                {
                    _e180 = value;
                    OnPropertyChanged("E180");
                }
            }
        }

        YearsData _e190 = new YearsData();
        [Caption("10", 0, ShortCut = true), Caption("Finančni prihodki iz danih posojil ", 1, Doc = true), Caption("vrstica 10", 2, ShortDoc = true), XmlElement(Order = 18)]
        public YearsData E190
        {
            get { return _e190; }
            set
            {
                if (OnPropertyChanging("E190", _e190, value))
                {
                    _e190 = value;
                    OnPropertyChanged("E190");
                }
            }
        }

        YearsData _e200 = new YearsData();
        [Caption("11", 0, ShortCut = true), Caption("Finančni prihodki iz poslovnih terjatev ", 1, Doc = true), Caption("vrstica 11", 2, ShortDoc = true), XmlElement(Order = 19)]
        public YearsData E200
        {
            get { return _e200; }
            set
            {
                if (OnPropertyChanging("E200", _e200, value))
                {
                    _e200 = value;
                    OnPropertyChanged("E200");
                }
            }
        }

        YearsData _e210 = new YearsData();
        [Caption("12", 0, ShortCut = true), Caption("Finančni odhodki iz oslabitve in odpisov finančnih naložb", 1, Doc = true), Caption("vrstica 12", 2, ShortDoc = true), XmlElement(Order = 20)]
        public YearsData E210
        {
            get { return _e210; }
            set
            {
                if (OnPropertyChanging("E210", _e210, value))
                {
                    _e210 = value;
                    OnPropertyChanged("E210");
                }
            }
        }

        YearsData _e220 = new YearsData();
        [Caption("13", 0, ShortCut = true), Caption("Finančni odhodki iz finančnih obveznosti", 1, Doc = true), Caption("vrstica 13", 2, ShortDoc = true), XmlElement(Order = 21)]
        public YearsData E220
        {
            get { return _e220; }
            set
            {
                if (OnPropertyChanging("E220", _e220, value))
                {
                    _e220 = value;
                    OnPropertyChanged("E220");
                }
            }
        }

        YearsData _e230 = new YearsData();
        [Caption("14", 0, ShortCut = true), Caption("Finančni odhodki iz poslovnih obveznosti", 1, Doc = true), Caption("vrstica 14", 2, ShortDoc = true), XmlElement(Order = 22)]
        public YearsData E230
        {
            get { return _e230; }
            set
            {
                if (OnPropertyChanging("E230", _e230, value))
                {
                    _e230 = value;
                    OnPropertyChanged("E230");
                }
            }
        }

        YearsData _e240 = new YearsData();
        [Caption("15", 0, ShortCut = true), Caption("Drugi prihodki", 1, Doc = true), Caption("vrstica 15", 2, ShortDoc = true), XmlElement(Order = 23)]
        public YearsData E240
        {
            get { return _e240; }
            set
            {
                if (OnPropertyChanging("E240", _e240, value))
                {
                    _e240 = value;
                    OnPropertyChanged("E240");
                }
            }
        }

        YearsData _e250 = new YearsData();
        [Caption("16", 0, ShortCut = true), Caption("Drugi odhodki", 1, Doc = true), Caption("vrstica 16", 2, ShortDoc = true), XmlElement(Order = 24)]
        public YearsData E250
        {
            get { return _e250; }
            set
            {
                if (OnPropertyChanging("E250", _e250, value))
                {
                    _e250 = value;
                    OnPropertyChanged("E250");
                }
            }
        }

        YearsData _e260 = new YearsData();
        /// <summary>
        /// Row 17 is captioned as total income from rows 1, 2, 3, 4, 9, 10, 11 and 15, with row 2
        /// entering with either sign. Those rows are E10, E20, E30, E40, E180, E190, E200 and E240,
        /// but E260 is stored as given rather than computed here.
        /// </summary>
        [Caption("17", 0, ShortCut = true), Caption("Skupni prihodki (1 ± 2 + 3 + 4 + 9 + 10 + 11 + 15)", 1, Doc = true), Caption("vrstica 17", 2, ShortDoc = true), XmlElement(Order = 25)]
        public YearsData E260
        {
            get { return _e260; }
            set
            {
                if (OnPropertyChanging("E260", _e260, value))
                {
                    _e260 = value;
                    OnPropertyChanged("E260");
                }
            }
        }

        YearsData _e270 = new YearsData();
        /// <summary>
        /// Row 18 totals expenses from rows 5, 6, 7, 8, 12, 13, 14 and 16, which are E50, E80,
        /// E130, E170, E210, E220, E230 and E250. Only group totals are listed, not sub-rows, so
        /// adding E60 and E70 as well as E50 would count those costs twice.
        /// </summary>
        [Caption("18", 0, ShortCut = true), Caption("Skupni odhodki (5 + 6 + 7 + 8 + 12 + 13 + 14 + 16)", 1, Doc = true), Caption("vrstica 18", 2, ShortDoc = true), XmlElement(Order = 26)]
        public YearsData E270
        {
            get { return _e270; }
            set
            {
                if (OnPropertyChanging("E270", _e270, value))
                {
                    _e270 = value;
                    OnPropertyChanged("E270");
                }
            }
        }

        YearsData _e280 = new YearsData();
        /// <summary>
        /// Rows 19 and 20 split one difference by sign. With row 17 at 1,000 and row 18 at 800, 17
        /// – 18 gives 200 for E280; with the figures reversed, 18 – 17 gives 200 for E290. Both are
        /// stored objects, and neither is derived here.
        /// </summary>
        [Caption("19", 0, ShortCut = true), Caption("Podjetnikov dohodek (17 – 18)", 1, Doc = true), Caption("vrstica 19", 2, ShortDoc = true), XmlElement(Order = 27)]
        public YearsData E280
        {
            get { return _e280; }
            set
            {
                if (OnPropertyChanging("E280", _e280, value))
                {
                    _e280 = value;
                    OnPropertyChanged("E280");
                }
            }
        }

        YearsData _e290 = new YearsData();
        [Caption("20", 0, ShortCut = true), Caption("Negativni poslovni izid (18 – 17)", 1, Doc = true), Caption("vrstica 20", 2, ShortDoc = true), XmlElement(Order = 28)]
        public YearsData E290
        {
            get { return _e290; }
            set
            {
                if (OnPropertyChanging("E290", _e290, value))
                {
                    _e290 = value;
                    OnPropertyChanged("E290");
                }
            }
        }

        /// <summary>
        /// CobolId overrides the base member with a constant and has no setter, so every instance
        /// reports the same code. XmlIgnore keeps it out of the serialized XML.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get { return "312"; }
        }
    }
}
