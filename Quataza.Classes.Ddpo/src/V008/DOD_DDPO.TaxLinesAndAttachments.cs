using System;
using System.Xml.Serialization;

using Quataza.Common;

namespace Quataza.Classes.Ddpo.V008
{
    public partial class DOD_DDPO : MainDocumentBaseClass
    {
        /// <summary>
        /// Every numeric setter first sends the incoming value through RoundUp keyed by the
        /// property name, then compares it with the stored field. The change check and the stored
        /// value both use the rounded number, so a value that rounds to the current one can be
        /// vetoed or treated as unchanged, depending on OnPropertyChanging.
        /// </summary>
        [XmlElement(Order=142), NormAttribute(false), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("15.13", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Olajšava za donacije – izplačila za humanitarne, invalidske, socialnovarstvene, dobrodelne, znanstvene, vzgojno-izobraževalne, zdravstvene, športne, ekološke religiozne in splošno koristne namene", 1, Doc = true)]
        public decimal? E900
        {
            // The getter does no rounding and raises no event; it returns whatever the setter last
            // accepted, which was already rounded. Since XmlSerializer assigns through public
            // setters, values loaded from XML also pass through RoundUp and the change check.
            get
            {
                return _e900;
            }
            set
            {
                // Rounding has to happen before OnPropertyChanging, so listeners get the value
                // that will actually be stored, not the raw input.
                value = RoundUp(value, "E900");
                // The field is written and OnPropertyChanged is raised only when
                // OnPropertyChanging returns true, so a veto leaves the old value in place and
                // raises no change event.
                if (OnPropertyChanging("E900", _e900, value))
                {
                    // The backing field is assigned directly; assigning E900 itself here would
                    // call this setter again and recurse without end.
                    _e900 = value;
                    // The change event is raised after the field is assigned, so handlers that
                    // read E900 get the new value.
                    OnPropertyChanged("E900");
                }
            }
        }

        [XmlElement(Order=143), NormAttribute(false), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("15.14", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Olajšava za donacije – izplačila za kulturne namene in izplačila prostovoljnim društvom, ustanovljenim za varstvo pred naravnimi in drugimi nesrečami", 1, Doc = true)]
        public decimal? E903
        {
            get
            {
                return _e903;
            }
            set
            {
                // Each setter passes its own name to RoundUp, OnPropertyChanging and
                // OnPropertyChanged as three separate string literals. Renaming a property means
                // changing all three, or rounding and events stay keyed to the old name.
                value = RoundUp(value, "E903");
                if (OnPropertyChanging("E903", _e903, value))
                {
                    _e903 = value;
                    OnPropertyChanged("E903");
                }
            }
        }

        [XmlElement(Order=144), NormAttribute(false), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("15.15", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Izplačila političnim strankam", 1, Doc = true)]
        public decimal? E910
        {
            get
            {
                return _e910;
            }
            set
            {
                value = RoundUp(value, "E910");
                if (OnPropertyChanging("E910", _e910, value))
                {
                    _e910 = value;
                    OnPropertyChanged("E910");
                }
            }
        }

        [XmlElement(Order=145), NormAttribute(false), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("15.16", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Davčna ugodnost za začetno investicijo v ekonomski coni – vlaganja v osnovna sredstva in neopredmetena sredstva", 1, Doc = true)]
        public decimal? E920
        {
            get
            {
                return _e920;
            }
            set
            {
                value = RoundUp(value, "E920");
                if (OnPropertyChanging("E920", _e920, value))
                {
                    _e920 = value;
                    OnPropertyChanged("E920");
                }
            }
        }

        [XmlElement(Order=146), NormAttribute(false), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("15.17", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Davčna ugodnost za odpiranje novih delovnih mest v ekonomski coni", 1, Doc = true)]
        public decimal? E930
        {
            get
            {
                return _e930;
            }
            set
            {
                value = RoundUp(value, "E930");
                if (OnPropertyChanging("E930", _e930, value))
                {
                    _e930 = value;
                    OnPropertyChanged("E930");
                }
            }
        }

        [XmlElement(Order=147), NormAttribute(false), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("15.18", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Olajšava za zaposlovanje brezposelnih oseb po 55.b členu ZDDPO-2", 1, Doc = true)]
        public decimal? E932
        {
            get
            {
                return _e932;
            }
            set
            {
                value = RoundUp(value, "E932");
                if (OnPropertyChanging("E932", _e932, value))
                {
                    _e932 = value;
                    OnPropertyChanged("E932");
                }
            }
        }

        [XmlElement(Order=148), NormAttribute(false), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("15.19", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Olajšava za zaposlovanje po 5. členu ZRPPR1015 oz. drugem odstavku 28. člena ZSRR-2", 1, Doc = true)]
        public decimal? E934
        {
            get
            {
                return _e934;
            }
            set
            {
                value = RoundUp(value, "E934");
                if (OnPropertyChanging("E934", _e934, value))
                {
                    _e934 = value;
                    OnPropertyChanged("E934");
                }
            }
        }

        [XmlElement(Order=149), NormAttribute(false), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("15.20", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Olajšava za investiranje po 6. členu ZRPPR1015 oz. petem odstavku 28. člena ZSRR-2", 1, Doc = true)]
        public decimal? E936
        {
            get
            {
                return _e936;
            }
            set
            {
                value = RoundUp(value, "E936");
                if (OnPropertyChanging("E936", _e936, value))
                {
                    _e936 = value;
                    OnPropertyChanged("E936");
                }
            }
        }

        /// <summary>
        /// This line and all lines after it have no NormAttribute(false), unlike lines 15.13 to
        /// 15.20 above, so whatever NormAttribute controls applies to them with its default rather
        /// than the false setting.
        /// </summary>
        [XmlElement(Order=150), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("16.", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("OSNOVA ZA DAVEK (13 – 15)", 1, Doc = true)]
        public decimal? E940
        {
            get
            {
                return _e940;
            }
            set
            {
                value = RoundUp(value, "E940");
                if (OnPropertyChanging("E940", _e940, value))
                {
                    _e940 = value;
                    OnPropertyChanged("E940");
                }
            }
        }

        /// <summary>
        /// The caption with index 1 is the full text, index 2 is the Doc caption, and indexes 3 and
        /// 4 are the text before and after the rate blank. The split lets the percentage from
        /// E950Per be placed between them when the line is laid out.
        /// </summary>
        [XmlElement(Order=151), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("17.", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("DAVEK (zap. št. 16 krat ……. odstotkov)", 1)]
        [CaptionAttribute("DAVEK", 2, Doc = true)]
        [CaptionAttribute("DAVEK (zap. št. 16 krat", 3)]
        [CaptionAttribute("odstotkov)", 4)]
        public decimal? E950
        {
            get
            {
                return _e950;
            }
            set
            {
                // Rounding is applied to the tax amount itself under its own key. A product such
                // as 42,000 times 19 percent, which is 7,980, is therefore rounded here
                // independently of how E940 and E950Per were rounded.
                value = RoundUp(value, "E950");
                if (OnPropertyChanging("E950", _e950, value))
                {
                    _e950 = value;
                    OnPropertyChanged("E950");
                }
            }
        }

        /// <summary>
        /// E950Per holds the rate that line 17 multiplies line 16 by; it is formatted as a
        /// percentage and serialized right after E950. It still passes through RoundUp under its
        /// own name, so the rounding for a rate can differ from the rounding for amounts.
        /// </summary>
        [XmlElement(Order=152), FormatAttribute(FormatTypeEnum.PositivePercent)]
        [CaptionAttribute("Stopnja za davek", 1, ShortDoc = true)]
        [CaptionAttribute("Zap. št. 16 krat ……. odstotkov", 0, Doc = true)]
        public decimal? E950Per
        {
            get
            {
                return _e950Per;
            }
            set
            {
                value = RoundUp(value, "E950Per");
                if (OnPropertyChanging("E950Per", _e950Per, value))
                {
                    _e950Per = value;
                    OnPropertyChanged("E950Per");
                }
            }
        }

        [XmlElement(Order=153), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("18.", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Odbitek tujega davka", 1, Doc = true)]
        public decimal? E960
        {
            get
            {
                return _e960;
            }
            set
            {
                value = RoundUp(value, "E960");
                if (OnPropertyChanging("E960", _e960, value))
                {
                    _e960 = value;
                    OnPropertyChanged("E960");
                }
            }
        }

        [XmlElement(Order=154), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("19.", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Povečanje ali zmanjšanje davka zaradi sprememb odbitka tujega davka", 1, Doc = true)]
        public decimal? E970
        {
            get
            {
                return _e970;
            }
            set
            {
                value = RoundUp(value, "E970");
                if (OnPropertyChanging("E970", _e970, value))
                {
                    _e970 = value;
                    OnPropertyChanged("E970");
                }
            }
        }

        /// <summary>
        /// Line 20 is described as line 17 minus line 18, plus or minus line 19. The property only
        /// stores what it is given, so this formula is not enforced here.
        /// </summary>
        [XmlElement(Order=155), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("20.", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("DAVČNA OBVEZNOST (17 – 18 ± 19)", 1, Doc = true)]
        public decimal? E980
        {
            get
            {
                return _e980;
            }
            set
            {
                value = RoundUp(value, "E980");
                if (OnPropertyChanging("E980", _e980, value))
                {
                    _e980 = value;
                    OnPropertyChanged("E980");
                }
            }
        }

        [XmlElement(Order=156), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("21.", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka ", 1, Doc = true)]
        public decimal? E990
        {
            get
            {
                return _e990;
            }
            set
            {
                value = RoundUp(value, "E990");
                if (OnPropertyChanging("E990", _e990, value))
                {
                    _e990 = value;
                    OnPropertyChanged("E990");
                }
            }
        }

        [XmlElement(Order=157), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("22.", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Vplačane akontacije ", 1, Doc = true)]
        public decimal? E1000
        {
            get
            {
                return _e1000;
            }
            set
            {
                value = RoundUp(value, "E1000");
                if (OnPropertyChanging("E1000", _e1000, value))
                {
                    _e1000 = value;
                    OnPropertyChanged("E1000");
                }
            }
        }

        /// <summary>
        /// Lines 23 and 24 split the single result of line 20 minus 21 minus 22 by its sign. For
        /// example, 1000 − 0 − 1200 = −200 belongs on line 24 as overpaid advance payments, and
        /// line 23 stays empty. The setters do not enforce this split.
        /// </summary>
        [XmlElement(Order=158), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("23.", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("OBVEZNOST ZA DOPLAČILO DAVKA (20 – 21 – 22), če > 0", 1, Doc = true)]
        public decimal? E1010
        {
            get
            {
                return _e1010;
            }
            set
            {
                // Setting E1010 does not clear E1020. After a recalculation that flips the sign,
                // both lines keep values until the other one is assigned as well.
                value = RoundUp(value, "E1010");
                if (OnPropertyChanging("E1010", _e1010, value))
                {
                    _e1010 = value;
                    OnPropertyChanged("E1010");
                }
            }
        }

        [XmlElement(Order=159), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("24.", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("PREVEČ VPLAČANE AKONTACIJE (20 – 21 – 22), če < 0", 1, Doc = true)]
        public decimal? E1020
        {
            get
            {
                return _e1020;
            }
            set
            {
                value = RoundUp(value, "E1020");
                if (OnPropertyChanging("E1020", _e1020, value))
                {
                    _e1020 = value;
                    OnPropertyChanged("E1020");
                }
            }
        }

        [XmlElement(Order=160), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("25.", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("OSNOVA ZA DOLOČITEV AKONTACIJE DAVKA", 1, Doc = true)]
        public decimal? E1030
        {
            get
            {
                return _e1030;
            }
            set
            {
                value = RoundUp(value, "E1030");
                if (OnPropertyChanging("E1030", _e1030, value))
                {
                    _e1030 = value;
                    OnPropertyChanged("E1030");
                }
            }
        }

        [XmlElement(Order=161), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("26.", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Akontacija", 1, Doc = true)]
        public decimal? E1040
        {
            get
            {
                return _e1040;
            }
            set
            {
                value = RoundUp(value, "E1040");
                if (OnPropertyChanging("E1040", _e1040, value))
                {
                    _e1040 = value;
                    OnPropertyChanged("E1040");
                }
            }
        }

        /// <summary>
        /// E1040Per is the rate applied to line 25 to give the advance payment on line 26; like
        /// E950Per, it is rounded under its own key.
        /// </summary>
        [XmlElement(Order=162), FormatAttribute(FormatTypeEnum.PositivePercent)]
        [CaptionAttribute("Stopnja za akontacijo", 1, ShortDoc = true)]
        [CaptionAttribute("Odstotki za izračun akontacije", 0, Doc = true)]
        public decimal? E1040Per
        {
            get
            {
                return _e1040Per;
            }
            set
            {
                value = RoundUp(value, "E1040Per");
                if (OnPropertyChanging("E1040Per", _e1040Per, value))
                {
                    _e1040Per = value;
                    OnPropertyChanged("E1040Per");
                }
            }
        }

        /// <summary>
        /// Lines 27 and 28 are the monthly and quarterly instalments of the advance payment on line
        /// 26.
        /// </summary>
        [XmlElement(Order=163), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("27.", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Mesečni obrok akontacije", 1, Doc = true)]
        public decimal? E1050
        {
            get
            {
                return _e1050;
            }
            set
            {
                value = RoundUp(value, "E1050");
                if (OnPropertyChanging("E1050", _e1050, value))
                {
                    _e1050 = value;
                    OnPropertyChanged("E1050");
                }
            }
        }

        [XmlElement(Order=164), FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("28.", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Trimesečni obrok akontacije", 1, Doc = true)]
        public decimal? E1060
        {
            get
            {
                return _e1060;
            }
            set
            {
                // Setting the quarterly instalment leaves E1050 untouched, so both instalment
                // lines can hold values at the same time.
                value = RoundUp(value, "E1060");
                if (OnPropertyChanging("E1060", _e1060, value))
                {
                    _e1060 = value;
                    OnPropertyChanged("E1060");
                }
            }
        }

        /// <summary>
        /// Each EnclosedAtt flag is serialized separately from its annex object, so a flag can be
        /// true while the matching annex property is null, or false while an annex object is still
        /// held; nothing in these setters keeps the two in step.
        /// </summary>
        [XmlElement(Order=165)]
        [CaptionAttribute("Priložena priloga Dradetro", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAttDradetro
        {
            get
            {
                return _enclosedAttDradetro;
            }
            // Bool flags skip RoundUp but still pass through the same veto-then-notify sequence as
            // the amounts.
            set
            {
                if (OnPropertyChanging("EnclosedAttDradetro", _enclosedAttDradetro, value))
                {
                    _enclosedAttDradetro = value;
                    OnPropertyChanged("EnclosedAttDradetro");
                }
            }
        }

        /// <summary>
        /// AttDradetro is typed as object and marked Unformated, so the serializer and formatter get
        /// no type information from it; whatever is assigned is stored as it is after the change
        /// check.
        /// </summary>
        [XmlElement(Order=166), FormatAttribute(FormatTypeEnum.Object)]
        [CaptionAttribute("Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil", 0, Doc = true)]
        public object AttDradetro
        {
            get
            {
                return _attDradetro;
            }
            set
            {
                if (OnPropertyChanging("AttDradetro", _attDradetro, value))
                {
                    // Only the reference is stored. Later changes made inside the assigned object
                    // do not pass through this setter and raise no event for AttDradetro.
                    _attDradetro = value;
                    OnPropertyChanged("AttDradetro");
                }
            }
        }

        /// <summary>
        /// Captions 1 and 3 together make up the full statement text that caption 2 carries in one
        /// piece. The statement is split so the submission date can follow the word "dne" when it
        /// is laid out.
        /// </summary>
        [XmlElement(Order=167)]
        [CaptionAttribute("Izjava (izpolnijo zavezanci v skladu z metodologijo, ki je Priloga 3):", 0)]
        [CaptionAttribute("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3, ker so bili ti podatki predloženi ", 1)]
        [CaptionAttribute("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3, ker so bili ti podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve", 2, Doc = true)]
        [CaptionAttribute("Agenciji Republike Slovenije za javnopravne evidence in storitve dne", 3)]
        public bool StatementSendToDradetro
        {
            get
            {
                return _statementSendToDradetro;
            }
            set
            {
                // Changing the statement flag raises an event for this property only.
                // EnclosedAttDradetro and SubmitedToDRADETROOnDate keep their values, so the
                // statement and the enclosed annex can both be marked at once.
                if (OnPropertyChanging("StatementSendToDradetro", _statementSendToDradetro, value))
                {
                    _statementSendToDradetro = value;
                    OnPropertyChanged("StatementSendToDradetro");
                }
            }
        }

        /// <summary>
        /// The date is nullable and independent of StatementSendToDradetro, so it can be set while the
        /// statement flag is false, or left null while the flag is true.
        /// </summary>
        [XmlElement(Order=168), FormatAttribute(FormatTypeEnum.DateWithoutTime)]
        [CaptionAttribute("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3, ker so bili ti podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve dne", 1)]
        [CaptionAttribute("Podatkov, ki so navedeni kot Priloga 3, so bili predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve, dne", 0, Doc = true)]
        public DateTime? SubmitedToDRADETROOnDate
        {
            get
            {
                return _submitedToDRADETROOnDate;
            }
            set
            {
                // The setter does not strip the time part of the value. DateWithoutTime is
                // declared only through FormatAttribute, not applied when the value is stored.
                if (OnPropertyChanging("SubmitedToDRADETROOnDate", _submitedToDRADETROOnDate, value))
                {
                    _submitedToDRADETROOnDate = value;
                    OnPropertyChanged("SubmitedToDRADETROOnDate");
                }
            }
        }

        /// <summary>
        /// Annex 3a covers hidden reserves disclosed on mergers and divisions. Its flag at Order
        /// 169 comes just before the Att03a object at 170, and this flag-then-object pairing
        /// repeats for the annexes down to 12.
        /// </summary>
        [XmlElement(Order=169)]
        [CaptionAttribute("Priloga 3a – Podatki v zvezi z razkritjem skritih rezerv v primeru združitev in delitev", 1)]
        [CaptionAttribute("Priložena priloga 3a", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt03a
        {
            get
            {
                return _enclosedAtt03a;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt03a", _enclosedAtt03a, value))
                {
                    _enclosedAtt03a = value;
                    OnPropertyChanged("EnclosedAtt03a");
                }
            }
        }

        /// <summary>
        /// Unlike the flag properties, the annex object setters bypass OnPropertyChanging and
        /// OnPropertyChanged, so replacing an annex raises no change notification and cannot be
        /// vetoed; listeners see only changes made inside the annex itself.
        /// </summary>
        [XmlElement(Order=170)]
        public Att03a Att03a
        {
            get
            {
                return _att03a;
            }
            set
            {
                _att03a = value;
            }
        }

        /// <summary>
        /// Annex 4 covers income exempted under treaties on avoiding double taxation. Its flag and
        /// object sit at the consecutive Orders 171 and 172.
        /// </summary>
        [XmlElement(Order=171)]
        [CaptionAttribute("Priloga 4 – Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja ", 1)]
        [CaptionAttribute("Priložena priloga 4", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt04
        {
            get
            {
                return _enclosedAtt04;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt04", _enclosedAtt04, value))
                {
                    _enclosedAtt04 = value;
                    OnPropertyChanged("EnclosedAtt04");
                }
            }
        }

        [XmlElement(Order=172)]
        public Att04 Att04
        {
            get
            {
                return _att04;
            }
            set
            {
                // The new instance replaces the old one outright; nothing is carried over from the
                // previous Att04 object.
                _att04 = value;
            }
        }

        /// <summary>
        /// Annex 5 concerns coverage of tax losses, with its flag at Order 173 and the Att05 object
        /// at 174.
        /// </summary>
        [XmlElement(Order=173)]
        [CaptionAttribute("Priloga 5 – Podatki v zvezi s pokrivanjem davčne izgube ", 1)]
        [CaptionAttribute("Priložena priloga 5", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt05
        {
            get
            {
                return _enclosedAtt05;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt05", _enclosedAtt05, value))
                {
                    _enclosedAtt05 = value;
                    OnPropertyChanged("EnclosedAtt05");
                }
            }
        }

        [XmlElement(Order=174)]
        public Att05 Att05
        {
            get
            {
                return _att05;
            }
            set
            {
                _att05 = value;
            }
        }

        [XmlElement(Order=175)]
        [CaptionAttribute("Priloga 6a – Podatki v zvezi z olajšavo za investiranje po 55.a členu ZDDPO-2", 1)]
        [CaptionAttribute("Priložena priloga 6a", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt06a
        {
            get
            {
                return _enclosedAtt06a;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt06a", _enclosedAtt06a, value))
                {
                    _enclosedAtt06a = value;
                    OnPropertyChanged("EnclosedAtt06a");
                }
            }
        }

        [XmlElement(Order=176)]
        public Att06a Att06a
        {
            get
            {
                return _att06a;
            }
            set
            {
                _att06a = value;
            }
        }

        /// <summary>
        /// Annex 7a holds research and development relief data. Annexes 7a1 and 7b below belong to
        /// the same relief area but each has its own flag and object.
        /// </summary>
        [XmlElement(Order=177)]
        [CaptionAttribute("Priloga 7a – Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj ", 1)]
        [CaptionAttribute("Priložena priloga 7a", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt07a
        {
            get
            {
                return _enclosedAtt07a;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt07a", _enclosedAtt07a, value))
                {
                    _enclosedAtt07a = value;
                    OnPropertyChanged("EnclosedAtt07a");
                }
            }
        }

        [XmlElement(Order=178)]
        public Att07a Att07a
        {
            get
            {
                return _att07a;
            }
            set
            {
                _att07a = value;
            }
        }

        /// <summary>
        /// Annex 7a1 has its own flag and object, separate from 7a, so enclosing 7a does not imply
        /// 7a1.
        /// </summary>
        [XmlElement(Order=179)]
        [CaptionAttribute("Priloga Pravilnik (za 7a1) – Obrazec za uveljavljanje davčnih olajšav za vlaganja v raziskave in razvoj", 1)]
        [CaptionAttribute("Priložena Priloga Pravilnik (za 7a1)", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt07a1
        {
            get
            {
                return _enclosedAtt07a1;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt07a1", _enclosedAtt07a1, value))
                {
                    _enclosedAtt07a1 = value;
                    OnPropertyChanged("EnclosedAtt07a1");
                }
            }
        }

        [XmlElement(Order=180)]
        public Att07a1 Att07a1
        {
            get
            {
                return _att07a1;
            }
            set
            {
                _att07a1 = value;
            }
        }

        /// <summary>
        /// Annex 7b is the regional research and development relief. Because its flag is
        /// independent, a return may mark 7a, 7b or both.
        /// </summary>
        [XmlElement(Order=181)]
        [CaptionAttribute("Priloga priloga 7b – Podatki v zvezi z regijsko olajšavo za vlaganja v raziskave in razvoj ", 1)]
        [CaptionAttribute("Priložena priloga 7b", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt07b
        {
            get
            {
                return _enclosedAtt07b;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt07b", _enclosedAtt07b, value))
                {
                    _enclosedAtt07b = value;
                    OnPropertyChanged("EnclosedAtt07b");
                }
            }
        }

        [XmlElement(Order=182)]
        public Att07b Att07b
        {
            get
            {
                return _att07b;
            }
            set
            {
                _att07b = value;
            }
        }

        [XmlElement(Order=183)]
        [CaptionAttribute("Priloga 8 – Podatki v zvezi z olajšavo za zaposlovanje", 1)]
        [CaptionAttribute("Priložena priloga 8", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt08
        {
            get
            {
                return _enclosedAtt08;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt08", _enclosedAtt08, value))
                {
                    _enclosedAtt08 = value;
                    OnPropertyChanged("EnclosedAtt08");
                }
            }
        }

        [XmlElement(Order=184)]
        public Att08 Att08
        {
            get
            {
                return _att08;
            }
            set
            {
                _att08 = value;
            }
        }

        /// <summary>
        /// Order numbering skips 185 here, so EnclosedAtt09 follows Att08 directly in the
        /// serialized sequence; XmlSerializer writes elements in ascending Order, so any element
        /// added between them must use 185 to keep Att08 ahead of it.
        /// </summary>
        [XmlElement(Order=186)]
        [CaptionAttribute("Priloga 9 – Podatki v zvezi z olajšavo za donacije ", 1)]
        [CaptionAttribute("Priložena priloga 9", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt09
        {
            get
            {
                return _enclosedAtt09;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt09", _enclosedAtt09, value))
                {
                    _enclosedAtt09 = value;
                    OnPropertyChanged("EnclosedAtt09");
                }
            }
        }

        [XmlElement(Order=187)]
        public Att09 Att09
        {
            get
            {
                return _att09;
            }
            set
            {
                _att09 = value;
            }
        }

        [XmlElement(Order=188)]
        [CaptionAttribute("Priloga 10 – Podatki v zvezi z odbitkom tujega davka", 1)]
        [CaptionAttribute("Priložena priloga 10", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt10
        {
            get
            {
                return _enclosedAtt10;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt10", _enclosedAtt10, value))
                {
                    _enclosedAtt10 = value;
                    OnPropertyChanged("EnclosedAtt10");
                }
            }
        }

        [XmlElement(Order=189)]
        public Att10 Att10
        {
            get
            {
                return _att10;
            }
            set
            {
                _att10 = value;
            }
        }

        [XmlElement(Order=190)]
        [CaptionAttribute("Priloga 11 – Podatki v zvezi s povečanjem ali zmanjšanjem davka zaradi sprememb odbitka tujega davka ", 1)]
        [CaptionAttribute("Priložena priloga 11", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt11
        {
            get
            {
                return _enclosedAtt11;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt11", _enclosedAtt11, value))
                {
                    _enclosedAtt11 = value;
                    OnPropertyChanged("EnclosedAtt11");
                }
            }
        }

        [XmlElement(Order=191)]
        public Att11 Att11
        {
            get
            {
                return _att11;
            }
            set
            {
                _att11 = value;
            }
        }

        /// <summary>
        /// Annex 12 concerns securities, other shares and investment coupons, with its flag at
        /// Order 192 and the Att12 object at 193.
        /// </summary>
        [XmlElement(Order=192)]
        [CaptionAttribute("Priloga 12 – Podatki v zvezi z vrednostnimi papirji, drugimi deleži in investicijskimi kuponi", 1)]
        [CaptionAttribute("Priložena priloga 12", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt12
        {
            get
            {
                return _enclosedAtt12;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt12", _enclosedAtt12, value))
                {
                    _enclosedAtt12 = value;
                    OnPropertyChanged("EnclosedAtt12");
                }
            }
        }

        [XmlElement(Order=193)]
        public Att12 Att12
        {
            get
            {
                return _att12;
            }
            set
            {
                _att12 = value;
            }
        }

        /// <summary>
        /// EnclosedAtt13 is the last element here at Order 194, and no Att13 object property
        /// follows it.
        /// </summary>
        [XmlElement(Order=194)]
        [CaptionAttribute("Priloga 13 – Podatki v zvezi z dolgoročnimi rezervacijami", 1)]
        [CaptionAttribute("Priložena priloga 13", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt13
        {
            get
            {
                return _enclosedAtt13;
            }
            set
            {
                // Annex 13 concerns long-term provisions. Its flag goes through the same
                // veto-then-notify sequence as the other enclosure flags.
                if (OnPropertyChanging("EnclosedAtt13", _enclosedAtt13, value))
                {
                    _enclosedAtt13 = value;
                    OnPropertyChanged("EnclosedAtt13");
                }
            }
        }
    }
}
