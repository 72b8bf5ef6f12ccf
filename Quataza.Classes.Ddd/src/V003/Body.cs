/*
 * Wraps a message body holding a free-form content object and a DDD_DDD instance. The content
 * object is written in the common schema namespace named on its attribute. Both members are
 * created at construction, so neither is null until replaced, and both setters assign directly
 * without change notifications.
 */
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V003
{
    [XmlType(AnonymousType = true)]
    public class Body : BaseClass
    {
        private object bodyContentField = new object();

        private DDD_DDD dddFrmV001 = new DDD_DDD();

        [XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
        public object bodyContent { get { return bodyContentField; } set { bodyContentField = value; } }

        public DDD_DDD DDD_DDD { get { return dddFrmV001; } set { dddFrmV001 = value; } }
    }
}
