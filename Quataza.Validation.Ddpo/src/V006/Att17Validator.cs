/*
 * Checks each Att17 row for a related person's name and a tax number that passes
 * NumberValidator.ValidateDS. At least one of E10 and E20 must be above 50000. At least one of
 * RelationA to RelationC must be set, and NoAdjustment may be true only together with RelationA or
 * RelationB. No other row may have the same tax number.
 */
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.Validation.Ddpo.V006
{
    class Att17Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = Root as Root;
            Att17 check = root.Envelope.Body.DOD_DDPO.Att17;
            DOD_DDPO parent = root.Envelope.Body.DOD_DDPO;

            foreach (Att17.RowData row in check.Table)
            {
                if (row.RelatedPersonName == null)
                {
                    row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan", ErrorType.Critical);
                }

                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Potrebno je vpisati davčno številko", WarningForBackEndAndErrorForOther);
                }

                // This runs whether or not the null check above fired, so the result for a missing
                // TaxNo depends on what ValidateDS returns for null.
                if (!NumberValidator.ValidateDS(row.TaxNo))
                {
                    row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", WarningForBackEndAndErrorForOther);
                }
                // Inclusive bounds, as in Att15: two amounts of exactly 50000 each still raise the
                // error on E10.
                if (NullToZero(row.E10) <= 50000 && NullToZero(row.E20) <= 50000)
                {
                    row.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);
                }

                // Only the three flags A to C count here, unlike the seven checked for Att15.
                if (row.RelationA == false && row.RelationB == false && row.RelationC == false)
                {
                    row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);
                }

                // For example, RelationC true with RelationA and RelationB false and NoAdjustment
                // true gives this error together with no error from the check above.
                if (row.NoAdjustment == true && (row.RelationA == false && row.RelationB == false))
                {
                    row.AddPropertyError("NoAdjustment", "V polju 'Ni prilagoditve davčne osnove' je lahko DA le, če ima zavezanec oznako povezanosti A ali B", WarningForBackEndAndErrorForOther);
                }

                // The row matches itself, so a count above 1 means a repeat. Rows that all lack
                // TaxNo also match each other through nullable ==.
                int countIdentifier = 0;
                foreach (Att17.RowData row1 in check.Table)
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
