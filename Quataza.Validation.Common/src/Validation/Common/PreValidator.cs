using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;

namespace Quataza.Validation.Common
{

	public class PreValidator
	{
		/// <summary>
		/// Always returns exactly one critical error; the inputs are read but the error does not
		/// depend on them.
		/// </summary>
		public DocumentErrors Validate(IRoot rootInt, ValidationMode validationMode )
		{
			rootInt.GetPeriodStart();
			rootInt.GetPeriodEnd();
			object taxPayerItem = rootInt.GetEdpTaxPayer().Item;

			DocumentErrors result = new DocumentErrors();
			DocumentErrorsError err = new DocumentErrorsError();
			err.Type = ErrorType.Critical;
			err.Message = "Zavezanec ima obračun po normiranih str.. Vnos podatkov zanj ni dovoljen.";
			result.AddError(err);
			
			return result;
		}
	}
}
