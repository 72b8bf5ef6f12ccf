/*
 * Declares a validator that checks an IRoot under a ValidationMode, reports errors and warnings,
 * and clears them for a single data object.
 */
using Quataza.Classes.Common;

namespace Quataza.Common.Interfaces
{
    public interface IValidator
    {
        DocumentErrors GetErrorsAndWarnings();

        void Validate(IRoot rootInt, ValidationMode validationMode, ValidationExtraData validationExtraData, ISimpleDocumentManager documentManager);


        /// <summary>
        /// Ukloni sve validacije na podnesenom dataObjectu
        /// </summary>
        void ClearErrors(IDataObject dataObject);
    }
    
}
