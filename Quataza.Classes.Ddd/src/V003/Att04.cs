/*
 * Holds one income statement attachment as 29 rows, each a YearsData pair for the current and
 * prior year, which XmlSerializer writes as elements E10 through E290 in the sequence set by each
 * XmlElement Order. Every row follows one pattern: a private field created at construction, a
 * getter that returns it, and a setter that asks the base class through OnPropertyChanging before
 * storing and then reports the change through OnPropertyChanged. No row is computed or checked
 * against another here, so totals such as rows 5, 6, 7 and 17 through 20 hold exactly what a
 * caller assigned. CobolId is a fixed constant kept out of the XML.
 */
namespace Quataza.Classes.Ddd.V003
{
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Quataza.Common;
    using Quataza.Classes.Common;

    /// <summary>
    /// The class-level captions are told apart by their integer second argument, 0 through 4, not
    /// by the order they are written in. Only the index-1 caption sets ShortDoc and Doc; the others
    /// carry just a text and an index.
    /// </summary>
    [CaptionAttribute("Priloga 4", 1, ShortDoc = true, Doc = true)]
    [CaptionAttribute("PODATKI IZ IZKAZA POSLOVNEGA IZIDA", 0)]
    [CaptionAttribute("Znesek preteklega leta", 3)]
    [CaptionAttribute("Poslovni izid", 4)]
    [CaptionAttribute("Znesek tekočega leta", 2)]
    public class Att04 : AttachmentBaseClass
    {
        /// <summary>
        /// Each row field starts as a new YearsData, so the getters return an object on a freshly
        /// built instance. XmlSerializer also builds through the default constructor, so a
        /// deserialized instance keeps this empty object for any element the XML lacks. A setter
        /// can still replace it with null, since no null check is made before OnPropertyChanging.
        /// </summary>
        private YearsData _e10 = new YearsData();

        private YearsData _e20 = new YearsData();

        private YearsData _e30 = new YearsData();

        private YearsData _e40 = new YearsData();

        private YearsData _e50 = new YearsData();

        private YearsData _e60 = new YearsData();

        private YearsData _e70 = new YearsData();

        private YearsData _e80 = new YearsData();

        private YearsData _e90 = new YearsData();

        private YearsData _e100 = new YearsData();

        private YearsData _e110 = new YearsData();

        private YearsData _e120 = new YearsData();

        private YearsData _e130 = new YearsData();

        private YearsData _e140 = new YearsData();

        private YearsData _e150 = new YearsData();

        private YearsData _e160 = new YearsData();

        private YearsData _e170 = new YearsData();

        private YearsData _e180 = new YearsData();

        private YearsData _e190 = new YearsData();

        private YearsData _e200 = new YearsData();

        private YearsData _e210 = new YearsData();

        private YearsData _e220 = new YearsData();

        private YearsData _e230 = new YearsData();

        private YearsData _e240 = new YearsData();

        private YearsData _e250 = new YearsData();

        private YearsData _e260 = new YearsData();

        private YearsData _e270 = new YearsData();

        private YearsData _e280 = new YearsData();

        private YearsData _e290 = new YearsData();

        /// <summary>
        /// E10 is row 1. Up to E160 the suffix rises by ten per serialized position, not per form
        /// row, because sub-rows 5.1, 5.2, 6.1 to 6.4 and 7.1 to 7.3 each take a slot: E10 is Order
        /// 0, and E60 is Order 5 but row 5.1. Each property carries three captions: index 0 with
        /// ShortCut holds the row number, index 1 with Doc holds the row text, and index 2 with
        /// ShortDoc holds the "vrstica" label.
        /// </summary>
        [XmlElement(Order = 0)]
        [CaptionAttribute("1", 0, ShortCut = true)]
        [CaptionAttribute("Čisti prihodki od prodaje", 1, Doc = true)]
        [CaptionAttribute("vrstica 1", 2, ShortDoc = true)]
        public YearsData E10
        {
            get
            {
                return this._e10;
            }

            set
            {
                // The assignment and the notification run only when OnPropertyChanging returns
                // true. On false, the old YearsData stays in place and OnPropertyChanged is not
                // raised. Because the value is stored before the notification, a handler of
                // OnPropertyChanged("E10") reads the new value through the getter. Every setter
                // below repeats this with its own name string, which must match its property name.
                if (this.OnPropertyChanging("E10", this._e10, value))
                {
                    this._e10 = value;
                    this.OnPropertyChanged("E10");
                }
            }
        }

        /// <summary>
        /// Row 17's caption adds row 2 with a ± sign, so E20 is the one input that may count either
        /// way toward that total.
        /// </summary>
        [XmlElement(Order = 1)]
        [CaptionAttribute("2", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 2", 2, ShortDoc = true)]
        [CaptionAttribute("Sprememba vrednosti zalog proizvodov in nedokončane proizvodnje", 1, Doc = true)]
        public YearsData E20
        {
            get
            {
                return this._e20;
            }

            set
            {
                if (this.OnPropertyChanging("E20", this._e20, value))
                {
                    this._e20 = value;
                    this.OnPropertyChanged("E20");
                }
            }
        }

        [XmlElement(Order = 2)]
        [CaptionAttribute("3", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 3", 2, ShortDoc = true)]
        [CaptionAttribute("Usredstveni lastni proizvodi in lastne storitve", 1, Doc = true)]
        public YearsData E30
        {
            get
            {
                return this._e30;
            }

            set
            {
                if (this.OnPropertyChanging("E30", this._e30, value))
                {
                    this._e30 = value;
                    this.OnPropertyChanged("E30");
                }
            }
        }

        [XmlElement(Order = 3)]
        [CaptionAttribute("4", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 4", 2, ShortDoc = true)]
        [CaptionAttribute("Drugi poslovni prihodki (s prevrednotovalnimi poslovnimi prihodki)", 1, Doc = true)]
        public YearsData E40
        {
            get
            {
                return this._e40;
            }

            set
            {
                if (this.OnPropertyChanging("E40", this._e40, value))
                {
                    this._e40 = value;
                    this.OnPropertyChanged("E40");
                }
            }
        }

        /// <summary>
        /// Row 5's caption declares it the sum of rows 5.1 and 5.2, that is E60 + E70. That sum is
        /// neither computed nor enforced here: for example, E60 = 300 and E70 = 200 give a row 5 of
        /// 500 only if the caller assigns 500 to E50.
        /// </summary>
        [XmlElement(Order = 4)]
        [CaptionAttribute("5", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 5", 2, ShortDoc = true)]
        [CaptionAttribute("Stroški blaga, materiala in storitev (5.1 + 5.2)", 1, Doc = true)]
        public YearsData E50
        {
            get
            {
                return this._e50;
            }

            set
            {
                if (this.OnPropertyChanging("E50", this._e50, value))
                {
                    this._e50 = value;
                    this.OnPropertyChanged("E50");
                }
            }
        }

        /// <summary>
        /// E60 and E70, at Order 5 and 6, follow their total E50 directly in the XML, so the
        /// sub-rows stay grouped below row 5.
        /// </summary>
        [XmlElement(Order = 5)]
        [CaptionAttribute("5.1", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 5.1", 2, ShortDoc = true)]
        [CaptionAttribute("Nabavna vrednost prodanih blaga in materiala ter stroški porabljenega materiala", 1, Doc = true)]
        public YearsData E60
        {
            get
            {
                return this._e60;
            }

            set
            {
                if (this.OnPropertyChanging("E60", this._e60, value))
                {
                    this._e60 = value;
                    this.OnPropertyChanged("E60");
                }
            }
        }

        [XmlElement(Order = 6)]
        [CaptionAttribute("5.2", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 5.2", 2, ShortDoc = true)]
        [CaptionAttribute("Stroški storitev", 1, Doc = true)]
        public YearsData E70
        {
            get
            {
                return this._e70;
            }

            set
            {
                if (this.OnPropertyChanging("E70", this._e70, value))
                {
                    this._e70 = value;
                    this.OnPropertyChanged("E70");
                }
            }
        }

        /// <summary>
        /// E80 is row 6, labelled as the sum of rows 6.1 to 6.4. Those rows are E90, E100, E110 and
        /// E120, at Order 8 to 11. As with row 5, the caller supplies the total.
        /// </summary>
        [XmlElement(Order = 7)]
        [CaptionAttribute("6", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 6", 2, ShortDoc = true)]
        [CaptionAttribute("Stroški dela (6.1 + 6.2 + 6.3 + 6.4)", 1, Doc = true)]
        public YearsData E80
        {
            get
            {
                return this._e80;
            }

            set
            {
                if (this.OnPropertyChanging("E80", this._e80, value))
                {
                    this._e80 = value;
                    this.OnPropertyChanged("E80");
                }
            }
        }

        [XmlElement(Order = 8)]
        [CaptionAttribute("6.1", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 6.1", 2, ShortDoc = true)]
        [CaptionAttribute("Stroški plač", 1, Doc = true)]
        public YearsData E90
        {
            get
            {
                return this._e90;
            }

            set
            {
                if (this.OnPropertyChanging("E90", this._e90, value))
                {
                    this._e90 = value;
                    this.OnPropertyChanged("E90");
                }
            }
        }

        [XmlElement(Order = 9)]
        [CaptionAttribute("6.2", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 6.2", 2, ShortDoc = true)]
        [CaptionAttribute("Stroški socialnih zavarovanj (brez stroškov pokojninskih zavarovanj)", 1, Doc = true)]
        public YearsData E100
        {
            get
            {
                return this._e100;
            }

            set
            {
                if (this.OnPropertyChanging("E100", this._e100, value))
                {
                    this._e100 = value;
                    this.OnPropertyChanged("E100");
                }
            }
        }

        [XmlElement(Order = 10)]
        [CaptionAttribute("6.3", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 6.3", 2, ShortDoc = true)]
        [CaptionAttribute("Stroški pokojninskih zavarovanj", 1, Doc = true)]
        public YearsData E110
        {
            get
            {
                return this._e110;
            }

            set
            {
                if (this.OnPropertyChanging("E110", this._e110, value))
                {
                    this._e110 = value;
                    this.OnPropertyChanged("E110");
                }
            }
        }

        [XmlElement(Order = 11)]
        [CaptionAttribute("6.4", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 6.4", 2, ShortDoc = true)]
        [CaptionAttribute("Drugi stroški dela", 1, Doc = true)]
        public YearsData E120
        {
            get
            {
                return this._e120;
            }

            set
            {
                if (this.OnPropertyChanging("E120", this._e120, value))
                {
                    this._e120 = value;
                    this.OnPropertyChanged("E120");
                }
            }
        }

        /// <summary>
        /// E130 is row 7, labelled as the sum of rows 7.1 to 7.3. Those rows are held in E140, E150
        /// and E160, at Order 13 to 15.
        /// </summary>
        [XmlElement(Order = 12)]
        [CaptionAttribute("7", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 7", 2, ShortDoc = true)]
        [CaptionAttribute("Odpisi vrednosti (7.1 + 7.2 + 7.3)", 1, Doc = true)]
        public YearsData E130
        {
            get
            {
                return this._e130;
            }

            set
            {
                if (this.OnPropertyChanging("E130", this._e130, value))
                {
                    this._e130 = value;
                    this.OnPropertyChanged("E130");
                }
            }
        }

        [XmlElement(Order = 13)]
        [CaptionAttribute("7.1", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 7.1", 2, ShortDoc = true)]
        [CaptionAttribute("Amortizacija", 1, Doc = true)]
        public YearsData E140
        {
            get
            {
                return this._e140;
            }

            set
            {
                if (this.OnPropertyChanging("E140", this._e140, value))
                {
                    this._e140 = value;
                    this.OnPropertyChanged("E140");
                }
            }
        }

        [XmlElement(Order = 14)]
        [CaptionAttribute("7.2", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 7.2", 2, ShortDoc = true)]
        [CaptionAttribute("Prevrednotovalni poslovni odhodki pri neopredmetenih sredstvih in opredmetenih osnovnih sredstvih", 1, Doc = true)]
        public YearsData E150
        {
            get
            {
                return this._e150;
            }

            set
            {
                if (this.OnPropertyChanging("E150", this._e150, value))
                {
                    this._e150 = value;
                    this.OnPropertyChanged("E150");
                }
            }
        }

        [XmlElement(Order = 15)]
        [CaptionAttribute("7.3", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 7.3", 2, ShortDoc = true)]
        [CaptionAttribute("Prevrednotovalni poslovni odhodki pri obratnih sredstvih", 1, Doc = true)]
        public YearsData E160
        {
            get
            {
                return this._e160;
            }

            set
            {
                if (this.OnPropertyChanging("E160", this._e160, value))
                {
                    this._e160 = value;
                    this.OnPropertyChanged("E160");
                }
            }
        }

        /// <summary>
        /// From E170 on, each property again holds one whole form row with no sub-rows, and the
        /// suffix is ten times the row number plus nine. For example, row 8 is E170, row 16 is E250
        /// and row 20 is E290.
        /// </summary>
        [XmlElement(Order = 16)]
        [CaptionAttribute("8", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 8", 2, ShortDoc = true)]
        [CaptionAttribute("Drugi poslovni odhodki ", 1, Doc = true)]
        public YearsData E170
        {
            get
            {
                return this._e170;
            }

            set
            {
                if (this.OnPropertyChanging("E170", this._e170, value))
                {
                    this._e170 = value;
                    this.OnPropertyChanged("E170");
                }
            }
        }

        [XmlElement(Order = 17)]
        [CaptionAttribute("9", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 9", 2, ShortDoc = true)]
        [CaptionAttribute("Finančni prihodki iz deležev ", 1, Doc = true)]
        public YearsData E180
        {
            get
            {
                return this._e180;
            }

            set
            {
                if (this.OnPropertyChanging("E180", this._e180, value))
                {
                    this._e180 = value;
                    this.OnPropertyChanged("E180");
                }
            }
        }

        [XmlElement(Order = 18)]
        [CaptionAttribute("10", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 10", 2, ShortDoc = true)]
        [CaptionAttribute("Finančni prihodki iz danih posojil ", 1, Doc = true)]
        public YearsData E190
        {
            get
            {
                return this._e190;
            }

            set
            {
                if (this.OnPropertyChanging("E190", this._e190, value))
                {
                    this._e190 = value;
                    this.OnPropertyChanged("E190");
                }
            }
        }

        [XmlElement(Order = 19)]
        [CaptionAttribute("11", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 11", 2, ShortDoc = true)]
        [CaptionAttribute("Finančni prihodki iz poslovnih terjatev ", 1, Doc = true)]
        public YearsData E200
        {
            get
            {
                return this._e200;
            }

            set
            {
                if (this.OnPropertyChanging("E200", this._e200, value))
                {
                    this._e200 = value;
                    this.OnPropertyChanged("E200");
                }
            }
        }

        /// <summary>
        /// Rows 12 to 14 (E210, E220 and E230) feed row 18, while rows 9 to 11 (E180, E190 and
        /// E200) feed row 17, as the captions on E260 and E270 list.
        /// </summary>
        [XmlElement(Order = 20)]
        [CaptionAttribute("12", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 12", 2, ShortDoc = true)]
        [CaptionAttribute("Finančni odhodki iz oslabitve in odpisov finančnih naložb", 1, Doc = true)]
        public YearsData E210
        {
            get
            {
                return this._e210;
            }

            set
            {
                if (this.OnPropertyChanging("E210", this._e210, value))
                {
                    this._e210 = value;
                    this.OnPropertyChanged("E210");
                }
            }
        }

        [XmlElement(Order = 21)]
        [CaptionAttribute("13", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 13", 2, ShortDoc = true)]
        [CaptionAttribute("Finančni odhodki iz finančnih obveznosti", 1, Doc = true)]
        public YearsData E220
        {
            get
            {
                return this._e220;
            }

            set
            {
                if (this.OnPropertyChanging("E220", this._e220, value))
                {
                    this._e220 = value;
                    this.OnPropertyChanged("E220");
                }
            }
        }

        [XmlElement(Order = 22)]
        [CaptionAttribute("14", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 14", 2, ShortDoc = true)]
        [CaptionAttribute("Finančni odhodki iz poslovnih obveznosti", 1, Doc = true)]
        public YearsData E230
        {
            get
            {
                return this._e230;
            }

            set
            {
                if (this.OnPropertyChanging("E230", this._e230, value))
                {
                    this._e230 = value;
                    this.OnPropertyChanged("E230");
                }
            }
        }

        /// <summary>
        /// Rows 15 and 16 are the last inputs before the totals. E240 counts toward row 17 and E250
        /// toward row 18.
        /// </summary>
        [XmlElement(Order = 23)]
        [CaptionAttribute("15", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 15", 2, ShortDoc = true)]
        [CaptionAttribute("Drugi prihodki", 1, Doc = true)]
        public YearsData E240
        {
            get
            {
                return this._e240;
            }

            set
            {
                if (this.OnPropertyChanging("E240", this._e240, value))
                {
                    this._e240 = value;
                    this.OnPropertyChanged("E240");
                }
            }
        }

        [XmlElement(Order = 24)]
        [CaptionAttribute("16", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 16", 2, ShortDoc = true)]
        [CaptionAttribute("Drugi odhodki", 1, Doc = true)]
        public YearsData E250
        {
            get
            {
                return this._e250;
            }

            set
            {
                if (this.OnPropertyChanging("E250", this._e250, value))
                {
                    this._e250 = value;
                    this.OnPropertyChanged("E250");
                }
            }
        }

        /// <summary>
        /// E260 is row 17. By its caption it equals rows 1 ± 2 + 3 + 4 + 9 + 10 + 11 + 15, that is
        /// E10 ± E20 + E30 + E40 + E180 + E190 + E200 + E240. Nothing here computes it, so any
        /// reader gets whatever value was assigned.
        /// </summary>
        [XmlElement(Order = 25)]
        [CaptionAttribute("17", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 17", 2, ShortDoc = true)]
        [CaptionAttribute("Skupni prihodki (1 ± 2 + 3 + 4 + 9 + 10 + 11 + 15)", 1, Doc = true)]
        public YearsData E260
        {
            get
            {
                return this._e260;
            }

            set
            {
                if (this.OnPropertyChanging("E260", this._e260, value))
                {
                    this._e260 = value;
                    this.OnPropertyChanged("E260");
                }
            }
        }

        /// <summary>
        /// E270 is row 18. By its caption it equals rows 5 + 6 + 7 + 8 + 12 + 13 + 14 + 16, that is
        /// E50 + E80 + E130 + E170 + E210 + E220 + E230 + E250. Sub-rows 5.1 to 7.3 enter only
        /// through their totals, so adding E60 as well would count it twice.
        /// </summary>
        [XmlElement(Order = 26)]
        [CaptionAttribute("18", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 18", 2, ShortDoc = true)]
        [CaptionAttribute("Skupni odhodki (5 + 6 + 7 + 8 + 12 + 13 + 14 + 16)", 1, Doc = true)]
        public YearsData E270
        {
            get
            {
                return this._e270;
            }

            set
            {
                if (this.OnPropertyChanging("E270", this._e270, value))
                {
                    this._e270 = value;
                    this.OnPropertyChanged("E270");
                }
            }
        }

        /// <summary>
        /// By the captions, rows 19 and 20 are opposite directions of one difference: row 19 is 17
        /// – 18 and row 20 is 18 – 17. For example, E260 = 1000 and E270 = 800 give 200 for row 19;
        /// with E270 = 1200 instead, row 20 would be 200. Both are stored as independent fields.
        /// </summary>
        [XmlElement(Order = 27)]
        [CaptionAttribute("19", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 19", 2, ShortDoc = true)]
        [CaptionAttribute("Podjetnikov dohodek (17 – 18)", 1, Doc = true)]
        public YearsData E280
        {
            get
            {
                return this._e280;
            }

            set
            {
                if (this.OnPropertyChanging("E280", this._e280, value))
                {
                    this._e280 = value;
                    this.OnPropertyChanged("E280");
                }
            }
        }

        /// <summary>
        /// E290 is the last serialized element, at Order 28. A row added after it needs Order 29,
        /// and it must set an Order at all, because XmlSerializer rejects a type where some
        /// serialized members set Order and others do not.
        /// </summary>
        [XmlElement(Order = 28)]
        [CaptionAttribute("20", 0, ShortCut = true)]
        [CaptionAttribute("vrstica 20", 2, ShortDoc = true)]
        [CaptionAttribute("Negativni poslovni izid (18 – 17)", 1, Doc = true)]
        public YearsData E290
        {
            get
            {
                return this._e290;
            }

            set
            {
                if (this.OnPropertyChanging("E290", this._e290, value))
                {
                    this._e290 = value;
                    this.OnPropertyChanged("E290");
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps CobolId out of the XML, which also exempts it from the Order rule above.
        /// The override returns the same constant on every call and holds no state.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get
            {
                return "312";
            }
        }
    }
}
