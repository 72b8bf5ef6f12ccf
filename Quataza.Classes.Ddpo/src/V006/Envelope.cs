/*
 * Defines an XML-serializable envelope with a header and signatures in the EDP common schema
 * namespace and a "body" element; each part starts as a new instance, and only Body goes through
 * the change-notification hooks.
 */
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V006 {
	[XmlType(AnonymousType = true)]
	[XmlRoot(IsNullable = false)]
	public class Envelope : Quataza.Common.BaseClass, Quataza.Common.Interfaces.IEnvelope {
		private Quataza.Common.Header _headerField = new Quataza.Common.Header();
		private Quataza.Common.Signatures signaturesField = new Quataza.Common.Signatures();
		private Body _body = new Body();

		[XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
		public Quataza.Common.Header Header {
			get { return _headerField; }
			set { _headerField = value; }
		}

		[XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
		public Quataza.Common.Signatures Signatures {
			get { return signaturesField; }
			set { signaturesField = value; }
		}

		[XmlElement("body", IsNullable = false)]
		public Body Body {
			get { return _body; }
			set {
				// A false return from OnPropertyChanging keeps the current body and raises no
				// changed notification.
				if (OnPropertyChanging(nameof(Body), _body, value)) {
					_body = value;
					OnPropertyChanged(nameof(Body));
				}
			}
		}
	}
}
