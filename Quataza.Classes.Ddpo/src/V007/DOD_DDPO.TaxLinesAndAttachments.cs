namespace Quataza.Classes.Ddpo.V007 {
    /// <summary>
    /// 5. OBRAČUN DAVKA 
    /// </summary>
    [Quataza.Common.Caption("Obračun davka od dohodkov pravnih oseb", 1, ShortDoc = true, Doc = true)]
    [Quataza.Common.Caption("OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB", 0)]
    public partial class DOD_DDPO : Quataza.Common.MainDocumentBaseClass {
        #region Private data

        /// <summary>
        /// Backing fields for the amount lines from 15.14 to 28. A null field means the line has no
        /// amount, which Nullable keeps distinct from an entered zero.
        /// </summary>
        private System.Nullable<decimal> _e903;
        private System.Nullable<decimal> _e910;
        private System.Nullable<decimal> _e920;
        private System.Nullable<decimal> _e930;
        private System.Nullable<decimal> _e932;
        private System.Nullable<decimal> _e934;
        private System.Nullable<decimal> _e936;
        /// <summary>
        /// _e940 to _e1060 hold the base, the tax, the liability, the advance and the instalment
        /// lines. Each setter below writes its field only after RoundUp and an approved change
        /// check.
        /// </summary>
        private System.Nullable<decimal> _e940;
        private System.Nullable<decimal> _e950;
        private System.Nullable<decimal> _e960;
        private System.Nullable<decimal> _e970;
        private System.Nullable<decimal> _e980;
        private System.Nullable<decimal> _e990;
        private System.Nullable<decimal> _e1000;
        private System.Nullable<decimal> _e1010;
        private System.Nullable<decimal> _e1020;
        private System.Nullable<decimal> _e1030;
        private System.Nullable<decimal> _e1040;
        private System.Nullable<decimal> _e1050;
        private System.Nullable<decimal> _e1060;
        /// <summary>
        /// Flag that the DRADETRO data is enclosed. It is set separately from _attDradetro, so the
        /// flag can be true while the object is null, and the reverse.
        /// </summary>
        private bool _enclosedAttDradetro;
        /// <summary>
        /// The DRADETRO attachment is held as a plain object, so any type can be stored in it and no
        /// type check is made here.
        /// </summary>
        private object _attDradetro;
        /// <summary>
        /// Statement that the data was filed rather than enclosed. It is paired with
        /// _submitedToDRADETROOnDate, which stays null until a date is assigned.
        /// </summary>
        private bool _statementSendToDradetro;
        private System.Nullable<System.DateTime> _submitedToDRADETROOnDate;
        /// <summary>
        /// Enclosure flags for attachments 3a to 14. Each defaults to false and is independent of
        /// the attachment object exposed beside it.
        /// </summary>
        private bool _enclosedAtt03a;
        private bool _enclosedAtt04;
        private bool _enclosedAtt05;
        private bool _enclosedAtt06a;
        private bool _enclosedAtt07a;
        private bool _enclosedAtt07a1;
        private bool _enclosedAtt07b;
        private bool _enclosedAtt08;
        private bool _enclosedAtt09;
        private bool _enclosedAtt10;
        private bool _enclosedAtt11;
        private bool _enclosedAtt12;
        private bool _enclosedAtt13;
        private bool _enclosedAtt14;

        #endregion Private data

        #region Public properties

        /// <summary>
        /// 15.14 - Olajšava za donacije – izplačila za kulturne namene in izplačila prostovoljnim društvom, ustanovljenim za varstvo pred naravnimi in drugimi nesrečami
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 142)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("Olajšava za donacije – izplačila za kulturne namene in izplačila prostovoljnim društvom, ustanovljenim za varstvo pred naravnimi in drugimi nesrečami", 1, Doc = true)]
        [Quataza.Common.Caption("15.14", 0, ShortCut = true, ShortDoc = true)]
        [Quataza.Common.NormAttribute(false)]
        public System.Nullable<decimal> E903 {
            // Returns the stored value, which was already rounded. The getter does no rounding of
            // its own, so a value is rounded once, when it is set.
            get {
                return this._e903;
            }
            set {
                // Rounding comes before the change check, so OnPropertyChanging and every listener
                // see the rounded value rather than the raw input. A rounded value equal to the
                // old one is still passed to the check.
                value = this.RoundUp(value, "E903");
                // A false result from OnPropertyChanging cancels the assignment. The field keeps
                // its old value, OnPropertyChanged is not raised, and the caller gets no error or
                // other signal.
                if (this.OnPropertyChanging("E903", this._e903, value)) {
                    // The field is written before OnPropertyChanged, so a handler that reads E903
                    // during the event sees the new value.
                    this._e903 = value;
                    this.OnPropertyChanged("E903");
                }
            }
        }

        /// <summary>
        /// 15.15 - Izplačila političnim strankam
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 143)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("Izplačila političnim strankam", 1, Doc = true)]
        [Quataza.Common.Caption("15.15", 0, ShortCut = true, ShortDoc = true)]
        [Quataza.Common.NormAttribute(false)]
        public System.Nullable<decimal> E910 {
            get {
                return this._e910;
            }
            set {
                // The same name string goes to RoundUp, OnPropertyChanging and OnPropertyChanged.
                // If the property is renamed, all three strings must change with it, because
                // listeners learn which line changed only from this text.
                value = this.RoundUp(value, "E910");
                if (this.OnPropertyChanging("E910", this._e910, value)) {
                    this._e910 = value;
                    this.OnPropertyChanged("E910");
                }
            }
        }

        /// <summary>
        /// 15.16 - Davčna ugodnost za začetno investicijo v ekonomski coni – vlaganja v osnovna sredstva in neopredmetena sredstva
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 144)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("Davčna ugodnost za začetno investicijo v ekonomski coni – vlaganja v osnovna sredstva in neopredmetena sredstva", 1, Doc = true)]
        [Quataza.Common.Caption("15.16", 0, ShortCut = true, ShortDoc = true)]
        [Quataza.Common.NormAttribute(false)]
        public System.Nullable<decimal> E920 {
            get {
                return this._e920;
            }
            set {
                value = this.RoundUp(value, "E920");
                if (this.OnPropertyChanging("E920", this._e920, value)) {
                    this._e920 = value;
                    this.OnPropertyChanged("E920");
                }
            }
        }

        /// <summary>
        /// 15.17 - Davčna ugodnost za odpiranje novih delovnih mest v ekonomski coni
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 145)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("Davčna ugodnost za odpiranje novih delovnih mest v ekonomski coni", 1, Doc = true)]
        [Quataza.Common.Caption("15.17", 0, ShortCut = true, ShortDoc = true)]
        [Quataza.Common.NormAttribute(false)]
        public System.Nullable<decimal> E930 {
            get {
                return this._e930;
            }
            set {
                // Assigning null still runs RoundUp and the change check. Clearing this line
                // therefore notifies listeners the same way as entering an amount, whenever the
                // check allows it.
                value = this.RoundUp(value, "E930");
                if (this.OnPropertyChanging("E930", this._e930, value)) {
                    this._e930 = value;
                    this.OnPropertyChanged("E930");
                }
            }
        }

        /// <summary>
        /// 15.18 - Olajšava za zaposlovanje brezposelnih oseb po 55.b členu ZDDPO-2
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 146)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("Olajšava za zaposlovanje brezposelnih oseb po 55.b členu ZDDPO-2", 1, Doc = true)]
        [Quataza.Common.Caption("15.18", 0, ShortCut = true, ShortDoc = true)]
        [Quataza.Common.NormAttribute(false)]
        public System.Nullable<decimal> E932 {
            get {
                return this._e932;
            }
            set {
                value = this.RoundUp(value, "E932");
                if (this.OnPropertyChanging("E932", this._e932, value)) {
                    this._e932 = value;
                    this.OnPropertyChanged("E932");
                }
            }
        }

        /// <summary>
        /// 15.19 - Olajšava za zaposlovanje po 5. členu ZRPPR1015 oz. drugem odstavku 28. člena ZSRR-2
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 147)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("Olajšava za zaposlovanje po 5. členu ZRPPR1015 oz. drugem odstavku 28. člena ZSRR-2", 1, Doc = true)]
        [Quataza.Common.Caption("15.19", 0, ShortCut = true, ShortDoc = true)]
        [Quataza.Common.NormAttribute(false)]
        public System.Nullable<decimal> E934 {
            get {
                return this._e934;
            }
            set {
                value = this.RoundUp(value, "E934");
                if (this.OnPropertyChanging("E934", this._e934, value)) {
                    this._e934 = value;
                    this.OnPropertyChanged("E934");
                }
            }
        }

        /// <summary>
        /// 15.20 - Olajšava za investiranje po 6. členu ZRPPR1015 oz. petem odstavku 28. člena ZSRR-2
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 148)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("Olajšava za investiranje po 6. členu ZRPPR1015 oz. petem odstavku 28. člena ZSRR-2", 1, Doc = true)]
        [Quataza.Common.Caption("15.20", 0, ShortCut = true, ShortDoc = true)]
        [Quataza.Common.NormAttribute(false)]
        public System.Nullable<decimal> E936 {
            get {
                return this._e936;
            }
            set {
                // E936 is the last relief line before the base. Changing it leaves E940 as it was
                // until E940 is set again.
                value = this.RoundUp(value, "E936");
                if (this.OnPropertyChanging("E936", this._e936, value)) {
                    this._e936 = value;
                    this.OnPropertyChanged("E936");
                }
            }
        }

        /// <summary>
        /// 16. - OSNOVA ZA DAVEK (13 – 15)
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 149)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("OSNOVA ZA DAVEK (13 – 15)", 1, Doc = true)]
        [Quataza.Common.Caption("16.", 0, ShortCut = true, ShortDoc = true)]
        public System.Nullable<decimal> E940 {
            get {
                return this._e940;
            }
            set {
                value = this.RoundUp(value, "E940");
                if (this.OnPropertyChanging("E940", this._e940, value)) {
                    this._e940 = value;
                    this.OnPropertyChanged("E940");
                }
            }
        }

        /// <summary>
        /// 17. - DAVEK (zap. št. 16 krat ……. odstotkov)
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 150)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("odstotkov)", 4)]
        [Quataza.Common.Caption("DAVEK (zap. št. 16 krat", 3)]
        [Quataza.Common.Caption("DAVEK", 2, Doc = true)]
        [Quataza.Common.Caption("DAVEK (zap. št. 16 krat ……. odstotkov)", 1)]
        [Quataza.Common.Caption("17.", 0, ShortCut = true, ShortDoc = true)]
        public System.Nullable<decimal> E950 {
            // The level-3 and level-4 captions are the level-1 text split at the dotted gap, so a
            // display can place the rate from E950Per between the two halves.
            get {
                return this._e950;
            }
            set {
                value = this.RoundUp(value, "E950");
                if (this.OnPropertyChanging("E950", this._e950, value)) {
                    this._e950 = value;
                    this.OnPropertyChanged("E950");
                }
            }
        }

        /// <summary>
        /// Zap. št. 16 krat ……. odstotkov
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 151)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.PositivePercent)]
        [Quataza.Common.Caption("Zap. št. 16 krat ……. odstotkov", 0, Doc = true)]
        [Quataza.Common.Caption("Stopnja za davek", 1, ShortDoc = true)]
        public System.Nullable<decimal> E950Per {
            // The rate is formatted as PositivePercent, unlike the Currency lines around it, and
            // it sits in the XML right after the tax it belongs to.
            get {
                return this._e950Per;
            }
            set {
                // The rate passes through RoundUp like the amounts, under the name E950Per, and
                // the change check sees the rounded rate.
                value = this.RoundUp(value, "E950Per");
                if (this.OnPropertyChanging("E950Per", this._e950Per, value)) {
                    this._e950Per = value;
                    this.OnPropertyChanged("E950Per");
                }
            }
        }

        /// <summary>
        /// 18. - Odbitek tujega davka
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 152)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("Odbitek tujega davka", 1, Doc = true)]
        [Quataza.Common.Caption("18.", 0, ShortCut = true, ShortDoc = true)]
        public System.Nullable<decimal> E960 {
            get {
                return this._e960;
            }
            set {
                value = this.RoundUp(value, "E960");
                if (this.OnPropertyChanging("E960", this._e960, value)) {
                    this._e960 = value;
                    this.OnPropertyChanged("E960");
                }
            }
        }

        /// <summary>
        /// 19. - Povečanje ali zmanjšanje davka zaradi sprememb odbitka tujega davka
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 153)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("Povečanje ali zmanjšanje davka zaradi sprememb odbitka tujega davka", 1, Doc = true)]
        [Quataza.Common.Caption("19.", 0, ShortCut = true, ShortDoc = true)]
        public System.Nullable<decimal> E970 {
            get {
                return this._e970;
            }
            set {
                value = this.RoundUp(value, "E970");
                if (this.OnPropertyChanging("E970", this._e970, value)) {
                    this._e970 = value;
                    this.OnPropertyChanged("E970");
                }
            }
        }

        /// <summary>
        /// 20. - DAVČNA OBVEZNOST (17 – 18 ± 19)
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 154)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("DAVČNA OBVEZNOST (17 – 18 ± 19)", 1, Doc = true)]
        [Quataza.Common.Caption("20.", 0, ShortCut = true, ShortDoc = true)]
        public System.Nullable<decimal> E980 {
            get {
                return this._e980;
            }
            set {
                value = this.RoundUp(value, "E980");
                if (this.OnPropertyChanging("E980", this._e980, value)) {
                    this._e980 = value;
                    this.OnPropertyChanged("E980");
                }
            }
        }

        /// <summary>
        /// 21. - Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka 
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 155)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka ", 1, Doc = true)]
        [Quataza.Common.Caption("21.", 0, ShortCut = true, ShortDoc = true)]
        public System.Nullable<decimal> E990 {
            get {
                return this._e990;
            }
            set {
                value = this.RoundUp(value, "E990");
                if (this.OnPropertyChanging("E990", this._e990, value)) {
                    this._e990 = value;
                    this.OnPropertyChanged("E990");
                }
            }
        }

        /// <summary>
        /// 22. - Vplačane akontacije 
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 156)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("Vplačane akontacije ", 1, Doc = true)]
        [Quataza.Common.Caption("22.", 0, ShortCut = true, ShortDoc = true)]
        public System.Nullable<decimal> E1000 {
            get {
                return this._e1000;
            }
            set {
                // Advance payments made during the period. A null here and a zero are different
                // states, and a caller that sums the lines must treat them on purpose.
                value = this.RoundUp(value, "E1000");
                if (this.OnPropertyChanging("E1000", this._e1000, value)) {
                    this._e1000 = value;
                    this.OnPropertyChanged("E1000");
                }
            }
        }

        /// <summary>
        /// 23. - OBVEZNOST ZA DOPLAČILO DAVKA (20 – 21 – 22), če > 0
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 157)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("OBVEZNOST ZA DOPLAČILO DAVKA (20 – 21 – 22), če > 0", 1, Doc = true)]
        [Quataza.Common.Caption("23.", 0, ShortCut = true, ShortDoc = true)]
        public System.Nullable<decimal> E1010 {
            get {
                return this._e1010;
            }
            set {
                value = this.RoundUp(value, "E1010");
                if (this.OnPropertyChanging("E1010", this._e1010, value)) {
                    this._e1010 = value;
                    this.OnPropertyChanged("E1010");
                }
            }
        }

        /// <summary>
        /// 24. - PREVEČ VPLAČANE AKONTACIJE (20 – 21 – 22), če < 0
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 158)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("PREVEČ VPLAČANE AKONTACIJE (20 – 21 – 22), če < 0", 1, Doc = true)]
        [Quataza.Common.Caption("24.", 0, ShortCut = true, ShortDoc = true)]
        public System.Nullable<decimal> E1020 {
            get {
                return this._e1020;
            }
            set {
                value = this.RoundUp(value, "E1020");
                if (this.OnPropertyChanging("E1020", this._e1020, value)) {
                    this._e1020 = value;
                    this.OnPropertyChanged("E1020");
                }
            }
        }

        /// <summary>
        /// 25. - OSNOVA ZA DOLOČITEV AKONTACIJE DAVKA
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 159)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("OSNOVA ZA DOLOČITEV AKONTACIJE DAVKA", 1, Doc = true)]
        [Quataza.Common.Caption("25.", 0, ShortCut = true, ShortDoc = true)]
        public System.Nullable<decimal> E1030 {
            get {
                return this._e1030;
            }
            set {
                // Base for the advance payment. It is stored on its own and is not copied from
                // E940 by this setter.
                value = this.RoundUp(value, "E1030");
                if (this.OnPropertyChanging("E1030", this._e1030, value)) {
                    this._e1030 = value;
                    this.OnPropertyChanged("E1030");
                }
            }
        }

        /// <summary>
        /// 26. - Akontacija
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 160)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("Akontacija", 1, Doc = true)]
        [Quataza.Common.Caption("26.", 0, ShortCut = true, ShortDoc = true)]
        public System.Nullable<decimal> E1040 {
            get {
                return this._e1040;
            }
            set {
                // By the E1040Per caption, the advance is computed with that percentage. A base of
                // 42,000 at ten percent gives 4,200, yet the setter takes the figure as given.
                value = this.RoundUp(value, "E1040");
                if (this.OnPropertyChanging("E1040", this._e1040, value)) {
                    this._e1040 = value;
                    this.OnPropertyChanged("E1040");
                }
            }
        }

        /// <summary>
        /// Odstotki za izračun akontacije
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 161)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.PositivePercent)]
        [Quataza.Common.Caption("Odstotki za izračun akontacije", 0, Doc = true)]
        [Quataza.Common.Caption("Stopnja za akontacijo", 1, ShortDoc = true)]
        public System.Nullable<decimal> E1040Per {
            get {
                return this._e1040Per;
            }
            set {
                // Percentage for the advance. Like E950Per, it is formatted as a positive percent
                // and rounded under its own name before the change check.
                value = this.RoundUp(value, "E1040Per");
                if (this.OnPropertyChanging("E1040Per", this._e1040Per, value)) {
                    this._e1040Per = value;
                    this.OnPropertyChanged("E1040Per");
                }
            }
        }

        /// <summary>
        /// 27. - Mesečni obrok akontacije
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 162)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("Mesečni obrok akontacije", 1, Doc = true)]
        [Quataza.Common.Caption("27.", 0, ShortCut = true, ShortDoc = true)]
        public System.Nullable<decimal> E1050 {
            get {
                return this._e1050;
            }
            set {
                // Monthly instalment. It and the quarterly instalment in E1060 are each stored as
                // given, and no setter keeps them in step with E1040.
                value = this.RoundUp(value, "E1050");
                if (this.OnPropertyChanging("E1050", this._e1050, value)) {
                    this._e1050 = value;
                    this.OnPropertyChanged("E1050");
                }
            }
        }

        /// <summary>
        /// 28. - Trimesečni obrok akontacije
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 163)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Currency)]
        [Quataza.Common.Caption("Trimesečni obrok akontacije", 1, Doc = true)]
        [Quataza.Common.Caption("28.", 0, ShortCut = true, ShortDoc = true)]
        public System.Nullable<decimal> E1060 {
            get {
                return this._e1060;
            }
            set {
                // Quarterly instalment. Its Order of 163 is the last among the amounts, and the
                // attachment members start at 164.
                value = this.RoundUp(value, "E1060");
                if (this.OnPropertyChanging("E1060", this._e1060, value)) {
                    this._e1060 = value;
                    this.OnPropertyChanged("E1060");
                }
            }
        }

        /// <summary>
        /// Priložena priloga Dradetro
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 164)]
        [Quataza.Common.Caption("Priložena priloga Dradetro", 0, ShortDoc = true, Doc = true)]
        public bool EnclosedAttDradetro {
            get {
                return this._enclosedAttDradetro;
            }
            set {
                // Bool flags skip RoundUp and go straight to the change check. A refused change
                // leaves the flag as it was and raises no event.
                if (this.OnPropertyChanging("EnclosedAttDradetro", this._enclosedAttDradetro, value)) {
                    this._enclosedAttDradetro = value;
                    this.OnPropertyChanged("EnclosedAttDradetro");
                }
            }
        }

        /// <summary>
        /// Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 165)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
        [Quataza.Common.Caption("Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil", 0, Doc = true)]
        public object AttDradetro {
            // The value comes back typed as object, so callers have to cast it to whatever type
            // they stored.
            get {
                return this._attDradetro;
            }
            set {
                // Unlike the AttXX attachment properties below, this object goes through the
                // change check and notification, so replacing or clearing it can be refused.
                if (this.OnPropertyChanging("AttDradetro", this._attDradetro, value)) {
                    // XmlSerializer can write an object-typed member only when the runtime type is
                    // one the serializer knows, so the stored value must be such a type when the
                    // document is saved.
                    this._attDradetro = value;
                    this.OnPropertyChanged("AttDradetro");
                }
            }
        }

        /// <summary>
        /// Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3, ker so bili ti podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 166)]
        [Quataza.Common.Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3, ker so bili ti podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve", 2, Doc = true)]
        [Quataza.Common.Caption("Agenciji Republike Slovenije za javnopravne evidence in storitve dne", 3)]
        [Quataza.Common.Caption("Izjava (izpolnijo zavezanci v skladu z metodologijo, ki je Priloga 3):", 0)]
        [Quataza.Common.Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3, ker so bili ti podatki predloženi ", 1)]
        public bool StatementSendToDradetro {
            // This statement and SubmitedToDRADETROOnDate describe the same declaration. Each is set
            // on its own, so the date can be present while the statement is false, or the other
            // way round.
            get {
                return this._statementSendToDradetro;
            }
            set {
                // The old flag is passed to OnPropertyChanging together with the new one, so a
                // handler can refuse to switch the statement on or off.
                if (this.OnPropertyChanging("StatementSendToDradetro", this._statementSendToDradetro, value)) {
                    this._statementSendToDradetro = value;
                    this.OnPropertyChanged("StatementSendToDradetro");
                }
            }
        }

        /// <summary>
        /// Podatkov, ki so navedeni kot Priloga 3, so bili predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve, dne
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 167)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.DateWithoutTime)]
        [Quataza.Common.Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3, ker so bili ti podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve dne", 1)]
        [Quataza.Common.Caption("Podatkov, ki so navedeni kot Priloga 3, so bili predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve, dne", 0, Doc = true)]
        public System.Nullable<System.DateTime> SubmitedToDRADETROOnDate {
            // Its level-1 caption is the statement's level-1 and level-3 captions joined, so in
            // the form the date completes the statement's sentence.
            get {
                return this._submitedToDRADETROOnDate;
            }
            set {
                // The date is not rounded and is stored as given, time part included. The
                // DateWithoutTime format is only declared by attribute, and null clears the date.
                if (this.OnPropertyChanging("SubmitedToDRADETROOnDate", this._submitedToDRADETROOnDate, value)) {
                    this._submitedToDRADETROOnDate = value;
                    this.OnPropertyChanged("SubmitedToDRADETROOnDate");
                }
            }
        }

        /// <summary>
        /// Priložena priloga 3a
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 168)]
        [Quataza.Common.Caption("Priloga 3a – Podatki v zvezi z razkritjem skritih rezerv v primeru združitev in delitev", 1)]
        [Quataza.Common.Caption("Priložena priloga 3a", 0, ShortDoc = true, Doc = true)]
        public bool EnclosedAtt03a {
            get {
                return this._enclosedAtt03a;
            }
            set {
                // Up to attachment 13, each flag takes an even Order and its object the next odd
                // one, 168 and 169 here, so in the XML the object follows its flag.
                if (this.OnPropertyChanging("EnclosedAtt03a", this._enclosedAtt03a, value)) {
                    this._enclosedAtt03a = value;
                    this.OnPropertyChanged("EnclosedAtt03a");
                }
            }
        }

        /// <summary>
        /// The attachment object setter writes the field directly, with no RoundUp, no change check
        /// and no OnPropertyChanged. Swapping the object is never refused, and listeners are not
        /// told about it.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 169)]
        public Att03a Att03a {
            get {
                return this._att03a;
            }
            set {
                this._att03a = value;
            }
        }

        /// <summary>
        /// Priložena priloga 4
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 170)]
        [Quataza.Common.Caption("Priloga 4 – Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja ", 1)]
        [Quataza.Common.Caption("Priložena priloga 4", 0, ShortDoc = true, Doc = true)]
        public bool EnclosedAtt04 {
            get {
                return this._enclosedAtt04;
            }
            set {
                // Setting this flag does not create, replace or clear Att04. The flag and the
                // object are set separately.
                if (this.OnPropertyChanging("EnclosedAtt04", this._enclosedAtt04, value)) {
                    this._enclosedAtt04 = value;
                    this.OnPropertyChanged("EnclosedAtt04");
                }
            }
        }

        /// <summary>
        /// Att04 may be null while EnclosedAtt04 is true, so code that reads the attachment has to
        /// check for null itself.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 171)]
        public Att04 Att04 {
            get {
                return this._att04;
            }
            set {
                this._att04 = value;
            }
        }

        /// <summary>
        /// Priložena priloga 5
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 172)]
        [Quataza.Common.Caption("Priloga 5 – Podatki v zvezi s pokrivanjem davčne izgube ", 1)]
        [Quataza.Common.Caption("Priložena priloga 5", 0, ShortDoc = true, Doc = true)]
        public bool EnclosedAtt05 {
            get {
                return this._enclosedAtt05;
            }
            set {
                // By its caption, attachment 5 covers the tax loss. Its flag follows the same path
                // as the others, where a change can be refused.
                if (this.OnPropertyChanging("EnclosedAtt05", this._enclosedAtt05, value)) {
                    this._enclosedAtt05 = value;
                    this.OnPropertyChanged("EnclosedAtt05");
                }
            }
        }

        /// <summary>
        /// Changes made inside the Att05 object after it is assigned do not pass through this
        /// class, so this class raises no notification for them.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 173)]
        public Att05 Att05 {
            get {
                return this._att05;
            }
            set {
                this._att05 = value;
            }
        }

        /// <summary>
        /// Priložena priloga 6a
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 174)]
        [Quataza.Common.Caption("Priloga 6a – Podatki v zvezi z olajšavo za investiranje po 55.a členu ZDDPO-2", 1)]
        [Quataza.Common.Caption("Priložena priloga 6a", 0, ShortDoc = true, Doc = true)]
        public bool EnclosedAtt06a {
            get {
                return this._enclosedAtt06a;
            }
            set {
                // By its caption, attachment 6a relates to the investment relief. Even so, the
                // flag is not tied to any amount line, and no relief line is read when it is set.
                if (this.OnPropertyChanging("EnclosedAtt06a", this._enclosedAtt06a, value)) {
                    this._enclosedAtt06a = value;
                    this.OnPropertyChanged("EnclosedAtt06a");
                }
            }
        }

        /// <summary>
        /// Because the setter skips OnPropertyChanging, an assignment here cannot be cancelled the
        /// way a change to EnclosedAtt06a can.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 175)]
        public Att06a Att06a {
            get {
                return this._att06a;
            }
            set {
                this._att06a = value;
            }
        }

        /// <summary>
        /// Priložena priloga 7a
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 176)]
        [Quataza.Common.Caption("Priloga 7a – Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj ", 1)]
        [Quataza.Common.Caption("Priložena priloga 7a", 0, ShortDoc = true, Doc = true)]
        public bool EnclosedAtt07a {
            get {
                return this._enclosedAtt07a;
            }
            set {
                // Attachments 7a and 7a1 have separate flags and separate objects, so either can
                // be marked as enclosed without the other.
                if (this.OnPropertyChanging("EnclosedAtt07a", this._enclosedAtt07a, value)) {
                    this._enclosedAtt07a = value;
                    this.OnPropertyChanged("EnclosedAtt07a");
                }
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 177)]
        public Att07a Att07a {
            get {
                return this._att07a;
            }
            set {
                this._att07a = value;
            }
        }

        /// <summary>
        /// Priložena Priloga Pravilnik (za 7a1)
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 178)]
        [Quataza.Common.Caption("Priloga Pravilnik (za 7a1) – Obrazec za uveljavljanje davčnih olajšav za vlaganja v raziskave in razvoj", 1)]
        [Quataza.Common.Caption("Priložena Priloga Pravilnik (za 7a1)", 0, ShortDoc = true, Doc = true)]
        public bool EnclosedAtt07a1 {
            get {
                return this._enclosedAtt07a1;
            }
            set {
                // The flag for 7a1 is refused or accepted on its own; turning on EnclosedAtt07a
                // does not turn this one on.
                if (this.OnPropertyChanging("EnclosedAtt07a1", this._enclosedAtt07a1, value)) {
                    this._enclosedAtt07a1 = value;
                    this.OnPropertyChanged("EnclosedAtt07a1");
                }
            }
        }

        /// <summary>
        /// Att07a1 follows its flag at Order 179, the same way as the other attachment objects.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 179)]
        public Att07a1 Att07a1 {
            get {
                return this._att07a1;
            }
            set {
                this._att07a1 = value;
            }
        }

        /// <summary>
        /// Priložena priloga 7b
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 180)]
        [Quataza.Common.Caption("Priloga priloga 7b – Podatki v zvezi z regijsko olajšavo za vlaganja v raziskave in razvoj ", 1)]
        [Quataza.Common.Caption("Priložena priloga 7b", 0, ShortDoc = true, Doc = true)]
        public bool EnclosedAtt07b {
            get {
                return this._enclosedAtt07b;
            }
            set {
                // Flag for the regional research relief attachment. Its Order of 180 puts it just
                // before Att07b at 181.
                if (this.OnPropertyChanging("EnclosedAtt07b", this._enclosedAtt07b, value)) {
                    this._enclosedAtt07b = value;
                    this.OnPropertyChanged("EnclosedAtt07b");
                }
            }
        }

        /// <summary>
        /// Order values only need to rise, not to be consecutive, so EnclosedAtt08 at 184 still
        /// comes right after Att07b at 181 among these members.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 181)]
        public Att07b Att07b {
            get {
                return this._att07b;
            }
            set {
                this._att07b = value;
            }
        }

        /// <summary>
        /// Priložena priloga 8
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 184)]
        [Quataza.Common.Caption("Priloga 8 – Podatki v zvezi z olajšavo za zaposlovanje", 1)]
        [Quataza.Common.Caption("Priložena priloga 8", 0, ShortDoc = true, Doc = true)]
        public bool EnclosedAtt08 {
            get {
                return this._enclosedAtt08;
            }
            set {
                // Flag for the employment relief attachment. The employment relief lines E932 and
                // E934 are not read or changed when it is set.
                if (this.OnPropertyChanging("EnclosedAtt08", this._enclosedAtt08, value)) {
                    this._enclosedAtt08 = value;
                    this.OnPropertyChanged("EnclosedAtt08");
                }
            }
        }

        /// <summary>
        /// Att08 is stored as given, and a null value is accepted without complaint.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 185)]
        public Att08 Att08 {
            get {
                return this._att08;
            }
            set {
                this._att08 = value;
            }
        }

        /// <summary>
        /// Priložena priloga 9
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 186)]
        [Quataza.Common.Caption("Priloga 9 – Podatki v zvezi z olajšavo za donacije ", 1)]
        [Quataza.Common.Caption("Priložena priloga 9", 0, ShortDoc = true, Doc = true)]
        public bool EnclosedAtt09 {
            get {
                return this._enclosedAtt09;
            }
            set {
                // By its caption, attachment 9 carries donation data, which matches donation
                // relief lines such as E903. No setter links the two.
                if (this.OnPropertyChanging("EnclosedAtt09", this._enclosedAtt09, value)) {
                    this._enclosedAtt09 = value;
                    this.OnPropertyChanged("EnclosedAtt09");
                }
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 187)]
        public Att09 Att09 {
            get {
                return this._att09;
            }
            set {
                this._att09 = value;
            }
        }

        /// <summary>
        /// Priložena priloga 10
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 188)]
        [Quataza.Common.Caption("Priloga 10 – Podatki v zvezi z odbitkom tujega davka", 1)]
        [Quataza.Common.Caption("Priložena priloga 10", 0, ShortDoc = true, Doc = true)]
        public bool EnclosedAtt10 {
            get {
                return this._enclosedAtt10;
            }
            set {
                if (this.OnPropertyChanging("EnclosedAtt10", this._enclosedAtt10, value)) {
                    this._enclosedAtt10 = value;
                    this.OnPropertyChanged("EnclosedAtt10");
                }
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 189)]
        public Att10 Att10 {
            get {
                return this._att10;
            }
            set {
                this._att10 = value;
            }
        }

        /// <summary>
        /// Priložena priloga 11
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 190)]
        [Quataza.Common.Caption("Priloga 11 – Podatki v zvezi s povečanjem ali zmanjšanjem davka zaradi sprememb odbitka tujega davka ", 1)]
        [Quataza.Common.Caption("Priložena priloga 11", 0, ShortDoc = true, Doc = true)]
        public bool EnclosedAtt11 {
            get {
                return this._enclosedAtt11;
            }
            set {
                if (this.OnPropertyChanging("EnclosedAtt11", this._enclosedAtt11, value)) {
                    this._enclosedAtt11 = value;
                    this.OnPropertyChanged("EnclosedAtt11");
                }
            }
        }

        /// <summary>
        /// Replacing Att11 raises no event, unlike EnclosedAtt11 just before it.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 191)]
        public Att11 Att11 {
            get {
                return this._att11;
            }
            set {
                this._att11 = value;
            }
        }

        /// <summary>
        /// Priložena priloga 12
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 192)]
        [Quataza.Common.Caption("Priloga 12 – Podatki v zvezi z vrednostnimi papirji, drugimi deleži in investicijskimi kuponi", 1)]
        [Quataza.Common.Caption("Priložena priloga 12", 0, ShortDoc = true, Doc = true)]
        public bool EnclosedAtt12 {
            get {
                return this._enclosedAtt12;
            }
            set {
                // Flag for the securities attachment. A refused change keeps its previous value.
                if (this.OnPropertyChanging("EnclosedAtt12", this._enclosedAtt12, value)) {
                    this._enclosedAtt12 = value;
                    this.OnPropertyChanged("EnclosedAtt12");
                }
            }
        }

        /// <summary>
        /// Att12 is written straight to its field with no check.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 193)]
        public Att12 Att12 {
            get {
                return this._att12;
            }
            set {
                this._att12 = value;
            }
        }

        /// <summary>
        /// Priložena priloga 13
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 194)]
        [Quataza.Common.Caption("Priloga 13 – Podatki v zvezi z dolgoročnimi rezervacijami", 1)]
        [Quataza.Common.Caption("Priložena priloga 13", 0, ShortDoc = true, Doc = true)]
        public bool EnclosedAtt13 {
            get {
                return this._enclosedAtt13;
            }
            set {
                // Flag for the long-term provisions attachment. It follows the same change check
                // as every other flag.
                if (this.OnPropertyChanging("EnclosedAtt13", this._enclosedAtt13, value)) {
                    this._enclosedAtt13 = value;
                    this.OnPropertyChanged("EnclosedAtt13");
                }
            }
        }

        /// <summary>
        /// Att13, at Order 195, comes just before the final flag, EnclosedAtt14, at 196.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 195)]
        public Att13 Att13 {
            get {
                return this._att13;
            }
            set {
                this._att13 = value;
            }
        }

        /// <summary>
        /// Priložena priloga 14
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 196)]
        [Quataza.Common.Caption("Priloga 14 – Podatki v zvezi z opravljenimi nabavami storitev in neopredmetenih dolgoročnih sredstev z območij oziroma držav z davčno ugodnejšim režimom", 1)]
        [Quataza.Common.Caption("Priložena priloga 14", 0, ShortDoc = true, Doc = true)]
        public bool EnclosedAtt14 {
            get {
                return this._enclosedAtt14;
            }
            set {
                // Last member in XML order. As with every flag, a refused change leaves the value
                // as it was and raises nothing.
                if (this.OnPropertyChanging("EnclosedAtt14", this._enclosedAtt14, value)) {
                    this._enclosedAtt14 = value;
                    this.OnPropertyChanged("EnclosedAtt14");
                }
            }
        }

        #endregion Public properties
    }
}
