/*
 * An empty serializable placeholder type with no members to write.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V009
{
    [XmlType(AnonymousType = true)]
    public class AttDradetro 
    {
        
    }
}
