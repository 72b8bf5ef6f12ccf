/*
 * Checks each row of attachment 14's related-person table and attaches every message to the row
 * itself, so all rows are checked and one row can collect several messages. A missing name is
 * Critical, and the other rules use the back-end-warning, otherwise-error severity.
 */
namespace Quataza.Validation.Ddpo.V001
{
    using Quataza.Classes.Ddpo.V001;
    using Quataza.Classes.Common;
    using Quataza.Common;
    using Quataza.Validations.Common;

    internal class Att14Validator : Validator
    {
        #region Properties
        #endregion
        #region Constructors
        #endregion

        #region IValidator Members

        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            Quataza.Classes.Ddpo.V001.Att14 att = root.Envelope.Body.DOD_DDPO.Att14;
            var main = root.Envelope.Body.DOD_DDPO;


            foreach (Att14.RowData row in att.Table)
            {
                // ADD045  Naziv povezane osebe mora biti vpisan
                if (row.RelatedPersonName == null) row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan", ErrorType.Critical);

                // ADD046  Potrebno je vpisati DŠ oz. drugo identifikacijsko številko
                if (row.TaxNo == null) row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", WarningForBackEndAndErrorForOther);

                // ADD047 Izbrana mora biti vsaj ena oznaka povezanosti
                if (!row.RelationA && !row.RelationB && !row.RelationC && !row.RelationD && !row.RelationE)
                {
                    // The row is flagged when all five relation flags are false; any one set flag
                    // is enough.
                    row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);
                }

                // ADD048
                if (row.BeneficialTax && !row.RelationD && !row.RelationE)
                {
                    // BeneficialTax may be true only alongside relation D or E; A, B or C alone do
                    // not allow it.
                    row.AddPropertyError("BeneficialTax", "V polju ugodnejši davčni položaj je lahko DA le, če ima zavezanec oznako povezanosti D ali E", WarningForBackEndAndErrorForOther);
                }

                // ADD049  Pri večjem prometu se podatki v vrstici za priporočljivo izpolnjevanje (239,64 x 50000)
                if (NullToZero(row.E10) < 11982000 && NullToZero(row.E20) < 11982000)
                {
                    // Both amounts must be below 11,982,000 for this to fire: E10 = 11,981,999
                    // with E20 = 0 is flagged, while E10 = 12,000,000 is not. Nulls count as zero,
                    // so a row with no amounts is flagged.
                    row.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);
                }

                // Davčna številka se ne sme ponoviti v več vrsticah
                int repeat = 0;
                foreach (Att14.RowData row2 in att.Table)
                {
                    // The inner scan also meets the row itself, so repeat is at least 1, and only
                    // a count above 1 means another row shares the tax number.
                    if (row.TaxNo == row2.TaxNo)
                    {
                        repeat++;
                    }
                }
                if (repeat > 1)
                {
                    row.AddObjectError("Davčna številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther);
                }

            }
        }


        #endregion
    }
}
