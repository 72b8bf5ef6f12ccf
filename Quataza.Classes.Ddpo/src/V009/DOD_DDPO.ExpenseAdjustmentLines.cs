using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V009
{
    public partial class DOD_DDPO : MainDocumentBaseClass
    {
        #region E400

        private decimal? _e400;

        /// <summary>
        /// Caption index 0 carries only the form's line number, flagged ShortCut and ShortDoc, and
        /// index 1 carries the full description, flagged Doc. Every property in this file uses the
        /// same pair.
        /// </summary>
        [Caption("6.18", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za obresti od nepravočasno plačanih davkov ali drugih dajatev ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 68)]
        public decimal? E400
        {
            get
            {
                return _e400;
            }
            set
            {
                // RoundUp runs before the change check, so OnPropertyChanging receives, and the
                // field stores, the RoundUp result rather than the raw input. The literal "E400"
                // must match the property name, since it is the only key passed to RoundUp and to
                // both notifications.
                value = RoundUp(value, "E400");

                // OnPropertyChanging receives the name, the current field value and the proposed
                // value, and its bool result gates the write. On false the field keeps its old
                // value and OnPropertyChanged is not raised.
                if (OnPropertyChanging("E400", _e400, value))
                {
                    _e400 = value;
                    // Raised only after the field is written, so a handler that reads E400 already
                    // sees the new amount.
                    OnPropertyChanged("E400");
                }
            }
        }

        #endregion

        #region E410

        private decimal? _e410;

        [Caption("6.19", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za obresti od posojil, prejetih od oseb, določenih v 8. b tč. 1. odst. 30. člena", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 69)]
        public decimal? E410
        {
            get
            {
                return _e410;
            }
            set
            {
                // XmlSerializer assigns through this public setter when it reads a document.
                // Loaded amounts therefore pass through RoundUp and can be refused by
                // OnPropertyChanging, just like edits made in code.
                value = RoundUp(value, "E410");

                if (OnPropertyChanging("E410", _e410, value))
                {
                    _e410 = value;
                    OnPropertyChanged("E410");
                }
            }
        }

        #endregion

        #region E430

        private decimal? _e430;

        [Caption("6.20", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za donacije", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 70)]
        public decimal? E430
        {
            get
            {
                return _e430;
            }
            set
            {
                value = RoundUp(value, "E430");

                if (OnPropertyChanging("E430", _e430, value))
                {
                    _e430 = value;
                    OnPropertyChanged("E430");
                }
            }
        }

        #endregion

        #region E420

        private decimal? _e420;

        [Caption("6.21", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za podkupnine in druge oblike premoženjskih koristi ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 71)]
        public decimal? E420
        {
            get
            {
                return _e420;
            }
            set
            {
                // Setting E420 has no effect on E430 or any other line. Each property owns exactly
                // one field and raises notifications only under its own name.
                value = RoundUp(value, "E420");

                if (OnPropertyChanging("E420", _e420, value))
                {
                    _e420 = value;
                    OnPropertyChanged("E420");
                }
            }
        }

        #endregion

        #region E423

        private decimal? _e423;

        [Caption("6.22", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za zagotavljanje bonitet in drugih izplačil v zvezi z zaposlitvijo, če niso obdavčeni po zakonu, ki ureja dohodnino", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 72)]
        public decimal? E423
        {
            get
            {
                // The getter returns the stored field as is, with no rounding or default applied
                // on read. Rounding happens only on the way in, in the setter.
                return _e423;
            }
            set
            {
                value = RoundUp(value, "E423");

                if (OnPropertyChanging("E423", _e423, value))
                {
                    _e423 = value;
                    OnPropertyChanged("E423");
                }
            }
        }

        #endregion

        #region E440

        private decimal? _e440;

        [Caption("6.23", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Drugi odhodki, ki se ne priznajo v skladu z 29. členom", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 73)]
        public decimal? E440
        {
            get
            {
                return _e440;
            }
            set
            {
                value = RoundUp(value, "E440");

                // Suppose _e440 already holds 120.00 and 120.00 is assigned again.
                // OnPropertyChanging still runs with both values, because the setter makes no
                // comparison of its own; whether an equal value counts as a change is decided
                // there.
                if (OnPropertyChanging("E440", _e440, value))
                {
                    _e440 = value;
                    OnPropertyChanged("E440");
                }
            }
        }

        #endregion

        #region E450

        private decimal? _e450;

        [Caption("6.24", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki v višini 50 odstotkov stroškov reprezentance ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 74)]
        public decimal? E450
        {
            get
            {
                return _e450;
            }
            set
            {
                // The setter does not special-case null. A null assignment is passed to RoundUp
                // too, and whatever that returns is offered to OnPropertyChanging and stored.
                value = RoundUp(value, "E450");

                if (OnPropertyChanging("E450", _e450, value))
                {
                    _e450 = value;
                    OnPropertyChanged("E450");
                }
            }
        }

        #endregion

        #region E460

        private decimal? _e460;

        [Caption("6.25", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki v višini 50 odstotkov stroškov nadzornega sveta oz. drugega organa, ki opravlja zgolj funkcijo nadzora", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 75)]
        public decimal? E460
        {
            get
            {
                return _e460;
            }
            set
            {
                value = RoundUp(value, "E460");

                if (OnPropertyChanging("E460", _e460, value))
                {
                    _e460 = value;
                    OnPropertyChanged("E460");
                }
            }
        }

        #endregion

        #region E480

        private decimal? _e480;

        /// <summary>
        /// Caption 6.26 and Order 76 keep this line directly after E460, both in the caption
        /// numbering and in the XML.
        /// </summary>
        [Caption("6.26", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za obresti od presežka posojil", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 76)]
        public decimal? E480
        {
            get
            {
                return _e480;
            }
            set
            {
                // Two assignments in a row each raise their own OnPropertyChanging and
                // OnPropertyChanged pair. Nothing in this setter batches or suppresses repeated
                // notifications.
                value = RoundUp(value, "E480");

                if (OnPropertyChanging("E480", _e480, value))
                {
                    _e480 = value;
                    OnPropertyChanged("E480");
                }
            }
        }

        #endregion

        #region E490

        private decimal? _e490;

        [Caption("6.27", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za obračunano amortizacijo, ki presega amortizacijo, obračunano po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 77)]
        public decimal? E490
        {
            get
            {
                return _e490;
            }
            set
            {
                value = RoundUp(value, "E490");

                if (OnPropertyChanging("E490", _e490, value))
                {
                    _e490 = value;
                    OnPropertyChanged("E490");
                }
            }
        }

        #endregion

        #region E510

        private decimal? _e510;

        [Caption("6.28", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za amortizacijo opredmetenih osnovnih sredstev, katerih nabavna vrednost je bila predhodno odpisana in davčno priznana", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 78)]
        public decimal? E510
        {
            get
            {
                return _e510;
            }
            set
            {
                value = RoundUp(value, "E510");

                if (OnPropertyChanging("E510", _e510, value))
                {
                    _e510 = value;
                    OnPropertyChanged("E510");
                }
            }
        }

        #endregion

        #region E570

        private decimal? _e570;

        [Caption("6.29", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za davčne namene, in amortizacijo, obračunano za poslovne namene", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 79)]
        public decimal? E570
        {
            get
            {
                return _e570;
            }
            set
            {
                value = RoundUp(value, "E570");

                if (OnPropertyChanging("E570", _e570, value))
                {
                    _e570 = value;
                    OnPropertyChanged("E570");
                }
            }
        }

        #endregion

        #region E515

        private decimal? _e515;

        [Caption("6.30", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za rezervacije, ki jih oblikuje banka glede na posebna tveganja, ki presegajo višino, določeno z zakonom, ki ureja bančništvo  ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 80)]
        public decimal? E515
        {
            get
            {
                return _e515;
            }
            set
            {
                value = RoundUp(value, "E515");

                if (OnPropertyChanging("E515", _e515, value))
                {
                    _e515 = value;
                    OnPropertyChanged("E515");
                }
            }
        }

        #endregion

        #region E520

        private decimal? _e520;

        [Caption("6.31", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za posebne rezervacije, ki jih oblikuje borznoposredniška družba glede na posebna tveganja, ki presegajo višino, določeno z zakonom, ki ureja trg vrednostnih papirjev", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 81)]
        public decimal? E520
        {
            get
            {
                return _e520;
            }
            set
            {
                // RoundUp receives the property's own name as well as the value. A copy of this
                // block that kept another property's name here would round and notify under that
                // other key.
                value = RoundUp(value, "E520");

                if (OnPropertyChanging("E520", _e520, value))
                {
                    _e520 = value;
                    OnPropertyChanged("E520");
                }
            }
        }

        #endregion

        #region E530

        private decimal? _e530;

        [Caption("6.32", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za zavarovalno-tehnične rezervacije pri zavarovalnicah, ki presegajo višino ali zgornjo mejo, določeno z zakonom, ki ureja zavarovalništvo ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 82)]
        public decimal? E530
        {
            get
            {
                return _e530;
            }
            set
            {
                value = RoundUp(value, "E530");

                if (OnPropertyChanging("E530", _e530, value))
                {
                    _e530 = value;
                    OnPropertyChanged("E530");
                }
            }
        }

        #endregion

        #region E535

        private decimal? _e535;

        /// <summary>
        /// The full description is a single string constant given to Caption, so its wording can be
        /// edited without touching the accessors below.
        /// </summary>
        [Caption("6.33", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za plače, druga izplačila v zvezi z zaposlitvijo ter nadomestila plače za čas odsotnosti z dela zaradi izrabe letnega dopusta in zaradi drugih odsotnosti z dela poslovodnih delavcev, prokuristov in delavcev s posebnimi pooblastili in odgovornostmi, ki presegajo znesek, obračunan v skladu z zakonom oz. pogodbo o zaposlitvi", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 83)]
        public decimal? E535
        {
            get
            {
                return _e535;
            }
            set
            {
                value = RoundUp(value, "E535");

                // The old value passed here is read straight from _e535, so it is always the last
                // accepted amount. A refused assignment is never stored, so it never becomes the
                // old value.
                if (OnPropertyChanging("E535", _e535, value))
                {
                    _e535 = value;
                    OnPropertyChanged("E535");
                }
            }
        }

        #endregion

        #region E540

        private decimal? _e540;

        [Caption("6.34", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za nagrade vajencem, ki presegajo višino, določeno z zakonom", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 84)]
        public decimal? E540
        {
            get
            {
                return _e540;
            }
            set
            {
                value = RoundUp(value, "E540");

                if (OnPropertyChanging("E540", _e540, value))
                {
                    _e540 = value;
                    OnPropertyChanged("E540");
                }
            }
        }

        #endregion

        #region E545

        private decimal? _e545;

        [Caption("6.35", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za izgube iz odsvojitve lastniških deležev, razen za izgube, ki se izvzamejo v skladu s šestim in sedmim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 85)]
        public decimal? E545
        {
            get
            {
                return _e545;
            }
            set
            {
                value = RoundUp(value, "E545");

                if (OnPropertyChanging("E545", _e545, value))
                {
                    _e545 = value;
                    OnPropertyChanged("E545");
                }
            }
        }

        #endregion

        #region E550

        private decimal? _e550;

        [Caption("6.36", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za izgube iz odsvojitve lastniških deležev na podlagi naložb tveganega kapitala v družbi tveganega kapitala, v skladu s šestim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 86)]
        public decimal? E550
        {
            get
            {
                return _e550;
            }
            set
            {
                value = RoundUp(value, "E550");

                if (OnPropertyChanging("E550", _e550, value))
                {
                    _e550 = value;
                    OnPropertyChanged("E550");
                }
            }
        }

        #endregion

        #region E555

        private decimal? _e555;

        [Caption("6.37", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za izgube iz odsvojitve lastniških deležev oziroma delnic v bankah, v skladu s sedmim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 87)]
        public decimal? E555
        {
            get
            {
                return _e555;
            }
            set
            {
                value = RoundUp(value, "E555");

                if (OnPropertyChanging("E555", _e555, value))
                {
                    _e555 = value;
                    OnPropertyChanged("E555");
                }
            }
        }

        #endregion

        #region E567

        private decimal? _e567;

        [Caption("6.38", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za izgube v primeru uveljavljanja upravičenj pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 88)]
        public decimal? E567
        {
            get
            {
                return _e567;
            }
            set
            {
                value = RoundUp(value, "E567");

                if (OnPropertyChanging("E567", _e567, value))
                {
                    _e567 = value;
                    OnPropertyChanged("E567");
                }
            }
        }

        #endregion

        #region E569

        private decimal? _e569;

        [Caption("6.39", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neobdavčene dobičke pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 89)]
        public decimal? E569
        {
            get
            {
                return _e569;
            }
            set
            {
                value = RoundUp(value, "E569");

                if (OnPropertyChanging("E569", _e569, value))
                {
                    _e569 = value;
                    OnPropertyChanged("E569");
                }
            }
        }

        #endregion

        #region E571

        private decimal? _e571;

        [Caption("6.40", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za razliko v amortizaciji pri prevzemni družbi glede na določbe VII. poglavja ZDDPO-2 ter pri novi pravni osebi oziroma prevzemni pravni osebi glede na določbe 2. točke četrtega odstavka  51. člena ZDoh-2.", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 90)]
        public decimal? E571
        {
            get
            {
                return _e571;
            }
            set
            {
                value = RoundUp(value, "E571");

                if (OnPropertyChanging("E571", _e571, value))
                {
                    _e571 = value;
                    OnPropertyChanged("E571");
                }
            }
        }

        #endregion

        #region E573

        private decimal? _e573;

        [Caption("6.41", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za odhodke, ki so že zniževali davčno osnovo v tekočem ali preteklih davčnih obdobjih", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 91)]
        public decimal? E573
        {
            get
            {
                return _e573;
            }
            set
            {
                value = RoundUp(value, "E573");

                if (OnPropertyChanging("E573", _e573, value))
                {
                    _e573 = value;
                    OnPropertyChanged("E573");
                }
            }
        }

        #endregion

        #region E578

        private decimal? _e578;

        [Caption("6.42", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki v skladu s petim odstavkom 31. člena ZUDDob", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 92)]
        public decimal? E578
        {
            get
            {
                return _e578;
            }
            set
            {
                value = RoundUp(value, "E578");

                if (OnPropertyChanging("E578", _e578, value))
                {
                    _e578 = value;
                    OnPropertyChanged("E578");
                }
            }
        }

        #endregion

        #region E579

        private decimal? _e579;

        [Caption("6.43", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki iz naslova udeležbe delavcev pri dobičku v skladu z ZUDDob", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 93)]
        public decimal? E579
        {
            get
            {
                return _e579;
            }
            set
            {
                value = RoundUp(value, "E579");

                if (OnPropertyChanging("E579", _e579, value))
                {
                    _e579 = value;
                    OnPropertyChanged("E579");
                }
            }
        }

        #endregion

        #region E580

        private decimal? _e580;

        [Caption("7.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Popravek odhodkov na raven davčno priznanih odhodkov – povečanje (vsota 7.1 do 7.12) ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 94)]
        public decimal? E580
        {
            get
            {
                return _e580;
            }
            set
            {
                // An assigned total passes through RoundUp under the key "E580", separately from
                // the RoundUp calls made for each 7.x line.
                value = RoundUp(value, "E580");

                if (OnPropertyChanging("E580", _e580, value))
                {
                    _e580 = value;
                    OnPropertyChanged("E580");
                }
            }
        }

        #endregion

        #region E590

        private decimal? _e590;

        [Caption("7.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za porabo rezervacij, ki ob oblikovanju niso bile ali so bile delno priznane kot odhodek", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 95)]
        public decimal? E590
        {
            get
            {
                return _e590;
            }
            set
            {
                // An accepted value for 7.1 raises OnPropertyChanged only for E590. Nothing in
                // this setter touches or notifies E580, the group heading.
                value = RoundUp(value, "E590");

                if (OnPropertyChanging("E590", _e590, value))
                {
                    _e590 = value;
                    OnPropertyChanged("E590");
                }
            }
        }

        #endregion

        #region E600

        private decimal? _e600;

        [Caption("7.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja terjatev, ki se priznajo ob odpisu celote, ali dela terjatev, ki niso bile poplačane oz. poravnane", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 96)]
        public decimal? E600
        {
            get
            {
                return _e600;
            }
            set
            {
                value = RoundUp(value, "E600");

                if (OnPropertyChanging("E600", _e600, value))
                {
                    _e600 = value;
                    OnPropertyChanged("E600");
                }
            }
        }

        #endregion

        #region E605

        private decimal? _e605;

        [Caption("7.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja finančnih naložb, ki niso bili davčno priznani ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 97)]
        public decimal? E605
        {
            get
            {
                return _e605;
            }
            set
            {
                value = RoundUp(value, "E605");

                if (OnPropertyChanging("E605", _e605, value))
                {
                    _e605 = value;
                    OnPropertyChanged("E605");
                }
            }
        }

        #endregion

        #region E615

        private decimal? _e615;

        [Caption("7.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja in odpise drugih sredstev, ki se priznajo ob prodaji oz. odtujitvi", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 98)]
        public decimal? E615
        {
            get
            {
                return _e615;
            }
            set
            {
                value = RoundUp(value, "E615");

                if (OnPropertyChanging("E615", _e615, value))
                {
                    _e615 = value;
                    OnPropertyChanged("E615");
                }
            }
        }

        #endregion

        #region E625

        private decimal? _e625;

        [Caption("7.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja dobrega imena za presežni znesek, ki kot odhodek ni bil priznan", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 99)]
        public decimal? E625
        {
            get
            {
                return _e625;
            }
            set
            {
                value = RoundUp(value, "E625");

                if (OnPropertyChanging("E625", _e625, value))
                {
                    _e625 = value;
                    OnPropertyChanged("E625");
                }
            }
        }

        #endregion

        #region E630

        private decimal? _e630;

        [Caption("7.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za razliko pri amortizaciji do zneska, obračunanega po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 100)]
        public decimal? E630
        {
            get
            {
                return _e630;
            }
            set
            {
                value = RoundUp(value, "E630");

                if (OnPropertyChanging("E630", _e630, value))
                {
                    _e630 = value;
                    OnPropertyChanged("E630");
                }
            }
        }

        #endregion

        #region E620

        private decimal? _e620;

        [Caption("7.7", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za odpis do celotne nabavne vrednosti opredmetenih osnovnih sredstev ob prenosu v uporabo", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 101)]
        public decimal? E620
        {
            get
            {
                return _e620;
            }
            set
            {
                value = RoundUp(value, "E620");

                if (OnPropertyChanging("E620", _e620, value))
                {
                    _e620 = value;
                    OnPropertyChanged("E620");
                }
            }
        }

        #endregion

        #region E640

        private decimal? _e640;

        /// <summary>
        /// This caption mirrors the one on E570 (6.29), with the two depreciation amounts named in
        /// the opposite order. The two properties share no code or state.
        /// </summary>
        [Caption("7.8", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za poslovne namene, in amortizacijo, obračunano za davčne namene", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 102)]
        public decimal? E640
        {
            get
            {
                return _e640;
            }
            set
            {
                value = RoundUp(value, "E640");

                if (OnPropertyChanging("E640", _e640, value))
                {
                    _e640 = value;
                    OnPropertyChanged("E640");
                }
            }
        }

        #endregion

        #region E645

        private decimal? _e645;

        [Caption("7.9", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov nerezidenta za odhodke, ki se pripišejo poslovni enoti", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 103)]
        public decimal? E645
        {
            get
            {
                return _e645;
            }
            set
            {
                value = RoundUp(value, "E645");

                if (OnPropertyChanging("E645", _e645, value))
                {
                    _e645 = value;
                    OnPropertyChanged("E645");
                }
            }
        }

        #endregion

        #region E646

        private decimal? _e646;

        [Caption("7.10", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neupoštevane izgube pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 104)]
        public decimal? E646
        {
            get
            {
                return _e646;
            }
            set
            {
                // Like every other setter here, this one leaves the field unchanged and raises no
                // OnPropertyChanged when OnPropertyChanging declines.
                value = RoundUp(value, "E646");

                if (OnPropertyChanging("E646", _e646, value))
                {
                    _e646 = value;
                    OnPropertyChanged("E646");
                }
            }
        }

        #endregion
    }
}
