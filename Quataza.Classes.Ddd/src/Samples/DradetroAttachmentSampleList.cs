/*
 * Serialisable list of sample attachment objects, excluded from generated XML schemas.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.Samples
{
    [XmlType(IncludeInSchema = false)]
    public class DradetroAttachmentSampleList : List<DradetroAttachmentSample>
    {
    }
}
