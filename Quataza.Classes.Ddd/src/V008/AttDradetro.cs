/*
 * An empty serializable type; its XML element carries no content.
 */
namespace Quataza.Classes.Ddd.V008
{
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AttDradetro
    {
    }
}
