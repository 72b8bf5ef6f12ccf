/*
 * Writes the Att08a1 part of a V007 return as exactly two fixed-width lines: a header holding the
 * project count and one data line holding nine amounts. Both lines start with the key of taxpayer
 * identifier, four-character year and "01", then section code 711. Nothing here is conditional, so
 * both lines are always written.
 */
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common;
using Quataza.Classes.Ddd.V007;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddd.V007
{
    internal class DddAtt08a1AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root) 
        {
            // The cast throws for any root other than the V007 Root.
            Quataza.Classes.Ddd.V007.Root r = (Quataza.Classes.Ddd.V007.Root)root;
            Quataza.Classes.Ddd.V007.DDD_DDD dDD_DDD = r.Envelope.Body.DDD_DDD;
            Quataza.Classes.Ddd.V007.Att08a1 Att08a1 = r.Envelope.Body.DDD_DDD.Att08a1;
            string edp = r.GetEdpTaxPayer().Item;            
            // PeriodEnd must be set, because .Value on an empty nullable throws before any line is
            // written.
            string keyStart = edp + AsciSerializer.FixedLengthString(dDD_DDD.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string a = "";
            a = keyStart;
            a += "711"; //FieldDefinition
            a += "001";  //NumberRetention
            a += "000";  //TaxCorrectionNumber
            a += "000"; //NumberRetentionOriginal
            a += "000";  //TaxCorrectionNumberOriginal
            a += "000";  //NumberSupplementaryReturn
            a += "000";  //NumberSupplementaryReturnOriginal
            a += "000";  //NumberReviewReturn
            a += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            a += AsciSerializer.Date(dDD_DDD.PeriodStart);
            a += AsciSerializer.Date(dDD_DDD.PeriodEnd);
            a += "  "; //DelimitationPaymentSocialInsurance            
            // The project count is the header's only data field and is written with a width of 12.
            a +=AsciSerializer.FixedLengthInt(Att08a1.NumberoOfProjects,12);
            // This filler count has to change along with any header field to keep the record
            // length fixed.
            a += AsciSerializer.FixedLengthString(" ", 173); //Padding
            writer.WriteLine(a);

            // The data line keeps the header's 24-character control block, with 002 as
            // NumberRetention and all six following codes at 000.
            a = keyStart;
            a += "711";
            a += "002";  //NumberRetention
            a += "000";  //TaxCorrectionNumber
            a += "000"; //NumberRetentionOriginal
            a += "000";  //TaxCorrectionNumberOriginal
            a += "000";  //NumberSupplementaryReturn
            a += "000";  //NumberSupplementaryReturnOriginal
            a += "000";  //NumberReviewReturn
            // Two blocks of eight zeros fill the positions where period lines in other sections
            // carry their dates.
            a += new string('0', 8); //DelimitationPaymentSocialInsurance
            a += new string('0', 8); //DelimitationContributionNationalCulturalExpenditures
            // Amounts are read in a fixed order from three places: E10 to E50 from Table1, E60 to
            // E80 from Table2, and E90 from the section itself. Table1 and Table2 must be
            // non-null, or the member access throws.
            a += CobolHelper.DecToDecNOverpunch(Att08a1.Table1.E10, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(Att08a1.Table1.E20, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(Att08a1.Table1.E30, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(Att08a1.Table1.E40, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(Att08a1.Table1.E50, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(Att08a1.Table2.E60, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(Att08a1.Table2.E70, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(Att08a1.Table2.E80, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(Att08a1.E90, 14, 2);            
            a += new string('0', 48); //DelimitationPerson
            writer.WriteLine(a);
        }        
    }
}
