/*
 * Defines the anonymous body type that pairs a free content element, written in the common
 * document schema namespace, with a DDD_DDD form; both fields start non-null.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V007 {
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true)]
    public class Body : BaseClass {

		[XmlElement(Namespace="http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
		public object bodyContent { get { return bodyContentField; } set { bodyContentField = value; } }
		private object bodyContentField = new object();

		public DDD_DDD DDD_DDD {get{return dddFrmV001;}set{dddFrmV001 = value;}}
		private DDD_DDD dddFrmV001 = new DDD_DDD();
		
	}
}
