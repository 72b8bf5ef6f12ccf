/*
 * Defines the nested section of additional taxpayer data: two activity codes, a registration
 * number and a resident flag. Each value lives in a private field behind a property whose setter
 * first calls OnPropertyChanging with the name, old value and new value, and only stores the value
 * and calls OnPropertyChanged when that call returns true. The XmlElement Order values 0 to 3 fix
 * the order of the child elements when serialised, and the Caption attributes carry labels at
 * several levels for the field.
 */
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
        ///     Dodatni podatki o zavezancu
        /// </summary>
        [XmlType(AnonymousType = true), Caption("Dodatni podatki o zavezancu", 0, Doc = true)]
        public class TaxSubjectExtData : BaseClass
        {
 
            /// <summary>
            /// ActivitySkdCode and PredominantActivityCode both declare the same Format constraint
            /// with Required = true, while RegistrationNumber only declares a string format.
            /// </summary>
            private string _activitySkdCode;
            private string _predominantActivityCode;
            private string _registrationNumber;
            /// <summary>
            /// Value-type field, so Resident reads false until a setter stores true.
            /// </summary>
            private bool _resident;

            /// <summary>
            ///     Šifra glavne dejavnosti SKD
            /// </summary>
            [XmlElement(Order=0), Format(FormatTypeEnum.String, 5, 5, Required = true), Caption("Vrsta dejavnosti (po SKD):", 0), Caption("Šifra dej. po SKD", 1, ShortDoc = true), Caption("Šifra vrste dejavnosti po SKD", 2, Doc = true)]
            public string ActivitySkdCode
            {
                get
                {
                    return _activitySkdCode;
                }
    
                set
                {
                    // If OnPropertyChanging returns false the new value is dropped without error
                    // and no change notification is raised; each setter in this section follows
                    // the same order, check first, then assign, then notify.
                    if (OnPropertyChanging("ActivitySkdCode", _activitySkdCode, value))
                    {
                        _activitySkdCode = value;
                        // Raised only after the field is updated, so a handler reading
                        // ActivitySkdCode sees the new value.
                        OnPropertyChanged("ActivitySkdCode");
                    }
                }
            }
    
            /// <summary>
            ///     Šifra pretežne dejavnosti
            /// </summary>
            [XmlElement(Order=1), Format(FormatTypeEnum.String, 5, 5, Required = true), Caption("Vrsta pretežne dejavnosti:", 0), Caption("Šifra pret. dej.", 1, ShortDoc = true), Caption("Šifra vrste pretežne dejavnosti", 2, Doc = true)]
            public string PredominantActivityCode
            {
                get
                {
                    return _predominantActivityCode;
                }
    
                set
                {
                    if (OnPropertyChanging("PredominantActivityCode", _predominantActivityCode, value))
                    {
                        _predominantActivityCode = value;
                        OnPropertyChanged("PredominantActivityCode");
                    }
                }
            }
    
            /// <summary>
            ///     Matična številka obrata
            /// </summary>
            [XmlElement(Order=2), Format(FormatTypeEnum.String), Caption("Matična številka", 0, ShortDoc = true), Caption("Matična številka obrata", 2, Doc = true)]
            public string RegistrationNumber
            {
                get
                {
                    return _registrationNumber;
                }
    
                set
                {
                    if (OnPropertyChanging("RegistrationNumber", _registrationNumber, value))
                    {
                        _registrationNumber = value;
                        OnPropertyChanged("RegistrationNumber");
                    }
                }
            }
    
            /// <summary>
            ///     Rezident.
            /// </summary>
            [XmlElement(Order=3), Caption("Davčni obračun zavezanca rezidenta, ki ima sedež v Republiki Sloveniji:", 0, Doc = true), Caption("Rezident", 1, ShortDoc = true)]
            public bool Resident
            {
                get
                {
                    return _resident;
                }
    
                set
                {
                    if (OnPropertyChanging("Resident", _resident, value))
                    {
                        _resident = value;
                        // As with the other setters, a refused change leaves _resident at its
                        // previous value, which is false for a new instance.
                        OnPropertyChanged("Resident");
                    }
                }
            }
        }
 
    }
 
}
