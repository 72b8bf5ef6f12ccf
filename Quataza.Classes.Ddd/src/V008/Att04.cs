/*
 * Holds one YearsData value per line of an income statement attachment, each exposed as a property
 * with change notification inherited from AttachmentBaseClass. Every property follows the same
 * path: the setter asks OnPropertyChanging for permission, stores the new object, then raises
 * OnPropertyChanged. XmlElement Order values 0 to 28 fix the element sequence that XmlSerializer
 * writes and expects, and they follow the row order of the form, subrows included. Caption
 * attributes give each line a row number (index 0, ShortCut), a full title (index 1, Doc) and a
 * short reference (index 2, ShortDoc). Totals and subtotals are stored like any other line;
 * nothing in this class computes or checks them.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Classes.Common;

namespace Quataza.Classes.Ddd.V008
{
    /// <summary>
    /// Priloga 4
    /// </summary>
    [Caption("Priloga 4", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI IZ IZKAZA POSLOVNEGA IZIDA", 0)]
    [Caption("Znesek tekočega leta", 2)]
    [Caption("Znesek preteklega leta", 3)]
    [Caption("Poslovni izid", 4)]
    public class Att04 : AttachmentBaseClass
    {
        /// <summary>
        ///  Čisti prihodki od prodaje                           
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("Čisti prihodki od prodaje", 1, Doc = true)]
        [Caption("1", 0, ShortCut = true)]
        [Caption("vrstica 1", 2, ShortDoc = true)]
        public YearsData E10
        {
            // Returns the stored object itself, so a caller that changes members of the returned
            // YearsData does so without passing through this setter, and the E10 notifications
            // below are not raised for such edits.
            get { return _e10; }
            // The new value is stored only when OnPropertyChanging returns true, and
            // OnPropertyChanged follows the assignment so its handlers see the new value; a false
            // return leaves _e10 untouched and raises no change event. The property name is passed
            // as a string literal, so renaming the property means updating both strings. Every
            // other line property repeats this pattern.
            set { if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } }
        }
        /// <summary>
        /// Starting each line with an empty YearsData means a new Att04 has no null lines, and
        /// XmlSerializer, which builds the object through its parameterless constructor, keeps this
        /// empty instance for any line whose element is missing from the input.
        /// </summary>
        private YearsData _e10 = new YearsData();
        /// <summary>
        /// Sprememba vrednosti zalog proizvodov in nedokončane proizvodnje  
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("Sprememba vrednosti zalog proizvodov in nedokončane proizvodnje", 1, Doc = true)]
        [Caption("vrstica 2", 2, ShortDoc = true)]
        [Caption("2", 0, ShortCut = true)]
        public YearsData E20
        {
            get { return _e20; }
            // The caption of total 17 gives row 2 a ± sign, so this is the one revenue-side line
            // whose effect on that total can go either way.
            set { if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } }
        }
        private YearsData _e20 = new YearsData();
        /// <summary>
        /// Usredstveni lastni proizvodi in lastne storitve     
        /// </summary>
        [XmlElement(Order = 2)]
        [Caption("Usredstveni lastni proizvodi in lastne storitve", 1, Doc = true)]
        [Caption("vrstica 3", 2, ShortDoc = true)]
        [Caption("3", 0, ShortCut = true)]
        public YearsData E30
        {
            // Here the Doc caption is listed before the ShortCut one, while E10 lists ShortCut
            // first; the index argument, not the source order, tells the captions apart, because
            // reflection does not promise any order for attributes.
            get { return _e30; }
            set { if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } }
        }
        private YearsData _e30 = new YearsData();
        /// <summary>
        /// Drugi poslovni prihodki (s prevrednotovalnimi poslovnimi prihodki)   
        /// </summary>
        [XmlElement(Order = 3)]
        [Caption("Drugi poslovni prihodki (s prevrednotovalnimi poslovnimi prihodki)", 1, Doc = true)]
        [Caption("vrstica 4", 2, ShortDoc = true)]
        [Caption("4", 0, ShortCut = true)]
        public YearsData E40
        {
            get { return _e40; }
            set { if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } }
        }
        private YearsData _e40 = new YearsData();
        /// <summary>
        /// 5.  Stroški blaga, materiala in storitev (5.1 + 5.2) 
        /// </summary>
        [XmlElement(Order = 4)]
        [Caption("Stroški blaga, materiala in storitev (5.1 + 5.2)", 1, Doc = true)]
        [Caption("5", 0, ShortCut = true)]
        [Caption("vrstica 5", 2, ShortDoc = true)]
        public YearsData E50
        {
            // Row 5 is the subtotal of rows 5.1 (E60) and 5.2 (E70); with 700 in E60 and 300 in
            // E70 the form expects 1000 here, but the three values are set independently and
            // nothing in this class ties them together.
            get { return _e50; }
            set { if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } }
        }
        private YearsData _e50 = new YearsData();
        /// <summary>
        /// Nabavna vrednost prodanih blaga in materiala ter stroški porabljenega materiala 
        /// </summary>
        [XmlElement(Order = 5)]
        [Caption("Nabavna vrednost prodanih blaga in materiala ter stroški porabljenega materiala", 1, Doc = true)]
        [Caption("5.1", 0, ShortCut = true)]
        [Caption("vrstica 5.1", 2, ShortDoc = true)]
        public YearsData E60
        {
            get { return _e60; }
            set { if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } }
        }
        private YearsData _e60 = new YearsData();
        /// <summary>
        /// Stroški storitev             
        /// </summary>
        [XmlElement(Order = 6)]
        [Caption("Stroški storitev", 1, Doc = true)]
        [Caption("5.2", 0, ShortCut = true)]
        [Caption("vrstica 5.2", 2, ShortDoc = true)]
        public YearsData E70
        {
            get { return _e70; }
            set { if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } }
        }
        private YearsData _e70 = new YearsData();
        /// <summary>
        /// Stroški dela  (6.1 + 6.2 + 6.3 + 6.4) 
        /// </summary>
        [XmlElement(Order = 7)]
        [Caption("Stroški dela (6.1 + 6.2 + 6.3 + 6.4)", 1, Doc = true)]
        [Caption("6", 0, ShortCut = true)]
        [Caption("vrstica 6", 2, ShortDoc = true)]
        public YearsData E80
        {
            // Row 6 sums rows 6.1 to 6.4, held in E90, E100, E110 and E120; only this subtotal,
            // not its parts, goes into total 18, so for 400, 80, 60 and 10 it holds 550 and that
            // 550 is counted once.
            get { return _e80; }
            set { if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } }
        }
        private YearsData _e80 = new YearsData();
        /// <summary>
        /// Stroški plač              
        /// </summary>
        [XmlElement(Order = 8)]
        [Caption("Stroški plač", 1, Doc = true)]
        [Caption("6.1", 0, ShortCut = true)]
        [Caption("vrstica 6.1", 2, ShortDoc = true)]
        public YearsData E90
        {
            get { return _e90; }
            set { if (OnPropertyChanging("E90", _e90, value)) { _e90 = value; OnPropertyChanged("E90"); } }
        }
        private YearsData _e90 = new YearsData();
        /// <summary>
        /// Stroški socialnih zavarovanj (brez stroškov pokojninskih zavarovanj) 
        /// </summary>
        [XmlElement(Order = 9)]
        [Caption("Stroški socialnih zavarovanj (brez stroškov pokojninskih zavarovanj)", 1, Doc = true)]
        [Caption("6.2", 0, ShortCut = true)]
        [Caption("vrstica 6.2", 2, ShortDoc = true)]
        public YearsData E100
        {
            get { return _e100; }
            set { if (OnPropertyChanging("E100", _e100, value)) { _e100 = value; OnPropertyChanged("E100"); } }
        }
        private YearsData _e100 = new YearsData();
        /// <summary>
        /// Stroški pokojninskih zavarovanj  
        /// </summary>
        [XmlElement(Order = 10)]
        [Caption("Stroški pokojninskih zavarovanj", 1, Doc = true)]
        [Caption("6.3", 0, ShortCut = true)]
        [Caption("vrstica 6.3", 2, ShortDoc = true)]
        public YearsData E110
        {
            get { return _e110; }
            set { if (OnPropertyChanging("E110", _e110, value)) { _e110 = value; OnPropertyChanged("E110"); } }
        }
        private YearsData _e110 = new YearsData();
        /// <summary>
        /// Drugi stroški dela 
        /// </summary>
        [XmlElement(Order = 11)]
        [Caption("Drugi stroški dela", 1, Doc = true)]
        [Caption("6.4", 0, ShortCut = true)]
        [Caption("vrstica 6.4", 2, ShortDoc = true)]
        public YearsData E120
        {
            get { return _e120; }
            set { if (OnPropertyChanging("E120", _e120, value)) { _e120 = value; OnPropertyChanged("E120"); } }
        }
        private YearsData _e120 = new YearsData();
        /// <summary>
        /// 7.  Odpisi vrednosti (7.1 + 7.2 + 7.3) 
        /// </summary>
        [XmlElement(Order = 12)]
        [Caption("Odpisi vrednosti (7.1 + 7.2 + 7.3)", 1, Doc = true)]
        [Caption("7", 0, ShortCut = true)]
        [Caption("vrstica 7", 2, ShortDoc = true)]
        public YearsData E130
        {
            // Row 7 sums rows 7.1 to 7.3 (E140, E150, E160) and, like rows 5 and 6, is the only
            // line of its group counted in total 18.
            get { return _e130; }
            set { if (OnPropertyChanging("E130", _e130, value)) { _e130 = value; OnPropertyChanged("E130"); } }
        }
        private YearsData _e130 = new YearsData();
        /// <summary>
        /// Amortizacija      
        /// </summary>
        [XmlElement(Order = 13)]
        [Caption("Amortizacija", 1, Doc = true)]
        [Caption("7.1", 0, ShortCut = true)]
        [Caption("vrstica 7.1", 2, ShortDoc = true)]
        public YearsData E140
        {
            get { return _e140; }
            set { if (OnPropertyChanging("E140", _e140, value)) { _e140 = value; OnPropertyChanged("E140"); } }
        }
        private YearsData _e140 = new YearsData();
        /// <summary>
        /// Prevrednotovalni poslovni odhodki pri neopredmetenih sredstvih in opredmetenih osnovnih sredstvih 
        /// </summary>
        [XmlElement(Order = 14)]
        [Caption("Prevrednotovalni poslovni odhodki pri neopredmetenih sredstvih in opredmetenih osnovnih sredstvih", 1, Doc = true)]
        [Caption("7.2", 0, ShortCut = true)]
        [Caption("vrstica 7.2", 2, ShortDoc = true)]
        public YearsData E150
        {
            get { return _e150; }
            set { if (OnPropertyChanging("E150", _e150, value)) { _e150 = value; OnPropertyChanged("E150"); } }
        }
        private YearsData _e150 = new YearsData();
        /// <summary>
        /// Prevrednotovalni poslovni odhodki pri obratnih sredstvih  
        /// </summary>
        [XmlElement(Order = 15)]
        [Caption("Prevrednotovalni poslovni odhodki pri obratnih sredstvih", 1, Doc = true)]
        [Caption("7.3", 0, ShortCut = true)]
        [Caption("vrstica 7.3", 2, ShortDoc = true)]
        public YearsData E160
        {
            get { return _e160; }
            set { if (OnPropertyChanging("E160", _e160, value)) { _e160 = value; OnPropertyChanged("E160"); } }
        }
        private YearsData _e160 = new YearsData();
        /// <summary>
        /// 8. Drugi poslovni odhodki 
        /// </summary>
        [XmlElement(Order = 16)]
        [Caption("8", 0, ShortCut = true)]
        [Caption("vrstica 8", 2, ShortDoc = true)]
        [Caption("Drugi poslovni odhodki ", 1, Doc = true)]
        public YearsData E170
        {
            // From here the number in the property name no longer follows the row: rows 1 to 5 map
            // as row times ten, but the nine subrows share the same sequence, so row 6 is E80, row
            // 7 is E130 and row 8 is E170. Find a row by its ShortCut caption, not by the name.
            get { return _e170; }
            set { if (OnPropertyChanging("E170", _e170, value)) { _e170 = value; OnPropertyChanged("E170"); } }
        }
        private YearsData _e170 = new YearsData();
        /// <summary>
        /// 9.  Finančni prihodki iz deležev                   
        /// </summary>
        [XmlElement(Order = 17)]
        [Caption("Finančni prihodki iz deležev ", 1, Doc = true)]
        [Caption("9", 0, ShortCut = true)]
        [Caption("vrstica 9", 2, ShortDoc = true)]
        public YearsData E180
        {
            // Row 9 is the first financial income line; it counts into total 17 together with rows
            // 10 and 11 (E190, E200).
            get { return _e180; }
            set { if (OnPropertyChanging("E180", _e180, value)) { _e180 = value; OnPropertyChanged("E180"); } }
        }
        private YearsData _e180 = new YearsData();
        /// <summary>
        ///10. Finančni prihodki iz danih posojil              
        /// </summary>
        [XmlElement(Order = 18)]
        [Caption("Finančni prihodki iz danih posojil ", 1, Doc = true)]
        [Caption("10", 0, ShortCut = true)]
        [Caption("vrstica 10", 2, ShortDoc = true)]
        public YearsData E190
        {
            get { return _e190; }
            set { if (OnPropertyChanging("E190", _e190, value)) { _e190 = value; OnPropertyChanged("E190"); } }
        }
        private YearsData _e190 = new YearsData();
        /// <summary>
        /// 11. Finančni prihodki iz poslovnih terjatev        
        /// </summary>
        [XmlElement(Order = 19)]
        [Caption("Finančni prihodki iz poslovnih terjatev ", 1, Doc = true)]
        [Caption("11", 0, ShortCut = true)]
        [Caption("vrstica 11", 2, ShortDoc = true)]
        public YearsData E200
        {
            get { return _e200; }
            set { if (OnPropertyChanging("E200", _e200, value)) { _e200 = value; OnPropertyChanged("E200"); } }
        }
        private YearsData _e200 = new YearsData();
        /// <summary>
        ///12. Finančni odhodki iz oslabitve in odpisov finančnih naložb
        /// </summary>
        [XmlElement(Order = 20)]
        [Caption("Finančni odhodki iz oslabitve in odpisov finančnih naložb", 1, Doc = true)]
        [Caption("12", 0, ShortCut = true)]
        [Caption("vrstica 12", 2, ShortDoc = true)]
        public YearsData E210
        {
            // Rows 12 to 14 (E210, E220, E230) are the financial expense lines counted into total
            // 18.
            get { return _e210; }
            set { if (OnPropertyChanging("E210", _e210, value)) { _e210 = value; OnPropertyChanged("E210"); } }
        }
        private YearsData _e210 = new YearsData();
        /// <summary>
        ///13. Finančni odhodki iz finančnih obveznosti      
        /// </summary>
        [XmlElement(Order = 21)]
        [Caption("Finančni odhodki iz finančnih obveznosti", 1, Doc = true)]
        [Caption("13", 0, ShortCut = true)]
        [Caption("vrstica 13", 2, ShortDoc = true)]
        public YearsData E220
        {
            get { return _e220; }
            set { if (OnPropertyChanging("E220", _e220, value)) { _e220 = value; OnPropertyChanged("E220"); } }
        }
        private YearsData _e220 = new YearsData();
        /// <summary>
        ///14. Finančni odhodki iz poslovnih obveznosti       
        /// </summary>
        [XmlElement(Order = 22)]
        [Caption("Finančni odhodki iz poslovnih obveznosti", 1, Doc = true)]
        [Caption("14", 0, ShortCut = true)]
        [Caption("vrstica 14", 2, ShortDoc = true)]
        public YearsData E230
        {
            get { return _e230; }
            set { if (OnPropertyChanging("E230", _e230, value)) { _e230 = value; OnPropertyChanged("E230"); } }
        }
        private YearsData _e230 = new YearsData();
        /// <summary>
        /// 15. Drugi prihodki                    
        /// </summary>
        [XmlElement(Order = 23)]
        [Caption("Drugi prihodki", 1, Doc = true)]
        [Caption("15", 0, ShortCut = true)]
        [Caption("vrstica 15", 2, ShortDoc = true)]
        public YearsData E240
        {
            // Row 15 is the last line on the revenue side of total 17.
            get { return _e240; }
            set { if (OnPropertyChanging("E240", _e240, value)) { _e240 = value; OnPropertyChanged("E240"); } }
        }
        private YearsData _e240 = new YearsData();
        /// <summary>
        /// 16. Drugi odhodki
        /// </summary>
        [XmlElement(Order = 24)]
        [Caption("Drugi odhodki", 1, Doc = true)]
        [Caption("16", 0, ShortCut = true)]
        [Caption("vrstica 16", 2, ShortDoc = true)]
        public YearsData E250
        {
            // Row 16 is the last line on the expense side of total 18.
            get { return _e250; }
            set { if (OnPropertyChanging("E250", _e250, value)) { _e250 = value; OnPropertyChanged("E250"); } }
        }
        private YearsData _e250 = new YearsData();
        /// <summary>
        /// 17. Skupni prihodki (1 ± 2 + 3 + 4 + 9 + 10 + 11 + 15) 
        /// </summary>
        [XmlElement(Order = 25)]
        [Caption("Skupni prihodki (1 ± 2 + 3 + 4 + 9 + 10 + 11 + 15)", 1, Doc = true)]
        [Caption("17", 0, ShortCut = true)]
        [Caption("vrstica 17", 2, ShortDoc = true)]
        public YearsData E260
        {
            // Row 17 corresponds to E10 ± E20 + E30 + E40 + E180 + E190 + E200 + E240; for example
            // 1000, −50, 0, 20, 5, 10, 15 and 0 give 1000.
            get { return _e260; }
            set { if (OnPropertyChanging("E260", _e260, value)) { _e260 = value; OnPropertyChanged("E260"); } }
        }
        private YearsData _e260 = new YearsData();
        /// <summary>
        /// 18. Skupni odhodki (5 + 6 + 7 + 8 + 12 + 13 + 14 + 16)     
        /// </summary>
        [XmlElement(Order = 26)]
        [Caption("Skupni odhodki (5 + 6 + 7 + 8 + 12 + 13 + 14 + 16)", 1, Doc = true)]
        [Caption("18", 0, ShortCut = true)]
        [Caption("vrstica 18", 2, ShortDoc = true)]
        public YearsData E270
        {
            // Row 18 corresponds to E50 + E80 + E130 + E170 + E210 + E220 + E230 + E250; subrows
            // 5.1 to 7.3 are left out because their subtotals already carry them, and adding E60
            // or E90 as well would count them twice.
            get { return _e270; }
            set { if (OnPropertyChanging("E270", _e270, value)) { _e270 = value; OnPropertyChanged("E270"); } }
        }
        private YearsData _e270 = new YearsData();
        /// <summary>
        ///Podjetnikov dohodek (17 – 18)     
        /// </summary>
        [XmlElement(Order = 27)]
        [Caption("Podjetnikov dohodek (17 – 18)", 1, Doc = true)]
        [Caption("19", 0, ShortCut = true)]
        [Caption("vrstica 19", 2, ShortDoc = true)]
        public YearsData E280
        {
            // Row 19 is total 17 minus total 18: with 1000 and 800 it holds 200, and row 20 (E290)
            // covers the reverse case.
            get { return _e280; }
            set { if (OnPropertyChanging("E280", _e280, value)) { _e280 = value; OnPropertyChanged("E280"); } }
        }
        private YearsData _e280 = new YearsData();
        /// <summary>
        /// 20. Negativni poslovni izid (18 – 17) 
        /// </summary>
        [XmlElement(Order = 28)]
        [Caption("Negativni poslovni izid (18 – 17)", 1, Doc = true)]
        [Caption("20", 0, ShortCut = true)]
        [Caption("vrstica 20", 2, ShortDoc = true)]
        public YearsData E290
        {
            // Row 20 is total 18 minus total 17, so with 17 at 800 and 18 at 1000 it holds 200;
            // which of rows 19 and 20 is filled for a given result is not decided in this class.
            get { return _e290; }
            set { if (OnPropertyChanging("E290", _e290, value)) { _e290 = value; OnPropertyChanged("E290"); } }
        }
        /// <summary>
        /// E290 carries the highest Order, 28, so its element is the last of this class's own
        /// elements; a new line needs its own Order, because XmlSerializer rejects a class in which
        /// only some serialized members set one.
        /// </summary>
        private YearsData _e290 = new YearsData();

        /// <summary>
        /// XmlIgnore keeps this identifier out of the serialized XML, so it describes the type
        /// rather than being stored with each return.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            // The value is a constant, identical for every Att04 instance, and it overrides the
            // base member so code that handles attachments through AttachmentBaseClass can tell
            // this one apart from others such as Att05.
            get { return "312"; }
        }
    }
}
