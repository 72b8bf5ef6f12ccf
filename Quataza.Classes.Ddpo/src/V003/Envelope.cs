/*
 * Defines the XML-serializable root of a version 3 envelope tax document, holding a header,
 * signatures and a body. Header and signatures sit in a shared common schema namespace, while the
 * body uses the envelope's own namespace.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V003
{
    [System.Xml.Serialization.XmlRootAttribute(IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    ///<Summary>Envelope tax document v3</Summary>
    public class Envelope : BaseClass, IEnvelope
    {
        /// <summary>
        /// Starts as an empty Header, so callers can fill it in without a null check.
        /// </summary>
        private Header _headerField = new Header();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
        public Header Header
        {
            get
            {
                return this._headerField;
            }
            set
            {
                this._headerField = value;
            }
        }

        private Signatures signaturesField = new Signatures();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
        public Quataza.Common.Signatures Signatures
        {
            get
            {
                return this.signaturesField;
            }
            set
            {
                this.signaturesField = value;
            }
        }

        Body _body = new Body();

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("body", IsNullable = false)]
        public Body Body
        {
            get { return _body; }
            set
            {
                // The base class can veto the change. On a false result, _body keeps its old value
                // and no change notice is raised.
                if (OnPropertyChanging("Body", _body, value))
                {
                    _body = value;
                    OnPropertyChanged("Body");
                }
            }
        }
    }
}
