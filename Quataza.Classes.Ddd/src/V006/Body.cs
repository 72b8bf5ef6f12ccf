/*
 * Forms the serializable body of a submission, pairing a free-form content object with a DDD_DDD
 * form. Both start as new instances, so neither is null until a caller assigns null.
 */
using System.Xml.Schema;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V006
{
    [XmlType(AnonymousType = true)]
    public class Body : BaseClass
    {
        private object bodyContentField = new object();

        private DDD_DDD dddFrmV001 = new DDD_DDD();

        /// <summary>
        /// The content element is written in the namespace given here rather than in the document's
        /// own namespace.
        /// </summary>
        [XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
        public object bodyContent
        {
            get { return bodyContentField; }
            set { bodyContentField = value; }
        }

        public DDD_DDD DDD_DDD
        {
            get { return dddFrmV001; }
            set { dddFrmV001 = value; }
        }
    }
}
