/*
 * Declares an attachment as an anonymous XML type whose data and behaviour all come from
 * Attachment3SampleList.
 */
using System.Xml.Serialization;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.Samples;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V009
{
    [XmlType(AnonymousType = true)]
    public class AttDradetro : Attachment3SampleList 
    {
	}
}
