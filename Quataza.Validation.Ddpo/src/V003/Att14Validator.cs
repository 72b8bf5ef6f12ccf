/*
 * Validates each row of the Att14 table. The name and tax number must be present, the country code
 * must be in the register for this form's version and application type, and a tax number may
 * appear in one row only. Every failure only adds an error to the row. The duplicate test rescans
 * the whole table for each row, so the work grows with the square of the row count.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V003
{
    class Att14Validator : Validator
    {
        public override void ValidateInternal()
        {
            Quataza.Classes.Ddpo.V003.Root root = (Quataza.Classes.Ddpo.V003.Root)this.Root;
            Quataza.Classes.Ddpo.V003.Att14 form = root.Envelope.Body.DOD_DDPO.Att14;
            Quataza.Classes.Ddpo.V003.DOD_DDPO formBase = root.Envelope.Body.DOD_DDPO;
            foreach (Quataza.Classes.Ddpo.V003.Att14.RowData row in form.Table)
            {
                // Raised with the default error type, unlike the TaxNo checks, which pass
                // WarningForBackEndAndErrorForOther.
                if (row.SupplierName == null)
                    row.AddPropertyError("SupplierName", "Naziv povezane osebe mora biti vpisan");
                if (row.TaxNo == null)
                    row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko, ki se uporablja za davčne namene v državi, katere rezident je povezana oseba", this.WarningForBackEndAndErrorForOther);
                // The message puts the rejected code in front of the text.
                if (!Registers.IsCountryCodeValid(row.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                    row.AddPropertyError("CountryCode", string.Format("{0} - Napačna šifra države", row.CountryCode));
                // The count includes the row itself, so rows > 1 means at least one other row has
                // the same TaxNo, and every row in that set gets the error.
                int rows = 0;
                foreach (Quataza.Classes.Ddpo.V003.Att14.RowData row1 in form.Table)
                {
                    if (row.TaxNo == row1.TaxNo)
                        rows = rows + 1;
                }
                if (rows > 1)
                    row.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", this.WarningForBackEndAndErrorForOther);
            }
        }
    }
}
