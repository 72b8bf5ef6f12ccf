/*
 * Models one attachment of the return as a flat set of income statement rows, each a YearsData
 * value holding the current-year and prior-year amounts. Every row pairs a private field, created
 * non-null with the object, with a property whose setter first asks the inherited
 * OnPropertyChanging hook and only then stores the value and raises OnPropertyChanged. Caption
 * attributes supply each row's short code, "vrstica" label and full description, and XmlElement
 * orders fix the element sequence in XML. Subtotals and totals named in the captions are stored
 * like any other row and are never computed or checked here.
 */
using Quataza.Classes.Common;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V002
{
    /// <summary>
    /// PRILOGA 4 - PODATKI IZ IZKAZA POSLOVNEGA IZIDA
    /// </summary>
    [CaptionAttribute("Priloga 4", 1, Doc=true, ShortDoc=true)]
    [CaptionAttribute("PODATKI IZ IZKAZA POSLOVNEGA IZIDA", 0)]
    [CaptionAttribute("Znesek tekočega leta", 2)]
    [CaptionAttribute("Znesek preteklega leta", 3)]
    [CaptionAttribute("Poslovni izid", 4)]
    public class Att04 : AttachmentBaseClass
    {
        private YearsData _e10 = new YearsData();
        /// <summary>
        /// 1 - Čisti prihodki od prodaje
        /// </summary>
        [CaptionAttribute("1", 0, ShortCut=true)]
        [CaptionAttribute("vrstica 1", 2, ShortDoc = true)]
        [CaptionAttribute("Čisti prihodki od prodaje", 1, Doc = true)]
        [XmlElement(Order = 0)]
        public YearsData E10 { get { return _e10; } set { if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }

        /// <summary>
        /// Each setter passes its own name as a string literal. A renamed property needs its
        /// literal changed too, or change notifications report the old name. When
        /// OnPropertyChanging returns false, the field keeps its old value and no OnPropertyChanged
        /// is raised.
        /// </summary>
        private YearsData _e20 = new YearsData();
        /// <summary>
        /// 2 - Sprememba vrednosti zalog proizvodov in nedokončane proizvodnje
        /// </summary>
        [CaptionAttribute("2", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 2", 2, ShortDoc = true)]
        [CaptionAttribute("Sprememba vrednosti zalog proizvodov in nedokončane proizvodnje", 1, Doc = true)]
        [XmlElement(Order = 1)]
        public YearsData E20 { get { return _e20; } set { if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }

        /// <summary>
        /// The initializer creates a separate YearsData for each row of each instance, so rows
        /// never share an object, and a reader gets a usable object without assigning one first.
        /// </summary>
        private YearsData _e30 = new YearsData();
        /// <summary>
        /// 3 - Usredstveni lastni proizvodi in lastne storitve
        /// </summary>
        [CaptionAttribute("3", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 3", 2, ShortDoc = true)]
        [CaptionAttribute("Usredstveni lastni proizvodi in lastne storitve", 1, Doc = true)]
        [XmlElement(Order = 2)]
        public YearsData E30 { get { return _e30; } set { if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }

        /// <summary>
        /// The setter does not test for null. If OnPropertyChanging lets a null through, the getter
        /// returns null from then on, so the non-null default holds only until such an assignment.
        /// XmlSerializer also assigns rows through these setters when reading, so deserialized
        /// values pass the same hook.
        /// </summary>
        private YearsData _e40 = new YearsData();
        /// <summary>
        /// 4 - Drugi poslovni prihodki (s prevrednotovalnimi poslovnimi prihodki)
        /// </summary>
        [CaptionAttribute("4", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 4", 2, ShortDoc = true)]
        [CaptionAttribute("Drugi poslovni prihodki (s prevrednotovalnimi poslovnimi prihodki)", 1, Doc = true)]
        [XmlElement(Order = 3)]
        public YearsData E40 { get { return _e40; } set { if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }

        private YearsData _e50 = new YearsData();
        /// <summary>
        /// 5 - Stroški blaga, materiala in storitev (5.1 + 5.2)
        /// </summary>
        [CaptionAttribute("5", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 5", 2, ShortDoc = true)]
        [CaptionAttribute("Stroški blaga, materiala in storitev (5.1 + 5.2)", 1, Doc = true)]
        [XmlElement(Order = 4)]
        public YearsData E50 { get { return _e50; } set { if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } } }

        /// <summary>
        /// Sub-rows 5.1 and 5.2 take Orders 5 and 6, right after their parent at 4. The XML
        /// therefore lists a total before its parts.
        /// </summary>
        private YearsData _e60 = new YearsData();
        /// <summary>
        /// 5.1 - Nabavna vrednost prodanih blaga in materiala ter stroški porabljenega materiala
        /// </summary>
        [CaptionAttribute("5.1", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 5.1", 2, ShortDoc = true)]
        [CaptionAttribute("Nabavna vrednost prodanih blaga in materiala ter stroški porabljenega materiala", 1, Doc = true)]
        [XmlElement(Order = 5)]
        public YearsData E60 { get { return _e60; } set { if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } } }

        private YearsData _e70 = new YearsData();
        /// <summary>
        /// 5.2 - Stroški storitev
        /// </summary>
        [CaptionAttribute("5.2", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 5.2", 2, ShortDoc = true)]
        [CaptionAttribute("Stroški storitev", 1, Doc = true)]
        [XmlElement(Order = 6)]
        public YearsData E70 { get { return _e70; } set { if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } } }

        private YearsData _e80 = new YearsData();
        /// <summary>
        /// 6 - Stroški dela (6.1 + 6.2 + 6.3 + 6.4)
        /// </summary>
        [CaptionAttribute("6", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 6", 2, ShortDoc = true)]
        [CaptionAttribute("Stroški dela (6.1 + 6.2 + 6.3 + 6.4)", 1, Doc = true)]
        [XmlElement(Order = 7)]
        public YearsData E80 { get { return _e80; } set { if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } } }

        private YearsData _e90 = new YearsData();
        /// <summary>
        /// 6.1 - Stroški plač
        /// </summary>
        [CaptionAttribute("6.1", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 6.1", 2, ShortDoc = true)]
        [CaptionAttribute("Stroški plač", 1, Doc = true)]
        [XmlElement(Order = 8)]
        public YearsData E90 { get { return _e90; } set { if (OnPropertyChanging("E90", _e90, value)) { _e90 = value; OnPropertyChanged("E90"); } } }

        /// <summary>
        /// The explicit Order values depend on a rule of XmlSerializer: once one member of a class
        /// has an Order, every serialized element member of that class needs one. A new row added
        /// without Order makes building the serializer fail.
        /// </summary>
        private YearsData _e100 = new YearsData();
        /// <summary>
        /// 6.2 - Stroški socialnih zavarovanj (brez stroškov pokojninskih zavarovanj)
        /// </summary>
        [CaptionAttribute("6.2", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 6.2", 2, ShortDoc = true)]
        [CaptionAttribute("Stroški socialnih zavarovanj (brez stroškov pokojninskih zavarovanj)", 1, Doc = true)]
        [XmlElement(Order = 9)]
        public YearsData E100 { get { return _e100; } set { if (OnPropertyChanging("E100", _e100, value)) { _e100 = value; OnPropertyChanged("E100"); } } }

        private YearsData _e110 = new YearsData();
        /// <summary>
        /// 6.3 - Stroški pokojninskih zavarovanj
        /// </summary>
        [CaptionAttribute("6.3", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 6.3", 2, ShortDoc = true)]
        [CaptionAttribute("Stroški pokojninskih zavarovanj", 1, Doc = true)]
        [XmlElement(Order = 10)]
        public YearsData E110 { get { return _e110; } set { if (OnPropertyChanging("E110", _e110, value)) { _e110 = value; OnPropertyChanged("E110"); } } }

        private YearsData _e120 = new YearsData();
        /// <summary>
        /// 6.4 - Drugi stroški dela
        /// </summary>
        [CaptionAttribute("6.4", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 6.4", 2, ShortDoc = true)]
        [CaptionAttribute("Drugi stroški dela", 1, Doc = true)]
        [XmlElement(Order = 11)]
        public YearsData E120 { get { return _e120; } set { if (OnPropertyChanging("E120", _e120, value)) { _e120 = value; OnPropertyChanged("E120"); } } }

        private YearsData _e130 = new YearsData();
        /// <summary>
        /// 7 - Odpisi vrednosti (7.1 + 7.2 + 7.3)
        /// </summary>
        [CaptionAttribute("7", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 7", 2, ShortDoc = true)]
        [CaptionAttribute("Odpisi vrednosti (7.1 + 7.2 + 7.3)", 1, Doc = true)]
        [XmlElement(Order = 12)]
        public YearsData E130 { get { return _e130; } set { if (OnPropertyChanging("E130", _e130, value)) { _e130 = value; OnPropertyChanged("E130"); } } }

        /// <summary>
        /// The three write-down sub-rows sit at Orders 13 to 15, directly after their parent E130
        /// at 12. This matches the form's sequence 7, 7.1, 7.2, 7.3.
        /// </summary>
        private YearsData _e140 = new YearsData();
        /// <summary>
        /// 7.1 - Amortizacija
        /// </summary>
        [CaptionAttribute("7.1", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 7.1", 2, ShortDoc = true)]
        [CaptionAttribute("Amortizacija", 1, Doc = true)]
        [XmlElement(Order = 13)]
        public YearsData E140 { get { return _e140; } set { if (OnPropertyChanging("E140", _e140, value)) { _e140 = value; OnPropertyChanged("E140"); } } }

        private YearsData _e150 = new YearsData();
        /// <summary>
        /// 7.2 - Prevrednotovalni poslovni odhodki pri neopredmetenih sredstvih in opredmetenih osnovnih sredstvih
        /// </summary>
        [CaptionAttribute("7.2", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 7.2", 2, ShortDoc = true)]
        [CaptionAttribute("Prevrednotovalni poslovni odhodki pri neopredmetenih sredstvih in opredmetenih osnovnih sredstvih", 1, Doc = true)]
        [XmlElement(Order = 14)]
        public YearsData E150 { get { return _e150; } set { if (OnPropertyChanging("E150", _e150, value)) { _e150 = value; OnPropertyChanged("E150"); } } }

        private YearsData _e160 = new YearsData();
        /// <summary>
        /// 7.3 - Prevrednotovalni poslovni odhodki pri obratnih sredstvih
        /// </summary>
        [CaptionAttribute("7.3", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 7.3", 2, ShortDoc = true)]
        [CaptionAttribute("Prevrednotovalni poslovni odhodki pri obratnih sredstvih", 1, Doc = true)]
        [XmlElement(Order = 15)]
        public YearsData E160 { get { return _e160; } set { if (OnPropertyChanging("E160", _e160, value)) { _e160 = value; OnPropertyChanged("E160"); } } }

        private YearsData _e170 = new YearsData();
        /// <summary>
        /// 8 - Drugi poslovni odhodki 
        /// </summary>
        [CaptionAttribute("8", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 8", 2, ShortDoc = true)]
        [CaptionAttribute("Drugi poslovni odhodki ", 1, Doc = true)]
        [XmlElement(Order = 16)]
        public YearsData E170 { get { return _e170; } set { if (OnPropertyChanging("E170", _e170, value)) { _e170 = value; OnPropertyChanged("E170"); } } }

        private YearsData _e180 = new YearsData();
        /// <summary>
        /// 9 - Finančni prihodki iz deležev 
        /// </summary>
        [CaptionAttribute("9", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 9", 2, ShortDoc = true)]
        [CaptionAttribute("Finančni prihodki iz deležev ", 1, Doc = true)]
        [XmlElement(Order = 17)]
        public YearsData E180 { get { return _e180; } set { if (OnPropertyChanging("E180", _e180, value)) { _e180 = value; OnPropertyChanged("E180"); } } }

        private YearsData _e190 = new YearsData();
        /// <summary>
        /// 10 - Finančni prihodki iz danih posojil 
        /// </summary>
        [CaptionAttribute("10", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 10", 2, ShortDoc = true)]
        [CaptionAttribute("Finančni prihodki iz danih posojil ", 1, Doc = true)]
        [XmlElement(Order = 18)]
        public YearsData E190 { get { return _e190; } set { if (OnPropertyChanging("E190", _e190, value)) { _e190 = value; OnPropertyChanged("E190"); } } }

        private YearsData _e200 = new YearsData();
        /// <summary>
        /// 11 - Finančni prihodki iz poslovnih terjatev 
        /// </summary>
        [CaptionAttribute("11", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 11", 2, ShortDoc = true)]
        [CaptionAttribute("Finančni prihodki iz poslovnih terjatev ", 1, Doc = true)]
        [XmlElement(Order = 19)]
        public YearsData E200 { get { return _e200; } set { if (OnPropertyChanging("E200", _e200, value)) { _e200 = value; OnPropertyChanged("E200"); } } }

        private YearsData _e210 = new YearsData();
        /// <summary>
        /// 12 - Finančni odhodki iz oslabitve in odpisov finančnih naložb
        /// </summary>
        [CaptionAttribute("12", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 12", 2, ShortDoc = true)]
        [CaptionAttribute("Finančni odhodki iz oslabitve in odpisov finančnih naložb", 1, Doc = true)]
        [XmlElement(Order = 20)]
        public YearsData E210 { get { return _e210; } set { if (OnPropertyChanging("E210", _e210, value)) { _e210 = value; OnPropertyChanged("E210"); } } }

        private YearsData _e220 = new YearsData();
        /// <summary>
        /// 13 - Finančni odhodki iz finančnih obveznosti
        /// </summary>
        [CaptionAttribute("13", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 13", 2, ShortDoc = true)]
        [CaptionAttribute("Finančni odhodki iz finančnih obveznosti", 1, Doc = true)]
        [XmlElement(Order = 21)]
        public YearsData E220 { get { return _e220; } set { if (OnPropertyChanging("E220", _e220, value)) { _e220 = value; OnPropertyChanged("E220"); } } }

        private YearsData _e230 = new YearsData();
        /// <summary>
        /// 14 - Finančni odhodki iz poslovnih obveznosti
        /// </summary>
        [CaptionAttribute("14", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 14", 2, ShortDoc = true)]
        [CaptionAttribute("Finančni odhodki iz poslovnih obveznosti", 1, Doc = true)]
        [XmlElement(Order = 22)]
        public YearsData E230 { get { return _e230; } set { if (OnPropertyChanging("E230", _e230, value)) { _e230 = value; OnPropertyChanged("E230"); } } }

        private YearsData _e240 = new YearsData();
        /// <summary>
        /// 15 - Drugi prihodki 
        /// </summary>
        [CaptionAttribute("15", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 15", 2, ShortDoc = true)]
        [CaptionAttribute("Drugi prihodki", 1, Doc = true)]
        [XmlElement(Order = 23)]
        public YearsData E240 { get { return _e240; } set { if (OnPropertyChanging("E240", _e240, value)) { _e240 = value; OnPropertyChanged("E240"); } } }

        private YearsData _e250 = new YearsData();
        /// <summary>
        /// 16 - Drugi odhodki 
        /// </summary>
        [CaptionAttribute("16", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 16", 2, ShortDoc = true)]
        [CaptionAttribute("Drugi odhodki", 1, Doc = true)]
        [XmlElement(Order = 24)]
        public YearsData E250 { get { return _e250; } set { if (OnPropertyChanging("E250", _e250, value)) { _e250 = value; OnPropertyChanged("E250"); } } }

        private YearsData _e260 = new YearsData();
        /// <summary>
        /// 17 - Skupni prihodki (1 ± 2 + 3 + 4 + 9 + 10 + 11 + 15)
        /// </summary>
        [CaptionAttribute("17", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 17", 2, ShortDoc = true)]
        [CaptionAttribute("Skupni prihodki (1 ± 2 + 3 + 4 + 9 + 10 + 11 + 15)", 1, Doc = true)]
        [XmlElement(Order = 25)]
        public YearsData E260 { get { return _e260; } set { if (OnPropertyChanging("E260", _e260, value)) { _e260 = value; OnPropertyChanged("E260"); } } }

        private YearsData _e270 = new YearsData();
        /// <summary>
        /// 18 - Skupni odhodki (5 + 6 + 7 + 8 + 12 + 13 + 14 + 16)
        /// </summary>
        [CaptionAttribute("18", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 18", 2, ShortDoc = true)]
        [CaptionAttribute("Skupni odhodki (5 + 6 + 7 + 8 + 12 + 13 + 14 + 16)", 1, Doc = true)]
        [XmlElement(Order = 26)]
        public YearsData E270 { get { return _e270; } set { if (OnPropertyChanging("E270", _e270, value)) { _e270 = value; OnPropertyChanged("E270"); } } }

        private YearsData _e280 = new YearsData();
        /// <summary>
        /// 19 - Podjetnikov dohodek (17 – 18)
        /// </summary>
        [CaptionAttribute("19", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 19", 2, ShortDoc = true)]
        [CaptionAttribute("Podjetnikov dohodek (17 – 18)", 1, Doc = true)]
        [XmlElement(Order = 27)]
        public YearsData E280 { get { return _e280; } set { if (OnPropertyChanging("E280", _e280, value)) { _e280 = value; OnPropertyChanged("E280"); } } }

        /// <summary>
        /// E290 closes the XmlElement sequence at Order 28, so a row added after it takes Order 29.
        /// </summary>
        private YearsData _e290 = new YearsData();
        /// <summary>
        /// 20 - Negativni poslovni izid (18 – 17)
        /// </summary>
        [CaptionAttribute("20", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 20", 2, ShortDoc = true)]
        [CaptionAttribute("Negativni poslovni izid (18 – 17)", 1, Doc = true)]
        [XmlElement(Order = 28)]
        public YearsData E290 { get { return _e290; } set { if (OnPropertyChanging("E290", _e290, value)) { _e290 = value; OnPropertyChanged("E290"); } } }

        /// <summary>
        /// XmlIgnore keeps the code out of the XML, so it is never written with the rows or read
        /// back from a document.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            // The getter ignores the object's state, so the code is the same before and after any
            // row is set.
            get
            {
                // A constant string shared by every instance. The treaty-exemption attachment
                // overrides the same member with its own constant.
                return "312";
            }
        }

    }
}
