/*
 * Walks each attachment 16 row once and checks name and tax number presence, the country code
 * against the register for this form version and application type, the relation flags, the 50,000
 * turnover threshold and tax number uniqueness. Errors are attached to the row through
 * AddPropertyError and AddObjectError, not returned. Each row is compared against the whole table,
 * so the work grows with the square of the row count.
 */
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V006
{
    /// <summary>
    /// Same rules as attachment 15, but this attachment has only four relation flags, A to D.
    /// </summary>
    class Att16Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = Root as Root;
            Att16 check = root.Envelope.Body.DOD_DDPO.Att16;
            DOD_DDPO parent = root.Envelope.Body.DOD_DDPO;

            foreach (Att16.RowData row in check.Table)
            {
                if (row.RelatedPersonName == null)
                {
                    row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan", ErrorType.Critical);
                }

                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", WarningForBackEndAndErrorForOther);
                }

                // A code that fails the register lookup is a critical error, unlike the missing
                // tax number above.
                if (!Registers.IsCountryCodeValid(row.CountryCode, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
                {
                    row.AddPropertyError("CountryCode", string.Format("{0} - Napačna šifra države", row.CountryCode), ErrorType.Critical);
                }

                // A null flag does not equal false, so this fires only when all four flags are
                // explicitly false.
                if (row.RelationA == false && row.RelationB == false && row.RelationC == false && row.RelationD == false)
                {
                    row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);
                }

                // Rows with both amounts at or under 50,000, inclusive, should not be reported.
                if (NullToZero(row.E10) <= 50000 && NullToZero(row.E20) <= 50000)
                {
                    row.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);
                }

                int countIdentifier = 0;
                // Counting includes the row itself; two null tax numbers match each other.
                foreach (Att16.RowData row1 in check.Table)
                {
                    if (row.TaxNo == row1.TaxNo)
                    {
                        countIdentifier++;
                    }
                }

                // For example, three rows sharing one number each count 3, so every copy gets this
                // error.
                if (countIdentifier > 1)
                {
                    row.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
