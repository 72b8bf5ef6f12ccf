/*
 * Describes a filing envelope that XmlSerializer writes as a root element holding a header,
 * signatures and body, with the first two in the common schema namespace. Header and Signatures
 * are simply stored, while every Body assignment goes through the base class's changing/changed
 * pair. All three parts start as new instances rather than null.
 */
using System.Xml.Serialization;
using Quataza.Common.Interfaces;


namespace Quataza.Classes.Ddd.V002
{
	[System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Envelope : Quataza.Common.BaseClass, Quataza.Common.Interfaces.IEnvelope
	{
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
        public Quataza.Common.Header Header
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
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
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
		
        /// <summary>
        /// Written under the lowercase name body; IsNullable=false means a null body is omitted
        /// instead of emitted with xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("body", IsNullable = false)]
        public Body Body
        {
            get
            {
                return this._body;
            }
            set
            {
                // The value is stored and the changed notification raised only when
                // OnPropertyChanging returns true; otherwise the previous body is kept.
                if (this.OnPropertyChanging("Body", this._body, value))
                {
                    this._body = value;
                    this.OnPropertyChanged("Body");
                }
            }
        }

        private Quataza.Common.Header _headerField = new Quataza.Common.Header() ;

        private Quataza.Common.Signatures signaturesField = new Quataza.Common.Signatures();

        private Body _body = new Body();


	}
}
