/*
 * Defines the XmlSerializer classes for a signatures element and the signer and receipt records it
 * holds. Signatures carries exactly one of four alternatives in a single object property, and the
 * element name is chosen from that object's runtime type. The depositor, preparer and server
 * variants each pair a named record with two slots that can each hold one element not otherwise
 * mapped. ServerSignature can also stand alone as a document element.
 */
namespace Quataza.Common {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// AnonymousType marks the schema type as unnamed, and XmlRoot lets the class be the document
    /// element in the common namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd", IsNullable=false)]
    public class Signatures {
        
        /// <summary>
        /// Holds an instance of one of the four mapped classes, or null for no element.
        /// </summary>
        private object itemField;
        
        /// <summary>
        /// On read, the element name picks which class is created; on write, the runtime type picks
        /// the element name, and an object of any other type makes serialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DepositorSignature", typeof(SignaturesDepositorSignature))]
        [System.Xml.Serialization.XmlElementAttribute("NonEDP", typeof(SignaturesNonEDP))]
        [System.Xml.Serialization.XmlElementAttribute("PreparerSignature", typeof(SignaturesPreparerSignature))]
        [System.Xml.Serialization.XmlElementAttribute("ServerSignature", typeof(ServerSignature))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <summary>
    /// Unlike Signatures, this class has no XmlRoot and is written only as the DepositorSignature
    /// child.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SignaturesDepositorSignature {
        
        /// <summary>
        /// Written first, as a Depositor element typed by signerType.
        /// </summary>
        private signerType depositorField;
        
        private System.Xml.XmlElement anyField;
        
        private System.Xml.XmlElement any1Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public signerType Depositor {
            get {
                return this.depositorField;
            }
            set {
                this.depositorField = value;
            }
        }

        /// <summary>
        /// Order 1 and Order 2 place these arbitrary elements after Depositor; each property holds
        /// a single element, and null writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
        public System.Xml.XmlElement Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Order=2)]
        public System.Xml.XmlElement Any1 {
            get {
                return this.any1Field;
            }
            set {
                this.any1Field = value;
            }
        }
    }
    
    /// <summary>
    /// Carries only a receipt element and has no arbitrary-element slots, so unknown children are
    /// not kept.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SignaturesNonEDP {
        
        private receiptType receiptField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public receiptType receipt {
            get {
                return this.receiptField;
            }
            set {
                this.receiptField = value;
            }
        }
    }
    
    /// <summary>
    /// Same shape as the depositor variant, with a Preparer record in place of Depositor.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SignaturesPreparerSignature {
        
        private signerType preparerField;
        
        private System.Xml.XmlElement anyField;
        
        private System.Xml.XmlElement any1Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public signerType Preparer {
            get {
                return this.preparerField;
            }
            set {
                this.preparerField = value;
            }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
        public System.Xml.XmlElement Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Order=2)]
        public System.Xml.XmlElement Any1 {
            get {
                return this.any1Field;
            }
            set {
                this.any1Field = value;
            }
        }
    }
    
    /// <summary>
    /// Has its own XmlRoot in the common namespace, so it can be serialized on its own as well as
    /// inside Signatures.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd", IsNullable=false)]
    public class ServerSignature {
        
        private receiptType receiptField;
        
        private System.Xml.XmlElement anyField;
        
        private System.Xml.XmlElement any1Field;
        
        /// <summary>
        /// Typed by receiptType, the same record used under NonEDP.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public receiptType receipt {
            get {
                return this.receiptField;
            }
            set {
                this.receiptField = value;
            }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
        public System.Xml.XmlElement Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Order=2)]
        public System.Xml.XmlElement Any1 {
            get {
                return this.any1Field;
            }
            set {
                this.any1Field = value;
            }
        }
    }
    
    /// <summary>
    /// A named type in the common namespace, shared by the depositor and preparer records.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
    public class signerType {
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private string nameField;
        
        /// <summary>
        /// Written only when timestampSpecified is true; on read the serializer sets that flag when
        /// the element is present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <summary>
        /// Follows XmlSerializer's name-plus-Specified convention, because the timestamp value type
        /// cannot be null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A null name writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    /// <summary>
    /// Shared by the server and NonEDP records.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
    public class receiptType {
        
        private System.DateTime timestampField;
        
        private string documentNumberField;
        
        private string nameField;
        
        /// <summary>
        /// Has no Specified partner, so it is always written; an unset value is written as
        /// DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <summary>
        /// Kept as a string, so the document number is written exactly as held.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string documentNumber {
            get {
                return this.documentNumberField;
            }
            set {
                this.documentNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
