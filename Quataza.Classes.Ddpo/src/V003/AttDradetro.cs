/*
 * Reuses the sample list as an anonymous XML type, adding no members.
 */
namespace Quataza.Classes.Ddpo.V003
{
    using Quataza.Classes.Ddpo.Samples;

    using System.Xml.Serialization;

    [XmlType(AnonymousType = true)]
    public class AttDradetro : Attachment3SampleList
    {
    }
}
