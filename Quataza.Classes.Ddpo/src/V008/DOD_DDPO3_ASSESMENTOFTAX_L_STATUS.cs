/*
 * Defines the status change section, which holds two nullable dates, two enum choices and a list
 * of companies, plus the list wrapper and the per-company row type. Every property stores into a
 * private field through the same guarded setter: OnPropertyChanging is asked first, and only when
 * it returns true is the field assigned and OnPropertyChanged raised. The companies list is
 * created by a field initialiser, so StatusChangeCompaniesDetails is non-null on a new instance,
 * and because the property carries XmlArray, the companies are serialised as items inside one
 * wrapping element.
 */
using System;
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
        ///     Statusne spremembe (358.b člen ZDavP-2).
        /// </summary>
        [Caption("Statusne spremembe", 0, Doc = true, ShortDoc = true), XmlType(AnonymousType = true)]
        public class StatusChangeData : BaseClass
        {
 
            /// <summary>
            /// Nullable, so an unset date stays null instead of DateTime.MinValue; the properties
            /// mark both with the DateWithoutTime format.
            /// </summary>
            private DateTime? _assessmentDate;
            private DateTime? _registrationDate;
            /// <summary>
            /// Enum fields hold the enum's zero value until a setter runs, since they are not
            /// nullable.
            /// </summary>
            private StatusChangeTypeEnum1 _statusChangeType1;
            private StatusChangeTypeEnum2 _statusChangeType2;

            /// <summary>
            ///     Obračunski dan.
            /// </summary>
            [XmlElement(Order=0), Format(FormatTypeEnum.DateWithoutTime), Caption("Obračunski dan:", 0, Doc = true, ShortDoc = true)]
            public DateTime? AssessmentDate
            {
                get
                {
                    return _assessmentDate;
                }
    
                set
                {
                    // When OnPropertyChanging returns false the assignment is skipped and no
                    // notification is raised; the other setters in this file use the same
                    // check-assign-notify order.
                    if (OnPropertyChanging("AssessmentDate", _assessmentDate, value))
                    {
                        _assessmentDate = value;
                        OnPropertyChanged("AssessmentDate");
                    }
                }
            }

            /// <summary>
            ///     Datum vpisa statusne spremembe v register.
            /// </summary>
            [XmlElement(Order=1), Format(FormatTypeEnum.DateWithoutTime), Caption("Dan vpisa spremembe v register:", 0, Doc = true, ShortDoc = true)]
            public DateTime? RegistrationDate
            {
                get
                {
                    return _registrationDate;
                }
    
                set
                {
                    if (OnPropertyChanging("RegistrationDate", _registrationDate, value))
                    {
                        _registrationDate = value;
                        OnPropertyChanged("RegistrationDate");
                    }
                }
            }
    
            /// <summary>
            ///     Vrsta statusne spremembe: Združitev, razdelitev, oddelitev, izčlenitev, preoblikovanje in prenos.
            /// </summary>
            [XmlElement(Order=2), Caption("Združitev/razdelitev/oddelitev/izčlenitev/prenos", 0, Doc = true, ShortDoc = true)]
            public StatusChangeTypeEnum1 StatusChangeType1
            {
                get
                {
                    return _statusChangeType1;
                }
    
                set
                {
                    if (OnPropertyChanging("StatusChangeType1", _statusChangeType1, value))
                    {
                        _statusChangeType1 = value;
                        OnPropertyChanged("StatusChangeType1");
                    }
                }
            }
    
            /// <summary>
            ///     Vrsta obračuna.
            /// </summary>
            [XmlElement(Order=3), Caption("Prenosna/prevzemna družba", 0, Doc = true, ShortDoc = true)]
            public StatusChangeTypeEnum2 StatusChangeType2
            {
                get
                {
                    return _statusChangeType2;
                }
    
                set
                {
                    if (OnPropertyChanging("StatusChangeType2", _statusChangeType2, value))
                    {
                        _statusChangeType2 = value;
                        OnPropertyChanged("StatusChangeType2");
                    }
                }
            }
    
            /// <summary>
            ///     Družbe v transakciji
            /// </summary>
            [XmlArray(Order=4), Caption("Družbe v transakciji", 0, Doc = true, ShortDoc = true)]
            public StatusChangeCompaniesData StatusChangeCompaniesDetails
            {
                get
                {
                    // Returns the list created at field initialisation, so callers can add
                    // companies through this getter without assigning a list first.
                    return _statusChangeCompaniesDetails;
                }
    
                set
                {
                    // The setter only sees replacement of the whole list; adding or removing items
                    // through the getter does not pass through here, so it raises no
                    // StatusChangeCompaniesDetails notification.
                    if (OnPropertyChanging("StatusChangeCompaniesDetails", _statusChangeCompaniesDetails, value))
                    {
                        _statusChangeCompaniesDetails = value;
                        OnPropertyChanged("StatusChangeCompaniesDetails");
                    }
                }
            }
 
            /// <summary>
            /// Initialised here rather than in a constructor, so the list exists on every new
            /// StatusChangeData.
            /// </summary>
            private StatusChangeCompaniesData _statusChangeCompaniesDetails = new StatusChangeCompaniesData();
 
        }

        /// <summary>
        ///     Družbe v transakciji
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class StatusChangeCompaniesData : BaseList<CompaniesData>
        {
        }

        /// <summary>
        ///     Družbe v transakciji
        /// </summary>
        [XmlType("CompaniesData", AnonymousType = true)]
        public partial class CompaniesData : BaseClass
        {
 
            /// <summary>
            /// IsAcquired and IsAcquiringOrNew are independent flags; nothing in this class
            /// prevents one company from having both set or neither set.
            /// </summary>
            private bool _isAcquired;
            private bool _isAcquiringOrNew;
            private string _name;
            private string _taxNumber;

            /// <summary>
            ///     Prevzete družbe v transakciji...
            /// </summary>
            [XmlElement(Order=0), Caption("Prevzete družbe v transakciji", 0, Doc = true), Caption("Prevzete", 1, ShortDoc = true)]
            public bool IsAcquired
            {
                get
                {
                    return _isAcquired;
                }
    
                set
                {
                    // A refused change keeps the old flag value and raises no notification.
                    if (OnPropertyChanging("IsAcquired", _isAcquired, value))
                    {
                        _isAcquired = value;
                        OnPropertyChanged("IsAcquired");
                    }
                }
            }
    
            /// <summary>
            ///     Prevzemne/novoustanovljene družbe v transakciji...
            /// </summary>
            [XmlElement(Order=1), Caption("Prevzemne/novoustanovljene družbe v transakciji", 0, Doc = true), Caption("Prevzemne", 1, ShortDoc = true)]
            public bool IsAcquiringOrNew
            {
                get
                {
                    return _isAcquiringOrNew;
                }
    
                set
                {
                    if (OnPropertyChanging("IsAcquiringOrNew", _isAcquiringOrNew, value))
                    {
                        _isAcquiringOrNew = value;
                        OnPropertyChanged("IsAcquiringOrNew");
                    }
                }
            }
    
            /// <summary>
            ///     Naziv družbe
            /// </summary>
            [XmlElement(Order=2), Format(FormatTypeEnum.String), Caption("Naziv", 0, Doc = true, ShortDoc = true)]
            public string Name
            {
                get
                {
                    return _name;
                }
    
                set
                {
                    // Same guard as the other setters; Name carries a plain string format with no
                    // length set in its attribute.
                    if (OnPropertyChanging("Name", _name, value))
                    {
                        _name = value;
                        OnPropertyChanged("Name");
                    }
                }
            }
        }
    }
}
