/*
 * Declares an empty anonymous XML type with no members or state, so an instance serializes with no
 * child content.
 */
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V003
{
    [XmlType(AnonymousType = true)]
    public class AttDradetro
    {
        public AttDradetro()
        {
        }
    }
}
