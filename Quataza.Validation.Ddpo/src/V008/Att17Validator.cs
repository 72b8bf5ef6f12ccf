/*
 * Checks each row of the Att17 table and adds messages to that row without stopping at the first
 * one. Each row needs a related person name and a TaxNo that passes NumberValidator.ValidateDS. It
 * also needs E10 or E20 above 50000 and at least one of RelationA to RelationC. NoAdjustment may
 * be true only together with relation A or B, and a TaxNo must not repeat in another row.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;
using Quataza.Common.Registers;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V008
{
    class Att17Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root R = (Root)this.Root;
            Att17 priloga = R.Envelope.Body.DOD_DDPO.Att17;
            DOD_DDPO ddpo = R.Envelope.Body.DOD_DDPO;

            foreach (Att17.RowData row in priloga.Table)
            {
                if (row.RelatedPersonName == null)
                {
                    row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan", ErrorType.Critical);
                }
                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Potrebno je vpisati davčno številko", WarningForBackEndAndErrorForOther);
                }
                // validate dš also
                if (!NumberValidator.ValidateDS(row.TaxNo))
                {
                    row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", WarningForBackEndAndErrorForOther);
                }
                // Null amounts count as zero, and both must be 50000 or less to trigger the
                // message; exactly 50000 still counts as too little.
                if (!( NullToZero (row.E10) > 50000 || NullToZero (row.E20) > 50000))
                {
                    row.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);
                }

                if (row.RelationA == false && row.RelationB == false && row.RelationC == false)
                {
                    row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);
                }

                // Example: NoAdjustment true with only RelationC set gives the message, while the
                // same row with RelationB set does not.
                if (row.NoAdjustment && !row.RelationA && !row.RelationB)
                {
                    row.AddPropertyError("NoAdjustment", "V polju 'Ni prilagoditve davčne osnove' je lahko DA le, če ima zavezanec oznako povezanosti A ali B", WarningForBackEndAndErrorForOther);
                }
                // The row matches itself, so count > 1 means the TaxNo occurs in at least one
                // other row, and each of those rows gets the message.
                int count = 0;
                foreach (Att17.RowData row1 in priloga.Table)
                {
                    if (row.TaxNo == row1.TaxNo)
                    {
                        count++;
                    }
                }
                if (count > 1)
                {
                    row.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
