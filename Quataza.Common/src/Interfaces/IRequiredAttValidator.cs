/*
 * Marks the required attachments on an IRoot document for a given validation mode.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Common.Interfaces
{
    public interface IRequiredAttValidator
    {

        void MarkRequiredAttachments(IRoot rootInt, ValidationMode validationMode);
    }
}
