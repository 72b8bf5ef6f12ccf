/*
 * Defines the XML-serializable envelope for a V008 tax return, along with the option enums and
 * small data classes nested in DOD_DDPO. Envelope holds a Header and Signatures bound to the
 * common EDP schema namespace, plus a Body; each is created by a field initializer, so a fresh
 * envelope already has all three parts. Every enum member and most properties carry
 * CaptionAttribute text, and some members carry several captions told apart by an integer argument
 * and the Doc and ShortDoc flags. The change-tracked properties share one setter pattern:
 * OnPropertyChanging from BaseClass is asked first, and only a true result stores the value and
 * raises OnPropertyChanged.
 */
namespace Quataza.Classes.Ddpo.V008
{
    using System.Xml.Serialization;
    using Quataza.Common;
    using Quataza.Common.Interfaces;

    #region Quataza.Classes.Ddpo.V008

    /// <summary>
    /// Root element of the serialized document; with IsNullable = false the serializer writes no
    /// xsi:nil marker for a null root.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class Envelope : BaseClass, IEnvelope
    {
        /// <summary>
        /// Header is a plain accessor with no change notification, unlike Body. Assigning null
        /// replaces the instance from the field initializer, and the serializer then leaves the
        /// element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
        public Quataza.Common.Header Header
        {
            get { return _headerField; }
            set { _headerField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
        public Signatures Signatures
        {
            get { return signaturesField; }
            set { signaturesField = value; }
        }

        #region Implementation of IEnvelope

        /// <summary>
        /// Serialized under the lower-case element name "body" with no explicit namespace, unlike
        /// Header and Signatures. IsNullable = false means a null Body is omitted rather than
        /// written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("body", IsNullable = false)]
        public Body Body
        {
            get { return _body; }
            set
            {
                // The old and new values go to OnPropertyChanging, which decides whether the
                // change happens; on false the field keeps its old value and no OnPropertyChanged
                // is raised.
                if (OnPropertyChanging("Body", _body, value))
                {
                    _body = value;
                    OnPropertyChanged("Body");
                }
            }
        }

        #endregion

        /// <summary>
        /// These initializers let callers fill Header, Signatures and Body without creating them
        /// first. Deserialization replaces them with the instances read from the XML when those
        /// elements are present.
        /// </summary>
        private Header _headerField = new Header();
        private Signatures signaturesField = new Signatures();
        private Body _body = new Body();
    }

    public partial class DOD_DDPO : MainDocumentBaseClass
    {
        /// <summary>
        /// No member has an XmlEnum attribute, so XmlSerializer writes these values by member name.
        /// Renaming a member changes the XML produced and stops older documents from deserializing.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum TonnageTaxEnum
        {
            [CaptionAttribute("Ni zavezanec po Zakonu o davku na tonažo", 0, Doc = true, ShortDoc = true)]
            None,

            [CaptionAttribute("Davčni obračun za dejavnosti obdavčene po ZDDPO-2", 0, Doc = true, ShortDoc = true)]
            TonnageZDDPO,

            [CaptionAttribute("Davčni obračun za dejavnosti obdavčene po Zakonu o davku na tonažo", 0, Doc = true, ShortDoc = true)]
            TonnageZDT,
        }

        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum VrstaOdhodkovEnum
        {
            /// <summary>
            /// Each member carries three captions with the integer arguments 0, 1 and 2, declared
            /// in a different order on the two members. Reflection does not guarantee attribute
            /// order, so the integer argument is what tells the captions apart.
            /// </summary>
            [CaptionAttribute("Dejanski", 2, ShortDoc = true)]
            [CaptionAttribute("D", 1, ShortDoc = true)]
            [CaptionAttribute("davčni obračun na podlagi dejanskih prihodkov in dejanskih odhodkov", 0, Doc = true, ShortDoc = true)]
            Dejanski,

            [CaptionAttribute("N", 1, ShortDoc = true)]
            [CaptionAttribute("Normirani", 2, ShortDoc = true)]
            [CaptionAttribute("davčni obračun na podlagi dejanskih prihodkov in normiranih odhodkov", 0, Doc = true, ShortDoc = true)]
            Normirani,
        }

        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum ReturnOfAdvancePaymentTypeEnum
        {
            /// <summary>
            /// These captions set only Doc, not ShortDoc, unlike most neighbouring enums. None is
            /// the value 0, so an unset field of this type holds None.
            /// </summary>
            [CaptionAttribute("Nedoločeno", 0, Doc = true)]
            None,

            [CaptionAttribute("Zahtevam vračilo preveč plačane akontacije v znesku iz zap. št. 24", 0, Doc = true)]
            Return,

            [CaptionAttribute("Preveč plačani znesek davka naj se šteje v naslednja plačila", 0, Doc = true)]
            Compensation,
        }

        /// <summary>
        /// Groups the termination options of a return. Until they are set, Bankruptcy and
        /// Liquidation hold their None members and the two flags are false, as the language
        /// defaults give.
        /// </summary>
        [CaptionAttribute("Davčni obračun v primeru prenehanja davčnega zavezanca", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class DissolvingCorporationData : BaseClass
        {
            private BankruptcyEnum _bankruptcy;
            private LiquidationEnum _liquidation;
            private bool _otherTermination;
            private bool _reductionProcess;

            /// <summary>
            /// Order values 0 to 3 fix the element sequence in the XML. XmlSerializer rejects a
            /// class where some serialized members have an Order and others do not, so a property
            /// added here needs its own Order value.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
            [CaptionAttribute("Prenehanje po stečajnem postopku (368. člen ZDavP-2):", 0, Doc = true, ShortDoc = true)]
            public BankruptcyEnum Bankruptcy
            {
                get { return _bankruptcy; }
                set
                {
                    if (OnPropertyChanging("Bankruptcy", _bankruptcy, value))
                    {
                        _bankruptcy = value;
                        OnPropertyChanged("Bankruptcy");
                    }
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
            [CaptionAttribute("Prenehanje po postopku likvidacije (368.a člen ZDavP-2):", 0, Doc = true, ShortDoc = true)]
            public LiquidationEnum Liquidation
            {
                get { return _liquidation; }
                set
                {
                    if (OnPropertyChanging("Liquidation", _liquidation, value))
                    {
                        _liquidation = value;
                        OnPropertyChanged("Liquidation");
                    }
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
            [CaptionAttribute("Davčni obračun v primeru prenehanja po skrajšanjem postopku (369. člen ZDavP-2)", 0, Doc = true, ShortDoc = true)]
            public bool ReductionProcess
            {
                get { return _reductionProcess; }
                set
                {
                    if (OnPropertyChanging("ReductionProcess", _reductionProcess, value))
                    {
                        _reductionProcess = value;
                        OnPropertyChanged("ReductionProcess");
                    }
                }
            }

            /// <summary>
            /// The caption excludes the status changes covered by StatusChangeTypeEnum1, so this
            /// flag is separate from that enum.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
            [CaptionAttribute("Davčni obračun pri drugih postopkih prenehanja (360. člen ZDavP-2) (razen v primerih statusnih sprememb iz 361. do 366. člena ZDavP-2)", 0, Doc = true, ShortDoc = true)]
            public bool OtherTermination
            {
                get { return _otherTermination; }
                set
                {
                    if (OnPropertyChanging("OtherTermination", _otherTermination, value))
                    {
                        _otherTermination = value;
                        OnPropertyChanged("OtherTermination");
                    }
                }
            }
        }

        /// <summary>
        /// Before, During and After each carry a short caption with the argument 1 and a long Doc
        /// caption with the argument 0. None has only the argument 0 caption, which is marked for
        /// both Doc and ShortDoc.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum BankruptcyEnum
        {
            [CaptionAttribute("ni izpolnjeno", 0, Doc = true, ShortDoc = true)]
            None,

            [CaptionAttribute("Pred stečajnim postopkom", 1, ShortDoc = true)]
            [CaptionAttribute("davčni obračun na dan pred začetkom stečajnega postopka", 0, Doc = true)]
            Before,

            [CaptionAttribute("Med stečajnim postopkom", 1, ShortDoc = true)]
            [CaptionAttribute("davčni obračun v času stečajnega postopka", 0, Doc = true)]
            During,

            [CaptionAttribute("Po stečajnem postopku", 1, ShortDoc = true)]
            [CaptionAttribute("končni davčni obračun ob koncu stečajnega postopka", 0, Doc = true)]
            After,
        }

        /// <summary>
        /// Uses the same layout and member names as BankruptcyEnum. Both enums therefore serialize
        /// to the same texts, None, Before, During and After, and only the enclosing element
        /// (Bankruptcy or Liquidation) tells them apart.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum LiquidationEnum
        {
            [CaptionAttribute("ni izpolnjeno", 0, Doc = true, ShortDoc = true)]
            None,

            [CaptionAttribute("Pred likvidacijo", 1, ShortDoc = true)]
            [CaptionAttribute("davčni obračun na dan pred začetkom likvidacije", 0, Doc = true)]
            Before,

            [CaptionAttribute("Med likvidacijo", 1, ShortDoc = true)]
            [CaptionAttribute("davčni obračun v času likvidacijskega postopka", 0, Doc = true)]
            During,

            [CaptionAttribute("Po likvidaciji", 1, ShortDoc = true)]
            [CaptionAttribute("končni davčni obračun ob zaključku likvidacije", 0, Doc = true)]
            After,
        }

        /// <summary>
        /// None is the explicit "not a regular return" choice and also the default value 0, so an
        /// unset field of this type reads as not regular.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum AssessmentOfTaxRegularEnum
        {
            [CaptionAttribute("ni redni davčni obračun", 0, Doc = true, ShortDoc = true)]
            None,

            [CaptionAttribute("za koledarsko leto", 0, Doc = true, ShortDoc = true)]
            RegularYear,

            [CaptionAttribute("za poslovno leto, ki je različno od koledarskega leta", 0, Doc = true, ShortDoc = true)]
            FiskalYear,

            [CaptionAttribute("za prehodno obdobje", 0, Doc = true, ShortDoc = true)]
            TransitionPeriod,
        }

        /// <summary>
        /// Lists the kind of status change; StatusChangeTypeEnum2 lists the transferring and
        /// acquiring company variants. In both enums the None caption sets only Doc, while the
        /// other members add a short caption with the argument 1.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum StatusChangeTypeEnum1
        {
            [CaptionAttribute("ni izpolnjeno", 0, Doc = true)]
            None,

            [CaptionAttribute("Združitev", 1, ShortDoc = true)]
            [CaptionAttribute("davčni obračun pri združitvah – pripojitvah ali spojitvah (361. in 362. člen ZDavP-2)", 0, Doc = true)]
            Join,

            [CaptionAttribute("Razdelitev", 1, ShortDoc = true)]
            [CaptionAttribute("davčni obračun pri razdelitvah (361. in 362. člen ZDavP-2)", 0, Doc = true)]
            Divide,

            [CaptionAttribute("Oddelitev", 1, ShortDoc = true)]
            [CaptionAttribute("davčni obračun pri oddelitvah (365. in 366. člen ZDavP-2)", 0, Doc = true)]
            SpinOff,

            [CaptionAttribute("Izčlenitev", 1, ShortDoc = true)]
            [CaptionAttribute("davčni obračun pri izčlenitvah", 0, Doc = true)]
            SpinOut,

            [CaptionAttribute("Prenos premoženja", 1, ShortDoc = true)]
            [CaptionAttribute("davčni obračun pri prenosu premoženja", 0, Doc = true)]
            PropertyTransfer,
        }

        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum StatusChangeTypeEnum2
        {
            [CaptionAttribute("ni izpolnjeno", 0, Doc = true)]
            None,

            [CaptionAttribute("Prenosna", 1, ShortDoc = true)]
            [CaptionAttribute("davčni obračun prevzete (prenosne) družbe", 0, Doc = true)]
            Transmission,

            [CaptionAttribute("Prevzemna", 1, ShortDoc = true)]
            [CaptionAttribute("davčni obračun prevzemne družbe", 0, Doc = true)]
            Acquiring,
        }

        public partial class CompaniesData : BaseClass
        {
            /// <summary>
            /// FormatAttribute declares a 20-character string limit, but this setter neither trims
            /// nor rejects longer values or null. It only goes through the same OnPropertyChanging
            /// check as the other properties. Order = 3 fixes the element's position, which under
            /// the XmlSerializer rule means every serialized member of CompaniesData needs an Order
            /// as well.
            /// </summary>
            [CaptionAttribute("Davčna številka", 0, Doc = true, ShortDoc = true)]
            [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
            [FormatAttribute(FormatTypeEnum.String, MaxChars = 20)]
            public string TaxNumber
            {
                get { return _taxNumber; }
                set
                {
                    if (OnPropertyChanging("TaxNumber", _taxNumber, value))
                    {
                        _taxNumber = value;
                        OnPropertyChanged("TaxNumber");
                    }
                }
            }
        }

        /// <summary>
        /// Apart from None, which marks a return outside this article, the members follow the first
        /// through fourth paragraphs named in their captions, in declaration order. The XML carries
        /// the member names as they are spelled here, so that spelling is part of the format.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum Tax61ArticleEnum
        {
            [CaptionAttribute("Davčni obračun NI v skladu z 61. členom ZDDPO-2", 0, Doc = true, ShortDoc = true)]
            None,

            [CaptionAttribute("Obračun investicijskega sklada (prvi odstavek 61. člena)", 0, Doc = true, ShortDoc = true)]
            InvestmenetFund,

            [CaptionAttribute("Obračun pokojninskega sklada (drugi odstavek 61. člena)", 0, Doc = true, ShortDoc = true)]
            PensionFund,

            [CaptionAttribute("Obračun zavarovalnice za izvajanje pokojninskega načrta (tretji odstavek 61. člena)", 0, Doc = true, ShortDoc = true)]
            InsuranceBenefitsScheme,

            [CaptionAttribute("Obračun družbe tveganega kapitala za izvajanje dopustnih naložb tveganega kapitala (četrti odstavek 61. člena)", 0, Doc = true, ShortDoc = true)]
            RiskCapital,
        }
    }

    #endregion
}
