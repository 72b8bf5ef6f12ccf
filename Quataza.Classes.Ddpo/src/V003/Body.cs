/*
 * Holds a document body made of an untyped content element, serialized in the shared common-schema
 * namespace, and the DOD_DDPO form, both created as new objects so neither starts out null.
 */
namespace Quataza.Classes.Ddpo.V003
{
    using Quataza.Common;

    using System.Xml.Serialization;

    [XmlType(AnonymousType = true)]
    public class Body : BaseClass
    {
        [XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
        public object bodyContent { get { return bodyContentField; } set { bodyContentField = value; } }
        public DOD_DDPO DOD_DDPO { get { return this.ddpoFrmV001; } set { this.ddpoFrmV001 = value; } }

        private object bodyContentField = new object();
        private DOD_DDPO ddpoFrmV001 = new DOD_DDPO();
    }
}
