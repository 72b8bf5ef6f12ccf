/*
 * Reuses Samples.Attachment3SampleList unchanged, as an attachment class with an anonymous XML
 * type.
 */
namespace Quataza.Classes.Ddpo.V007 {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AttDradetro : Samples.Attachment3SampleList {
    }
}
