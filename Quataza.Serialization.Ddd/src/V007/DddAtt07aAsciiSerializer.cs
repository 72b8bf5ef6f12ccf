/*
 * Builds the Att07a section of a V007 return as fixed-width lines and passes each finished line to
 * the writer in order. The order is one header line, up to six period lines, then one totals line.
 * Every line starts with the same key: the taxpayer identifier, the year of the return's end date
 * forced to four characters, and "01". A 24-character block of three-digit codes follows the key.
 * The period lines differ only in the slot they read (N5 through N) and their sequence code, and
 * every amount goes through the same overpunch helper with arguments 14 and 2.
 */
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V007;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V007
{
    internal class DddAtt07aAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root) 
        {
            // The cast throws InvalidCastException for any root that is not the V007 Root, so only
            // V007 returns may be passed in.
            Quataza.Classes.Ddd.V007.Root r = (Quataza.Classes.Ddd.V007.Root)root;
            Quataza.Classes.Ddd.V007.DDD_DDD dDD_DDD = r.Envelope.Body.DDD_DDD;
            Quataza.Classes.Ddd.V007.Att07a att07a = dDD_DDD.Att07a;
            string edp = r.GetEdpTaxPayer().Item;            
            // PeriodEnd must be set, because reading .Value on an empty nullable throws before any
            // line is written. The key is built once and starts every record, so all lines of the
            // section share it.
            string keyStart = edp + AsciSerializer.FixedLengthString(dDD_DDD.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string a = "";
            // Header control block: section code 061, NumberRetention 001, then six zero codes, 24
            // characters in all. Period and totals lines keep the same 24-character layout but put
            // 002 in the NumberRetention slot and their own sequence code in the slot after it.
            a = keyStart + "061"; //FieldDefinition
            a += "001";  //NumberRetention
            a += "000";  //TaxCorrectionNumber
            a += "000"; //NumberRetentionOriginal
            a += "000";  //TaxCorrectionNumberOriginal
            a += "000";  //NumberSupplementaryReturn
            a += "000";  //NumberSupplementaryReturnOriginal
            a += "000";  //NumberReviewReturn
            // The COBOL version comes from the form description loaded for this root and is forced
            // to five characters.
            a += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            a += AsciSerializer.Date(dDD_DDD.PeriodStart);
            a += AsciSerializer.Date(dDD_DDD.PeriodEnd);
            a += "  "; //DelimitationPaymentSocialInsurance
            a += "  "; //DelimitationContributionNationalCulturalExpenditures
            // This is the only amount on the header line, and it uses the same 14, 2 arguments as
            // every other amount in the section.
            a += CobolHelper.DecToDecNOverpunch(att07a.E00, 14, 2); //TaxLossCurrentAccountingPeriod
            // The length of this filler depends on the fields before it, so adding or removing a
            // header field means changing this count to keep the record length fixed.
            a += AsciSerializer.FixedLengthString(" ", 167); //Padding
            writer.WriteLine(a);
            // A period line is written only when both its start and end dates are present. If
            // either date is missing, the whole line, amounts included, is left out and nothing is
            // written in its place.
            if (att07a.N5.PeriodStart != null && att07a.N5.PeriodEnd != null)
            {
                a = keyStart;
                a += "061002001000000000000000";              
                a += AsciSerializer.Date(att07a.N5.PeriodStart);
                a += AsciSerializer.Date(att07a.N5.PeriodEnd);
                // Amounts go out in the fixed order E20, E30, E40, E60, E70, E80, E90, E100. In a
                // fixed-width record the position is the only thing that marks a field, so this
                // order must match in every period line and in the totals line.
                a += CobolHelper.DecToDecNOverpunch(att07a.N5.E20, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N5.E30, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N5.E40, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N5.E60, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N5.E70, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N5.E80, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N5.E90, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N5.E100, 14, 2);
                // The zero filler closes the line, and its length is tied to the eight amounts
                // before it.
                a += new string('0', 64); //DelimitationPerson
                writer.WriteLine(a);
            }
            // Same layout as the N5 line, reading slot N4 with sequence code 002.
            if (att07a.N4.PeriodStart != null && att07a.N4.PeriodEnd != null)
            {
                a = keyStart;
                a += "061002002000000000000000";
                a += AsciSerializer.Date(att07a.N4.PeriodStart);
                a += AsciSerializer.Date(att07a.N4.PeriodEnd);
                a += CobolHelper.DecToDecNOverpunch(att07a.N4.E20, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N4.E30, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N4.E40, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N4.E60, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N4.E70, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N4.E80, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N4.E90, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N4.E100, 14, 2);
                a += new string('0', 64); //DelimitationPerson
                writer.WriteLine(a);
            }

            // Slot N3, sequence code 003.
            if (att07a.N3.PeriodStart != null && att07a.N3.PeriodEnd != null)
            {
                a = keyStart;
                a += "061002003000000000000000";
                a += AsciSerializer.Date(att07a.N3.PeriodStart);
                a += AsciSerializer.Date(att07a.N3.PeriodEnd);
                a += CobolHelper.DecToDecNOverpunch(att07a.N3.E20, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N3.E30, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N3.E40, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N3.E60, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N3.E70, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N3.E80, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N3.E90, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N3.E100, 14, 2);
                a += new string('0', 64); //DelimitationPerson
                writer.WriteLine(a);
            }

            // Slot N2, sequence code 004.
            if (att07a.N2.PeriodStart != null && att07a.N2.PeriodEnd != null)
            {
                a = keyStart;
                a += "061002004000000000000000";
                a += AsciSerializer.Date(att07a.N2.PeriodStart);
                a += AsciSerializer.Date(att07a.N2.PeriodEnd);
                a += CobolHelper.DecToDecNOverpunch(att07a.N2.E20, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N2.E30, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N2.E40, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N2.E60, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N2.E70, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N2.E80, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N2.E90, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N2.E100, 14, 2);
                a += new string('0', 64); //DelimitationPerson
                writer.WriteLine(a);
            }

            // Slot N1, sequence code 005.
            if (att07a.N1.PeriodStart != null && att07a.N1.PeriodEnd != null)
            {
                a = keyStart;
                a += "061002005000000000000000";
                a += AsciSerializer.Date(att07a.N1.PeriodStart);
                a += AsciSerializer.Date(att07a.N1.PeriodEnd);
                a += CobolHelper.DecToDecNOverpunch(att07a.N1.E20, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N1.E30, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N1.E40, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N1.E60, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N1.E70, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N1.E80, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N1.E90, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N1.E100, 14, 2);
                a += new string('0', 64); //DelimitationPerson
                writer.WriteLine(a);
            }

            // Slot N, sequence code 006, the last period line before the totals.
            if (att07a.N.PeriodStart != null && att07a.N.PeriodEnd != null)
            {
                a = keyStart;
                a += "061002006000000000000000";
                a += AsciSerializer.Date(att07a.N.PeriodStart);
                a += AsciSerializer.Date(att07a.N.PeriodEnd);
                a += CobolHelper.DecToDecNOverpunch(att07a.N.E20, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N.E30, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N.E40, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N.E60, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N.E70, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N.E80, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N.E90, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att07a.N.E100, 14, 2);
                a += new string('0', 64); //DelimitationPerson
                writer.WriteLine(a);
            }
            // The totals line is written even when no period line was, so the section always ends
            // with code 999.
            a = keyStart;
            a += "061002999000000000000000";
            // The totals line has no period of its own, so both date positions hold eight zeros
            // each.
            a += new string('0', 8); //DelimitationPaymentFrom
            a += new string('0', 8); //DelimitationPaymentTill
            // These values come straight from the Sum properties. This code does not add up the
            // period lines, so the output shows whatever those properties hold.
            a += CobolHelper.DecToDecNOverpunch(att07a.E20Sum, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(att07a.E30Sum, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(att07a.E40Sum, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(att07a.E60Sum, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(att07a.E70Sum, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(att07a.E80Sum, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(att07a.E90Sum, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(att07a.E100Sum, 14, 2);
            a += new string('0', 64); //DelimitationPerson
            writer.WriteLine(a);
        }        
    }
}
