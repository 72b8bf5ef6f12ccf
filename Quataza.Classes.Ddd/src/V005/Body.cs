/*
 * Wraps the body of an electronic submission in two elements: an untyped bodyContent placed in a
 * common-schema namespace, and a DDD_DDD element. Both start non-null. Unlike the attachment
 * classes, their setters assign directly, with no change notification.
 */
using System.Xml;
using System.Xml.Serialization;

using Quataza.Common;
using Quataza.Classes.Common;

namespace Quataza.Classes.Ddd.V005
{
 [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class Body : BaseClass
        {

            /// <summary>
            /// Typed as object, so XmlSerializer writes whatever runtime type is stored here. A
            /// type the serializer was not told about cannot be written.
            /// </summary>
            private object bodyContentField = new object();

            private DDD_DDD dddFrmV001 = new DDD_DDD();

            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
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

            /// <remarks/>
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
        }
}
