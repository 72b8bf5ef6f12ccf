/*
 * Checks each related-party row of attachment 14. Name and tax number are required, the country
 * code must be valid in the register for this form version and application type, and a tax number
 * may occur in only one row.
 */
namespace Quataza.Validation.Ddpo.V009
{
    using Quataza.Common;
    using Quataza.Classes.Ddpo.V009;
    using Quataza.Common.Registers;
    using Quataza.Validations.Common;

	internal class Att14Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root r = (Root)this.Root;

            Att14 att = r.Envelope.Body.DOD_DDPO.Att14;
            
            DOD_DDPO values = r.Envelope.Body.DOD_DDPO;            

            foreach (Att14.RowData row in att.Table)
            {
                if (row.SupplierName == null)
                {
                    row.AddPropertyError("SupplierName", "Naziv povezane osebe mora biti vpisan");
                }

                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko, ki se uporablja za davčne namene v državi, katere rezident je povezana oseba", this.WarningForBackEndAndErrorForOther);
                }

                // The message starts with the rejected code, so the user sees which value failed.
                if (!Registers.IsCountryCodeValid(row.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                {
                    row.AddPropertyError("CountryCode", string.Format("{0} - Napačna šifra države", row.CountryCode));
                }

                // The row also matches itself, so count above 1 means another row shares the
                // number. Every row of such a group is flagged, and two rows with no tax number
                // also count as sharing it.
                int count = 0;
                foreach (Att14.RowData row2 in att.Table)
                {
                    if (row.TaxNo == row2.TaxNo)
                    {
                        count++;
                    }
                }

                if (count > 1)
                {
                    row.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", this.WarningForBackEndAndErrorForOther);
                }               

               
            }
           
            
        }
    }
}
