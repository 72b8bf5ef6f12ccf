/*
 * Holds the income-statement attachment as 29 row properties, one per form line, and each row is a
 * YearsData that starts as an empty instance. Every row has the same shape: three Caption
 * attributes give its line number, its line label and its full wording, and an XmlElement Order
 * fixes its place in the XML. Each setter stores a new value only after OnPropertyChanging accepts
 * it, then calls OnPropertyChanged. Total rows are stored as given, and no member here derives one
 * row from others.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Classes.Common;

namespace Quataza.Classes.Ddd.V004
{
    /// <summary>
    /// The class-level captions are indexed 0 to 4. They hold the attachment title, the attachment
    /// label at index 1 (the only one flagged ShortDoc and Doc), the current-year and previous-year
    /// amount column headings, and a heading for the result section.
    /// </summary>
    [Caption("PODATKI IZ IZKAZA POSLOVNEGA IZIDA", 0)]
    [Caption("Priloga 4", 1, ShortDoc = true, Doc = true)]
    [Caption("Znesek tekočega leta", 2)]
    [Caption("Znesek preteklega leta", 3)]
    [Caption("Poslovni izid", 4)]
    public class Att04 : AttachmentBaseClass
    {
        /// <summary>
        /// The override returns a fixed identifier. XmlIgnore keeps it out of the serialized
        /// element list, so it takes no part in the Order sequence the row properties rely on.
        /// </summary>
        [XmlIgnore]
        public override string CobolId => "312";

        /// <summary>
        /// The caption indexes repeat on every row. Index 0 with ShortCut holds the bare line
        /// number, index 2 with ShortDoc holds the "vrstica" label, and index 1 with Doc holds the
        /// full line wording. Every row in this class supplies all three.
        /// </summary>
        [Caption("1", 0, ShortCut = true)]
        [Caption("vrstica 1", 2, ShortDoc = true)]
        [Caption("Čisti prihodki od prodaje", 1, Doc = true)]
        [XmlElement(Order = 0)]
        public YearsData E10
        {
            get => _e10;
            // OnPropertyChanging receives the name, the old value and the new value. If it returns
            // false, the field keeps its old value and no change notification is sent. The setter
            // itself makes no null check, so a null value is stored if it is accepted.
            set { if (OnPropertyChanging(nameof(E10), _e10, value)) { _e10 = value; OnPropertyChanged(nameof(E10)); } }
        }
        /// <summary>
        /// XmlSerializer constructs the object first, so a row whose element is missing from the
        /// input keeps this empty instance. A row whose element is present is assigned through the
        /// setter and goes through the change notifications.
        /// </summary>
        YearsData _e10 = new YearsData();

        [Caption("2", 0, ShortCut = true)]
        [Caption("vrstica 2", 2, ShortDoc = true)]
        [Caption("Sprememba vrednosti zalog proizvodov in nedokončane proizvodnje", 1, Doc = true)]
        [XmlElement(Order = 1)]
        public YearsData E20
        {
            get => _e20;
            set { if (OnPropertyChanging(nameof(E20), _e20, value)) { _e20 = value; OnPropertyChanged(nameof(E20)); } }
        }
        YearsData _e20 = new YearsData();

        [Caption("3", 0, ShortCut = true)]
        [Caption("vrstica 3", 2, ShortDoc = true)]
        [Caption("Usredstveni lastni proizvodi in lastne storitve", 1, Doc = true)]
        [XmlElement(Order = 2)]
        public YearsData E30
        {
            get => _e30;
            set { if (OnPropertyChanging(nameof(E30), _e30, value)) { _e30 = value; OnPropertyChanged(nameof(E30)); } }
        }
        YearsData _e30 = new YearsData();

        [Caption("4", 0, ShortCut = true)]
        [Caption("vrstica 4", 2, ShortDoc = true)]
        [Caption("Drugi poslovni prihodki (s prevrednotovalnimi poslovnimi prihodki)", 1, Doc = true)]
        [XmlElement(Order = 3)]
        public YearsData E40
        {
            get => _e40;
            set { if (OnPropertyChanging(nameof(E40), _e40, value)) { _e40 = value; OnPropertyChanged(nameof(E40)); } }
        }
        YearsData _e40 = new YearsData();

        [Caption("5", 0, ShortCut = true)]
        [Caption("vrstica 5", 2, ShortDoc = true)]
        [Caption("Stroški blaga, materiala in storitev (5.1 + 5.2)", 1, Doc = true)]
        [XmlElement(Order = 4)]
        public YearsData E50
        {
            get => _e50;
            set { if (OnPropertyChanging(nameof(E50), _e50, value)) { _e50 = value; OnPropertyChanged(nameof(E50)); } }
        }
        YearsData _e50 = new YearsData();

        [Caption("5.1", 0, ShortCut = true)]
        [Caption("vrstica 5.1", 2, ShortDoc = true)]
        [Caption("Nabavna vrednost prodanih blaga in materiala ter stroški porabljenega materiala", 1, Doc = true)]
        [XmlElement(Order = 5)]
        public YearsData E60
        {
            get => _e60;
            set { if (OnPropertyChanging(nameof(E60), _e60, value)) { _e60 = value; OnPropertyChanged(nameof(E60)); } }
        }
        YearsData _e60 = new YearsData();

        [Caption("5.2", 0, ShortCut = true)]
        [Caption("vrstica 5.2", 2, ShortDoc = true)]
        [Caption("Stroški storitev", 1, Doc = true)]
        [XmlElement(Order = 6)]
        public YearsData E70
        {
            get => _e70;
            set { if (OnPropertyChanging(nameof(E70), _e70, value)) { _e70 = value; OnPropertyChanged(nameof(E70)); } }
        }
        YearsData _e70 = new YearsData();

        [Caption("6", 0, ShortCut = true)]
        [Caption("vrstica 6", 2, ShortDoc = true)]
        [Caption("Stroški dela (6.1 + 6.2 + 6.3 + 6.4)", 1, Doc = true)]
        [XmlElement(Order = 7)]
        public YearsData E80
        {
            get => _e80;
            set { if (OnPropertyChanging(nameof(E80), _e80, value)) { _e80 = value; OnPropertyChanged(nameof(E80)); } }
        }
        YearsData _e80 = new YearsData();

        [Caption("6.1", 0, ShortCut = true)]
        [Caption("vrstica 6.1", 2, ShortDoc = true)]
        [Caption("Stroški plač", 1, Doc = true)]
        [XmlElement(Order = 8)]
        public YearsData E90
        {
            get => _e90;
            set { if (OnPropertyChanging(nameof(E90), _e90, value)) { _e90 = value; OnPropertyChanged(nameof(E90)); } }
        }
        YearsData _e90 = new YearsData();

        [Caption("6.2", 0, ShortCut = true)]
        [Caption("vrstica 6.2", 2, ShortDoc = true)]
        [Caption("Stroški socialnih zavarovanj (brez stroškov pokojninskih zavarovanj)", 1, Doc = true)]
        [XmlElement(Order = 9)]
        public YearsData E100
        {
            get => _e100;
            set { if (OnPropertyChanging(nameof(E100), _e100, value)) { _e100 = value; OnPropertyChanged(nameof(E100)); } }
        }
        YearsData _e100 = new YearsData();

        [Caption("6.3", 0, ShortCut = true)]
        [Caption("vrstica 6.3", 2, ShortDoc = true)]
        [Caption("Stroški pokojninskih zavarovanj", 1, Doc = true)]
        [XmlElement(Order = 10)]
        public YearsData E110
        {
            get => _e110;
            set { if (OnPropertyChanging(nameof(E110), _e110, value)) { _e110 = value; OnPropertyChanged(nameof(E110)); } }
        }
        YearsData _e110 = new YearsData();

        [Caption("6.4", 0, ShortCut = true)]
        [Caption("vrstica 6.4", 2, ShortDoc = true)]
        [Caption("Drugi stroški dela", 1, Doc = true)]
        [XmlElement(Order = 11)]
        public YearsData E120
        {
            get => _e120;
            set { if (OnPropertyChanging(nameof(E120), _e120, value)) { _e120 = value; OnPropertyChanged(nameof(E120)); } }
        }
        YearsData _e120 = new YearsData();

        [Caption("7", 0, ShortCut = true)]
        [Caption("vrstica 7", 2, ShortDoc = true)]
        [Caption("Odpisi vrednosti (7.1 + 7.2 + 7.3)", 1, Doc = true)]
        [XmlElement(Order = 12)]
        public YearsData E130
        {
            get => _e130;
            set { if (OnPropertyChanging(nameof(E130), _e130, value)) { _e130 = value; OnPropertyChanged(nameof(E130)); } }
        }
        YearsData _e130 = new YearsData();

        [Caption("7.1", 0, ShortCut = true)]
        [Caption("vrstica 7.1", 2, ShortDoc = true)]
        [Caption("Amortizacija", 1, Doc = true)]
        [XmlElement(Order = 13)]
        public YearsData E140
        {
            get => _e140;
            set { if (OnPropertyChanging(nameof(E140), _e140, value)) { _e140 = value; OnPropertyChanged(nameof(E140)); } }
        }
        YearsData _e140 = new YearsData();

        [Caption("7.2", 0, ShortCut = true)]
        [Caption("vrstica 7.2", 2, ShortDoc = true)]
        [Caption("Prevrednotovalni poslovni odhodki pri neopredmetenih sredstvih in opredmetenih osnovnih sredstvih", 1, Doc = true)]
        [XmlElement(Order = 14)]
        public YearsData E150
        {
            get => _e150;
            set { if (OnPropertyChanging(nameof(E150), _e150, value)) { _e150 = value; OnPropertyChanged(nameof(E150)); } }
        }
        YearsData _e150 = new YearsData();

        [Caption("7.3", 0, ShortCut = true)]
        [Caption("vrstica 7.3", 2, ShortDoc = true)]
        [Caption("Prevrednotovalni poslovni odhodki pri obratnih sredstvih", 1, Doc = true)]
        [XmlElement(Order = 15)]
        public YearsData E160
        {
            get => _e160;
            set { if (OnPropertyChanging(nameof(E160), _e160, value)) { _e160 = value; OnPropertyChanged(nameof(E160)); } }
        }
        YearsData _e160 = new YearsData();

        [Caption("8", 0, ShortCut = true)]
        [Caption("vrstica 8", 2, ShortDoc = true)]
        [Caption("Drugi poslovni odhodki ", 1, Doc = true)]
        [XmlElement(Order = 16)]
        public YearsData E170
        {
            get => _e170;
            set { if (OnPropertyChanging(nameof(E170), _e170, value)) { _e170 = value; OnPropertyChanged(nameof(E170)); } }
        }
        YearsData _e170 = new YearsData();

        [Caption("9", 0, ShortCut = true)]
        [Caption("vrstica 9", 2, ShortDoc = true)]
        [Caption("Finančni prihodki iz deležev ", 1, Doc = true)]
        [XmlElement(Order = 17)]
        public YearsData E180
        {
            get => _e180;
            set { if (OnPropertyChanging(nameof(E180), _e180, value)) { _e180 = value; OnPropertyChanged(nameof(E180)); } }
        }
        YearsData _e180 = new YearsData();

        [Caption("10", 0, ShortCut = true)]
        [Caption("vrstica 10", 2, ShortDoc = true)]
        [Caption("Finančni prihodki iz danih posojil ", 1, Doc = true)]
        [XmlElement(Order = 18)]
        public YearsData E190
        {
            get => _e190;
            set { if (OnPropertyChanging(nameof(E190), _e190, value)) { _e190 = value; OnPropertyChanged(nameof(E190)); } }
        }
        YearsData _e190 = new YearsData();

        [Caption("11", 0, ShortCut = true)]
        [Caption("vrstica 11", 2, ShortDoc = true)]
        [Caption("Finančni prihodki iz poslovnih terjatev ", 1, Doc = true)]
        [XmlElement(Order = 19)]
        public YearsData E200
        {
            get => _e200;
            set { if (OnPropertyChanging(nameof(E200), _e200, value)) { _e200 = value; OnPropertyChanged(nameof(E200)); } }
        }
        YearsData _e200 = new YearsData();

        [Caption("12", 0, ShortCut = true)]
        [Caption("vrstica 12", 2, ShortDoc = true)]
        [Caption("Finančni odhodki iz oslabitve in odpisov finančnih naložb", 1, Doc = true)]
        [XmlElement(Order = 20)]
        public YearsData E210
        {
            get => _e210;
            set { if (OnPropertyChanging(nameof(E210), _e210, value)) { _e210 = value; OnPropertyChanged(nameof(E210)); } }
        }
        YearsData _e210 = new YearsData();

        [Caption("13", 0, ShortCut = true)]
        [Caption("vrstica 13", 2, ShortDoc = true)]
        [Caption("Finančni odhodki iz finančnih obveznosti", 1, Doc = true)]
        [XmlElement(Order = 21)]
        public YearsData E220
        {
            get => _e220;
            set { if (OnPropertyChanging(nameof(E220), _e220, value)) { _e220 = value; OnPropertyChanged(nameof(E220)); } }
        }
        YearsData _e220 = new YearsData();

        [Caption("14", 0, ShortCut = true)]
        [Caption("vrstica 14", 2, ShortDoc = true)]
        [Caption("Finančni odhodki iz poslovnih obveznosti", 1, Doc = true)]
        [XmlElement(Order = 22)]
        public YearsData E230
        {
            get => _e230;
            set { if (OnPropertyChanging(nameof(E230), _e230, value)) { _e230 = value; OnPropertyChanged(nameof(E230)); } }
        }
        YearsData _e230 = new YearsData();

        [Caption("15", 0, ShortCut = true)]
        [Caption("vrstica 15", 2, ShortDoc = true)]
        [Caption("Drugi prihodki", 1, Doc = true)]
        [XmlElement(Order = 23)]
        public YearsData E240
        {
            get => _e240;
            set { if (OnPropertyChanging(nameof(E240), _e240, value)) { _e240 = value; OnPropertyChanged(nameof(E240)); } }
        }
        YearsData _e240 = new YearsData();

        [Caption("16", 0, ShortCut = true)]
        [Caption("vrstica 16", 2, ShortDoc = true)]
        [Caption("Drugi odhodki", 1, Doc = true)]
        [XmlElement(Order = 24)]
        public YearsData E250
        {
            get => _e250;
            set { if (OnPropertyChanging(nameof(E250), _e250, value)) { _e250 = value; OnPropertyChanged(nameof(E250)); } }
        }
        YearsData _e250 = new YearsData();

        [Caption("17", 0, ShortCut = true)]
        [Caption("vrstica 17", 2, ShortDoc = true)]
        [Caption("Skupni prihodki (1 ± 2 + 3 + 4 + 9 + 10 + 11 + 15)", 1, Doc = true)]
        [XmlElement(Order = 25)]
        public YearsData E260
        {
            get => _e260;
            set { if (OnPropertyChanging(nameof(E260), _e260, value)) { _e260 = value; OnPropertyChanged(nameof(E260)); } }
        }
        YearsData _e260 = new YearsData();

        [Caption("18", 0, ShortCut = true)]
        [Caption("vrstica 18", 2, ShortDoc = true)]
        [Caption("Skupni odhodki (5 + 6 + 7 + 8 + 12 + 13 + 14 + 16)", 1, Doc = true)]
        [XmlElement(Order = 26)]
        public YearsData E270
        {
            get => _e270;
            set { if (OnPropertyChanging(nameof(E270), _e270, value)) { _e270 = value; OnPropertyChanged(nameof(E270)); } }
        }
        YearsData _e270 = new YearsData();

        [Caption("19", 0, ShortCut = true)]
        [Caption("vrstica 19", 2, ShortDoc = true)]
        [Caption("Podjetnikov dohodek (17 – 18)", 1, Doc = true)]
        [XmlElement(Order = 27)]
        public YearsData E280
        {
            get => _e280;
            set { if (OnPropertyChanging(nameof(E280), _e280, value)) { _e280 = value; OnPropertyChanged(nameof(E280)); } }
        }
        YearsData _e280 = new YearsData();

        [Caption("20", 0, ShortCut = true)]
        [Caption("vrstica 20", 2, ShortDoc = true)]
        [Caption("Negativni poslovni izid (18 – 17)", 1, Doc = true)]
        [XmlElement(Order = 28)]
        public YearsData E290
        {
            get => _e290;
            set { if (OnPropertyChanging(nameof(E290), _e290, value)) { _e290 = value; OnPropertyChanged(nameof(E290)); } }
        }
        /// <summary>
        /// This is the last row, with Order 28; a row appended after it would take Order 29.
        /// </summary>
        YearsData _e290 = new YearsData();
    }
}
