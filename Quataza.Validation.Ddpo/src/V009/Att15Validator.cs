/*
 * Checks each related-person row of attachment 15 in the same way as attachment 14 for name,
 * country code, tax number and tax-number uniqueness. It adds two rules: at least one of the seven
 * relation flags must be set, and the row must report turnover above 50,000 in E10 or E20.
 */
namespace Quataza.Validation.Ddpo.V009
{
    using Quataza.Common;
    using Quataza.Classes.Ddpo.V009;
    using Quataza.Common.Registers;
    using Quataza.Validations.Common;

	internal class Att15Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root r = (Root)this.Root;

            Att15 att = r.Envelope.Body.DOD_DDPO.Att15;
            
            DOD_DDPO values = r.Envelope.Body.DOD_DDPO;            

            foreach (Att15.RowData row in att.Table)
            {
                //mora biti naziv osebe
                if (row.RelatedPersonName == null)
                {
                    row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan");
                }

                if (!Registers.IsCountryCodeValid(row.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                {
                    row.AddPropertyError("CountryCode", string.Format("{0} - Napačna šifra države", row.CountryCode));
                }

                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", this.WarningForBackEndAndErrorForOther);
                }
                //ZAHTEVA mora biti izbrana vsaj ena oznaka povezanosti
                if (!row.RelationA && !row.RelationB && !row.RelationC && !row.RelationD && !row.RelationE && !row.RelationF && !row.RelationG)
                {
                    row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", this.WarningForBackEndAndErrorForOther );
                }


                // This flags a row when neither amount exceeds 50,000. The limit is exclusive and
                // missing values count as zero, so E10 = 50000 with E20 empty is flagged, while
                // E10 = 50000.01 passes.
                if (!(NullToZero(row.E10) > 50000) && !(NullToZero(row.E20) > 50000))
                {
                    row.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", this.WarningForBackEndAndErrorForOther);
                }

                // Counts rows with the same TaxNo, the row itself included. A count above 1 marks
                // every row of the group, and rows with no tax number count as a group too.
                int count = 0;
                foreach (Att15.RowData row2 in att.Table)
                {
                    if (row.TaxNo == row2.TaxNo)
                    {
                        count++;
                    }
                }

                if (count > 1)
                {
                    row.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", this.WarningForBackEndAndErrorForOther);
                }

                
            }
            
            
        }
    }
}
