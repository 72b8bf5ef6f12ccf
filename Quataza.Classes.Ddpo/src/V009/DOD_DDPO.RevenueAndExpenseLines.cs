using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V009
{
    public partial class DOD_DDPO : MainDocumentBaseClass
    {
        /// <summary>
        /// Order numbers here are unique and rise with the form codes, from 29 for 2.6 to 67 for
        /// 6.17. XmlSerializer requires Order on every element once any member uses it, so an
        /// inserted line needs its own number, and the numbers after it must shift to keep the
        /// document sequence.
        /// </summary>
        [Caption("2.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem dobičkov iz odsvojitve lastniških deležev razen dobičkov, ki se izvzamejo v skladu s šestim in sedmim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 29)]
        public decimal? E80
        {
            get { return _e80; }
            set
            {
                // Rounding runs before the change check, so OnPropertyChanging compares against
                // the rounded amount and the field stores that rounded amount. The name is only a
                // string literal, so it must match the property name exactly, here and in the two
                // calls below.
                value = RoundUp(value, "E80");
                // A false result vetoes the assignment: _e80 keeps its previous value and no
                // OnPropertyChanged is raised. Null takes the same path through RoundUp and the
                // check, so clearing the amount can be vetoed as well.
                if (OnPropertyChanging("E80", _e80, value))
                {
                    _e80 = value;
                    // Raised only after the field is written, so a listener that reads E80 during
                    // the notification sees the new value.
                    OnPropertyChanged("E80");
                }
            }
        }

        /// <summary>
        /// The caption of 2.6 excludes the gains exempted under the sixth and seventh paragraphs of
        /// Article 25 of ZDDPO-2. Those gains are reported here (2.7, venture capital) and in E86
        /// (2.8, bank shares), so one gain belongs in only one of E80, E83 and E86.
        /// </summary>
        [Caption("2.7", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem dobičkov iz odsvojitve lastniških deležev na podlagi naložb tveganega kapitala v družbi tveganega kapitala, v skladu s šestim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 30)]
        public decimal? E83
        {
            get { return _e83; }
            set
            {
                // Same rounding and veto sequence as E80, keyed by the literal "E83".
                value = RoundUp(value, "E83");
                if (OnPropertyChanging("E83", _e83, value))
                {
                    _e83 = value;
                    OnPropertyChanged("E83");
                }
            }
        }

        /// <summary>
        /// The seventh-paragraph exemption for shares in banks, the second of the two cases that
        /// 2.6 leaves out.
        /// </summary>
        [Caption("2.8", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem dobičkov iz odsvojitve lastniških deležev oziroma delnic v bankah, v skladu s sedmim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 31)]
        public decimal? E86
        {
            get { return _e86; }
            set
            {
                // If the rounded value is vetoed, E86 keeps its old amount and listeners are not
                // told of any change.
                value = RoundUp(value, "E86");
                if (OnPropertyChanging("E86", _e86, value))
                {
                    _e86 = value;
                    OnPropertyChanged("E86");
                }
            }
        }

        /// <summary>
        /// The exemption of revenue under double-taxation treaties has an expense-side counterpart
        /// in E280 (6.11), which exempts the expenses relating to the same exempt revenue.
        /// </summary>
        [Caption("2.9", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 32)]
        public decimal? E90
        {
            get { return _e90; }
            set
            {
                // RoundUp always sees the raw value first, so the value held in _e90 never
                // bypasses the rounding step.
                value = RoundUp(value, "E90");
                if (OnPropertyChanging("E90", _e90, value))
                {
                    _e90 = value;
                    OnPropertyChanged("E90");
                }
            }
        }

        [Caption("2.10", 0, ShortCut = true, ShortDoc = true)]
        [Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 33)]
        public decimal? E95
        {
            get { return _e95; }
            set
            {
                // RoundUp receives the literal "E95"; the compiler does not catch a mistyped
                // literal here, because it is an ordinary string.
                value = RoundUp(value, "E95");
                if (OnPropertyChanging("E95", _e95, value))
                {
                    _e95 = value;
                    OnPropertyChanged("E95");
                }
            }
        }

        /// <summary>
        /// Exempts revenue that is already in the tax base of this period or an earlier one, so
        /// that the same revenue is not taxed twice.
        /// </summary>
        [Caption("2.11", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov, ki so v tekočem davčnem obdobju oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 34)]
        public decimal? E105
        {
            get { return _e105; }
            set
            {
                value = RoundUp(value, "E105");
                if (OnPropertyChanging("E105", _e105, value))
                {
                    _e105 = value;
                    OnPropertyChanged("E105");
                }
            }
        }

        /// <summary>
        /// Exempts revenue arising from expenses that were not recognized earlier, for example the
        /// reversal of an earlier unrecognized write-down.
        /// </summary>
        [Caption("2.12", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 35)]
        public decimal? E110
        {
            get { return _e110; }
            set
            {
                value = RoundUp(value, "E110");
                if (OnPropertyChanging("E110", _e110, value))
                {
                    _e110 = value;
                    OnPropertyChanged("E110");
                }
            }
        }

        /// <summary>
        /// 2.13 exempts gains on asset transfers, share exchanges, mergers and divisions. E117
        /// (2.14) and E158 (3.6) then adjust revenue when the transferred assets or securities are
        /// later disposed of, for the losses and the gains left unrecognized at the time of
        /// transfer.
        /// </summary>
        [Caption("2.13", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem dobičkov v primeru uveljavljanja upravičenj pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 36)]
        public decimal? E115
        {
            get { return _e115; }
            set
            {
                value = RoundUp(value, "E115");
                if (OnPropertyChanging("E115", _e115, value))
                {
                    _e115 = value;
                    OnPropertyChanged("E115");
                }
            }
        }

        /// <summary>
        /// This line reduces revenue, while E158 increases it, for the same kind of later disposal
        /// under Chapter VII of ZDDPO-2 and Article 51 of ZDoh-2.
        /// </summary>
        [Caption("2.14", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje prihodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neupoštevane izgube pri prenosu premoženja, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 37)]
        public decimal? E117
        {
            get { return _e117; }
            set
            {
                value = RoundUp(value, "E117");
                if (OnPropertyChanging("E117", _e117, value))
                {
                    _e117 = value;
                    OnPropertyChanged("E117");
                }
            }
        }

        [Caption("3.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Popravek prihodkov na raven davčno priznanih prihodkov – povečanje (vsota 3.1 do 3.6)", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 38)]
        public decimal? E120
        {
            get { return _e120; }
            set
            {
                // Rounding applies to the total just as to its parts, so a total assigned from
                // already rounded parts is rounded once more.
                value = RoundUp(value, "E120");
                if (OnPropertyChanging("E120", _e120, value))
                {
                    _e120 = value;
                    OnPropertyChanged("E120");
                }
            }
        }

        /// <summary>
        /// The transfer-pricing increase for related parties under Article 16 is mirrored on the
        /// expense side by E210 (6.2). E140 is the resident-party counterpart under Article 17.
        /// </summary>
        [Caption("3.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami iz 16. člena", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 39)]
        public decimal? E130
        {
            get { return _e130; }
            set
            {
                value = RoundUp(value, "E130");
                if (OnPropertyChanging("E130", _e130, value))
                {
                    _e130 = value;
                    OnPropertyChanged("E130");
                }
            }
        }

        /// <summary>
        /// 3.2 covers related parties that are residents (Article 17), as opposed to the Article 16
        /// parties of 3.1.
        /// </summary>
        [Caption("3.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti iz 17. člena ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 40)]
        public decimal? E140
        {
            get { return _e140; }
            set
            {
                value = RoundUp(value, "E140");
                if (OnPropertyChanging("E140", _e140, value))
                {
                    _e140 = value;
                    OnPropertyChanged("E140");
                }
            }
        }

        /// <summary>
        /// Interest on loans given to related parties (Article 16). It is mirrored by E230 (6.4)
        /// for interest on loans received from such parties.
        /// </summary>
        [Caption("3.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam iz 16. člena", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 41)]
        public decimal? E150
        {
            get { return _e150; }
            set
            {
                value = RoundUp(value, "E150");
                if (OnPropertyChanging("E150", _e150, value))
                {
                    _e150 = value;
                    OnPropertyChanged("E150");
                }
            }
        }

        /// <summary>
        /// The resident counterpart of E150, under Article 17; E233 (6.5) is its expense-side
        /// mirror.
        /// </summary>
        [Caption("3.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom iz 17. člena", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 42)]
        public decimal? E155
        {
            get { return _e155; }
            set
            {
                value = RoundUp(value, "E155");
                if (OnPropertyChanging("E155", _e155, value))
                {
                    _e155 = value;
                    OnPropertyChanged("E155");
                }
            }
        }

        /// <summary>
        /// Increases a non-resident's revenue by the revenue attributed to its business unit.
        /// </summary>
        [Caption("3.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov nerezidenta za prihodke, ki se pripišejo poslovni enoti", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 43)]
        public decimal? E157
        {
            get { return _e157; }
            set
            {
                // Stored only when OnPropertyChanging accepts the rounded value; otherwise _e157
                // is left unchanged.
                value = RoundUp(value, "E157");
                if (OnPropertyChanging("E157", _e157, value))
                {
                    _e157 = value;
                    OnPropertyChanged("E157");
                }
            }
        }

        [Caption("3.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neobdavčene dobičke pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 44)]
        public decimal? E158
        {
            get { return _e158; }
            set
            {
                value = RoundUp(value, "E158");
                if (OnPropertyChanging("E158", _e158, value))
                {
                    _e158 = value;
                    OnPropertyChanged("E158");
                }
            }
        }

        [Caption("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)", 1, Doc = true)]
        [Caption("4.", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 45)]
        public decimal? E170
        {
            get { return _e170; }
            set
            {
                value = RoundUp(value, "E170");
                if (OnPropertyChanging("E170", _e170, value))
                {
                    _e170 = value;
                    OnPropertyChanged("E170");
                }
            }
        }

        [Caption("5.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("ODHODKI, ugotovljeni po računovodskih predpisih", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 46)]
        public decimal? E180
        {
            get { return _e180; }
            set
            {
                value = RoundUp(value, "E180");
                if (OnPropertyChanging("E180", _e180, value))
                {
                    _e180 = value;
                    OnPropertyChanged("E180");
                }
            }
        }

        [Caption("5.N", 0, ShortCut = true, ShortDoc = true)]
        [Caption("NORMIRANI ODHODKI", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(OnlyNorm = true)]
        [XmlElement(Order = 47)]
        public decimal? E182
        {
            get { return _e182; }
            set
            {
                // Rounded and vetoed the same way as the other amounts, under the name "E182".
                value = RoundUp(value, "E182");
                if (OnPropertyChanging("E182", _e182, value))
                {
                    _e182 = value;
                    OnPropertyChanged("E182");
                }
            }
        }

        [Caption("6.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Popravek odhodkov na raven davčno priznanih odhodkov – zmanjšanje (vsota 6.1 do 6.43)", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 48)]
        public decimal? E190
        {
            get { return _e190; }
            set
            {
                value = RoundUp(value, "E190");
                if (OnPropertyChanging("E190", _e190, value))
                {
                    _e190 = value;
                    OnPropertyChanged("E190");
                }
            }
        }

        /// <summary>
        /// 6.1 is the first of the lines marked Norm(false), which sets this group apart from the
        /// normed-expenses line E182.
        /// </summary>
        [Caption("6.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem odhodkov od nepridobitne dejavnosti", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 49)]
        public decimal? E200
        {
            get { return _e200; }
            set
            {
                value = RoundUp(value, "E200");
                if (OnPropertyChanging("E200", _e200, value))
                {
                    _e200 = value;
                    OnPropertyChanged("E200");
                }
            }
        }

        /// <summary>
        /// Expense-side mirror of E130 (3.1): transfer-pricing corrections for related parties
        /// under Article 16.
        /// </summary>
        [Caption("6.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami iz 16. člena ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 50)]
        public decimal? E210
        {
            get { return _e210; }
            set
            {
                value = RoundUp(value, "E210");
                if (OnPropertyChanging("E210", _e210, value))
                {
                    _e210 = value;
                    OnPropertyChanged("E210");
                }
            }
        }

        /// <summary>
        /// Expense-side mirror of E140 (3.2), for resident related parties under Article 17.
        /// </summary>
        [Caption("6.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov zaradi cen med povezanimi osebami rezidenti iz 17. člena", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 51)]
        public decimal? E220
        {
            get { return _e220; }
            set
            {
                value = RoundUp(value, "E220");
                if (OnPropertyChanging("E220", _e220, value))
                {
                    _e220 = value;
                    OnPropertyChanged("E220");
                }
            }
        }

        /// <summary>
        /// Interest on loans received from related parties (Article 16), the counterpart of E150 on
        /// the revenue side.
        /// </summary>
        [Caption("6.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb iz 16. člena", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 52)]
        public decimal? E230
        {
            get { return _e230; }
            set
            {
                value = RoundUp(value, "E230");
                if (OnPropertyChanging("E230", _e230, value))
                {
                    _e230 = value;
                    OnPropertyChanged("E230");
                }
            }
        }

        /// <summary>
        /// Resident counterpart of E230 under Article 17, mirroring E155.
        /// </summary>
        [Caption("6.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb rezidentov iz 17. člena", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 53)]
        public decimal? E233
        {
            get { return _e233; }
            set
            {
                value = RoundUp(value, "E233");
                if (OnPropertyChanging("E233", _e233, value))
                {
                    _e233 = value;
                    OnPropertyChanged("E233");
                }
            }
        }

        /// <summary>
        /// The caption asks for 50 percent of the provisions that are not tax-recognized:
        /// provisions of 10000 give 5000 here. The setter applies only RoundUp, so the halving must
        /// be done before assignment.
        /// </summary>
        [Caption("6.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov v znesku 50 odstotkov oblikovanih rezervacij, ki niso davčno priznane", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 54)]
        public decimal? E236
        {
            get { return _e236; }
            set
            {
                value = RoundUp(value, "E236");
                if (OnPropertyChanging("E236", _e236, value))
                {
                    _e236 = value;
                    OnPropertyChanged("E236");
                }
            }
        }

        /// <summary>
        /// Covers revaluation of receivables that Article 21(1) does not recognize. It excludes
        /// revaluation caused by exchange-rate changes under accounting standards.
        /// </summary>
        [Caption("6.7", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za odhodke prevrednotenja terjatev (razen odhodkov prevrednotenja terjatev, ki se po računovodskih standardih prevrednotujejo zaradi spremembe valutnega tečaja), ki se po 1. odst. 21. člena ne priznajo", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 55)]
        public decimal? E260
        {
            get { return _e260; }
            set
            {
                value = RoundUp(value, "E260");
                if (OnPropertyChanging("E260", _e260, value))
                {
                    _e260 = value;
                    OnPropertyChanged("E260");
                }
            }
        }

        /// <summary>
        /// Revaluation of financial investments that Article 22 does not recognize.
        /// </summary>
        [Caption("6.8", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za odhodke prevrednotenja finančnih naložb, ki se po 22. členu ne priznajo.", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 56)]
        public decimal? E263
        {
            get { return _e263; }
            set
            {
                value = RoundUp(value, "E263");
                if (OnPropertyChanging("E263", _e263, value))
                {
                    _e263 = value;
                    OnPropertyChanged("E263");
                }
            }
        }

        /// <summary>
        /// For banks only: revaluation of loans measured at amortized cost, to the extent it
        /// exceeds the level set by the banking law.
        /// </summary>
        [Caption("6.9", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov pri banki za odhodke prevrednotenja posojil, vrednotenih po metodi odplačne vrednosti, za znesek nad višino, ki jo določa zakon, ki ureja bančništvo", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 57)]
        public decimal? E266
        {
            get { return _e266; }
            set
            {
                value = RoundUp(value, "E266");
                if (OnPropertyChanging("E266", _e266, value))
                {
                    _e266 = value;
                    OnPropertyChanged("E266");
                }
            }
        }

        /// <summary>
        /// Only the part above 20 percent of the initially recorded goodwill is entered. With an
        /// initial value of 50000, the threshold is 10000, so a revaluation of 14000 puts 4000
        /// here.
        /// </summary>
        [Caption("6.10", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za odhodke prevrednotenja dobrega imena, nad zneskom, ki presega 20 odstotkov začetno izkazane vrednosti ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 58)]
        public decimal? E273
        {
            get { return _e273; }
            set
            {
                value = RoundUp(value, "E273");
                if (OnPropertyChanging("E273", _e273, value))
                {
                    _e273 = value;
                    OnPropertyChanged("E273");
                }
            }
        }

        /// <summary>
        /// Pairs with E90 (2.9): once the treaty-exempt revenue is removed there, the expenses
        /// relating to it are removed here.
        /// </summary>
        [Caption("6.11", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem odhodkov, ki zadevajo izvzete prihodke na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 59)]
        public decimal? E280
        {
            get { return _e280; }
            set
            {
                value = RoundUp(value, "E280");
                if (OnPropertyChanging("E280", _e280, value))
                {
                    _e280 = value;
                    OnPropertyChanged("E280");
                }
            }
        }

        /// <summary>
        /// Covers expenses for income similar to dividends, including hidden profit distributions.
        /// </summary>
        [Caption("6.12", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za dohodke, podobne dividendam, vključno s prikritim izplačilom dobička", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 60)]
        public decimal? E300
        {
            get { return _e300; }
            set
            {
                value = RoundUp(value, "E300");
                if (OnPropertyChanging("E300", _e300, value))
                {
                    _e300 = value;
                    OnPropertyChanged("E300");
                }
            }
        }

        /// <summary>
        /// Covers expenses used to cover losses from previous years.
        /// </summary>
        [Caption("6.13", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za pokrivanje izgub iz preteklih let", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 61)]
        public decimal? E310
        {
            get { return _e310; }
            set
            {
                value = RoundUp(value, "E310");
                if (OnPropertyChanging("E310", _e310, value))
                {
                    _e310 = value;
                    OnPropertyChanged("E310");
                }
            }
        }

        /// <summary>
        /// 6.14 is the subtotal of E340 (6.14.1) and E350 (6.14.2); for example, 300 and 200 there
        /// give 500 here. The setter does not compute it.
        /// </summary>
        [Caption("6.14", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za stroške, ki zadevajo privatno življenje (6.14.1 do 6.14.2)", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 62)]
        public decimal? E330
        {
            get { return _e330; }
            set
            {
                value = RoundUp(value, "E330");
                if (OnPropertyChanging("E330", _e330, value))
                {
                    _e330 = value;
                    OnPropertyChanged("E330");
                }
            }
        }

        /// <summary>
        /// The blank line inside this attribute list has no effect; the attributes still apply to
        /// E340.
        /// </summary>
        [Caption("6.14.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Stroški, ki zadevajo privatno življenje lastnikov in povezanih oseb", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]

        [XmlElement(Order = 63)]
        public decimal? E340
        {
            get { return _e340; }
            set
            {
                value = RoundUp(value, "E340");
                if (OnPropertyChanging("E340", _e340, value))
                {
                    _e340 = value;
                    OnPropertyChanged("E340");
                }
            }
        }

        /// <summary>
        /// Second and last part of the 6.14 subtotal: private-life costs of persons other than
        /// owners and related persons.
        /// </summary>
        [Caption("6.14.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Stroški, ki zadevajo privatno življenje drugih oseb", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 64)]
        public decimal? E350
        {
            get { return _e350; }
            set
            {
                value = RoundUp(value, "E350");
                if (OnPropertyChanging("E350", _e350, value))
                {
                    _e350 = value;
                    OnPropertyChanged("E350");
                }
            }
        }

        /// <summary>
        /// Covers costs of the forced collection of taxes or other charges.
        /// </summary>
        [Caption("6.15", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za stroške prisilne izterjave davkov ali drugih dajatev ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 65)]
        public decimal? E370
        {
            get { return _e370; }
            set
            {
                value = RoundUp(value, "E370");
                if (OnPropertyChanging("E370", _e370, value))
                {
                    _e370 = value;
                    OnPropertyChanged("E370");
                }
            }
        }

        /// <summary>
        /// Covers penalties imposed by a competent authority.
        /// </summary>
        [Caption("6.16", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za kazni, ki jih izreče pristojni organ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 66)]
        public decimal? E380
        {
            get { return _e380; }
            set
            {
                value = RoundUp(value, "E380");
                if (OnPropertyChanging("E380", _e380, value))
                {
                    _e380 = value;
                    OnPropertyChanged("E380");
                }
            }
        }

        /// <summary>
        /// 6.17 ends this group at Order 67, so a property placed after it needs Order 68 or higher
        /// to serialize after E390.
        /// </summary>
        [Caption("6.17", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za davke ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Norm(false)]
        [XmlElement(Order = 67)]
        public decimal? E390
        {
            get { return _e390; }
            set
            {
                // As with every amount here, the literal "E390" must match the property name in
                // all three calls, or rounding and change notifications refer to a different name.
                value = RoundUp(value, "E390");
                if (OnPropertyChanging("E390", _e390, value))
                {
                    _e390 = value;
                    OnPropertyChanged("E390");
                }
            }
        }
    }
}
