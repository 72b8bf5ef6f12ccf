/*
 * Wraps a submission in a root XML element that holds a Header and Signatures in the EDP-Common
 * schema namespace, plus an element named body that holds the Ddd Body model. All three are
 * created with the envelope, so a new instance serializes every part.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V001
{
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
	public class Envelope : BaseClass, IEnvelope
	{
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
		public Quataza.Common.Header Header {
			get { return this._headerField; }
			// Header and Signatures setters assign directly with no change notification, unlike
			// Body.
			set { this._headerField = value; }
		}
		private Quataza.Common.Header _headerField = new Quataza.Common.Header();

		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
		public Quataza.Common.Signatures Signatures {
			get { return this.signaturesField; }
			set { this.signaturesField = value; }
		}
		private Quataza.Common.Signatures signaturesField = new Quataza.Common.Signatures();

		/// <summary>
		/// IsNullable=false makes XmlSerializer leave body out when it is null rather than write it
		/// as xsi:nil.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("body", IsNullable = false)]
		public Quataza.Classes.Ddd.V001.Body Body {
			get { return _body; }
			set { if (OnPropertyChanging("Body", _body, value)) { _body = value; OnPropertyChanged("Body"); } }
		}
		private Quataza.Classes.Ddd.V001.Body _body = new Quataza.Classes.Ddd.V001.Body();
	}
}
