/*
 * Checks the rows of attachment 16 with the same rules as attachment 15, except that only four
 * relation flags, A to D, are offered. Every row is checked on its own and then compared with
 * every row of the table, itself included, for a repeated tax number.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using System;

namespace Quataza.Validation.Ddpo.V007
{
    class Att16Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root rootObject = (Root)Root;
            Att16 att16 = rootObject.Envelope.Body.DOD_DDPO.Att16;
            DOD_DDPO dod_ddpo = rootObject.Envelope.Body.DOD_DDPO;

            foreach (Att16.RowData row in att16.Table)
            {
                //Obvezno polje 1
                if (row.RelatedPersonName == null)
                {
                    row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan", ErrorType.Critical);
                }

                //Polje 3 obvezno
                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", WarningForBackEndAndErrorForOther);
                }

                //Polje 4 ustrezna šifra
                if (!Registers.IsCountryCodeValid(row.CountryCode, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
                {
                    // Validity is looked up for the form version and application type, and the
                    // rejected code is put in front of the message.
                    row.AddPropertyError("CountryCode", String.Format("{0} - Napačna šifra države", row.CountryCode), ErrorType.Critical);
                }

                //Obvezno polje 5
                if (!row.RelationA && !row.RelationB && !row.RelationC && !row.RelationD)
                {
                    row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);
                }

                //Preveri, da promet presega 50.000 eurov
                if (NullToZero(row.E10) <= 50000 && NullToZero(row.E20) <= 50000)
                {
                    // The error needs both amounts at or below 50000. E10 = 40000 with E20 = 60000
                    // passes, because one side exceeds the limit.
                    row.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);
                }

                //Polje 3 je unikatno
                int countTaxNo = 0;
                foreach (Att16.RowData row2 in att16.Table)
                {
                    if (row.TaxNo == row2.TaxNo)
                    {
                        countTaxNo++;
                    }
                }
                if (countTaxNo > 1)
                {
                    // A count of 2 or more means another row has the same TaxNo, and each such row
                    // is flagged. Null TaxNo values match each other too.
                    row.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
