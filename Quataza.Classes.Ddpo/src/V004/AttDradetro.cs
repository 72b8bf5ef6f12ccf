/*
 * Declares an attachment type that adds nothing to Attachment3SampleList. Its empty constructor
 * only runs the base constructor.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo.Samples;
using Quataza.Common.Enumerators;

namespace Quataza.Classes.Ddpo.V004
{
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class AttDradetro : Attachment3SampleList
    {
        public AttDradetro()
        {
        }
    }

}
