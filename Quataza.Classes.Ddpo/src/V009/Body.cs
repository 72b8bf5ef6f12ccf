/*
 * Document body holding a generic content element in a separate XML namespace, together with the
 * DOD_DDPO form; both are created non-null on construction.
 */
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V009
{
	[XmlType(AnonymousType = true)]
	public class Body : BaseClass
	{
		[XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
		public object bodyContent
		{
			get { return bodyContentField; }
			set { bodyContentField = value; }
		}
		object bodyContentField = new object();

		public DOD_DDPO DOD_DDPO
		{
			get { return ddpoFrmV001; }
			set { ddpoFrmV001 = value; }
		}
		DOD_DDPO ddpoFrmV001 = new DOD_DDPO();
	}
}
