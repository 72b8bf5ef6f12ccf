/*
 * Checks the rows of attachment 14: supplier name, tax number and country code must be present and
 * valid, and no tax number may appear in two rows. Each row is compared with every row of the
 * table, itself included.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using System;

namespace Quataza.Validation.Ddpo.V007
{
    class Att14Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root rootObject = (Root)Root;
            Att14 att14 = rootObject.Envelope.Body.DOD_DDPO.Att14;
            DOD_DDPO dod_ddpo = rootObject.Envelope.Body.DOD_DDPO;

            foreach (Att14.RowData row in att14.Table)
            {
                //Polje 2 obvezno
                if (row.SupplierName == null)
                {
                    row.AddPropertyError("SupplierName", "Naziv povezane osebe mora biti vpisan", ErrorType.Critical);
                }

                //Polje 3 obvezno
                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko, ki se uporablja za davčne namene v državi, katere rezident je povezana oseba", WarningForBackEndAndErrorForOther);
                }

                //Polje 4 ustrezna šifra
                if (!Registers.IsCountryCodeValid(row.CountryCode, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
                {
                    // Whether a code is valid depends on the form version and application type
                    // passed to the register; the rejected code itself is put in front of the
                    // message.
                    row.AddPropertyError("CountryCode", String.Format("{0} - Napačna šifra države", row.CountryCode), ErrorType.Critical);
                }

                //Polje 3 je unikatno
                int countTaxNo = 0;
                foreach (Att14.RowData row2 in att14.Table)
                {
                    // This is string equality, so values differing only in case or spacing are
                    // treated as different.
                    if (row.TaxNo == row2.TaxNo)
                    {
                        countTaxNo++;
                    }
                }
                // The count includes the row itself, so 1 means unique. Two rows that both leave
                // TaxNo null compare equal, so each gets this message as well as the
                // missing-number one.
                if (countTaxNo > 1)
                {
                    row.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
