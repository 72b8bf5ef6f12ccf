/*
 * Wraps the document body: a generic content object plus the DOD_DDPO form, both created on
 * construction.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V008
{
	[XmlType(AnonymousType = true)]
	public class Body : BaseClass
	{
		[XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
		public object bodyContent {
			get { return this.bodyContentField; }
			set { this.bodyContentField = value; }
		}
		private object bodyContentField = new object();

		/// <summary>
		/// Plain accessors with no rounding or change notification, unlike the attachment
		/// properties.
		/// </summary>
		public DOD_DDPO DOD_DDPO { get { return ddpoFrmV001; } set { ddpoFrmV001 = value; } }
		private DOD_DDPO ddpoFrmV001 = new DOD_DDPO();

	}

}
