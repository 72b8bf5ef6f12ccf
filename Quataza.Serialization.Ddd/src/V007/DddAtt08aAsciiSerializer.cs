/*
 * Writes the Att08a section of a V007 return as fixed-width lines: one header, up to six period
 * lines, and one totals line, in that order. The layout follows the Att07a serializer but uses
 * section code 071. Here the header carries no amount, and each period line holds seven amounts,
 * E10 to E70, followed by an 80-character zero filler instead of 64. Every line begins with the
 * key of taxpayer identifier, the four-character year of the return's end date, and "01".
 */
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V007;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V007
{
    internal class DddAtt08aAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root) 
        {
            // The cast throws InvalidCastException for any root that is not the V007 Root.
            Quataza.Classes.Ddd.V007.Root r = (Quataza.Classes.Ddd.V007.Root)root;
            Quataza.Classes.Ddd.V007.DDD_DDD dDD_DDD = r.Envelope.Body.DDD_DDD;
            Quataza.Classes.Ddd.V007.Att08a att08a = dDD_DDD.Att08a;
            string edp = r.GetEdpTaxPayer().Item;            
            // PeriodEnd must be set, because .Value on an empty nullable throws before any line is
            // written. The resulting key starts every record in the section.
            string keyStart = edp + AsciSerializer.FixedLengthString(dDD_DDD.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string a = "";
            a = keyStart;
            // Header control block: section code 071, NumberRetention 001, then six zero codes.
            a += "071"; //FieldDefinition
            a += "001";  //NumberRetention
            a += "000";  //TaxCorrectionNumber
            a += "000"; //NumberRetentionOriginal
            a += "000";  //TaxCorrectionNumberOriginal
            a += "000";  //NumberSupplementaryReturn
            a += "000";  //NumberSupplementaryReturnOriginal
            a += "000";  //NumberReviewReturn
            // The COBOL version from the loaded form description, forced to five characters.
            a += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            a += AsciSerializer.Date(dDD_DDD.PeriodStart);
            a += AsciSerializer.Date(dDD_DDD.PeriodEnd);
            a += "  "; //DelimitationPaymentSocialInsurance
            // The padding here is longer than in the Att07a header because this header has one
            // two-space field and no amount. Any change to the header fields means changing this
            // count.
            a += AsciSerializer.FixedLengthString(" ", 185); //Padding
            writer.WriteLine(a);
            // A period line is written only when both of its dates are set. If either is missing,
            // the line and all its amounts are dropped.
            if (att08a.N5.PeriodStart != null && att08a.N5.PeriodEnd != null)
            {
                a = keyStart;
                // Slot N5 gets sequence code 001, and N4 through N get 002 to 006. A skipped slot
                // leaves a gap in the codes instead of renumbering the later lines, so with only N
                // filled the section holds 006 and then 999.
                a += "071002001000000000000000";              
                a += AsciSerializer.Date(att08a.N5.PeriodStart);
                a += AsciSerializer.Date(att08a.N5.PeriodEnd);
                // The seven amounts go out in the fixed order E10 to E70, matching the order on
                // the totals line so that each column lines up.
                a += CobolHelper.DecToDecNOverpunch(att08a.N5.E10, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N5.E20, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N5.E30, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N5.E40, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N5.E50, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N5.E60, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N5.E70, 14, 2);
                // The zero filler closes the line, and its length is tied to the seven amounts
                // before it.
                a += new string('0', 80); //DelimitationPerson
                writer.WriteLine(a);
            }
            // Same layout as the N5 line, reading slot N4 with sequence code 002.
            if (att08a.N4.PeriodStart != null && att08a.N4.PeriodEnd != null)
            {
                a = keyStart;
                a += "071002002000000000000000";
                a += AsciSerializer.Date(att08a.N4.PeriodStart);
                a += AsciSerializer.Date(att08a.N4.PeriodEnd);
                a += CobolHelper.DecToDecNOverpunch(att08a.N4.E10, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N4.E20, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N4.E30, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N4.E40, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N4.E50, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N4.E60, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N4.E70, 14, 2);
                a += new string('0', 80); //DelimitationPerson
                writer.WriteLine(a);
            }

            // Slot N3, sequence code 003.
            if (att08a.N3.PeriodStart != null && att08a.N3.PeriodEnd != null)
            {
                a = keyStart;
                a += "071002003000000000000000";
                a += AsciSerializer.Date(att08a.N3.PeriodStart);
                a += AsciSerializer.Date(att08a.N3.PeriodEnd);
                a += CobolHelper.DecToDecNOverpunch(att08a.N3.E10, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N3.E20, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N3.E30, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N3.E40, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N3.E50, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N3.E60, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N3.E70, 14, 2);
                a += new string('0', 80); //DelimitationPerson
                writer.WriteLine(a);
            }

            // Slot N2, sequence code 004.
            if (att08a.N2.PeriodStart != null && att08a.N2.PeriodEnd != null)
            {
                a = keyStart;
                a += "071002004000000000000000";
                a += AsciSerializer.Date(att08a.N2.PeriodStart);
                a += AsciSerializer.Date(att08a.N2.PeriodEnd);
                a += CobolHelper.DecToDecNOverpunch(att08a.N2.E10, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N2.E20, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N2.E30, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N2.E40, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N2.E50, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N2.E60, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N2.E70, 14, 2);
                a += new string('0', 80); //DelimitationPerson
                writer.WriteLine(a);
            }

            // Slot N1, sequence code 005.
            if (att08a.N1.PeriodStart != null && att08a.N1.PeriodEnd != null)
            {
                a = keyStart;
                a += "071002005000000000000000";
                a += AsciSerializer.Date(att08a.N1.PeriodStart);
                a += AsciSerializer.Date(att08a.N1.PeriodEnd);
                a += CobolHelper.DecToDecNOverpunch(att08a.N1.E10, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N1.E20, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N1.E30, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N1.E40, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N1.E50, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N1.E60, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N1.E70, 14, 2);
                a += new string('0', 80); //DelimitationPerson
                writer.WriteLine(a);
            }

            // Slot N, sequence code 006, the last period line.
            if (att08a.N.PeriodStart != null && att08a.N.PeriodEnd != null)
            {
                a = keyStart;
                a += "071002006000000000000000";
                a += AsciSerializer.Date(att08a.N.PeriodStart);
                a += AsciSerializer.Date(att08a.N.PeriodEnd);
                a += CobolHelper.DecToDecNOverpunch(att08a.N.E10, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N.E20, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N.E30, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N.E40, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N.E50, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N.E60, 14, 2);
                a += CobolHelper.DecToDecNOverpunch(att08a.N.E70, 14, 2);
                a += new string('0', 80); //DelimitationPerson
                writer.WriteLine(a);
            }
            // The totals line is always written, even when no period line was, so the section
            // always ends with code 999.
            a = keyStart;
            a += "071002999000000000000000";
            // Both date positions are zero-filled because the totals line covers no single period.
            a += new string('0', 8); //DelimitationPaymentFrom
            a += new string('0', 8); //DelimitationPaymentTill
            // The totals come from the Sum properties as they stand and are not computed from the
            // period lines written above.
            a += CobolHelper.DecToDecNOverpunch(att08a.E10Sum, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(att08a.E20Sum, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(att08a.E30Sum, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(att08a.E40Sum, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(att08a.E50Sum, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(att08a.E60Sum, 14, 2);
            a += CobolHelper.DecToDecNOverpunch(att08a.E70Sum, 14, 2);
            // The same 80-character filler as the period lines, so the totals line keeps their
            // length.
            a += new string('0', 80); //DelimitationPerson
            writer.WriteLine(a);
        }        
    }
}
