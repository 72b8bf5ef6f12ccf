/*
 * Writes one attachment as fixed-width text lines: a header line, then up to eight period lines
 * taken from N7 down to N, then a totals line. Each line begins with the keyStart prefix, which holds
 * the taxpayer item, the year of PeriodEnd padded to four characters and "01", followed by a
 * 24-character key. A period's line is written only when both of its dates are present, and the
 * sequence code in its key is tied to that period, not to a running count. Each period line
 * carries five amounts (E10 to E50) and zero filler. The totals line takes its five sums from the
 * model rather than adding up the lines written here.
 */
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V003
{
    class DddAtt06AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddd = (Root) root;
            DDD_DDD dddDddData = ddd.Envelope.Body.DDD_DDD;
            Att06 att06 = dddDddData.Att06;
            string edp =  ddd.GetEdpTaxPayer().Item;
            // Reading PeriodEnd.Value throws InvalidOperationException if the main period has no
            // end date, and this happens before anything reaches the writer.
            string keyStart = $"{ddd.GetEdpTaxPayer().Item}{FixedLengthString(dddDddData.PeriodEnd.Value.Year.ToString(), 4)}{"01"}";

            string line = "";


            // The header key is "005", "001" and six "000" codes, 24 characters in total. The form
            // version, the two main period dates, two spaces and 185 spaces follow it.
            line = keyStart;
            line += "005";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(ddd).CobolVersion, 5);
            line += Date(dddDddData.PeriodStart);
            line += Date(dddDddData.PeriodEnd);
            line +="  ";
            line += FixedLengthString(" ", 185);
            writer.WriteLine(line);
            // A period is skipped unless both PeriodStart and PeriodEnd are set, and its code is
            // not reused. If only N7 and N5 are filled, the lines carry codes 001 and 003 and
            // leave a gap for N6.
            if (att06.N7.PeriodStart.HasValue && att06.N7.PeriodEnd.HasValue)
            {
                line = keyStart;
                // This literal is the whole key in one piece: "005", "002", the sequence code
                // "001", then five "000" codes. It has the same 24-character width as the header
                // key.
                line += "005002001000000000000000";
                line += Date(att06.N7.PeriodStart);
                line += Date(att06.N7.PeriodEnd);
                // Every amount in this method is passed with 14 and 2 as its size arguments, so
                // all amount fields on a line share one format.
                line += CobolHelper.DecToDecNOverpunch(att06.N7.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N7.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N7.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N7.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N7.E50, 14, 2);
                // 112 zeros fill the line after the five amounts, the same filler that the totals
                // line uses.
                line += new string('0', 112);
                writer.WriteLine(line);
            }
            // The sequence code rises as the period suffix falls: N6 gets 002, N5 gets 003, down
            // to N with 008.
            if (att06.N6.PeriodStart.HasValue && att06.N6.PeriodEnd.HasValue)
            {
                line = keyStart;
                line += "005002002000000000000000";
                line += Date(att06.N6.PeriodStart);
                line += Date(att06.N6.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N6.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N6.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N6.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N6.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N6.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }
            if (att06.N5.PeriodStart.HasValue && att06.N5.PeriodEnd.HasValue)
            {
                line = keyStart;
                line += "005002003000000000000000";
                line += Date(att06.N5.PeriodStart);
                line += Date(att06.N5.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N5.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N5.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N5.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N5.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N5.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }
            if (att06.N4.PeriodStart.HasValue && att06.N4.PeriodEnd.HasValue)
            {
                line = keyStart;
                line += "005002004000000000000000";
                line += Date(att06.N4.PeriodStart);
                line += Date(att06.N4.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N4.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N4.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N4.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N4.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N4.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }
            if (att06.N3.PeriodStart.HasValue && att06.N3.PeriodEnd.HasValue)
            {
                line = keyStart;
                line += "005002005000000000000000";
                line += Date(att06.N3.PeriodStart);
                line += Date(att06.N3.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N3.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N3.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N3.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N3.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N3.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }
            // N2 takes sequence code 006. The blocks differ only in the source period and this
            // code, so changes to one layout must be repeated in all eight.
            if (att06.N2.PeriodStart.HasValue && att06.N2.PeriodEnd.HasValue)
            {
                line = keyStart;
                line += "005002006000000000000000";
                line += Date(att06.N2.PeriodStart);
                line += Date(att06.N2.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N2.E10,14,2);
                line += CobolHelper.DecToDecNOverpunch(att06.N2.E20,14,2);
                line += CobolHelper.DecToDecNOverpunch(att06.N2.E30,14,2);
                line += CobolHelper.DecToDecNOverpunch(att06.N2.E40,14,2);
                line += CobolHelper.DecToDecNOverpunch(att06.N2.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }
            if (att06.N1.PeriodStart.HasValue && att06.N1.PeriodEnd.HasValue)
            {
                line = keyStart;
                line += "005002007000000000000000";
                line += Date(att06.N1.PeriodStart);
                line += Date(att06.N1.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N1.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N1.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N1.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N1.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N1.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }
            // N is the last of the eight periods and takes 008.
            if (att06.N.PeriodStart.HasValue && att06.N.PeriodEnd.HasValue)
            {
                line = keyStart;
                line += "005002008000000000000000";
                line += Date(att06.N.PeriodStart);
                line += Date(att06.N.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }
            // The totals line is always written, even when no period passed its date check. 999
            // takes the sequence slot.
            line = keyStart;
            line += "005002999000000000000000";
            // The totals line belongs to no period, so both date slots are filled with zeros
            // instead of dates.
            line += new string('0', 8);
            line += new string('0', 8);
            // E10Sum to E50Sum come straight from att06. Nothing here ties them to the period
            // lines actually written above.
            line += CobolHelper.DecToDecNOverpunch(att06.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06.E50Sum, 14, 2);
            line += new string('0', 112);
            writer.WriteLine(line);
        }
    }
}
