/*
 * Holds fourteen amounts as nullable decimals in two groups: eight purpose lines with their total
 * and control figure, then two payee lines with their total and control figure. Every setter runs
 * the same steps. It passes the incoming value to RoundUp with the property's own name, then
 * offers the rounded value and the old field value to OnPropertyChanging. Only if that returns
 * true does it overwrite the field and raise OnPropertyChanged. Totals and control figures are
 * stored like any other amount, and no member recomputes them. XmlElement orders fix the element
 * sequence from 0 to 13.
 */
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V001
{
    /// <summary>
    /// Podatki v zvezi z olajšavo za donacije (52. člen ZDoh-1) (Priloga 9)
    /// 
    /// Opomba: Prilogo izpolnijo zavezanci, ki imajo v tekočem davčnem obdobju uveljavljeno olajšavo za donacije v davčno osnovo (prvi in drugi odstavek 52. člena ZDoh-1). Zavezanci izpolnijo naslednje vrstice obračuna davka: 
    ///  - 15.9 (Znesek olajšave za donacije in gornja meja za določene namene),
    ///  - 15.10 (Znesek olajšave za donacije političnim strankam in reprezentativnim sindikatom) 
    /// obračuna davka.
    /// </summary>
    [Caption("Priloga 9", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE (52. člen ZDoh-1)", 0)]
    [Caption("PODATKA POD ZAP. ŠT. 15.9 in 15.10 OBRAČUNA", 2)]
    [Caption("Podatki v zvezi z izplačili po prvem in drugem odstavku 52. člena ZDoh-1", 3)]
    public class Att09 : AttachmentBaseClass
    {
        private decimal? _e10;
        private decimal? _e20;
        private decimal? _e30;
        private decimal? _e40;
        private decimal? _e50;
        private decimal? _e60;
        private decimal? _e70;
        private decimal? _e80;
        /// <summary>
        /// _sum1 is written only through Sum1, and no setter of E10 to E80 touches it.
        /// </summary>
        private decimal? _sum1;
        /// <summary>
        /// _checkSum1 is written only through CheckSum1. Nothing in this class compares it with
        /// _sum1.
        /// </summary>
        private decimal? _checkSum1;
        private decimal? _e90;
        private decimal? _e100;
        /// <summary>
        /// _sum2 and _checkSum2 are written only through their own properties, never as a side
        /// effect of E90 or E100.
        /// </summary>
        private decimal? _sum2;
        private decimal? _checkSum2;

        #region Tabela A (Podatki v zvezi s podatkom pod zap. št. 15.9 obračuna)
        /// <summary>
        /// Znesek donacij v davčnem obdobju za humanitarne namene iz prve alinee prvega odstavka 52. člena ZDoh-1
        /// </summary>
        [Caption("Humanitarni nameni", 1, Doc = true, ShortDoc = true)]
        [Caption("1", 0, ShortCut = true)]
        [Caption("1.", 3)]
        [Caption("Namen donacije", 4)]
        [Caption("3", 7)]
        [Caption("2", 5)]
        [Caption("Zap. št.", 2)]
        [Caption("4", 8)]
        [Caption("Znesek donacij v davčnem obdobju", 6)]
        [XmlElement(Order=0)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E10
        {
            // Rounds first, then asks OnPropertyChanging for permission. A refused change leaves
            // _e10 as it was and raises no OnPropertyChanged.
            set
            {
                // The property name goes to RoundUp as a string literal. If the property is
                // renamed, this literal and the two below must be renamed with it, because nothing
                // ties them to the property.
                value = RoundUp(value, "E10");

                // The new value passed here is the rounded one, not what the caller assigned. Any
                // equality test inside OnPropertyChanging therefore sees rounded amounts.
                if (OnPropertyChanging("E10", _e10, value))
                {
                    // Written only inside this branch, so the stored field and the change
                    // notification always agree.
                    _e10 = value;
                    // Raised after the field is written, so a handler that reads E10 sees the new
                    // amount.
                    OnPropertyChanged("E10");
                }
            }
            // Returns the stored value without further rounding. Rounding happens only on set, and
            // values read back from XML also pass through the setter.
            get
            {
                return _e10;
            }
        }
        /// <summary>
        /// Znesek donacij v davčnem obdobju za dobrodelne namene iz druge alinee prvega odstavka 52. člena ZDoh-1
        /// </summary>
        [Caption("Dobrodelni nameni", 1, Doc = true, ShortDoc = true)]
        [Caption("2", 0, ShortCut = true)]
        [XmlElement(Order = 1)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E20
        {
            // Same steps as E10: round under the name "E20", ask OnPropertyChanging, then store
            // and notify only on approval.
            set
            {
                value = RoundUp(value, "E20");

                // On refusal _e20 keeps its previous value, including null if none was ever
                // accepted.
                if (OnPropertyChanging("E20", _e20, value))
                {
                    _e20 = value;
                    OnPropertyChanged("E20");
                }
            }
            get
            {
                return _e20;
            }
        }
        /// <summary>
        /// Znesek donacij v davčnem obdobju za znanstvene namene iz tretje alinee prvega odstavka 52. člena ZDoh-1
        /// </summary>
        [Caption("Znanstveni nameni", 1, Doc = true, ShortDoc = true)]
        [Caption("3", 0, ShortCut = true)]
        [XmlElement(Order = 2)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E30
        {
            // Same steps as E10, using the name "E30" for rounding and for both change calls.
            set
            {
                value = RoundUp(value, "E30");

                if (OnPropertyChanging("E30", _e30, value))
                {
                    _e30 = value;
                    OnPropertyChanged("E30");
                }
            }
            get
            {
                return _e30;
            }
        }
        /// <summary>
        /// Znesek donacij v davčnem obdobju za vzgojno-izobraževalne namene iz četrte alinee prvega odstavka 52. člena ZDoh-1
        /// </summary>
        [Caption("Vzgojno-izobraževalni nameni", 1, Doc = true, ShortDoc = true)]
        [Caption("4", 0, ShortCut = true)]
        [XmlElement(Order = 3)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E40
        {
            // Same steps as E10, using the name "E40". Order 3 puts this element fourth in the
            // XML.
            set
            {
                value = RoundUp(value, "E40");

                if (OnPropertyChanging("E40", _e40, value))
                {
                    _e40 = value;
                    OnPropertyChanged("E40");
                }
            }
            get
            {
                return _e40;
            }
        }
        /// <summary>
        /// Znesek donacij v davčnem obdobju za športne namene iz pete alinee prvega odstavka 52. člena ZDoh-1
        /// </summary>
        [Caption("Športni nameni", 1, Doc = true, ShortDoc = true)]
        [Caption("5", 0, ShortCut = true)]
        [XmlElement(Order = 4)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E50
        {
            // Same steps as E10, using the name "E50".
            set
            {
                value = RoundUp(value, "E50");

                if (OnPropertyChanging("E50", _e50, value))
                {
                    _e50 = value;
                    OnPropertyChanged("E50");
                }
            }
            get
            {
                return _e50;
            }
        }
        /// <summary>
        /// Znesek donacij v davčnem obdobju za kulturne namene iz šeste alinee prvega odstavka 52. člena ZDoh-1
        /// </summary>
        [Caption("Kulturni nameni", 1, Doc = true, ShortDoc = true)]
        [Caption("6", 0, ShortCut = true)]
        [XmlElement(Order = 5)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E60
        {
            // Same steps as E10, using the name "E60". Assigning null passes null to RoundUp and
            // then to OnPropertyChanging like any other value.
            set
            {
                value = RoundUp(value, "E60");
                
                if (OnPropertyChanging("E60", _e60, value))
                {
                    _e60 = value;
                    OnPropertyChanged("E60");
                }
            }
            get
            {
                return _e60;
            }
        }
        /// <summary>
        /// Znesek donacij v davčnem obdobju za ekološke namene iz sedme alinee prvega odstavka 52. člena ZDoh-1
        /// </summary>
        [Caption("Ekološki nameni", 1, Doc = true, ShortDoc = true)]
        [Caption("7", 0, ShortCut = true)]
        [XmlElement(Order = 6)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E70
        {
            // Same steps as E10, using the name "E70".
            set
            {
                value = RoundUp(value, "E70");
                
                if (OnPropertyChanging("E70", _e70, value))
                {
                    _e70 = value;
                    OnPropertyChanged("E70");
                }
            }
            get
            {
                return _e70;
            }
        }
        /// <summary>
        /// Znesek donacij v davčnem obdobju za religiozne namene iz osme alinee prvega odstavka 52. člena ZDoh-1
        /// </summary>
        [Caption("Religiozni nameni", 1, Doc = true, ShortDoc = true)]
        [Caption("8", 0, ShortCut = true)]
        [XmlElement(Order = 7)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E80
        {
            // Same steps as E10, using the name "E80". This is the last purpose line counted in
            // Sum1's caption.
            set
            {
                value = RoundUp(value, "E80");
                
                if (OnPropertyChanging("E80", _e80, value))
                {
                    _e80 = value;
                    OnPropertyChanged("E80");
                }
            }
            get
            {
                return _e80;
            }
        }
        /// <summary>
        /// Seštevek donacij (1 - 8)
        /// </summary>
        [Caption("Skupaj", 0)]
        [Caption("Skupaj (1 - 8) - Znesek donacij v davčnem obdobju", 1, Doc = true)]
        [Caption("Skupaj (1 - 8)", 2, ShortDoc = true)]
        [XmlElement(Order = 8)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? Sum1
        {
            // Sum1 is assigned like any line amount, and setting E10 to E80 leaves it untouched.
            // For example, with E10 = 100 and E20 = 50, Sum1 keeps its last assigned value until a
            // caller sets it to 150.
            set
            {
                value = RoundUp(value, "Sum1");

                // Rounding is applied to the total itself, after any rounding of the individual
                // lines.
                if (OnPropertyChanging("Sum1", _sum1, value))
                {
                    _sum1 = value;
                    OnPropertyChanged("Sum1");
                }
            }
            get
            {
                return _sum1;
            }
        }
        /// <summary>
        /// Kontrolni podatek – znesek 0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca
        /// </summary>
        [Caption("Kontr.p.-0,3% prih.", 1, ShortDoc = true)]
        [Caption("Kontrolni podatek – 0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 0, Doc = true)]
        [XmlElement(Order = 9)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? CheckSum1
        {
            // Stored and serialized like the other amounts. Order 9 places it directly after Sum1
            // in the XML.
            set
            {
                value = RoundUp(value, "CheckSum1");

                // A refused change leaves the previous control amount in place.
                if (OnPropertyChanging("CheckSum1", _checkSum1, value))
                {
                    _checkSum1 = value;
                    OnPropertyChanged("CheckSum1");
                }
            }
            get
            {
                return _checkSum1;
            }
        }
        #endregion Tabela A (Podatki v zvezi s podatkom pod zap. št. 15.9 obračuna)

        #region Tabela B (Podatki v zvezi s podatkom pod zap. št. 15.10 obračuna)
        /// <summary>
        /// Znesek donacij v davčnem obdobju, ki je izplačan (nakazan) političnim strankam
        /// </summary>
        [Caption("Izplačila političnim strankam", 1, Doc = true, ShortDoc = true)]
        [Caption("9", 0, ShortCut = true)]
        [XmlElement(Order = 10)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E90
        {
            // Same steps as E10, using the name "E90". Order 10 starts the Table B elements right
            // after CheckSum1.
            set
            {
                value = RoundUp(value, "E90");

                if (OnPropertyChanging("E90", _e90, value))
                {
                    _e90 = value;
                    OnPropertyChanged("E90");
                }
            }
            get
            {
                return _e90;
            }
        }
        /// <summary>
        /// Znesek donacij v davčnem obdobju, ki je izplačan (nakazan) reprezentativnim sindikatom
        /// </summary>
        [Caption("Izplačila reprez. sind.", 2, ShortDoc = true)]
        [Caption("Izplačila reprezentativnim sindikatom", 1, Doc = true)]
        [Caption("10", 0, ShortCut = true)]
        [XmlElement(Order = 11)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E100
        {
            // Same steps as E10, using the name "E100".
            set
            {
                value = RoundUp(value, "E100");

                if (OnPropertyChanging("E100", _e100, value))
                {
                    _e100 = value;
                    OnPropertyChanged("E100");
                }
            }
            get
            {
                return _e100;
            }
        }
        /// <summary>
        /// Seštevek donacij (9 in 10)
        /// </summary>
        [Caption("Skupaj", 0)]
        [Caption("Skupaj (9 in 10) - Znesek donacij v davčnem obdobju", 1, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 12)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? Sum2
        {
            // Sum2 is not derived from E90 and E100. For example, E90 = 200 and E100 = 300 leave
            // Sum2 unchanged until it is set to 500.
            set
            {
                value = RoundUp(value, "Sum2");

                // Order 12 places this after E100. Every serialized member here carries an Order,
                // so XmlSerializer rejects the type if a new member is added without one.
                if (OnPropertyChanging("Sum2", _sum2, value))
                {
                    _sum2 = value;
                    OnPropertyChanged("Sum2");
                }
            }
            get
            {
                return _sum2;
            }
        }
        /// <summary>
        /// Kontrolni podatek – znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu
        /// </summary>
        [Caption("Kontr.p.-3x plače", 1, ShortDoc = true)]
        [Caption("Kontrolni podatek – znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu", 0, Doc = true)]
        [XmlElement(Order = 13)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? CheckSum2
        {
            // Stored control amount for Table B, serialized last with Order 13.
            set
            {
                value = RoundUp(value, "CheckSum2");

                // Approval and storage follow the same pattern as every other amount in this
                // class.
                if (OnPropertyChanging("CheckSum2", _checkSum2, value))
                {
                    _checkSum2 = value;
                    OnPropertyChanged("CheckSum2");
                }
            }
            get
            {
                return _checkSum2;
            }
        }
        #endregion Tabela B (Podatki v zvezi s podatkom pod zap. št. 15.10 obračuna)
        /// <summary>
        /// Overrides the base CobolId with this attachment's fixed code string. XmlIgnore keeps it
        /// out of the serialized elements.
        /// </summary>
        [XmlIgnore]
        public override string CobolId { get { return "009"; } }
    }
}
