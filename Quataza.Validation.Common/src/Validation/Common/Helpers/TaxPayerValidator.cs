/*
 * Adds a critical property error to the tax payer when its tax number fails
 * NumberValidator.ValidateDS, or when its name or address1 is null. Empty strings pass the null
 * checks.
 */
using Quataza.Common;
using Quataza.Validations.Common;


namespace Quataza.Validation.Common.Helpers
{
    public class TaxPayerValidator
    {
        public static void ValidateTaxPayer(taxPayerType taxPayer)
        {
            if (!NumberValidator.ValidateDS(taxPayer.Item))
            {
                taxPayer.AddPropertyError("Item", "Davčna številka zavezanca za obračun ni pravilna", ErrorType.Critical);
            }
            if (taxPayer.name == null)
            {
                taxPayer.AddPropertyError("name", "Polje z imenom ali nazivom ne sme biti prazno", ErrorType.Critical);
            }
            if (taxPayer.address1 == null)
            {
                taxPayer.AddPropertyError("address1", "Polje z naslovom ne sme biti prazno", ErrorType.Critical);
            }
            
        }
    }
}
