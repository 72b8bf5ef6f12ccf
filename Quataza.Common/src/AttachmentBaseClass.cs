/*
 * Adds two flags to the document base type that mark an attachment as required or forbidden. Both
 * are left out of XML serialization, and nothing here stops both being true.
 */
using System.Xml.Serialization;
using Quataza.Common.Interfaces;

namespace Quataza.Common
{
    [XmlType(IncludeInSchema = false)]
    public abstract class AttachmentBaseClass : DocumentBaseClass
    {
        bool _requiredAttachment;
        bool _forbiddenAttachment;

        [XmlIgnore]
        public bool RequiredAttachment
        {
            get { return _requiredAttachment; }
            set { _requiredAttachment = value; }
        }

        [XmlIgnore]
        public bool ForbiddenAttachment
        {
            get { return _forbiddenAttachment; }
            set { _forbiddenAttachment = value; }
        }
    }
}
