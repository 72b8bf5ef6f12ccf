/*
 * Body pairs an untyped payload object, serialized under a fixed XML namespace, with a DOD_DDPO
 * instance. Both fields start non-null, and the setters assign directly without any change-check
 * calls.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V001
{

	[XmlTypeAttribute(AnonymousType=true)]
	public class Body : BaseClass
	{

		private object bodyContentField = new object();

		private DOD_DDPO ddpoFrmV001 = new DOD_DDPO();

		[XmlElementAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
		public object bodyContent {
			get {
				return this.bodyContentField;
			}
			set {
				this.bodyContentField = value;
			}
		}
		
		/// <summary>
		/// This property has no XML attribute, so the serializer uses its name as the element name.
		/// </summary>
		public DOD_DDPO DOD_DDPO
		{
            get
            {
                return ddpoFrmV001;
            }
            set
            {
                ddpoFrmV001 = value;
            }
        }
	}
}
