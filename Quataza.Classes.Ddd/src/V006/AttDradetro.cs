/*
 * An empty attachment type with no fields, serialized anonymously.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V006
{
    [XmlType(AnonymousType = true)]
    public class AttDradetro
    {
        public AttDradetro()
        {
        }
    }
}
