/*
 * Holds the answers to a CbCR notification attachment as a tree of data objects that the XML
 * serializer writes out. The outer class owns three sub-objects created with it: group data,
 * reporter data (which in turn owns a reporter-role object) and the taxpayer role. Every property
 * setter first asks OnPropertyChanging, passing the property name, the old value and the new
 * value. Only if that returns true does it store the value and raise OnPropertyChanged. The
 * XmlElement Order values fix the element order inside each object, and the Caption attributes
 * attach the form's numbered labels to classes and properties.
 */
using System;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V009 {
    /// <remarks/>
    [CaptionAttribute("OBVESTILO O OBVEZNOSTI POROČANJA PO DRŽAVAH MEDNARODNE SKUPINE PODJETIJ - OBVESTILO CbCR ", 1)]
    [CaptionAttribute("C. Vaša vloga v tej mednarodni skupini podjetij, če niste navedeni kot poročevalec:", 4)]
    [CaptionAttribute("OBVESTILO CbCR", 0, Doc = true, ShortDoc = true)]
    public class AttCbCR : AttachmentBaseClass {
        /// <summary>
        /// Created together with the attachment, so CbCRGroup never reads as null unless a caller
        /// assigns null to it; code can set fields on the nested object without allocating it
        /// first.
        /// </summary>
        private CbCRGroupData _CbCRGroup = new CbCRGroupData();
        /// <summary>
        /// Eagerly created like the group section; its own constructor in turn creates the nested
        /// reporter-role object, so the whole B branch exists as soon as the attachment does.
        /// </summary>
        private CbCRReporterData _CbCRReporter = new CbCRReporterData();
        /// <summary>
        /// Eagerly created third section; its two flags start false.
        /// </summary>
        private CbCRTaxPayerRole _CbCRTaxPayer = new CbCRTaxPayerRole();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public CbCRGroupData CbCRGroup {
            get {
                return this._CbCRGroup;
            }
            // Replacing the whole sub-object goes through the same change guard as a scalar field.
            // The old and new instances are passed to OnPropertyChanging, and if it returns false
            // the previous instance stays in place.
            set {
                // The string passed here must match the property name, because the same name is
                // then used for OnPropertyChanged. Renaming the property without changing both
                // literals would raise notifications under the old name.
                if (OnPropertyChanging("CbCRGroup", _CbCRGroup, value)) {
                    this._CbCRGroup = value;
                    OnPropertyChanged("CbCRGroup");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public CbCRReporterData CbCRReporter {
            get {
                return this._CbCRReporter;
            }
            set {
                if (OnPropertyChanging("CbCRReporter", _CbCRReporter, value)) {
                    this._CbCRReporter = value;
                    OnPropertyChanged("CbCRReporter");
                }
            }
        }

        /// <summary>
        /// Order 2 places this section after the group (0) and the reporter (1) elements; changing
        /// these numbers changes the element order in the written XML.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public CbCRTaxPayerRole CbCRTaxPayer {
            get {
                return this._CbCRTaxPayer;
            }
            set {
                if (OnPropertyChanging("CbCRTaxPayer", _CbCRTaxPayer, value)) {
                    this._CbCRTaxPayer = value;
                    OnPropertyChanged("CbCRTaxPayer");
                }
            }
        }

        /// <summary>
        /// Overrides the base identifier with a fixed literal. Every instance of this attachment
        /// reports the same value, independent of its data.
        /// </summary>
        public override string CobolId { get { return "898"; } }

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [CaptionAttribute("A. Podatki o mednarodni  skupini podjetij, katerega oseba v sestavi ste:", 0, Doc = true, ShortDoc = true)]
        public class CbCRGroupData : BaseClass {
            /// <summary>
            /// Stays null until set, so an unfilled group name is distinct from an empty string.
            /// </summary>
            private string _groupName;

            private string _parentCompanyName;

            /// <summary>
            /// Kept as free text; nothing in this class checks the format of the country code.
            /// </summary>
            private string _parentCompanyCountryCode;

            /// <remarks/>
            [CaptionAttribute("1.", 0, ShortCut = true)]
            [FormatAttribute(FormatTypeEnum.String)]
            [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
            [CaptionAttribute("Naziv mednarodne skupine podjetij", 1, Doc = true, ShortDoc = true)]
            public string GroupName {
                get {
                    return this._groupName;
                }
                // Guarded assignment. When OnPropertyChanging returns false, both the store and
                // the OnPropertyChanged call are skipped, so listeners only hear about values that
                // were actually kept.
                set {
                    if (OnPropertyChanging("GroupName", _groupName, value)) {
                        this._groupName = value;
                        OnPropertyChanged("GroupName");
                    }
                }
            }

            /// <remarks/>
            [CaptionAttribute("2.1.", 0, ShortCut = true)]
            [FormatAttribute(FormatTypeEnum.String)]
            [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
            [CaptionAttribute("Naziv krovnega matičnega podjetja te mednarodne skupine podjetij", 1, Doc = true, ShortDoc = true)]
            public string ParentCompanyName {
                get {
                    return this._parentCompanyName;
                }
                set {
                    if (OnPropertyChanging("ParentCompanyName", _parentCompanyName, value)) {
                        this._parentCompanyName = value;
                        OnPropertyChanged("ParentCompanyName");
                    }
                }
            }

            /// <remarks/>
            [CaptionAttribute("2.2.", 0, ShortCut = true)]
            [FormatAttribute(FormatTypeEnum.String)]
            [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
            [CaptionAttribute("Država davčnega rezidentstva krovnega matičnega podjetja", 1, Doc = true, ShortDoc = true)]
            public string ParentCompanyCountryCode {
                get {
                    return this._parentCompanyCountryCode;
                }
                set {
                    if (OnPropertyChanging("ParentCompanyCountryCode", _parentCompanyCountryCode, value)) {
                        this._parentCompanyCountryCode = value;
                        OnPropertyChanged("ParentCompanyCountryCode");
                    }
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [CaptionAttribute("B. Podatki o poročevalcu za mednarodno skupino podjetij:", 0, Doc = true, ShortDoc = true)]
        public class CbCRReporterData : BaseClass {
            /// <summary>
            /// Like the group strings, this stays null until assigned.
            /// </summary>
            private string _reporterName;

            private string _reporterCountryCode;

            /// <summary>
            /// The reporter role is a child of the reporter section, so in XML it appears nested
            /// inside the reporter element rather than beside it.
            /// </summary>
            private CbCRReporterRoleData _CbCRReporterRole = new CbCRReporterRoleData();

            /// <remarks/>
            [CaptionAttribute("3.1.", 0, ShortCut = true)]
            [FormatAttribute(FormatTypeEnum.String)]
            [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
            [CaptionAttribute("Naziv poročevalca", 1, Doc = true, ShortDoc = true)]
            public string ReporterName {
                get {
                    return this._reporterName;
                }
                set {
                    if (OnPropertyChanging("ReporterName", _reporterName, value)) {
                        this._reporterName = value;
                        OnPropertyChanged("ReporterName");
                    }
                }
            }

            /// <remarks/>
            [CaptionAttribute("3.2.", 0, ShortCut = true)]
            [FormatAttribute(FormatTypeEnum.String)]
            [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
            [CaptionAttribute("Država davčnega rezidentstva poročevalca", 1, Doc = true, ShortDoc = true)]
            public string ReporterCountryCode {
                get {
                    return this._reporterCountryCode;
                }
                set {
                    if (OnPropertyChanging("ReporterCountryCode", _reporterCountryCode, value)) {
                        this._reporterCountryCode = value;
                        OnPropertyChanged("ReporterCountryCode");
                    }
                }
            }

            /// <summary>
            /// Order 2 puts the role element after ReporterName (0) and ReporterCountryCode (1).
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 2)]
            public CbCRReporterRoleData CbCRReporterRole {
                get {
                    return this._CbCRReporterRole;
                }
                set {
                    if (OnPropertyChanging("CbCRReporterRole", _CbCRReporterRole, value)) {
                        this._CbCRReporterRole = value;
                        OnPropertyChanged("CbCRReporterRole");
                    }
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [CaptionAttribute("3.3", 0, ShortCut = true)]
        [CaptionAttribute("Vloga poročevalca v mednarodni skupini podjetij", 1, Doc = true, ShortDoc = true)]
        public class CbCRReporterRoleData : BaseClass {
            /// <summary>
            /// The four role flags are independent booleans that all default to false. Nothing here
            /// makes them mutually exclusive, so any combination, including none, can be stored.
            /// </summary>
            private bool _holdingParentEntity;

            /// <summary>
            /// Backs SurrogateParentEntity. The field name differs from the property name, but
            /// notifications and the XML element use the property name.
            /// </summary>
            private bool _substituteParentEntity;

            private bool _designatedEntity;

            private bool _obligatedEntity;

            /// <summary>
            /// Nullable, unlike the flags above: null keeps "not answered" apart from an explicit
            /// false. A plain bool would have turned an unanswered question into "no".
            /// </summary>
            private System.Nullable<bool> _canObtainInformations;

            /// <remarks/>
            [CaptionAttribute("3.3.1.", 0, ShortCut = true)]
            [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
            [CaptionAttribute("Krovno matično podjetje", 1, Doc = true, ShortDoc = true)]
            public bool HoldingParentEntity {
                get {
                    return this._holdingParentEntity;
                }
                set {
                    if (OnPropertyChanging("HoldingParentEntity", _holdingParentEntity, value)) {
                        this._holdingParentEntity = value;
                        OnPropertyChanged("HoldingParentEntity");
                    }
                }
            }

            /// <remarks/>
            [CaptionAttribute("3.3.2.", 0, ShortCut = true)]
            [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
            [CaptionAttribute("Nadomestno matično podjetje", 1, Doc = true, ShortDoc = true)]
            public bool SurrogateParentEntity {
                // The property name, not the backing field's name, is what OnPropertyChanging and
                // OnPropertyChanged receive and what the serializer uses as the element name.
                get {
                    return this._substituteParentEntity;
                }
                set {
                    if (OnPropertyChanging("SurrogateParentEntity", _substituteParentEntity, value)) {
                        this._substituteParentEntity = value;
                        OnPropertyChanged("SurrogateParentEntity");
                    }
                }
            }

            /// <remarks/>
            [CaptionAttribute("3.3.3.", 0, ShortCut = true)]
            [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
            [CaptionAttribute("Oseba v sestavi, ki bo predložila CbCR za vse osebe v sestavi, ki so za davčne namene rezidenti v EU, saj je imenovana za poročevalca s strani mednarodne skupine (četrti odstavek točke 1, oddelek II, priloga III)", 1, Doc = true, ShortDoc = true)]
            public bool DesignatedEntity {
                get {
                    return this._designatedEntity;
                }
                set {
                    if (OnPropertyChanging("DesignatedEntity", _designatedEntity, value)) {
                        this._designatedEntity = value;
                        OnPropertyChanged("DesignatedEntity");
                    }
                }
            }

            /// <remarks/>
            [CaptionAttribute("3.3.4.", 0, ShortCut = true)]
            [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
            [CaptionAttribute("Oseba v sestavi, davčni rezident po ZDDPO-2, ki ni imenovana za poročevalca s strani mednarodne skupine, je pa zavezana k poročanju, ker za to mednarodno skupino podjetij ne poroča nobena druga, zgoraj navedena oseba (točka 1, oddelek II, priloga III)", 1, Doc = true, ShortDoc = true)]
            public bool ObligatedEntity {
                get {
                    return this._obligatedEntity;
                }
                set {
                    if (OnPropertyChanging("ObligatedEntity", _obligatedEntity, value)) {
                        this._obligatedEntity = value;
                        OnPropertyChanged("ObligatedEntity");
                    }
                }
            }

            /// <remarks/>
            [CaptionAttribute("3.3.4.1.", 0, ShortCut = true)]
            [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
            [CaptionAttribute("Ali lahko pridobite informacije za pripravo CbCR poročila od svojega krovnega matičnega podjetja ?", 1, Doc = true, ShortDoc = true)]
            public System.Nullable<bool> CanObtainInformations {
                // Returns null while the question is unanswered, so callers must handle HasValue
                // before reading Value.
                get {
                    return this._canObtainInformations;
                }
                set {
                    // OnPropertyChanging receives the nullable old and new values, so a change
                    // from null to false counts as a real change.
                    if (OnPropertyChanging("CanObtainInformations", _canObtainInformations, value)) {
                        this._canObtainInformations = value;
                        OnPropertyChanged("CanObtainInformations");
                    }
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [CaptionAttribute("C. Vaša vloga v tej mednarodni skupini podjetij, če niste navedeni kot poročevalec:", 0, Doc = true, ShortDoc = true)]
        public class CbCRTaxPayerRole : BaseClass {
            /// <summary>
            /// Both role flags start false, meaning neither box is ticked; the class does not stop
            /// both from being true at once.
            /// </summary>
            private bool _residentSLO;

            private bool _nonResidentBranch;

            /// <remarks/>
            [CaptionAttribute("4.1.", 0, ShortCut = true)]
            [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
            [CaptionAttribute("Davčni rezident v Republiki Sloveniji, oseba v sestavi mednarodne skupine podjetij, brez obveznosti poročanja po CbCR", 1, Doc = true, ShortDoc = true)]
            public bool ResidentSLO {
                get {
                    return this._residentSLO;
                }
                set {
                    if (OnPropertyChanging("ResidentSLO", _residentSLO, value)) {
                        this._residentSLO = value;
                        OnPropertyChanged("ResidentSLO");
                    }
                }
            }

            /// <remarks/>
            [CaptionAttribute("4.2.", 0, ShortCut = true)]
            [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
            [CaptionAttribute("Poslovna enota davčnega nerezidenta v Republiki Sloveniji, ki je oseba v sestavi mednarodne skupine podjetij", 1, Doc = true, ShortDoc = true)]
            public bool NonResidentBranch {
                get {
                    return this._nonResidentBranch;
                }
                // Same guarded pattern as the rest: a false result from OnPropertyChanging leaves
                // the flag unchanged and raises no OnPropertyChanged.
                set {
                    if (OnPropertyChanging("NonResidentBranch", _nonResidentBranch, value)) {
                        this._nonResidentBranch = value;
                        OnPropertyChanged("NonResidentBranch");
                    }
                }
            }
        }
    }
}
