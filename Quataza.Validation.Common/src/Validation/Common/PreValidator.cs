using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;

namespace Quataza.Validation.Common
{

	public class PreValidator
	{
		/// <summary>
		/// Returns one critical error when the register of standardized costs holds the taxpayer
		/// for the whole period, and none otherwise.
		/// </summary>
		public DocumentErrors Validate(IRoot rootInt, ValidationMode validationMode )
		{
			System.DateTime periodStart = rootInt.GetPeriodStart();
			System.DateTime periodEnd = rootInt.GetPeriodEnd();
			object taxPayerItem = rootInt.GetEdpTaxPayer().Item;

			DocumentErrors result = new DocumentErrors();
			if (ExternalDataControler.NormDataManager.IsNorm((string)taxPayerItem, periodStart, periodEnd))
			{
				DocumentErrorsError err = new DocumentErrorsError();
				err.Type = ErrorType.Critical;
				err.Message = "Zavezanec ima obračun po normiranih str.. Vnos podatkov zanj ni dovoljen.";
				result.AddError(err);
			}
			
			return result;
		}
	}
}
