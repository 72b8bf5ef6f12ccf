/*
 * Error store for one object: errors are added for the whole object or for a named property,
 * default to Critical, are read back as DocumentErrorsError arrays or a dictionary, and are
 * cleared by ClearErrors.
 */
namespace Quataza.Common.Interfaces
{
	public interface IDataObject
	{
		void ClearErrors();
		void AddObjectError(string errorMessage, ErrorType errorType = ErrorType.Critical);	
		void AddPropertyError(string property, string errorMessage, ErrorType errorType = ErrorType.Critical);
		System.Collections.IDictionary GetPropertyErrors();
		DocumentErrorsError[] GetObjectErrors();
		DocumentErrorsError[] GetPropertyErrors(string property);
	}
}
