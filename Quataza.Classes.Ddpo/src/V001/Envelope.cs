/*
 * Wraps a submission as the XML root element, holding a header, signatures and a body. All three
 * are created empty at construction, so the getters return objects before any assignment. Only
 * Body passes changes through OnPropertyChanging and OnPropertyChanged. The Header and Signatures
 * setters assign directly and raise no notification.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V001
{
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(IsNullable=false)]
    public class Envelope : BaseClass, IEnvelope
    {
        private Header _headerField = new Header();

        private Signatures signaturesField = new Signatures();

        private Body _body = new Body();

        /// <summary>
        /// Header and Signatures are serialized in the shared common schema namespace, separate
        /// from the namespace of the body element.
        /// </summary>
        [XmlElementAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
        public Header Header
        {
            get { return this._headerField; }
            set { this._headerField = value; }
        }

        [XmlElementAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
        public Signatures Signatures
        {
            get { return this.signaturesField; }
            set { this.signaturesField = value; }
        }

        /// <summary>
        /// The body is written as the element "body". IsNullable = false makes XmlSerializer omit
        /// the element when Body is null instead of writing it with xsi:nil.
        /// </summary>
        [XmlElementAttribute("body", IsNullable = false)]
        public Body Body
        {
            get { return this._body; }
            set
            {
                // Replacing the body goes through the same change gate as the attachment
                // properties: if OnPropertyChanging returns false, the old body stays in place.
                if (this.OnPropertyChanging("Body", this._body, value))
                {
                    this._body = value;
                    this.OnPropertyChanged("Body");
                }
            }
        }
    }
}
