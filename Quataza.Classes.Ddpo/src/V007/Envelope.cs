/*
 * Represents the root XML element of a submission, combining a common header, a signatures block
 * and the document body. All three parts are created together with the envelope, so a new instance
 * starts with non-null parts. Only Body's setter raises change notifications.
 */
#pragma warning disable 1591

namespace Quataza.Classes.Ddpo.V007 {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
    public class Envelope : Quataza.Common.BaseClass, Quataza.Common.Interfaces.IEnvelope {
        
        private Quataza.Common.Header _headerField = new Quataza.Common.Header();
        
        private Quataza.Common.Signatures signaturesField = new Quataza.Common.Signatures();
        
        private Body _body = new Body();
        
        /// <summary>
        /// Header and Signatures are placed in the shared common schema namespace rather than the
        /// envelope's own. Their setters assign directly, without change hooks.
        /// </summary>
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
        /// The element is named body in lowercase. With IsNullable=false, a null Body is left out
        /// of the XML rather than written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("body", IsNullable=false)]
        public Body Body {
            get {
                return this._body;
            }
            set {
                if (this.OnPropertyChanging("Body", this._body, value)) {
                    this._body = value;
                    this.OnPropertyChanged("Body");
                }
            }
        }
    }
}

#pragma warning restore 1591
