/*
 * Checks each row of attachment 16's related-person table. The name and tax number must be
 * present, amounts below the threshold are reported, and a tax number may appear on one row only.
 * No relation flags are checked here, and every message is attached to the row, so later rows are
 * still checked after a failure.
 */
namespace Quataza.Validation.Ddpo.V001
{
    using Quataza.Classes.Ddpo.V001;
    using Quataza.Classes.Common;
    using Quataza.Common;
    using Quataza.Validations.Common;

    internal class Att16Validator : Validator
    {
        #region Properties
        #endregion
        #region Constructors
        #endregion

        #region IValidator Members

        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            Quataza.Classes.Ddpo.V001.Att16 att = root.Envelope.Body.DOD_DDPO.Att16;
            var main = root.Envelope.Body.DOD_DDPO;


            foreach (Att16.RowData row in att.Table)
            {
                // ADD053 Naziv povezane osebe mora biti vpisan
                if (row.RelatedPersonName == null)
                {
                    row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan", ErrorType.Critical);
                }

                // ADD054 DŠ ali identifikacijska številka v šifri 30 mora biti vpisana
                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", WarningForBackEndAndErrorForOther);
                }

                // Pri večjem prometu se podatki v vrstici za priporočljivo izpolnjevanje (239,64 x 50000)
                if (NullToZero(row.E10) < 11982000 && NullToZero(row.E20) < 11982000)
                {
                    // This fires only when both E10 and E20 are below 11,982,000, with a missing
                    // amount counting as zero, so an empty row is reported too.
                    row.AddObjectError("Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);
                }

                // Davčna številka se ne sme ponoviti v več vrsticah
                int repeat = 0;
                foreach (Att16.RowData row2 in att.Table)
                {
                    if (row.TaxNo == row2.TaxNo)
                    {
                        repeat++;
                    }
                }
                // A row always matches itself in the scan above, so a count of 2 or more means
                // another row has the same tax number, and each such row is reported.
                if (repeat > 1)
                {
                    row.AddObjectError("Davčna številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther);
                }
            }
        }
        #endregion
    }
}
