/*
 * Declares an anonymous XML type with no members, so it carries no data.
 */
namespace Quataza.Classes.Ddd.V004;

using System.Xml.Serialization;

[XmlType(AnonymousType = true)]
public class AttDradetro
{
}
