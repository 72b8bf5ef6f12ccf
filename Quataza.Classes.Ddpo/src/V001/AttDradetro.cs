/*
 * Empty subclass of Attachment3SampleList, marked as an anonymous XML type, with no members of its
 * own.
 */
using System.Xml.Serialization;
using Quataza.Classes.Ddpo.Samples;

namespace Quataza.Classes.Ddpo.V001
{
    [XmlTypeAttribute(AnonymousType=true)]
    public class AttDradetro : Attachment3SampleList
    {
    }
}
