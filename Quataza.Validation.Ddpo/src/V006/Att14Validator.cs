/*
 * Checks each Att14 row for a supplier name and tax number, a country code that Registers accepts
 * for the form's version and application type, and a tax number used in only one row. All errors
 * are added to the row.
 */
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V006
{
    class Att14Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = Root as Root;
            Att14 check = root.Envelope.Body.DOD_DDPO.Att14;
            DOD_DDPO parent = root.Envelope.Body.DOD_DDPO;

            foreach (Att14.RowData row in check.Table)
            {
                if (row.SupplierName == null)
                {
                    row.AddPropertyError("SupplierName", "Naziv povezane osebe mora biti vpisan", ErrorType.Critical);
                }

                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko, ki se uporablja za davčne namene v državi, katere rezident je povezana oseba", WarningForBackEndAndErrorForOther);
                }

                if (!Registers.IsCountryCodeValid(row.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                {
                    row.AddPropertyError("CountryCode", string.Format("{0} - Napačna šifra države", row.CountryCode), ErrorType.Critical);
                }

                // The count includes the row itself, so a count above 1 means another row has the
                // same TaxNo. Because == treats two nulls as equal, rows that all lack TaxNo also
                // get the repeat error.
                int countIdentifier = 0;
                foreach (Att14.RowData row1 in check.Table)
                {
                    if (row.TaxNo == row1.TaxNo)
                    {
                        countIdentifier++;
                    }
                }

                if (countIdentifier > 1)
                {
                    row.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
