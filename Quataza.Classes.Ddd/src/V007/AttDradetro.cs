/*
 * Declares an empty XML-serialisable attachment type with no members or base class.
 */
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V007
{
    [XmlType(AnonymousType = true)]
    public class AttDradetro
    {
    }
}
