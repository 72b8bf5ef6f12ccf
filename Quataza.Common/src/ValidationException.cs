/*
 * Business exception that can carry the DocumentErrors of a failed validation. Constructors
 * without errors leave DocumentErrors null, and the errors-only constructor passes no message to
 * the base.
 */
namespace Quataza.Common
{
	public class ValidationException : BLLException
	{
		private DocumentErrors _documentErrors;

        public DocumentErrors DocumentErrors
        {
            get { return _documentErrors; }
        }

        public ValidationException()
		{
			
		}

		public ValidationException(string message)
			: base(message)
		{
		}
		public ValidationException(DocumentErrors documentErrors)
		{
			_documentErrors = documentErrors;
		}

		public ValidationException(string message, DocumentErrors documentErrors)
			: base(message)
		{
			_documentErrors = documentErrors;

		}

	}
}
