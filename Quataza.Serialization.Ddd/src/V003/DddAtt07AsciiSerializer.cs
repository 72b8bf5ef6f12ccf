/*
 * Writes one attachment as fixed-width text lines: a header line, up to six period lines taken
 * from N5 down to N, and a closing totals line. Every line starts with the keyStart prefix (taxpayer
 * item, year of PeriodEnd padded to four characters, "01") and then a 24-character key. A period
 * produces a line only when both its start and end dates are set, and each period keeps its own
 * fixed sequence code. Period lines carry seven amounts, E20 to E80, and the totals line carries
 * the matching sums read from the model.
 */
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V003
{
    class DddAtt07AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddd = (Root) root;
            DDD_DDD dddDddData = ddd.Envelope.Body.DDD_DDD;
            Att07 att07 = dddDddData.Att07;
            string edp =  ddd.GetEdpTaxPayer().Item;
            // PeriodEnd.Value throws InvalidOperationException when the main period has no end
            // date, so nothing is written in that case.
            string keyStart = $"{ddd.GetEdpTaxPayer().Item}{FixedLengthString(dddDddData.PeriodEnd.Value.Year.ToString(), 4)}{"01"}";

            string line = "";


            // The header key is "006", "001" and six "000" codes (24 characters). The form
            // version, the two main period dates, two spaces and 185 spaces follow it.
            line = keyStart;
            line += "006";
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
            // Both dates must be present, or the period is skipped and its code is left unused.
            // With only N5 and N3 filled, the lines carry 001 and 003.
            if (att07.N5.PeriodStart.HasValue && att07.N5.PeriodEnd.HasValue)
            {
                line = keyStart;
                // The whole key is written as one literal: "006", "002", the sequence code "001",
                // then five "000" codes, 24 characters like the header key.
                line += "006002001000000000000000";
                line += Date(att07.N5.PeriodStart);
                line += Date(att07.N5.PeriodEnd);
                // Amounts run from E20 to E80, seven per line, and each is passed with 14 and 2 as
                // its size arguments.
                line += CobolHelper.DecToDecNOverpunch(att07.N5.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N5.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N5.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N5.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N5.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N5.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N5.E80, 14, 2);
                // The filler here is 80 zeros, not the 112 used where a line carries five amounts.
                // The filler length must change with the number of amounts.
                line += new string('0', 80);
                writer.WriteLine(line);
            }
            // Codes rise as the period suffix falls: N4 gets 002, N3 003, N2 004, N1 005 and N
            // 006.
            if (att07.N4.PeriodStart.HasValue && att07.N4.PeriodEnd.HasValue)
            {
                line = keyStart;
                line += "006002002000000000000000";
                line += Date(att07.N4.PeriodStart);
                line += Date(att07.N4.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att07.N4.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N4.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N4.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N4.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N4.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N4.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N4.E80, 14, 2);
                line += new string('0', 80);
                writer.WriteLine(line);
            }
            if (att07.N3.PeriodStart.HasValue && att07.N3.PeriodEnd.HasValue)
            {
                line = keyStart;
                line += "006002003000000000000000";
                line += Date(att07.N3.PeriodStart);
                line += Date(att07.N3.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att07.N3.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N3.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N3.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N3.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N3.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N3.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N3.E80, 14, 2);
                line += new string('0', 80);
                writer.WriteLine(line);
            }
            if (att07.N2.PeriodStart.HasValue && att07.N2.PeriodEnd.HasValue)
            {
                line = keyStart;
                line += "006002004000000000000000";
                line += Date(att07.N2.PeriodStart);
                line += Date(att07.N2.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att07.N2.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N2.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N2.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N2.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N2.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N2.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N2.E80, 14, 2);
                line += new string('0', 80);
                writer.WriteLine(line);
            }
            // N1 takes sequence code 005. Each of the six blocks repeats the same layout, so any
            // column change must be made in all of them and in the totals line.
            if (att07.N1.PeriodStart.HasValue && att07.N1.PeriodEnd.HasValue)
            {
                line = keyStart;
                line +="006002005000000000000000";
                line += Date(att07.N1.PeriodStart);
                line += Date(att07.N1.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att07.N1.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N1.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N1.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N1.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N1.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N1.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N1.E80, 14, 2);
                line += new string('0', 80);
                writer.WriteLine(line);
            }
            // N is the last period and takes 006.
            if (att07.N.PeriodStart.HasValue && att07.N.PeriodEnd.HasValue)
            {
                line = keyStart;
                line += "006002006000000000000000";
                line += Date(att07.N.PeriodStart);
                line += Date(att07.N.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att07.N.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att07.N.E80, 14, 2);
                line += new string('0', 80);
                writer.WriteLine(line);
            }
            // The totals line is written on every call, even when every period was skipped, with
            // 999 in the sequence slot.
            line = keyStart;
            line += "006002999000000000000000";
            // No period applies to the totals, so both date slots hold zeros where period lines
            // hold dates.
            line += new string('0', 8);
            line += new string('0', 8);
            // The seven sums are read from att07 rather than added up from the lines written
            // above, so they must match the period amounts before this method runs.
            line += CobolHelper.DecToDecNOverpunch(att07.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07.E70Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07.E80Sum, 14, 2);
            line += new string('0', 80);
            writer.WriteLine(line);
        }
    }
}
