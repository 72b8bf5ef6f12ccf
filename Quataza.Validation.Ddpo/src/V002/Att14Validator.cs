/*
 * Validates each row of the Att14 table and attaches messages to that row through
 * AddPropertyError. Every row goes through the same checks: supplier name and tax number must be
 * present, the country code is checked against Registers for this form's version and application
 * type, and a scan of the whole table looks for repeated tax numbers.
 */
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V002
{
  class Att14Validator : Validator
  {
    public override void ValidateInternal()
    {
      Quataza.Classes.Ddpo.V002.Root root = (Quataza.Classes.Ddpo.V002.Root) this.Root;
      Quataza.Classes.Ddpo.V002.Att14 att14 = root.Envelope.Body.DOD_DDPO.Att14;
      Quataza.Classes.Ddpo.V002.DOD_DDPO dodDDPO = root.Envelope.Body.DOD_DDPO;
      
      foreach (var row in att14.Table) {
        if (row.SupplierName == null)
          row.AddPropertyError("SupplierName", "Naziv povezane osebe mora biti vpisan");
        if (row.TaxNo == null)
          row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko, ki se uporablja za davčne namene v državi, katere rezident je povezana oseba", WarningForBackEndAndErrorForOther);
        if (!Registers.IsCountryCodeValid(row.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
          row.AddPropertyError("CountryCode", $"{row.CountryCode} - Napačna šifra države");
        // The scan counts the row itself, so only a count above 1 is a duplicate, and every row
        // that shares the value gets its own error.
        int countTaxNo = 0;
        foreach (var tableData in att14.Table) {
            if (row.TaxNo == tableData.TaxNo)
              ++countTaxNo;
        }
        if (countTaxNo > 1)
          row.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther);
      }
    }
  }
}
