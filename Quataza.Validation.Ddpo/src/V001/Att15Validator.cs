/*
 * Checks each row of attachment 15's related-person table with the same pattern as attachment 14
 * but fewer rules. The name and tax number must be present, at least one of four relation flags
 * must be set, the amount threshold is checked, and a tax number may not repeat. Messages go onto
 * the row, so checking continues past failures.
 */
namespace Quataza.Validation.Ddpo.V001
{
    using Quataza.Classes.Ddpo.V001;
    using Quataza.Classes.Common;
    using Quataza.Common;
    using Quataza.Validations.Common;

    internal class Att15Validator : Validator
    {
        #region Properties
        #endregion
        #region Constructors
        #endregion

        #region IValidator Members

        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            Quataza.Classes.Ddpo.V001.Att15 att = root.Envelope.Body.DOD_DDPO.Att15;
            var main = root.Envelope.Body.DOD_DDPO;


            foreach (Att15.RowData row in att.Table)
            {
                // ADD050  Naziv povezane osebe mora biti vpisan
                if (row.RelatedPersonName == null) row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan", ErrorType.Critical);

                // ADD051  DŠ ali identifikacijska številka v šifri 30 mora biti vpisana
                if (row.TaxNo == null) row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", WarningForBackEndAndErrorForOther);

                // ADD052 Šifra povezanosti mora biti vpisana
                if (!row.RelationA && !row.RelationB && !row.RelationC && !row.RelationD)
                {
                    // Only flags A to D exist here, and the row is flagged when all four are
                    // false.
                    row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);
                }

                // Pri večjem prometu se podatki v vrstici za priporočljivo izpolnjevanje (239,64 x 50000)
                if (NullToZero(row.E10) < 11982000 && NullToZero(row.E20) < 11982000)
                {
                    // Unlike attachment 14, this message goes on the row as a whole rather than on
                    // E10. It fires when both E10 and E20, with nulls read as zero, are under
                    // 11,982,000.
                    row.AddObjectError("Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);
                }

                // Davčna številka se ne sme ponoviti v več vrsticah
                int repeat = 0;
                foreach (Att15.RowData row2 in att.Table)
                {
                    if (row.TaxNo == row2.TaxNo)
                    {
                        repeat++;
                    }
                }
                // repeat counts the row itself, so 2 or more means a duplicate, and with three
                // rows sharing a number each of them is flagged once.
                if (repeat > 1)
                {
                    row.AddObjectError("Davčna številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther);
                }

            }
        }


        #endregion
    }
}
