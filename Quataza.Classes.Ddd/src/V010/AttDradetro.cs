/*
 * Memberless type that serializes to an empty XML element.
 */
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V010
{
    [XmlType(AnonymousType = true)]
    public class AttDradetro
    {
    }
}
