/*
 * Checks each row of the Att16 table and adds messages to that row without stopping at the first
 * one, so a row can collect several. Each row needs a related person name, a tax or other
 * identification number, and a country code that Registers accepts for the form's version and
 * application type. It also needs at least one of RelationA to RelationD, and E10 or E20 above
 * 50000. Its TaxNo must not appear in any other row.
 */
using System;
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;
using Quataza.Common.Registers;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V008
{
    class Att16Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root R = (Root)this.Root;
            Att16 priloga = R.Envelope.Body.DOD_DDPO.Att16;
            DOD_DDPO ddpo = R.Envelope.Body.DOD_DDPO;

            foreach (Att16.RowData row in priloga.Table)
            {
                if (row.RelatedPersonName == null)
                {
                    row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan", ErrorType.Critical);
                }
                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", WarningForBackEndAndErrorForOther);
                }
                
                if (!Registers.IsCountryCodeValid(row.CountryCode, base.FormDescription.VersionNumber, base.FormDescription.ApplicationType))
                {
                    row.AddPropertyError("CountryCode", String.Format("{0} - Napačna šifra države", row.CountryCode), ErrorType.Critical);
                }
                if (row.RelationA == false && row.RelationB == false && row.RelationC == false && row.RelationD == false)
                {
                    row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);
                }
                // This passes only when at least one value is strictly above 50000, with null
                // counted as zero: E10 = 50000 with E20 = 40000 fails, while E10 = null with E20 =
                // 60000 passes.
                if (! ( NullToZero(row.E10) > 50000 || NullToZero(row.E20) > 50000))
                {
                    row.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);
                }

                // The count includes the row itself, so count > 1 means a repeat and every row
                // sharing the number is marked; rows whose TaxNo is null also match each other.
                int count = 0;
                foreach (Att16.RowData row1 in priloga.Table)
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
