/*
 * Holds one attachment's balance-sheet rows as forty-seven YearsData properties, E10 through E470,
 * and every row starts as an already created instance, so none is null when a new object is made.
 * Caption attributes give each row its row number, its full and short captions and its AOP code,
 * and give the class its column headings. The XmlElement Order values 0 to 46 follow the row
 * numbers 1 to 47, so the serialized elements come out in the same order as the rows. Every setter
 * passes through the inherited OnPropertyChanging and OnPropertyChanged pair, so a change can be
 * refused or observed in one place. Totals named in the captions are stored as given, and nothing
 * in the class computes or checks them.
 */
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V010
{
    using Classes = Quataza.Classes.Common;

    /// <summary>
    /// These class-level captions hold the table's headings. Each carries its own position number,
    /// and they are written out of that order: 6, 7, 5, one with no number, then 1 to 4. So the
    /// number, not the written order, tells them apart. Only position 1 is flagged for both the Doc
    /// and ShortDoc forms.
    /// </summary>
    [Caption("Oznaka za AOP", 6)]
    [Caption("Postavka", 7)]
    [Caption("Zaporedna številka", 5)]
    [Caption("PODATKI IZ BILANCE STANJA")]
    [Caption("Priloga 3", 1, Doc = true, ShortDoc = true)]
    [Caption("Znesek", 2)]
    [Caption("Tekočega leta", 3)]
    [Caption("Prejšnjega leta", 4)]
    public class Att03 : AttachmentBaseClass
    {

        /// <summary>
        /// Every row repeats this four-caption pattern. Position 0 is the ShortCut row number, 1 is
        /// the Doc caption, 2 is the ShortDoc "vrstica n" label, and 3 is the AOP code. The row
        /// number times ten gives the property name, so row 1 is E10 and row 12 is E120. The sum
        /// (2+12+25) therefore reads as E20 + E120 + E250.
        /// </summary>
        [Caption("1", 0, ShortCut = true)]
        [Caption("SREDSTVA (2+12+25)", 1, Doc = true)]
        [Caption("vrstica 1", 2, ShortDoc = true)]
        [Caption("001", 3)]
        [XmlElement(Order = 0)]
        public Classes.YearsData E10
        {
            // Returns the backing field directly, with no copy or notification.
            get { return _e10; }
            // The field is assigned and OnPropertyChanged is raised only when OnPropertyChanging,
            // given the name, the old value and the new one, returns true. When it returns false,
            // the old value stays and no change event fires. The name is a string literal in both
            // calls, so it has to be kept in step with the property name by hand.
            set { if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } }
        }
        /// <summary>
        /// Field initialisers run when the object is constructed, so E10 and every other row
        /// already hold an empty YearsData before anything is assigned.
        /// </summary>
        Classes.YearsData _e10 = new Classes.YearsData();

        /// <summary>
        /// Rows 2 to 11 form the long-term assets block. By its caption, row 2 adds E30, E60, E70,
        /// E80 and E110. Rows 4, 5, 9 and 10 are parts of rows 3 and 8 and are not added a second
        /// time.
        /// </summary>
        [Caption("2", 0, ShortCut = true)]
        [Caption("A. DOLGOROČNA SREDSTVA (3+6+7+8+11)", 1, Doc = true)]
        [Caption("vrstica 2", 2, ShortDoc = true)]
        [Caption("002", 3)]
        [XmlElement(Order = 1)]
        public Classes.YearsData E20
        {
            get { return _e20; }
            set { if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } }
        }
        Classes.YearsData _e20 = new Classes.YearsData();

        /// <summary>
        /// Here the type is spelled with its full namespace instead of the Classes alias declared
        /// at the top, and both name the same type. The XmlElement attribute sits second in the
        /// list, which does not change its Order value of 2.
        /// </summary>
        [Caption("3", 0, ShortCut = true)]
        [XmlElement(Order = 2)]
        [Caption("I. Neopredmetena sredstva in dolgoročne aktivne časovne razmejitve (4+5)", 1, Doc = true)]
        [Caption("vrstica 3", 2, ShortDoc = true)]
        [Caption("003", 3)]
        public Quataza.Classes.Common.YearsData E30
        {
            get { return _e30; }
            set { if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } }
        }
        Classes.YearsData _e30 = new Classes.YearsData();

        /// <summary>
        /// By row 3's caption, rows 4 and 5 make up row 3, so E30 corresponds to E40 + E50. AOP
        /// codes do not follow from the row number: row 4 has 004 but row 5 has 009. Each code can
        /// only be read from its own attribute.
        /// </summary>
        [Caption("4", 0, ShortCut = true)]
        [Caption("1. Neopredmetena sredstva", 1, Doc = true)]
        [Caption("vrstica 4", 2, ShortDoc = true)]
        [Caption("004", 3)]
        [XmlElement(Order = 3)]
        public Classes.YearsData E40
        {
            get { return _e40; }
            set { if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } }
        }
        Classes.YearsData _e40 = new Classes.YearsData();

        [Caption("5", 0, ShortCut = true)]
        [Caption("2. Dolgoročne aktivne časovne razmejitve", 1, Doc = true)]
        [Caption("vrstica 5", 2, ShortDoc = true)]
        [Caption("009", 3)]
        [XmlElement(Order = 4)]
        public Classes.YearsData E50
        {
            get { return _e50; }
            set { if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } }
        }
        Classes.YearsData _e50 = new Classes.YearsData();

        [Caption("6", 0, ShortCut = true)]
        [Caption("II. Opredmetena osnovna sredstva", 1, Doc = true)]
        [Caption("vrstica 6", 2, ShortDoc = true)]
        [Caption("010", 3)]
        [XmlElement(Order = 5)]
        public Classes.YearsData E60
        {
            get { return _e60; }
            set { if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } }
        }
        Classes.YearsData _e60 = new Classes.YearsData();

        [Caption("7", 0, ShortCut = true)]
        [Caption("III. Naložbene nepremičnine", 1, Doc = true)]
        [Caption("vrstica 7", 2, ShortDoc = true)]
        [Caption("018", 3)]
        [XmlElement(Order = 6)]
        public Classes.YearsData E70
        {
            get { return _e70; }
            set { if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } }
        }
        Classes.YearsData _e70 = new Classes.YearsData();

        /// <summary>
        /// By its caption, row 8 totals rows 9 and 10, that is E90 + E100.
        /// </summary>
        [Caption("8", 0, ShortCut = true)]
        [Caption("IV. Dolgoročne finančne naložbe (9+10)", 1, Doc = true)]
        [Caption("vrstica 8", 2, ShortDoc = true)]
        [Caption("019", 3)]
        [XmlElement(Order = 7)]
        public Classes.YearsData E80
        {
            get { return _e80; }
            set { if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } }
        }
        Classes.YearsData _e80 = new Classes.YearsData();

        [Caption("9", 0, ShortCut = true)]
        [Caption("1. Dolgoročne finančne naložbe, razen posojil", 1, Doc = true)]
        [Caption("vrstica 9", 2, ShortDoc = true)]
        [Caption("020", 3)]
        [XmlElement(Order = 8)]
        public Classes.YearsData E90
        {
            get { return _e90; }
            set { if (OnPropertyChanging("E90", _e90, value)) { _e90 = value; OnPropertyChanged("E90"); } }
        }
        Classes.YearsData _e90 = new Classes.YearsData();

        [Caption("10.", 0, ShortCut = true)]
        [Caption("2. Dolgoročna posojila", 1, Doc = true)]
        [Caption("vrstica 10", 2, ShortDoc = true)]
        [Caption("024", 3)]
        [XmlElement(Order = 9)]
        public Classes.YearsData E100
        {
            get { return _e100; }
            set { if (OnPropertyChanging("E100", _e100, value)) { _e100 = value; OnPropertyChanged("E100"); } }
        }
        Classes.YearsData _e100 = new Classes.YearsData();

        [Caption("11", 0, ShortCut = true)]
        [Caption("V. Dolgoročne poslovne terjatve", 1, Doc = true)]
        [Caption("vrstica 11", 2, ShortDoc = true)]
        [Caption("027", 3)]
        [XmlElement(Order = 10)]
        public Classes.YearsData E110
        {
            get { return _e110; }
            set { if (OnPropertyChanging("E110", _e110, value)) { _e110 = value; OnPropertyChanged("E110"); } }
        }
        Classes.YearsData _e110 = new Classes.YearsData();

        /// <summary>
        /// Row 12 opens the short-term assets block. Its caption adds E130, E140, E200, E230 and
        /// E240, while rows 15 to 19 and 21 to 22 are parts of rows 14 and 20.
        /// </summary>
        [Caption("12", 0, ShortCut = true)]
        [Caption("B. KRATKOROČNA SREDSTVA (13+14+20+23+24)", 1, Doc = true)]
        [Caption("vrstica 12", 2, ShortDoc = true)]
        [Caption("032", 3)]
        [XmlElement(Order = 11)]
        public Classes.YearsData E120
        {
            get { return _e120; }
            set { if (OnPropertyChanging("E120", _e120, value)) { _e120 = value; OnPropertyChanged("E120"); } }
        }
        Classes.YearsData _e120 = new Classes.YearsData();

        [Caption("13", 0, ShortCut = true)]
        [Caption("I. Sredstva (skupine za odtujitev) za prodajo", 1, Doc = true)]
        [Caption("vrstica 13", 2, ShortDoc = true)]
        [Caption("033", 3)]
        [XmlElement(Order = 12)]
        public Classes.YearsData E130
        {
            get { return _e130; }
            set { if (OnPropertyChanging("E130", _e130, value)) { _e130 = value; OnPropertyChanged("E130"); } }
        }
        Classes.YearsData _e130 = new Classes.YearsData();

        /// <summary>
        /// By its caption, row 14 equals E150 + E160 + E170 + E180 + E190. For example, amounts of
        /// 100, 0, 40, 60 and 0 would make row 14 hold 200. The value is still whatever is assigned
        /// here.
        /// </summary>
        [Caption("14", 0, ShortCut = true)]
        [Caption("II. Zaloge (15+16+17+18+19)", 1, Doc = true)]
        [Caption("vrstica 14", 2, ShortDoc = true)]
        [Caption("034", 3)]
        [XmlElement(Order = 13)]
        public Classes.YearsData E140
        {
            get { return _e140; }
            set { if (OnPropertyChanging("E140", _e140, value)) { _e140 = value; OnPropertyChanged("E140"); } }
        }
        Classes.YearsData _e140 = new Classes.YearsData();

        [Caption("15", 0, ShortCut = true)]
        [Caption("1. Material", 1, Doc = true)]
        [Caption("vrstica 15", 2, ShortDoc = true)]
        [Caption("035", 3)]
        [XmlElement(Order = 14)]
        public Classes.YearsData E150
        {
            get { return _e150; }
            set { if (OnPropertyChanging("E150", _e150, value)) { _e150 = value; OnPropertyChanged("E150"); } }
        }
        Classes.YearsData _e150 = new Classes.YearsData();

        [Caption("16", 0, ShortCut = true)]
        [Caption("2. Nedokončana proizvodnja", 1, Doc = true)]
        [Caption("vrstica 16", 2, ShortDoc = true)]
        [Caption("036", 3)]
        [XmlElement(Order = 15)]
        public Classes.YearsData E160
        {
            get { return _e160; }
            set { if (OnPropertyChanging("E160", _e160, value)) { _e160 = value; OnPropertyChanged("E160"); } }
        }
        Classes.YearsData _e160 = new Classes.YearsData();

        [Caption("17", 0, ShortCut = true)]
        [Caption("3. Proizvodi", 1, Doc = true)]
        [Caption("vrstica 17", 2, ShortDoc = true)]
        [Caption("037", 3)]
        [XmlElement(Order = 16)]
        public Classes.YearsData E170
        {
            get { return _e170; }
            set { if (OnPropertyChanging("E170", _e170, value)) { _e170 = value; OnPropertyChanged("E170"); } }
        }
        Classes.YearsData _e170 = new Classes.YearsData();

        [Caption("18", 0, ShortCut = true)]
        [Caption("4. Trgovsko blago", 1, Doc = true)]
        [Caption("vrstica 18", 2, ShortDoc = true)]
        [Caption("038", 3)]
        [XmlElement(Order = 17)]
        public Classes.YearsData E180
        {
            get { return _e180; }
            set { if (OnPropertyChanging("E180", _e180, value)) { _e180 = value; OnPropertyChanged("E180"); } }
        }
        Classes.YearsData _e180 = new Classes.YearsData();

        [Caption("19", 0, ShortCut = true)]
        [Caption("5. Predujmi za zaloge", 1, Doc = true)]
        [Caption("vrstica 19", 2, ShortDoc = true)]
        [Caption("039", 3)]
        [XmlElement(Order = 18)]
        public Classes.YearsData E190
        {
            get { return _e190; }
            set { if (OnPropertyChanging("E190", _e190, value)) { _e190 = value; OnPropertyChanged("E190"); } }
        }
        Classes.YearsData _e190 = new Classes.YearsData();

        /// <summary>
        /// By its caption, row 20 equals E210 + E220.
        /// </summary>
        [Caption("20", 0, ShortCut = true)]
        [Caption("III. Kratkoročne finančne naložbe (21+22)", 1, Doc = true)]
        [Caption("vrstica 20", 2, ShortDoc = true)]
        [Caption("040", 3)]
        [XmlElement(Order = 19)]
        public Classes.YearsData E200
        {
            get { return _e200; }
            set { if (OnPropertyChanging("E200", _e200, value)) { _e200 = value; OnPropertyChanged("E200"); } }
        }
        Classes.YearsData _e200 = new Classes.YearsData();

        [Caption("21", 0, ShortCut = true)]
        [Caption("1. Kratkoročne finančne naložbe, razen posojil", 1, Doc = true)]
        [Caption("vrstica 21", 2, ShortDoc = true)]
        [Caption("041", 3)]
        [XmlElement(Order = 20)]
        public Classes.YearsData E210
        {
            get { return _e210; }
            set { if (OnPropertyChanging("E210", _e210, value)) { _e210 = value; OnPropertyChanged("E210"); } }
        }
        Classes.YearsData _e210 = new Classes.YearsData();

        [Caption("22", 0, ShortCut = true)]
        [Caption("2. Kratkoročna posojila", 1, Doc = true)]
        [Caption("vrstica 22", 2, ShortDoc = true)]
        [Caption("045", 3)]
        [XmlElement(Order = 21)]
        public Classes.YearsData E220
        {
            get { return _e220; }
            set { if (OnPropertyChanging("E220", _e220, value)) { _e220 = value; OnPropertyChanged("E220"); } }
        }
        Classes.YearsData _e220 = new Classes.YearsData();

        [Caption("23", 0, ShortCut = true)]
        [Caption("IV. Kratkoročne poslovne terjatve", 1, Doc = true)]
        [Caption("vrstica 23", 2, ShortDoc = true)]
        [Caption("048", 3)]
        [XmlElement(Order = 22)]
        public Classes.YearsData E230
        {
            get { return _e230; }
            set { if (OnPropertyChanging("E230", _e230, value)) { _e230 = value; OnPropertyChanged("E230"); } }
        }
        Classes.YearsData _e230 = new Classes.YearsData();

        [Caption("24", 0, ShortCut = true)]
        [Caption("V. Denarna sredstva", 1, Doc = true)]
        [Caption("vrstica 24", 2, ShortDoc = true)]
        [Caption("052", 3)]
        [XmlElement(Order = 23)]
        public Classes.YearsData E240
        {
            get { return _e240; }
            set { if (OnPropertyChanging("E240", _e240, value)) { _e240 = value; OnPropertyChanged("E240"); } }
        }
        Classes.YearsData _e240 = new Classes.YearsData();

        /// <summary>
        /// Row 25 has no parts of its own and is the third term of row 1's sum after rows 2 and 12.
        /// </summary>
        [Caption("25", 0, ShortCut = true)]
        [Caption("C. KRATKOROČNE AKTIVNE ČASOVNE RAZMEJITVE", 1, Doc = true)]
        [Caption("vrstica 25", 2, ShortDoc = true)]
        [Caption("053", 3)]
        [XmlElement(Order = 24)]
        public Classes.YearsData E250
        {
            get { return _e250; }
            set { if (OnPropertyChanging("E250", _e250, value)) { _e250 = value; OnPropertyChanged("E250"); } }
        }
        Classes.YearsData _e250 = new Classes.YearsData();

        /// <summary>
        /// Row 26 follows row 25 but is not part of row 1's sum (2+12+25). It is kept as a separate
        /// row with its own AOP code and XML position 25.
        /// </summary>
        [Caption("26", 0, ShortCut = true)]
        [Caption("Zabilančna sredstva", 1, Doc = true)]
        [Caption("vrstica 26", 2, ShortDoc = true)]
        [Caption("054", 3)]
        [XmlElement(Order = 25)]
        public Classes.YearsData E260
        {
            get { return _e260; }
            set { if (OnPropertyChanging("E260", _e260, value)) { _e260 = value; OnPropertyChanged("E260"); } }
        }
        Classes.YearsData _e260 = new Classes.YearsData();

        /// <summary>
        /// Row 27 totals the sources of funds. By its caption it equals E280 + E360 + E390 + E420 +
        /// E460, which are the five section rows A to D that follow.
        /// </summary>
        [Caption("27", 0, ShortCut = true)]
        [Caption("OBVEZNOSTI DO VIROV SREDSTEV (28+36+39+42+46)", 1, Doc = true)]
        [Caption("vrstica 27", 2, ShortDoc = true)]
        [Caption("055", 3)]
        [XmlElement(Order = 26)]
        public Classes.YearsData E270
        {
            get { return _e270; }
            set { if (OnPropertyChanging("E270", _e270, value)) { _e270 = value; OnPropertyChanged("E270"); } }
        }
        Classes.YearsData _e270 = new Classes.YearsData();

        /// <summary>
        /// This is the only caption formula with a subtraction. Row 28 equals E290 through E340
        /// added together, minus E350. For example, if rows 29 to 34 total 50,000 and row 35 holds
        /// 8,000, the formula gives 42,000.
        /// </summary>
        [Caption("28", 0, ShortCut = true)]
        [Caption("A. PODJETNIKOV KAPITAL (29+30+31+32+33+34-35)", 1, Doc = true)]
        [Caption("vrstica 28", 2, ShortDoc = true)]
        [Caption("056", 3)]
        [XmlElement(Order = 27)]
        public Classes.YearsData E280
        {
            get { return _e280; }
            // Like every setter, this one leaves E280 unchanged when OnPropertyChanging returns
            // false, even if rows 29 to 35 have already been changed.
            set { if (OnPropertyChanging("E280", _e280, value)) { _e280 = value; OnPropertyChanged("E280"); } }
        }
        Classes.YearsData _e280 = new Classes.YearsData();

        [Caption("29", 0, ShortCut = true)]
        [Caption("I. Začetni podjetnikov kapital", 1, Doc = true)]
        [Caption("vrstica 29", 2, ShortDoc = true)]
        [Caption("058", 3)]
        [XmlElement(Order = 28)]
        public Classes.YearsData E290
        {
            get { return _e290; }
            set { if (OnPropertyChanging("E290", _e290, value)) { _e290 = value; OnPropertyChanged("E290"); } }
        }
        Classes.YearsData _e290 = new Classes.YearsData();

        /// <summary>
        /// The AOP codes 060a and 060b carry letter suffixes, so the AOP column is text and cannot
        /// be parsed or sorted as plain numbers.
        /// </summary>
        [Caption("30", 0, ShortCut = true)]
        [Caption("II. Prenosi stvarnega premoženja med opravljanjem dejavnosti", 1, Doc = true)]
        [Caption("vrstica 30", 2, ShortDoc = true)]
        [Caption("060a", 3)]
        [XmlElement(Order = 29)]
        public Classes.YearsData E300
        {
            get { return _e300; }
            set { if (OnPropertyChanging("E300", _e300, value)) { _e300 = value; OnPropertyChanged("E300"); } }
        }
        Classes.YearsData _e300 = new Classes.YearsData();

        [Caption("31", 0, ShortCut = true)]
        [Caption("III. Pritoki in odtoki denarnih sredstev", 1, Doc = true)]
        [Caption("vrstica 31", 2, ShortDoc = true)]
        [Caption("060b", 3)]
        [XmlElement(Order = 30)]
        public Classes.YearsData E310
        {
            get { return _e310; }
            set { if (OnPropertyChanging("E310", _e310, value)) { _e310 = value; OnPropertyChanged("E310"); } }
        }
        Classes.YearsData _e310 = new Classes.YearsData();

        [Caption("32", 0, ShortCut = true)]
        [Caption("IV. Revalorizacijske rezerve", 1, Doc = true)]
        [Caption("vrstica 32", 2, ShortDoc = true)]
        [Caption("067", 3)]
        [XmlElement(Order = 31)]
        public Classes.YearsData E320
        {
            get { return _e320; }
            set { if (OnPropertyChanging("E320", _e320, value)) { _e320 = value; OnPropertyChanged("E320"); } }
        }
        Classes.YearsData _e320 = new Classes.YearsData();

        /// <summary>
        /// Row 33's AOP code 301 comes between 067 and 070, so AOP codes do not run in row order.
        /// The XML sequence follows the Order value, not the AOP code.
        /// </summary>
        [Caption("33", 0, ShortCut = true)]
        [Caption("V. Rezerve, nastale zaradi vrednotenja po pošteni vrednosti", 1, Doc = true)]
        [Caption("vrstica 33", 2, ShortDoc = true)]
        [Caption("301", 3)]
        [XmlElement(Order = 32)]
        public Classes.YearsData E330
        {
            get { return _e330; }
            set { if (OnPropertyChanging("E330", _e330, value)) { _e330 = value; OnPropertyChanged("E330"); } }
        }
        Classes.YearsData _e330 = new Classes.YearsData();

        [Caption("34", 0, ShortCut = true)]
        [Caption("VI. Podjetnikov dohodek", 1, Doc = true)]
        [Caption("vrstica 34", 2, ShortDoc = true)]
        [Caption("070", 3)]
        [XmlElement(Order = 33)]
        public Classes.YearsData E340
        {
            get { return _e340; }
            set { if (OnPropertyChanging("E340", _e340, value)) { _e340 = value; OnPropertyChanged("E340"); } }
        }
        Classes.YearsData _e340 = new Classes.YearsData();

        /// <summary>
        /// Row 35 is the one row that the row 28 caption subtracts. Nothing here sets or checks the
        /// sign of the amount stored in it.
        /// </summary>
        [Caption("35", 0, ShortCut = true)]
        [Caption("VII. Negativni poslovni izid", 1, Doc = true)]
        [Caption("vrstica 35", 2, ShortDoc = true)]
        [Caption("071", 3)]
        [XmlElement(Order = 34)]
        public Classes.YearsData E350
        {
            get { return _e350; }
            set { if (OnPropertyChanging("E350", _e350, value)) { _e350 = value; OnPropertyChanged("E350"); } }
        }
        Classes.YearsData _e350 = new Classes.YearsData();

        /// <summary>
        /// By its caption, row 36 equals E370 + E380.
        /// </summary>
        [Caption("36", 0, ShortCut = true)]
        [Caption("B. REZERVACIJE IN DOLGOROČNE PASIVNE ČASOVNE RAZMEJITVE (37+38)", 1, Doc = true)]
        [Caption("vrstica 36", 2, ShortDoc = true)]
        [Caption("072", 3)]
        [XmlElement(Order = 35)]
        public Classes.YearsData E360
        {
            get { return _e360; }
            set { if (OnPropertyChanging("E360", _e360, value)) { _e360 = value; OnPropertyChanged("E360"); } }
        }
        Classes.YearsData _e360 = new Classes.YearsData();

        [Caption("37", 0, ShortCut = true)]
        [Caption("1. Rezervacije", 1, Doc = true)]
        [Caption("vrstica 37", 2, ShortDoc = true)]
        [Caption("073", 3)]
        [XmlElement(Order = 36)]
        public Classes.YearsData E370
        {
            get { return _e370; }
            set { if (OnPropertyChanging("E370", _e370, value)) { _e370 = value; OnPropertyChanged("E370"); } }
        }
        Classes.YearsData _e370 = new Classes.YearsData();

        [Caption("38", 0, ShortCut = true)]
        [Caption("2. Dolgoročne pasivne časovne razmejitve", 1, Doc = true)]
        [Caption("vrstica 38", 2, ShortDoc = true)]
        [Caption("074", 3)]
        [XmlElement(Order = 37)]
        public Classes.YearsData E380
        {
            get { return _e380; }
            set { if (OnPropertyChanging("E380", _e380, value)) { _e380 = value; OnPropertyChanged("E380"); } }
        }
        Classes.YearsData _e380 = new Classes.YearsData();

        /// <summary>
        /// By its caption, row 39 equals E400 + E410.
        /// </summary>
        [Caption("39", 0, ShortCut = true)]
        [Caption("C. DOLGOROČNE OBVEZNOSTI (40+41)", 1, Doc = true)]
        [Caption("vrstica 39", 2, ShortDoc = true)]
        [Caption("075", 3)]
        [XmlElement(Order = 38)]
        public Classes.YearsData E390
        {
            get { return _e390; }
            set { if (OnPropertyChanging("E390", _e390, value)) { _e390 = value; OnPropertyChanged("E390"); } }
        }
        Classes.YearsData _e390 = new Classes.YearsData();

        [Caption("40", 0, ShortCut = true)]
        [Caption("I. Dolgoročne finančne obveznosti", 1, Doc = true)]
        [Caption("vrstica 40", 2, ShortDoc = true)]
        [Caption("076", 3)]
        [XmlElement(Order = 39)]
        public Classes.YearsData E400
        {
            get { return _e400; }
            set { if (OnPropertyChanging("E400", _e400, value)) { _e400 = value; OnPropertyChanged("E400"); } }
        }
        Classes.YearsData _e400 = new Classes.YearsData();

        [Caption("41", 0, ShortCut = true)]
        [Caption("II. Dolgoročne poslovne obveznosti", 1, Doc = true)]
        [Caption("vrstica 41", 2, ShortDoc = true)]
        [Caption("080", 3)]
        [XmlElement(Order = 40)]
        public Classes.YearsData E410
        {
            get { return _e410; }
            set { if (OnPropertyChanging("E410", _e410, value)) { _e410 = value; OnPropertyChanged("E410"); } }
        }
        Classes.YearsData _e410 = new Classes.YearsData();

        /// <summary>
        /// By its caption, row 42 equals E430 + E440 + E450, and row 46, the next section, stands
        /// alone.
        /// </summary>
        [Caption("42", 0, ShortCut = true)]
        [Caption("Č. KRATKOROČNE OBVEZNOSTI (43+44+45)", 1, Doc = true)]
        [Caption("vrstica 42", 2, ShortDoc = true)]
        [Caption("085", 3)]
        [XmlElement(Order = 41)]
        public Classes.YearsData E420
        {
            get { return _e420; }
            set { if (OnPropertyChanging("E420", _e420, value)) { _e420 = value; OnPropertyChanged("E420"); } }
        }
        Classes.YearsData _e420 = new Classes.YearsData();

        [Caption("43", 0, ShortCut = true)]
        [Caption("I. Obveznosti, vključene v skupine za odtujitev", 1, Doc = true)]
        [Caption("vrstica 43", 2, ShortDoc = true)]
        [Caption("086", 3)]
        [XmlElement(Order = 42)]
        public Classes.YearsData E430
        {
            get { return _e430; }
            set { if (OnPropertyChanging("E430", _e430, value)) { _e430 = value; OnPropertyChanged("E430"); } }
        }
        Classes.YearsData _e430 = new Classes.YearsData();

        [Caption("44", 0, ShortCut = true)]
        [Caption("II. Kratkoročne finančne obveznosti ", 1, Doc = true)]
        [Caption("vrstica 44", 2, ShortDoc = true)]
        [Caption("087", 3)]
        [XmlElement(Order = 43)]
        public Classes.YearsData E440
        {
            get { return _e440; }
            set { if (OnPropertyChanging("E440", _e440, value)) { _e440 = value; OnPropertyChanged("E440"); } }
        }
        Classes.YearsData _e440 = new Classes.YearsData();

        [Caption("45", 0, ShortCut = true)]
        [Caption("III. Kratkoročne poslovne obveznosti", 1, Doc = true)]
        [Caption("vrstica 45", 2, ShortDoc = true)]
        [Caption("091", 3)]
        [XmlElement(Order = 44)]
        public Classes.YearsData E450
        {
            get { return _e450; }
            set { if (OnPropertyChanging("E450", _e450, value)) { _e450 = value; OnPropertyChanged("E450"); } }
        }
        Classes.YearsData _e450 = new Classes.YearsData();

        [Caption("46", 0, ShortCut = true)]
        [Caption("D. KRATKOROČNE PASIVNE ČASOVNE RAZMEJITVE", 1, Doc = true)]
        [Caption("vrstica 46", 2, ShortDoc = true)]
        [Caption("095", 3)]
        [XmlElement(Order = 45)]
        public Classes.YearsData E460
        {
            get { return _e460; }
            set { if (OnPropertyChanging("E460", _e460, value)) { _e460 = value; OnPropertyChanged("E460"); } }
        }
        Classes.YearsData _e460 = new Classes.YearsData();

        /// <summary>
        /// Row 47 ends the Order sequence at 46, and the Order values run 0 to 46 with no gaps or
        /// repeats. Once any member of a type sets Order, XmlSerializer requires every serialized
        /// member to set it, so a new row needs its own Order value too.
        /// </summary>
        [Caption("47", 0, ShortCut = true)]
        [Caption("Zabilančne obveznosti", 1, Doc = true)]
        [Caption("vrstica 47", 2, ShortDoc = true)]
        [Caption("096", 3)]
        [XmlElement(Order = 46)]
        public Classes.YearsData E470
        {
            get { return _e470; }
            set { if (OnPropertyChanging("E470", _e470, value)) { _e470 = value; OnPropertyChanged("E470"); } }
        }
        /// <summary>
        /// This is initialised like the other rows, so E470 is never null on a newly constructed
        /// object.
        /// </summary>
        Classes.YearsData _e470 = new Classes.YearsData();

        /// <summary>
        /// XmlIgnore keeps the override out of the serialized XML. That also keeps it outside the
        /// Order rule that binds all the serialized rows. The expression body returns the same
        /// fixed string on every call, whatever the row values are.
        /// </summary>
        [XmlIgnore()]
        public override string CobolId => "311";
    }
}
