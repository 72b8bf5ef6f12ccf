/*
 * Wraps the document body: an arbitrary object serialised in a separate common namespace, followed
 * by the DDD_DDD form object. Both start non-null.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V001
{
    [XmlType(AnonymousType = true)]
    public class Body:BaseClass
    {
        /// <summary>
        /// These setters store values directly, with no OnPropertyChanging gate and no change
        /// event.
        /// </summary>
        [XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
        public object bodyContent
        {
            get
            {
                return this.bodyContentField;
            }
            set
            {
                this.bodyContentField = value;
            }
        }
        
        public DDD_DDD DDD_DDD
        {
            get
            {
                return this.dddFrmV001;
            }
            set
            {
                this.dddFrmV001 = value;
            }
        }

        private object bodyContentField = new object();

        private DDD_DDD dddFrmV001 = new DDD_DDD();
    }
}
