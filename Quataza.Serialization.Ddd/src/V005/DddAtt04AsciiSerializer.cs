/*
 * Produces this attachment as a header line followed by 29 fixed-width amount lines, one per field
 * E10 to E290 of Att04, passed in order to writer.WriteLine. The header and line layout match the
 * other attachment serializers, but here the code 312 leads every key. The key also has a second
 * level. Some amount lines fill the fourth code group with a sub-sequence under a parent sequence,
 * and they drop three of the trailing zeros to keep the key at 24 characters. The field numbers
 * run on without a break across both levels. The mapping from field to sequence therefore shifts
 * wherever a nested block is inserted.
 */
using Quataza.Classes.Ddd.V005;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V005
{
    /// <summary>
    /// Inherits FixedLengthString and Date from AsciSerializer. It holds no state of its own, so
    /// repeated Serialize calls are independent.
    /// </summary>
    class DddAtt04AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Root must be this version's Root; the cast throws InvalidCastException otherwise, before
        /// any line is written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = (Root)root;

            DDD_DDD fields = r.Envelope.Body.DDD_DDD;
            // A null Att04 is not caught here. It fails at the first amount line, after the header
            // has been written.
            Att04 att04 = fields.Att04;

            var edp = r.GetEdpTaxPayer().Item;
            var yearInt = fields.PeriodEnd.Value.Year;
            // PeriodEnd is accessed through Value, so a period end must be present. Its year goes
            // through FixedLengthString with width 4, and that year is repeated in every line's
            // prefix.
            var periodEnd = FixedLengthString(yearInt.ToString(), 4);
            // Prefix shared by all 30 lines, for example X202301 for item X and year 2023. Each
            // block begins by copying it into row.
            string str = $"{edp}{periodEnd}01";
            string row = "";

            //*********************************************TXT 1
            row = str;
            // Header key: 312, the 001 code and six "000" groups make 24 characters. This matches
            // the key width of the amount lines.
            row += "312";
            row += "001";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            // Form version from FormsLoader, given a fixed five-column slot.
            row += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            // Period start then period end, both through the inherited Date helper.
            row += Date(fields.PeriodStart);
            row += Date(fields.PeriodEnd);
            // Two spaces plus 185 blanks complete the header.
            row += "  ";
            row += FixedLengthString(" ", 185);
            writer.WriteLine(row);
            //*********************************************TXT 2
            row = str;
            // First amount line. 002 marks an amount line, 001 is the top-level sequence, and 15
            // zeros fill the rest of the 24-character key. For the first five lines the sequence
            // equals the field suffix divided by ten, so E10 gets 001 and E50 gets 005.
            row += "312" + "002" + "001" + "000000000000000";
            // Sixteen zeros, then current-year and last-year amounts with the same 14 and 2
            // arguments. The result is fixed columns for both amounts on every line.
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E10.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E10.LastYear, 14, 2);
            // 160 zeros close every amount line.
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 3
            row = str;
            row += "312" + "002" + "002" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E20.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E20.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 4
            row = str;
            row += "312" + "002" + "003" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E30.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E30.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 5
            row = str;
            row += "312" + "002" + "004" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E40.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E40.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 6
            row = str;
            // Parent line for sequence 005; the two lines after it sit under this same 005.
            row += "312" + "002" + "005" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E50.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E50.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 7
            row = str;
            // First nested line. The fourth group holds sub-sequence 001 under parent 005, and the
            // trailing zeros drop from 15 to 12 so the key stays 3+3+3+3+12 = 24 characters. Field
            // numbering does not pause for nesting: E60 follows E50 directly.
            row += "312" + "002" + "005" + "001" + "000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E60.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E60.LastYear, 14, 2);

            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 8
            row = str;
            // Second child of 005, carrying E70. Top-level numbering resumes at the next block
            // with 006.
            row += "312" + "002" + "005" + "002" + "000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E70.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E70.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 9
            row = str;
            // Back at the top level with 006, now holding E80. From here on the field suffix no
            // longer equals the sequence, because the two nested lines under 005 used up E60 and
            // E70.
            row += "312" + "002" + "006" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E80.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E80.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 10
            row = str;
            // Children of 006 run 001 to 004 for E90 to E120. So E110, for example, lands at
            // 006/003.
            row += "312" + "002" + "006" + "001" + "000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E90.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E90.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 11
            row = str;
            row += "312" + "002" + "006" + "002" + "000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E100.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E100.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 12
            row = str;
            row += "312" + "002" + "006" + "003" + "000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E110.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E110.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 13
            row = str;
            row += "312" + "002" + "006" + "004" + "000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E120.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E120.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 14
            row = str;
            // Top-level 007 holds E130. Its three children that follow take E140 to E160.
            row += "312" + "002" + "007" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E130.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E130.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 15
            row = str;
            row += "312" + "002" + "007" + "001" + "000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E140.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E140.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 16
            row = str;
            row += "312" + "002" + "007" + "002" + "000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E150.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E150.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 17
            row = str;
            // Last nested line: E160 at 007/003. All later lines are top-level again with 15
            // trailing zeros.
            row += "312" + "002" + "007" + "003" + "000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E160.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E160.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 18
            row = str;
            // Top-level numbering resumes at 008 with E170. From here to the end, sequence = n/10
            // − 9 for field En. For example, E200 gives 011 and E290 gives 020.
            row += "312" + "002" + "008" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E170.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E170.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 19
            row = str;
            row += "312" + "002" + "009" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E180.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E180.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 20
            row = str;
            row += "312" + "002" + "010" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E190.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E190.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 21
            row = str;
            // Check of that rule: E200 gives 20 − 9 = 11, written as 011.
            row += "312" + "002" + "011" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E200.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E200.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 22
            row = str;
            row += "312" + "002" + "012" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E210.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E210.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 23
            row = str;
            row += "312" + "002" + "013" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E220.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E220.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 24
            row = str;
            row += "312" + "002" + "014" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E230.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E230.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 25
            row = str;
            row += "312" + "002" + "015" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E240.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E240.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 26
            row = str;
            row += "312" + "002" + "016" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E250.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E250.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 27
            row = str;
            row += "312" + "002" + "017" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E260.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E260.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 28
            row = str;
            row += "312" + "002" + "018" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E270.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E270.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 29
            row = str;
            row += "312" + "002" + "019" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E280.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E280.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 30
            row = str;
            // Final line: E290 at sequence 020. No total or trailer line follows.
            row += "312" + "002" + "020" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att04.E290.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att04.E290.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
        }
    }
}
