/*
 * Checks each row of attachment 16 of the DDPO form. The checks are: the name is present, the tax
 * number is present, the country code is valid for the form's version and application type, at
 * least one of four relation flags is set, E10 or E20 exceeds 50000, and no tax number repeats
 * across rows. Errors go on the row or on a named row property. Several use
 * WarningForBackEndAndErrorForOther, whose severity comes from the base Validator.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    class Att16Validator : Validator
    {

        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            var a16 = root.Envelope.Body.DOD_DDPO.Att16;

            var ddpo = root.Envelope.Body.DOD_DDPO;

            // Rows are checked independently, except that the duplicate check rescans the whole
            // table for every row.
            foreach(Att16.RowData row in a16.Table)
            {
                // naziv povezane osebe mora biti izpolnjen
                if (row.RelatedPersonName == null)
                    row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan");

                //PoslovnaStevilka/DavcnaStevilka/IdentifikacijskaStevilka mora biti vpisana - warning
                if (row.TaxNo == null)
                    row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", WarningForBackEndAndErrorForOther);
                if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(row.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                    row.AddPropertyError("CountryCode", string.Format("{0} - Napačna šifra države", row.CountryCode));

                //mora biti izbrana vsaj ena oznaka povezanosti
                if (!(row.RelationA || row.RelationB || row.RelationC || row.RelationD))
                    row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);

                //vsaj en stolpec mora bit izpolnjen
                if (!((NullToZero(row.E10) > 50000) || (NullToZero(row.E20) > 50000)))
                    row.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);

                // DS ne moreta bit enaki v vec vrsticah
                int sameTaxNo = 0;
                // The count includes the row itself, so a unique tax number gives 1. Every row in
                // a group sharing a number gets the error.
                foreach (Att16.RowData otherrow in a16.Table)
                {
                    // Rows that both lack a tax number also compare equal here.
                    if (row.TaxNo == otherrow.TaxNo)
                        sameTaxNo++;
                }
                if (sameTaxNo > 1)
                    row.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther);
            }
        }
    }
}
