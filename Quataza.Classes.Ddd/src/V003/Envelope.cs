/*
 * Maps an envelope to an XML root element whose header and signatures use the shared common schema
 * namespace and whose form content sits in a body element; only body replacements go through the
 * base class change hooks.
 */
namespace Quataza.Classes.Ddd.V003 {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Envelope : Quataza.Common.BaseClass, Quataza.Common.Interfaces.IEnvelope {
        
        /// <summary>
        /// Each part starts as a new instance, so a newly created envelope serializes all three
        /// elements without setup.
        /// </summary>
        private Quataza.Common.Header _headerField = new Quataza.Common.Header();
        
        private Quataza.Common.Signatures signaturesField = new Quataza.Common.Signatures();
        
        private Body _body = new Body();
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
        public Quataza.Common.Header Header {
            get {
                return this._headerField;
            }
            set {
                this._headerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
        public Quataza.Common.Signatures Signatures {
            get {
                return this.signaturesField;
            }
            set {
                this.signaturesField = value;
            }
        }
        
        /// <summary>
        /// With IsNullable false, a null body is left out of the XML rather than written as a nil
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("body", IsNullable=false)]
        public Body Body {
            get {
                return this._body;
            }
            set {
                // The new body is stored and reported only when OnPropertyChanging returns true;
                // otherwise the old body stays.
                if ((this.OnPropertyChanging("Body", this._body, value) == true)) {
                    this._body = value;
                    this.OnPropertyChanged("Body");
                }
            }
        }
    }
}
