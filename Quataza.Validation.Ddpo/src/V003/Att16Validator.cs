/*
 * Validates each row of the Att16 table in the same pattern as Att15, but with four relation
 * flags, A to D, and no NoAdjustment check. It requires a name, a tax number and a registered
 * country code. It also requires at least one relation flag, turnover above 50000 in E10 or E20,
 * and a tax number unique in the table. Errors are only added to rows, so nothing stops the loop
 * early.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V003
{
    class Att16Validator : Validator
    {
        public override void ValidateInternal()
        {
            Quataza.Classes.Ddpo.V003.Root root = (Quataza.Classes.Ddpo.V003.Root)this.Root;
            Quataza.Classes.Ddpo.V003.Att16 form = root.Envelope.Body.DOD_DDPO.Att16;
            Quataza.Classes.Ddpo.V003.DOD_DDPO formBase = root.Envelope.Body.DOD_DDPO;
            foreach (Quataza.Classes.Ddpo.V003.Att16.RowData row in form.Table)
            {
                // Name error uses the default error type; the other checks pass
                // WarningForBackEndAndErrorForOther.
                if (row.RelatedPersonName == null)
                    row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan");
                
                if (row.TaxNo == null)
                    row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", this.WarningForBackEndAndErrorForOther);
                
                // The code is looked up for the form's version number and application type, and
                // the message includes the rejected code.
                if (!Registers.IsCountryCodeValid(row.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                    row.AddPropertyError("CountryCode", string.Format("{0} - Napačna šifra države", row.CountryCode));
                
                // Fails only when A, B, C and D are all false.
                if (!row.RelationA && !row.RelationB && !row.RelationC && !row.RelationD)
                    row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", this.WarningForBackEndAndErrorForOther);

                // Boundary example: E10 = 50000 with E20 = 40000 fails; E20 = 60000 alone passes,
                // since one field above the limit is enough.
                if (!(this.NullToZero(row.E10) > 50000) && !(this.NullToZero(row.E20) > 50000))
                    row.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", this.WarningForBackEndAndErrorForOther);
                
                // The self-match makes rows at least 1, so rows > 1 signals a real duplicate, and
                // each duplicated row gets the error.
                int rows = 0;
                foreach (Quataza.Classes.Ddpo.V003.Att16.RowData row1 in form.Table)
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
