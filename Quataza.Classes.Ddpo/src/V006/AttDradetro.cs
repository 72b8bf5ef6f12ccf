using Quataza.Classes.Ddpo.Samples;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V006 {
    /// <summary>
    /// AnonymousType keeps AttDradetro from being emitted as a named XML type.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class AttDradetro : Attachment3SampleList {
    }
}
