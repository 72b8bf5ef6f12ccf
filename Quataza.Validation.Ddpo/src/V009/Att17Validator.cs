/*
 * Validates attachment 17 rows much like attachment 16. It requires a tax number that passes the
 * modulo-11 check instead of checking a country code, allows three relation flags, and permits
 * NoAdjustment only on rows with relation A or B. Each row is compared with every row of the table
 * to catch repeated tax numbers, and errors are attached to the row or to one of its properties.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    class Att17Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            var a17 = root.Envelope.Body.DOD_DDPO.Att17;

            var ddpo = root.Envelope.Body.DOD_DDPO;

            foreach (Att17.RowData row in a17.Table)
            {
                // naziv povezane osebe mora biti izpolnjen
                if (row.RelatedPersonName == null)
                    row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan");

                //DavcnaStevilka/IdentifikacijskaStevilka mora biti vpisana - warning
                if (row.TaxNo == null)
                    row.AddPropertyError("TaxNo", "Potrebno je vpisati davčno številko", WarningForBackEndAndErrorForOther);
                //mora biti izpolnjena in pravilna
                if (!NumberValidator.ValidateDS(row.TaxNo))
                    row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", WarningForBackEndAndErrorForOther);

                //vsaj en stolpec mora bit izpolnjen
                if (!((NullToZero(row.E10) > 50000) || (NullToZero(row.E20) > 50000)))
                    row.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);

                //mora biti vsaj ena oznaka
                if (!(row.RelationA || row.RelationB || row.RelationC))
                    row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);

                //če true mora bit izbran A ali B
                if (row.NoAdjustment && !(row.RelationA || row.RelationB))
                    row.AddPropertyError("NoAdjustment", "V polju 'Ni prilagoditve davčne osnove' je lahko DA le, če ima zavezanec oznako povezanosti A ali B", WarningForBackEndAndErrorForOther);

                // The count includes the row itself, so a value above 1 means another row shares
                // the tax number, and every row in that group is flagged.
                int sameTaxNo = 0;
                foreach (Att17.RowData otherrow in a17.Table)
                {
                    if (row.TaxNo == otherrow.TaxNo)
                        sameTaxNo++;
                }
                if (sameTaxNo > 1)
                    row.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther);
            }
        }
    }
}
