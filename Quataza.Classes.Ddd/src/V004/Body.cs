/*
 * Holds a document body: an untyped element in a shared schema namespace plus the DDD_DDD content,
 * both created non-null with the body.
 */
namespace Quataza.Classes.Ddd.V004;

using System.Xml.Serialization;
using Quataza.Common;

[XmlType(AnonymousType = true)]
public class Body : BaseClass
{
    [XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
    public object bodyContent { get; set; } = new object();

    public DDD_DDD DDD_DDD { get; set; } = new DDD_DDD();
}
