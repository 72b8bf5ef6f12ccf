/*
 * Validates each row of the Att17 table. It requires a name and a tax number that passes
 * NumberValidator.ValidateDS, turnover above 50000 in E10 or E20, at least one of relation flags A
 * to C, NoAdjustment only with A or B, and no repeated tax number. Unlike the Att14 to Att16
 * validators, it does not check a country code. Every failing check adds its own error, so a row
 * can end up with several.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V003
{
    class Att17Validator : Validator
    {
        public override void ValidateInternal()
        {
            Quataza.Classes.Ddpo.V003.Root root = (Quataza.Classes.Ddpo.V003.Root)this.Root;
            Quataza.Classes.Ddpo.V003.Att17 form = root.Envelope.Body.DOD_DDPO.Att17;
            Quataza.Classes.Ddpo.V003.DOD_DDPO formBase = root.Envelope.Body.DOD_DDPO;

            foreach (Quataza.Classes.Ddpo.V003.Att17.RowData row in form.Table)
            {
                if (row.RelatedPersonName == null)
                    row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan");

                // The presence check and the ValidateDS check are independent, with no else
                // between them, so both run on every row and both errors can land on TaxNo.
                if (row.TaxNo == null)
                    row.AddPropertyError("TaxNo", "Potrebno je vpisati davčno številko", this.WarningForBackEndAndErrorForOther);
                if (!NumberValidator.ValidateDS(row.TaxNo))
                    row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", this.WarningForBackEndAndErrorForOther);

                // Same threshold as Att15 and Att16: both values at 50000 or below, after
                // NullToZero, put the error on E10.
                if (!(this.NullToZero(row.E10) > 50000) && !(this.NullToZero(row.E20) > 50000))
                    row.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", this.WarningForBackEndAndErrorForOther);

                // Fails only when A, B and C are all false.
                if (!row.RelationA && !row.RelationB && !row.RelationC)
                    row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", this.WarningForBackEndAndErrorForOther);
                
                // Here NoAdjustment depends on A or B, whereas Att15 ties it to E or F.
                if (row.NoAdjustment && (!row.RelationA && !row.RelationB))
                    row.AddPropertyError("NoAdjustment", "V polju 'Ni prilagoditve davčne osnove' je lahko DA le, če ima zavezanec oznako povezanosti A ali B", this.WarningForBackEndAndErrorForOther);
                
                // The row counts itself, so rows > 1 means another row shares its TaxNo, and each
                // such row gets the error.
                int rows = 0;
                foreach (Quataza.Classes.Ddpo.V003.Att17.RowData row1 in form.Table)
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
