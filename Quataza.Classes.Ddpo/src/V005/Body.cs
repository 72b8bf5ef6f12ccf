/*
 * Holds the document body: a generic bodyContent element in a separate XML namespace, and the
 * DOD_DDPO form. Both are created when the class is constructed.
 */
using System.Xml.Serialization;

using Quataza.Common;

namespace Quataza.Classes.Ddpo.V005
{
	[XmlType(AnonymousType=true)]
	public class Body: BaseClass
	{
		object bodyContentField = new object();
		[XmlElement(Namespace="http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
		public object bodyContent { get { return bodyContentField; } set { bodyContentField = value; } }

		/// <summary>
		/// Unlike the attachment setters, these setters store the value directly and raise no
		/// change notifications.
		/// </summary>
		DOD_DDPO ddpoFrmV001 = new DOD_DDPO();
		public DOD_DDPO DOD_DDPO { get { return ddpoFrmV001; } set { ddpoFrmV001 = value; } }
	}
}
