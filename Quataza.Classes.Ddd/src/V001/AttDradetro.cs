/*
 * Empty anonymous XML type; an instance serialises with no child content.
 */
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V001
{
    [XmlType(AnonymousType = true)]
    public class AttDradetro
    {
    }
}
