/*
 * Checks each Att15 row for a related person's name, a valid country code and a tax number. At
 * least one of the flags RelationA to RelationG must be set, at least one of E10 and E20 must be
 * above 50000, and no other row may have the same tax number.
 */
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V006
{
    class Att15Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = Root as Root;
            Att15 check = root.Envelope.Body.DOD_DDPO.Att15;
            DOD_DDPO parent = root.Envelope.Body.DOD_DDPO;

            foreach (Att15.RowData row in check.Table)
            {
                if (row.RelatedPersonName == null)
                {
                    row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan", ErrorType.Critical);
                }

                if (!Registers.IsCountryCodeValid(row.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                {
                    row.AddPropertyError("CountryCode", string.Format("{0} - Napačna šifra države", row.CountryCode), ErrorType.Critical);
                }

                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", WarningForBackEndAndErrorForOther);
                }

                // This is an object error because no single flag is at fault. It is raised only
                // when all seven flags compare equal to false.
                if (row.RelationA == false && row.RelationB == false && row.RelationC == false && row.RelationD == false && row.RelationE == false && row.RelationF == false && row.RelationG == false)
                {
                    row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);
                }

                // Both bounds are inclusive. E10 = 50000 and E20 = 50000 raises the error, while
                // E10 = 40000 and E20 = 60000 does not, because the second test fails. The error
                // is always attached to E10.
                if (NullToZero(row.E10) <= 50000 && NullToZero(row.E20) <= 50000)
                {
                    row.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);
                }

                // Counting includes the row itself, and == matches null to null, so every row that
                // shares a TaxNo, or that lacks one like another row, is flagged.
                int countIdentifier = 0;
                foreach (Att15.RowData row1 in check.Table)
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
