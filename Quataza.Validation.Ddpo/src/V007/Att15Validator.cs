/*
 * Checks the rows of attachment 15: name, country code, tax number, at least one relation flag, a
 * turnover above the 50,000 limit, and unique tax numbers across rows. Each check adds its own
 * message, so one row can collect several.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using System;

namespace Quataza.Validation.Ddpo.V007
{
    class Att15Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root rootObject = (Root)Root;
            Att15 att15 = rootObject.Envelope.Body.DOD_DDPO.Att15;
            DOD_DDPO dod_ddpo = rootObject.Envelope.Body.DOD_DDPO;

            foreach (Att15.RowData row in att15.Table)
            {
                //Polje 1 obvezno
                if (row.RelatedPersonName == null)
                {
                    row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan", ErrorType.Critical);
                }

                //Polje 2 ustrezna šifra
                if (!Registers.IsCountryCodeValid(row.CountryCode, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
                {
                    row.AddPropertyError("CountryCode", String.Format("{0} - Napačna šifra države", row.CountryCode), ErrorType.Critical);
                }

                //Polje 3 obvezno
                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", WarningForBackEndAndErrorForOther);
                }

                //Polje 5 obvezno
                if (!row.RelationA  && !row.RelationB && !row.RelationC && !row.RelationD && !row.RelationE && !row.RelationF && !row.RelationG)
                {
                    // When all seven flags A to G are false, no relation is chosen; the message is
                    // attached to the row as a whole, not to one flag.
                    row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);
                }

                //Preveri, da promet presega 50.000 eurov
                if (NullToZero(row.E10) <= 50000 && NullToZero(row.E20) <= 50000)
                {
                    // A row is reported only when neither E10 nor E20 exceeds 50000. With E10 =
                    // 50000 and E20 = 30000 it is flagged, and raising either to 50000.01 clears
                    // it. The message is always placed on E10.
                    row.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);
                }

                //Polje 3 je unikatno
                int countTaxNo = 0;
                foreach (Att15.RowData row2 in att15.Table)
                {
                    if (row.TaxNo == row2.TaxNo)
                    {
                        countTaxNo++;
                    }
                }
                if (countTaxNo > 1)
                {
                    // The count includes the row itself. Rows that all leave TaxNo null also count
                    // as repeats of each other.
                    row.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
