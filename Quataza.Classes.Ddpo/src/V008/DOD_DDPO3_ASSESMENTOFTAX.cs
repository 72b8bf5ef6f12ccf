using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V008
{
    /// <summary>
    /// Obrazec 04.802 - Definicija strukture XML obrazca Obračun davka od dohodkov pravnih oseb (obrazec DDPO), verzije 8  
    /// </summary>  
    public partial class DOD_DDPO : MainDocumentBaseClass
    {
        /// <summary>
        ///     Vrsta oddanega obračuna
        /// </summary>
        [Caption("Vrsta oddanega obračuna", 0, Doc = true), XmlType(AnonymousType = true)]
        public class AssessmentOfTaxStatusData : BaseClass
        {
 
            /// <summary>
            /// This class holds several independent return-type flags; nothing here makes them
            /// mutually exclusive.
            /// </summary>
            private bool _isAssessmentOfTaxRegular;
            private AssessmentOfTaxRegularEnum _assessmentOfTaxRegularDetails;
            private bool _isStatusChange;
            private bool _isDebtEnforcement;
            private bool _isDissolvingCorporation;

            /// <summary>
            ///     Redni davčni obračun (358. člen ZDavP-2): Obračun iz tega obrazca je redni davčni obračun.
            /// </summary>
            [XmlElement(Order=0), Caption("Redni davčni obračun (358. člen ZDavP-2)", 0, Doc = true, ShortDoc = true)]
            public bool IsAssessmentOfTaxRegular
            {
                get
                {
                    return _isAssessmentOfTaxRegular;
                }
    
                set
                {
                    if (OnPropertyChanging("IsAssessmentOfTaxRegular", _isAssessmentOfTaxRegular, value))
                    {
                        _isAssessmentOfTaxRegular = value;
                        OnPropertyChanged("IsAssessmentOfTaxRegular");
                    }
                }
            }
    
            /// <summary>
            ///     Redni davčni obračun (358. člen ZDavP-2) - podatki
            /// </summary>
            [XmlElement(Order=1), Caption("Redni davčni obračun (358. člen ZDavP-2) - podatki", 0, Doc = true, ShortDoc = true)]
            public AssessmentOfTaxRegularEnum AssessmentOfTaxRegularDetails
            {
                // The details enum is stored even when IsAssessmentOfTaxRegular is false.
                get
                {
                    return _assessmentOfTaxRegularDetails;
                }
    
                set
                {
                    if (OnPropertyChanging("AssessmentOfTaxRegularDetails", _assessmentOfTaxRegularDetails, value))
                    {
                        _assessmentOfTaxRegularDetails = value;
                        OnPropertyChanged("AssessmentOfTaxRegularDetails");
                    }
                }
            }
    
            /// <summary>
            ///     Davčni obračun  v primeru statusnih sprememb: Zavezanec daje davčni obračun v primeru statusnih sprememb non / in podatki v zvezi s statusnimi spremembami.
            /// </summary>
            [XmlElement(Order=2), Caption("Davčni obračun v primeru statusnih sprememb", 0, Doc = true, ShortDoc = true)]
            public bool IsStatusChange
            {
                get
                {
                    return _isStatusChange;
                }
    
                set
                {
                    if (OnPropertyChanging("IsStatusChange", _isStatusChange, value))
                    {
                        _isStatusChange = value;
                        OnPropertyChanged("IsStatusChange");
                    }
                }
            }

            /// <summary>
            ///     Davčni obračun v primeru statusnih sprememb - podatki
            /// </summary>
            [XmlElement(Order=3), Caption("Davčni obračun v primeru statusnih sprememb - podatki", 0, Doc = true), Caption("Statusne spremembe", 1, ShortDoc = true)]
            public StatusChangeData StatusChangeDetails
            {
                // StatusChangeDetails is non-null by default, so the status-change element is
                // serialized even when IsStatusChange is false, unless null is assigned.
                get
                {
                    return _statusChangeDetails;
                }

                set
                {
                    if (OnPropertyChanging("StatusChangeDetails", _statusChangeDetails, value))
                    {
                        _statusChangeDetails = value;
                        OnPropertyChanged("StatusChangeDetails");
                    }
                }
            }
    
            /// <summary>
            ///     Davčni obračun v primeru prisilne poravnave: Obračun v primeru prisilne poravnave ali drugega postopka insolventnosti (356.c člen ZFPPIPP ali 367.č člen ZDavP-2).
            /// </summary>
            [XmlElement(Order = 4), Caption("Davčni obračun pri začetku postopka prisilne poravnave (367. člen ZDavP-2)", 0, Doc = true), Caption("Prisilna poravnava", 1, ShortDoc = true)]
            public bool IsDebtEnforcement
            {
                get
                {
                    return _isDebtEnforcement;
                }

                set
                {
                    if (OnPropertyChanging("IsDebtEnforcement", _isDebtEnforcement, value))
                    {
                        _isDebtEnforcement = value;
                        OnPropertyChanged("IsDebtEnforcement");
                    }
                }
            }

            /// <summary>
            ///     Davčni obračun v primeru prenehanja davčnega zavezanca: Obračun v primeru prenehanja pravne osebe, 356.a člen ZDavP-2.
            /// </summary>
            [XmlElement(Order=5), Caption("Davčni obračun v primeru prenehanja davčnega zavezanca", 0, Doc = true, ShortDoc = true)]
            public bool IsDissolvingCorporation
            {
                get
                {
                    return _isDissolvingCorporation;
                }
    
                set
                {
                    if (OnPropertyChanging("IsDissolvingCorporation", _isDissolvingCorporation, value))
                    {
                        _isDissolvingCorporation = value;
                        OnPropertyChanged("IsDissolvingCorporation");
                    }
                }
            }
    
            /// <summary>
            ///     Davčni obračun v primeru prenehanja davčnega zavezanca - podatki
            /// </summary>
            [XmlElement(Order=6), Caption("Davčni obračun v primeru prenehanja davčnega zavezanca - podatki", 0, Doc = true), Caption("Prenehanje", 1, ShortDoc = true)]
            public DissolvingCorporationData DissolvingCorporationDetails
            {
                // DissolvingCorporationDetails follows the same pattern, paired with the
                // IsDissolvingCorporation flag.
                get
                {
                    return _dissolvingCorporationDetails;
                }
    
                set
                {
                    if (OnPropertyChanging("DissolvingCorporationDetails", _dissolvingCorporationDetails, value))
                    {
                        _dissolvingCorporationDetails = value;
                        OnPropertyChanged("DissolvingCorporationDetails");
                    }
                }
            }

            /// <summary>
            /// These fields are declared below the properties, but their initializers still run
            /// before the constructor body, so the getters never see null on a new instance.
            /// </summary>
            private StatusChangeData _statusChangeDetails = new StatusChangeData();

            private DissolvingCorporationData _dissolvingCorporationDetails = new DissolvingCorporationData();
        }
 
    }
 
}
