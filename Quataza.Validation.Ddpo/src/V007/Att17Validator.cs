/*
 * Checks each row of the related-person annex table and attaches each failure to the row or to one
 * of its fields. A missing name is the only critical error; every other check uses the
 * WarningForBackEndAndErrorForOther level. Each row is compared with every row, itself included,
 * to find repeated tax numbers, so the work grows with the square of the row count.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V007
{
    class Att17Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root rootObject = (Root)Root;
            Att17 att17 = rootObject.Envelope.Body.DOD_DDPO.Att17;
            DOD_DDPO dod_ddpo = rootObject.Envelope.Body.DOD_DDPO;

            foreach (Att17.RowData row in att17.Table)
            {
                //Polje 1 obvezno
                if (row.RelatedPersonName == null)
                {
                    row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan", ErrorType.Critical);
                }

                //Polje 2 obvezno
                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Potrebno je vpisati davčno številko", WarningForBackEndAndErrorForOther);
                }
                //Polje 2 preveri modul 11
                if (!NumberValidator.ValidateDS(row.TaxNo))
                {
                    row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", WarningForBackEndAndErrorForOther);
                }

                //Preveri, da promet presega 50.000 eurov
                if (NullToZero(row.E10) <= 50000 && NullToZero(row.E20) <= 50000)
                {
                    // Reached only when both turnover columns are at most 50,000, with nulls
                    // counted as zero. For example, 40,000 and 60,000 pass, while 50,000 and null
                    // fail.
                    row.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);
                }

                //Obvezno mora biti vsaj ena oznaka povezanosti
                if (!row.RelationA && !row.RelationB && !row.RelationC)
                {
                    row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);
                }

                //Polje 7 DA je možno le, če je izbrana A ali B
                if (row.NoAdjustment && !row.RelationA && !row.RelationB)
                {
                    // Relation C alone with NoAdjustment set fails; any row with A or B passes.
                    row.AddPropertyError("NoAdjustment", "V polju 'Ni prilagoditve davčne osnove' je lahko DA le, če ima zavezanec oznako povezanosti A ali B", WarningForBackEndAndErrorForOther);
                }

                //Polje 2 je unikatno
                int countTaxNo = 0;
                foreach (Att17.RowData row2 in att17.Table)
                {
                    // A row matches itself, so a count above one means a repeat. Two null tax
                    // numbers also match, and every row of a repeated pair gets the error.
                    if (row.TaxNo == row2.TaxNo)
                    {
                        countTaxNo++;
                    }
                }
                if (countTaxNo > 1)
                {
                    row.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
