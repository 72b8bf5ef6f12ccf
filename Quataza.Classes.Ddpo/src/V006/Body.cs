/*
 * Models an XML body that holds an untyped content element and a DOD_DDPO form, both starting as
 * non-null empty instances.
 */
using System.Xml.Serialization;
using S = Quataza.Common;

namespace Quataza.Classes.Ddpo.V006 {

	[XmlType (AnonymousType = true)]
	public class Body: S.BaseClass {

		/// <summary>
		/// bodyContent is written in the common schema namespace, while DOD_DDPO has no namespace
		/// override.
		/// </summary>
		[XmlElement (Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
		public object bodyContent {
			get { return bodyContentField; }
			set { bodyContentField = value; }
		}
		private object bodyContentField = new object ();

		public DOD_DDPO DOD_DDPO {
			get { return ddpoFrmV001; }
			set { ddpoFrmV001 = value; }
		}
		private DOD_DDPO ddpoFrmV001 = new V006.DOD_DDPO ();

	}
}
