/*
 * Holds the income statement attachment as one object with twenty-nine line items, each a
 * YearsData value, exposed through properties that all use the same setter pattern. Every setter
 * calls the base class's OnPropertyChanging and stores the new value only when it returns true,
 * then calls OnPropertyChanged, so change notification and any refusal are handled in the base
 * class. Caption attributes carry the display texts for each line, and XmlElement Order values 0
 * to 28 fix the element sequence when XmlSerializer writes or reads the object. Totals named in
 * captions are stored as entered; nothing in this class computes or checks them.
 */
using Quataza.Common;
using System.Xml.Serialization;
using Quataza.Classes.Common;

namespace Quataza.Classes.Ddd.V009
{
    /// <summary>
    /// Class-level captions use indices 0 to 4; indices 2 and 3 head the two amount columns,
    /// current year first and prior year second.
    /// </summary>
    [Caption("PODATKI IZ IZKAZA POSLOVNEGA IZIDA", 0)]
    [Caption("Priloga 4", 1, Doc = true, ShortDoc=true)]
    [Caption("Znesek tekočega leta", 2)]
    [Caption("Znesek preteklega leta", 3)]
    [Caption("Poslovni izid", 4)]
    public class Att04 : AttachmentBaseClass
    {
        /// <summary>
        /// Each backing field starts as a new YearsData, so a freshly built attachment exposes
        /// empty line objects rather than null before any value is assigned or deserialized.
        /// </summary>
        private YearsData _e10 = new YearsData();
        /// <summary>
        /// Each line carries three captions: index 0 is the bare line number marked ShortCut, index
        /// 2 is a "vrstica" label marked ShortDoc, and index 1 is the full line text marked Doc.
        /// The attribute order differs from the index order, so match captions by index when adding
        /// a line.
        /// </summary>
        [Caption("1", 0, ShortCut = true)]
        [Caption("vrstica 1", 2, ShortDoc = true)]
        [Caption("Čisti prihodki od prodaje", 1, Doc=true)]
        [XmlElement(Order = 0)]
        public YearsData E10
        {
            get { return _e10; }
            set
            {
                // When OnPropertyChanging returns false, the field keeps its old object and no
                // OnPropertyChanged is raised. The property name is passed as a literal string, so
                // renaming the property without also renaming the string leaves the notifications
                // naming the old property.
                if (OnPropertyChanging("E10", _e10, value))
                {
                    // Assignment replaces only the reference; edits made inside the existing
                    // YearsData object never pass through this setter and raise no notification
                    // here.
                    _e10 = value;
                    OnPropertyChanged("E10");
                }
            }
        }
        private YearsData _e20 = new YearsData();
        [Caption("2", 0, ShortCut = true)]
        [Caption("vrstica 2", 2, ShortDoc = true)]
        [Caption("Sprememba vrednosti zalog proizvodov in nedokončane proizvodnje", 1, Doc = true)]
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
        private YearsData _e30 = new YearsData();
        [Caption("3", 0, ShortCut = true)]
        [Caption("vrstica 3", 2, ShortDoc = true)]
        [Caption("Usredstveni lastni proizvodi in lastne storitve", 1, Doc = true)]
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
        [Caption("vrstica 4", 2, ShortDoc = true)]
        [Caption("Drugi poslovni prihodki (s prevrednotovalnimi poslovnimi prihodki)", 1, Doc = true)]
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
        [Caption("5", 0, ShortCut = true)]
        [Caption("vrstica 5", 2, ShortDoc = true)]
        [Caption("Stroški blaga, materiala in storitev (5.1 + 5.2)", 1, Doc = true)]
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
        private YearsData _e60 = new YearsData();
        [Caption("5.1", 0, ShortCut = true)]
        [Caption("vrstica 5.1", 2, ShortDoc = true)]
        [Caption("Nabavna vrednost prodanih blaga in materiala ter stroški porabljenega materiala", 1, Doc = true)]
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
        [Caption("5.2", 0, ShortCut = true)]
        [Caption("vrstica 5.2", 2, ShortDoc = true)]
        [Caption("Stroški storitev", 1, Doc = true)]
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
        [Caption("6", 0, ShortCut = true)]
        [Caption("vrstica 6", 2, ShortDoc = true)]
        [Caption("Stroški dela (6.1 + 6.2 + 6.3 + 6.4)", 1, Doc = true)]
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


        private YearsData _e90 = new YearsData();
        [Caption("6.1", 0, ShortCut = true)]
        [Caption("vrstica 6.1", 2, ShortDoc = true)]
        [Caption("Stroški plač", 1, Doc = true)]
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
        private YearsData _e100 = new YearsData();
        [Caption("6.2", 0, ShortCut = true)]
        [Caption("vrstica 6.2", 2, ShortDoc = true)]
        [Caption("Stroški socialnih zavarovanj (brez stroškov pokojninskih zavarovanj)", 1, Doc = true)]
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
        [Caption("6.3", 0, ShortCut = true)]
        [Caption("vrstica 6.3", 2, ShortDoc = true)]
        [Caption("Stroški pokojninskih zavarovanj", 1, Doc = true)]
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
        [Caption("6.4", 0, ShortCut = true)]
        [Caption("vrstica 6.4", 2, ShortDoc = true)]
        [Caption("Drugi stroški dela", 1, Doc = true)]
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
        private YearsData _e130 = new YearsData();
        [Caption("7", 0, ShortCut = true)]
        [Caption("vrstica 7", 2, ShortDoc = true)]
        [Caption("Odpisi vrednosti (7.1 + 7.2 + 7.3)", 1, Doc = true)]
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
        [Caption("7.1", 0, ShortCut = true)]
        [Caption("vrstica 7.1", 2, ShortDoc = true)]
        [Caption("Amortizacija", 1, Doc = true)]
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
        private YearsData _e150 = new YearsData();
        [Caption("7.2", 0, ShortCut = true)]
        [Caption("vrstica 7.2", 2, ShortDoc = true)]
        [Caption("Prevrednotovalni poslovni odhodki pri neopredmetenih sredstvih in opredmetenih osnovnih sredstvih", 1, Doc = true)]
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
        private YearsData _e160 = new YearsData();
        [Caption("7.3", 0, ShortCut = true)]
        [Caption("vrstica 7.3", 2, ShortDoc = true)]
        [Caption("Prevrednotovalni poslovni odhodki pri obratnih sredstvih", 1, Doc = true)]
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
        private YearsData _e170 = new YearsData();
        [Caption("8", 0, ShortCut = true)]
        [Caption("vrstica 8", 2, ShortDoc = true)]
        [Caption("Drugi poslovni odhodki ", 1, Doc = true)]
        [XmlElement(Order = 16)]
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
        private YearsData _e180 = new YearsData();
        [Caption("9", 0, ShortCut = true)]
        [Caption("vrstica 9", 2, ShortDoc = true)]
        [Caption("Finančni prihodki iz deležev ", 1, Doc = true)]
        [XmlElement(Order = 17)]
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
        private YearsData _e190 = new YearsData();
        [Caption("10", 0, ShortCut = true)]
        [Caption("vrstica 10", 2, ShortDoc = true)]
        [Caption("Finančni prihodki iz danih posojil ", 1, Doc = true)]
        [XmlElement(Order = 18)]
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
        private YearsData _e200 = new YearsData();
        [Caption("11", 0, ShortCut = true)]
        [Caption("vrstica 11", 2, ShortDoc = true)]
        [Caption("Finančni prihodki iz poslovnih terjatev ", 1, Doc = true)]
        [XmlElement(Order = 19)]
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
        private YearsData _e210 = new YearsData();
        [Caption("12", 0, ShortCut = true)]
        [Caption("vrstica 12", 2, ShortDoc = true)]
        [Caption("Finančni odhodki iz oslabitve in odpisov finančnih naložb", 1, Doc = true)]
        [XmlElement(Order = 20)]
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
        private YearsData _e220 = new YearsData();
        [Caption("13", 0, ShortCut = true)]
        [Caption("vrstica 13", 2, ShortDoc = true)]
        [Caption("Finančni odhodki iz finančnih obveznosti", 1, Doc = true)]
        [XmlElement(Order = 21)]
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
        private YearsData _e230 = new YearsData();
        [Caption("14", 0, ShortCut = true)]
        [Caption("vrstica 14", 2, ShortDoc = true)]
        [Caption("Finančni odhodki iz poslovnih obveznosti", 1, Doc = true)]
        [XmlElement(Order = 22)]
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
        private YearsData _e240 = new YearsData();
        [Caption("15", 0, ShortCut = true)]
        [Caption("vrstica 15", 2, ShortDoc = true)]
        [Caption("Drugi prihodki", 1, Doc = true)]
        [XmlElement(Order = 23)]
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
        private YearsData _e250 = new YearsData();
        [Caption("16", 0, ShortCut = true)]
        [Caption("vrstica 16", 2, ShortDoc = true)]
        [Caption("Drugi odhodki", 1, Doc = true)]
        [XmlElement(Order = 24)]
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
        private YearsData _e260 = new YearsData();
        [Caption("17", 0, ShortCut = true)]
        [Caption("vrstica 17", 2, ShortDoc = true)]
        [Caption("Skupni prihodki (1 ± 2 + 3 + 4 + 9 + 10 + 11 + 15)", 1, Doc = true)]
        [XmlElement(Order = 25)]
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
        private YearsData _e270 = new YearsData();
        [Caption("18", 0, ShortCut = true)]
        [Caption("vrstica 18", 2, ShortDoc = true)]
        [Caption("Skupni odhodki (5 + 6 + 7 + 8 + 12 + 13 + 14 + 16)", 1, Doc = true)]
        [XmlElement(Order = 26)]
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
        private YearsData _e280 = new YearsData();
        [Caption("19", 0, ShortCut = true)]
        [Caption("vrstica 19", 2, ShortDoc = true)]
        [Caption("Podjetnikov dohodek (17 – 18)", 1, Doc = true)]
        [XmlElement(Order = 27)]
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
        private YearsData _e290 = new YearsData();
        [Caption("20", 0, ShortCut = true)]
        [Caption("vrstica 20", 2, ShortDoc = true)]
        [Caption("Negativni poslovni izid (18 – 17)", 1, Doc = true)]
        [XmlElement(Order = 28)]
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
		/// CobolId returns a fixed code for this attachment type. XmlIgnore keeps it out of the
		/// serialized element sequence, so it needs no Order value alongside the line items.
		/// </summary>
		[XmlIgnore]
        public override string CobolId
        {
            get { return "312"; }
        }
    }
}
