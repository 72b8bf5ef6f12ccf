/*
 * Defines the choice lists for the DOD_DDPO document as enums nested in the partial DOD_DDPO
 * class, along with the DissolvingCorporationData settings that hold two of them. Every enum
 * member carries one or more Caption attributes. The common library can read their Slovenian text,
 * numeric argument and Doc/ShortDoc flags. XmlSerializer writes enum values by member name, so the
 * member names themselves are the XML values. DissolvingCorporationData sends every setter through
 * the base class's OnPropertyChanging and OnPropertyChanged hooks.
 */
#pragma warning disable 1591

namespace Quataza.Classes.Ddpo.V007 {
    using System.Xml.Serialization;
    
    
    public partial class DOD_DDPO : Quataza.Common.MainDocumentBaseClass {
    
    /// <summary>
    /// AnonymousType=true tells XmlSerializer not to emit a named schema type for this enum, and
    /// every enum in this file uses the same setting.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum TonnageTaxEnum {
        
        /// <summary>
        /// None is the zero value, so a field of this type that is never assigned serializes as
        /// None.
        /// </summary>
        [Quataza.Common.CaptionAttribute("Ni zavezanec po Zakonu o davku na tonažo", 0, Doc=true, ShortDoc=true)]
        None,
        
        [Quataza.Common.CaptionAttribute("Davčni obračun za dejavnosti obdavčene po ZDDPO-2", 0, Doc=true, ShortDoc=true)]
        TonnageZDDPO,
        
        [Quataza.Common.CaptionAttribute("Davčni obračun za dejavnosti obdavčene po Zakonu o davku na tonažo", 0, Doc=true, ShortDoc=true)]
        TonnageZDT,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Tax61ArticleEnum {
        
        [Quataza.Common.CaptionAttribute("Davčni obračun NI v skladu z 61. členom ZDDPO-2", 0, Doc=true, ShortDoc=true)]
        None,
        
        /// <summary>
        /// XmlSerializer writes the member name InvestmenetFund exactly as spelled. Renaming the
        /// member changes the serialized value, and documents saved under the old name would no
        /// longer read back.
        /// </summary>
        [Quataza.Common.CaptionAttribute("Obračun investicijskega sklada (prvi odstavek 61. člena)", 0, Doc=true, ShortDoc=true)]
        InvestmenetFund,
        
        [Quataza.Common.CaptionAttribute("Obračun pokojninskega sklada (drugi odstavek 61. člena)", 0, Doc=true, ShortDoc=true)]
        PensionFund,
        
        [Quataza.Common.CaptionAttribute("Obračun zavarovalnice za izvajanje pokojninskega načrta (tretji odstavek 61. člena)", 0, Doc=true, ShortDoc=true)]
        InsuranceBenefitsScheme,
        
        [Quataza.Common.CaptionAttribute("Obračun družbe tveganega kapitala za izvajanje dopustnih naložb tveganega kapitala (četrti odstavek 61. člena)", 0, Doc=true, ShortDoc=true)]
        RiskCapital,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum AssessmentOfTaxRegularEnum {
        
        /// <summary>
        /// None is declared first and is the zero value, so it is the default when no assessment
        /// type is set.
        /// </summary>
        [Quataza.Common.CaptionAttribute("ni redni davčni obračun", 0, Doc=true, ShortDoc=true)]
        None,
        
        [Quataza.Common.CaptionAttribute("za koledarsko leto", 0, Doc=true, ShortDoc=true)]
        RegularYear,
        
        /// <summary>
        /// FiskalYear is also the serialized text, so renaming it changes the XML output and how
        /// saved files are read.
        /// </summary>
        [Quataza.Common.CaptionAttribute("za poslovno leto, ki je različno od koledarskega leta", 0, Doc=true, ShortDoc=true)]
        FiskalYear,
        
        [Quataza.Common.CaptionAttribute("za prehodno obdobje", 0, Doc=true, ShortDoc=true)]
        TransitionPeriod,
    }
    
    /// <summary>
    /// This enum has no None member, so its zero value and default is Dejanski. An unset field
    /// serializes as Dejanski rather than as an empty choice.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum VrstaOdhodkovEnum {
        
        /// <summary>
        /// Each member here has three captions that differ by their numeric argument. All three set
        /// ShortDoc, and only the caption with argument 0 also sets Doc.
        /// </summary>
        [Quataza.Common.CaptionAttribute("Dejanski", 2, ShortDoc=true), 
        Quataza.Common.CaptionAttribute("D", 1, ShortDoc=true), 
        Quataza.Common.CaptionAttribute("davčni obračun na podlagi dejanskih prihodkov in dejanskih odhodkov", 0, Doc=true, ShortDoc=true)]
        Dejanski,
        
        [Quataza.Common.CaptionAttribute("Normirani", 2, ShortDoc=true), 
        Quataza.Common.CaptionAttribute("N", 1, ShortDoc=true), 
        Quataza.Common.CaptionAttribute("davčni obračun na podlagi dejanskih prihodkov in normiranih odhodkov", 0, Doc=true, ShortDoc=true)]
        Normirani,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum BankruptcyEnum {
        
        [Quataza.Common.CaptionAttribute("ni izpolnjeno", 0, Doc=true, ShortDoc=true)]
        None,
        
        /// <summary>
        /// From here on, each member pairs a ShortDoc-only caption with argument 1 and a Doc-only
        /// caption with argument 0. None has a single caption flagged for both.
        /// </summary>
        [Quataza.Common.CaptionAttribute("Pred stečajnim postopkom", 1, ShortDoc=true), 
        Quataza.Common.CaptionAttribute("davčni obračun na dan pred začetkom stečajnega postopka", 0, Doc=true)]
        Before,
        
        [Quataza.Common.CaptionAttribute("Med stečajnim postopkom", 1, ShortDoc=true), 
        Quataza.Common.CaptionAttribute("davčni obračun v času stečajnega postopka", 0, Doc=true)]
        During,
        
        [Quataza.Common.CaptionAttribute("Po stečajnem postopku", 1, ShortDoc=true), 
        Quataza.Common.CaptionAttribute("končni davčni obračun ob koncu stečajnega postopka", 0, Doc=true)]
        After,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum LiquidationEnum {
        
        [Quataza.Common.CaptionAttribute("ni izpolnjeno", 0, Doc=true, ShortDoc=true)]
        None,
        
        [Quataza.Common.CaptionAttribute("Pred likvidacijo", 1, ShortDoc=true), 
        Quataza.Common.CaptionAttribute("davčni obračun na dan pred začetkom likvidacije", 0, Doc=true)]
        Before,
        
        [Quataza.Common.CaptionAttribute("Med likvidacijo", 1, ShortDoc=true), 
        Quataza.Common.CaptionAttribute("davčni obračun v času likvidacijskega postopka", 0, Doc=true)]
        During,
        
        [Quataza.Common.CaptionAttribute("Po likvidaciji", 1, ShortDoc=true), 
        Quataza.Common.CaptionAttribute("končni davčni obračun ob zaključku likvidacije", 0, Doc=true)]
        After,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ReturnOfAdvancePaymentTypeEnum {
        
        /// <summary>
        /// Every member of this enum has only a Doc caption and no ShortDoc flag, unlike the enums
        /// above. None stays the zero default.
        /// </summary>
        [Quataza.Common.CaptionAttribute("Nedoločeno", 0, Doc=true)]
        None,
        
        [Quataza.Common.CaptionAttribute("Zahtevam vračilo preveč plačane akontacije v znesku iz zap. št. 24", 0, Doc=true)]
        Return,
        
        [Quataza.Common.CaptionAttribute("Preveč plačani znesek davka naj se šteje v naslednja plačila", 0, Doc=true)]
        Compensation,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum StatusChangeTypeEnum2 {
        
        /// <summary>
        /// Transmission and Acquiring are written to XML by name, and None at zero is what an unset
        /// field produces.
        /// </summary>
        [Quataza.Common.CaptionAttribute("ni izpolnjeno", 0, Doc=true)]
        None,
        
        [Quataza.Common.CaptionAttribute("Prenosna", 1, ShortDoc=true), 
        Quataza.Common.CaptionAttribute("davčni obračun prevzete (prenosne) družbe", 0, Doc=true)]
        Transmission,
        
        [Quataza.Common.CaptionAttribute("Prevzemna", 1, ShortDoc=true), 
        Quataza.Common.CaptionAttribute("davčni obračun prevzemne družbe", 0, Doc=true)]
        Acquiring,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum StatusChangeTypeEnum1 {
        
        /// <summary>
        /// None is the zero default, and the five values after it are serialized under their member
        /// names Join, Divide, SpinOff, SpinOut and PropertyTransfer.
        /// </summary>
        [Quataza.Common.CaptionAttribute("ni izpolnjeno", 0, Doc=true)]
        None,
        
        [Quataza.Common.CaptionAttribute("Združitev", 1, ShortDoc=true), 
        Quataza.Common.CaptionAttribute("davčni obračun pri združitvah – pripojitvah ali spojitvah (361. in 362. člen ZDavP-2)", 0, Doc=true)]
        Join,
        
        [Quataza.Common.CaptionAttribute("Razdelitev", 1, ShortDoc=true), 
        Quataza.Common.CaptionAttribute("davčni obračun pri razdelitvah (361. in 362. člen ZDavP-2)", 0, Doc=true)]
        Divide,
        
        [Quataza.Common.CaptionAttribute("Oddelitev", 1, ShortDoc=true), 
        Quataza.Common.CaptionAttribute("davčni obračun pri oddelitvah (365. in 366. člen ZDavP-2)", 0, Doc=true)]
        SpinOff,
        
        [Quataza.Common.CaptionAttribute("Izčlenitev", 1, ShortDoc=true), 
        Quataza.Common.CaptionAttribute("davčni obračun pri izčlenitvah", 0, Doc=true)]
        SpinOut,
        
        [Quataza.Common.CaptionAttribute("Prenos premoženja", 1, ShortDoc=true), 
        Quataza.Common.CaptionAttribute("davčni obračun pri prenosu premoženja", 0, Doc=true)]
        PropertyTransfer,
    }
    
    public partial class DissolvingCorporationData : Quataza.Common.BaseClass {
        
        /// <summary>
        /// Order fixes the element sequence that XmlSerializer writes and expects: Bankruptcy,
        /// Liquidation, ReductionProcess, OtherTermination. Once one member uses Order, every
        /// serialized member of the class must give one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Bankruptcy", Order = 0)]
        [Quataza.Common.CaptionAttribute("Prenehanje po stečajnem postopku (368. člen ZDavP-2):", 0, Doc=true, ShortDoc=true)]
        public DOD_DDPO.BankruptcyEnum Bankruptcy {
            get {
                return this._bankruptcy;
            }
            set {
                // The new value is stored and announced only when OnPropertyChanging returns true.
                // If it returns false, the field keeps its old value and OnPropertyChanged is not
                // raised. The three setters below follow the same pattern.
                if (this.OnPropertyChanging("Bankruptcy", this._bankruptcy, value)) {
                    this._bankruptcy = value;
                    // The notification comes after the assignment, so a listener reading
                    // Bankruptcy already sees the new value.
                    this.OnPropertyChanged("Bankruptcy");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Liquidation", Order = 1)]
        [Quataza.Common.CaptionAttribute("Prenehanje po postopku likvidacije (368.a člen ZDavP-2):", 0, Doc=true, ShortDoc=true)]
        public DOD_DDPO.LiquidationEnum Liquidation {
            get {
                return this._liquidation;
            }
            set {
                if (this.OnPropertyChanging("Liquidation", this._liquidation, value)) {
                    this._liquidation = value;
                    this.OnPropertyChanged("Liquidation");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReductionProcess", Order = 2)]
        [Quataza.Common.CaptionAttribute("Davčni obračun v primeru prenehanja po skrajšanjem postopku (369. člen ZDavP-" +
            "2)", 0, Doc=true, ShortDoc=true)]
        public bool ReductionProcess {
            get {
                return this._reductionProcess;
            }
            set {
                if (this.OnPropertyChanging("ReductionProcess", this._reductionProcess, value)) {
                    this._reductionProcess = value;
                    this.OnPropertyChanged("ReductionProcess");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OtherTermination", Order = 3)]
        [Quataza.Common.CaptionAttribute("Davčni obračun pri drugih postopkih prenehanja (360. člen ZDavP-2) (razen v prime" +
            "rih statusnih sprememb iz 361. do 366. člena ZDavP-2)", 0, Doc=true, ShortDoc=true)]
        public bool OtherTermination {
            get {
                return this._otherTermination;
            }
            set {
                if (this.OnPropertyChanging("OtherTermination", this._otherTermination, value)) {
                    this._otherTermination = value;
                    this.OnPropertyChanged("OtherTermination");
                }
            }
        }
    }
    }
}

#pragma warning restore 1591
