/*
 * Validates each row of the Att15 table. It checks the required name and tax number, a registered
 * country code, at least one of relation flags A to G, NoAdjustment's dependence on E or F, a
 * turnover threshold, and a tax number unique across rows. Each check only adds an error to the
 * row and the loop carries on, so one row can collect several errors.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V003
{
    class Att15Validator : Validator
    {
        public override void ValidateInternal()
        {
            Quataza.Classes.Ddpo.V003.Root root = (Quataza.Classes.Ddpo.V003.Root)this.Root;
            Quataza.Classes.Ddpo.V003.Att15 form = root.Envelope.Body.DOD_DDPO.Att15;
            Quataza.Classes.Ddpo.V003.DOD_DDPO formBase = root.Envelope.Body.DOD_DDPO;

            foreach (Quataza.Classes.Ddpo.V003.Att15.RowData row in form.Table)
            {
                // Name error uses the default error type; most later checks pass
                // WarningForBackEndAndErrorForOther.
                if (row.RelatedPersonName == null)
                    row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan");

                if (!Registers.IsCountryCodeValid(row.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                    row.AddPropertyError("CountryCode", string.Format("{0} - Napačna šifra države", row.CountryCode));

                if (row.TaxNo == null)
                    row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", this.WarningForBackEndAndErrorForOther);
                // The only failing case is all seven flags false; any single flag set passes.
                if (!row.RelationA && !row.RelationB && !row.RelationC && !row.RelationD && !row.RelationE && !row.RelationF && !row.RelationG)
                    row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", this.WarningForBackEndAndErrorForOther);

                // NoAdjustment with neither E nor F set is flagged; with E or F set, or with
                // NoAdjustment clear, this check passes.
                if (row.NoAdjustment && (!row.RelationE && !row.RelationF))
                    row.AddPropertyError("NoAdjustment", "V polju 'Ni prilagoditve davčne osnove' je lahko DA le, če ima zavezanec oznako povezanosti E ali F", this.WarningForBackEndAndErrorForOther);


                // Flags the row when neither E10 nor E20 exceeds 50000 after NullToZero: 50000 in
                // both still fails, while E10 = 50000.01 with E20 empty passes. The error is
                // attached to E10 even when only E20 holds data.
                if (!(this.NullToZero(row.E10) > 50000) && !(this.NullToZero(row.E20) > 50000))
                    row.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", this.WarningForBackEndAndErrorForOther);
                
                // The row matches itself once, so a TaxNo appearing in two rows gives both of them
                // this error.
                int rows = 0;
                foreach (Quataza.Classes.Ddpo.V003.Att15.RowData row1 in form.Table)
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
