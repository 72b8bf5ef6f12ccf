/*
 * Produces the attachment as 27 fixed-width lines passed one by one to writer.WriteLine: a header
 * line, then 26 amount lines. The amount lines cover Group1 E10 to E160 and then Group2 E10 to
 * E100. Every line starts with the same prefix, built once from the taxpayer item, the period-end
 * year and "01". After the prefix, lines differ only in their fixed codes and values. Amount lines
 * share one layout: a 24-character key, 16 zeros, the current-year and last-year amounts from
 * CobolHelper.DecToDecNOverpunch, then 160 zeros. Lines come out in exactly the order written
 * below; nothing is collected, sorted or counted first.
 */
using Quataza.Classes.Ddd.V005;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V005
{
    /// <summary>
    /// Derives from AsciSerializer, which supplies the unqualified FixedLengthString and Date
    /// helpers called below. The class declares no fields, so each Serialize call builds every line
    /// from the given root alone.
    /// </summary>
    class DddAtt03AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// The cast on the next line throws InvalidCastException when root is any IRoot other than
        /// this version's Root, before anything is written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = (Root)root;

            // DDD_DDD is dereferenced right away, so a missing body fails before any output. A
            // null Att03 is only stored here, though. It is first dereferenced at the first amount
            // line, after the header line has already been written.
            DDD_DDD fields = r.Envelope.Body.DDD_DDD;
            Att03 att03 = fields.Att03;

            // The taxpayer item is interpolated into the prefix as it is, with no padding. Its
            // length therefore shifts every later column on every line.
            var edp = r.GetEdpTaxPayer().Item;
            // PeriodEnd is read through Value, so the method relies on the period end being set.
            // The year is then passed through FixedLengthString with width 4, so a year such as
            // 2023 takes four columns.
            var yearInt = fields.PeriodEnd.Value.Year;
            var periodEnd = FixedLengthString(yearInt.ToString(), 4);
            // Shared prefix for all lines. With an item of X and a year of 2023 it reads X202301.
            // Each block below starts by resetting row to this value, so nothing carries over from
            // the previous line.
            string str = $"{edp}{periodEnd}01";
            // The empty initial value is never written; every block replaces it with the prefix
            // first.
            string row = "";

            //*********************************************TXT 1
            row = str;
            // Header key: the 311 code, the 001 code and six "000" groups give 24 characters. That
            // is the same width as the key of every amount line, so the version and dates that
            // follow start at one fixed column.
            row += "311";
            row += "001";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            // The version string comes from FormsLoader's form description for this root and goes
            // through FixedLengthString with width 5. It always fills the same five-column slot
            // whatever its own length.
            row += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            // Start then end of the reporting period, both formatted by the inherited Date helper.
            // The same PeriodEnd supplied the year in the prefix, so the header and the prefix
            // cannot name different years.
            row += Date(fields.PeriodStart);
            row += Date(fields.PeriodEnd);
            // Two spaces and then 185 blanks close the header. FixedLengthString turns a single
            // space into that run of blanks.
            row += "  ";
            row += FixedLengthString(" ", 185);
            writer.WriteLine(row);
            //*********************************************TXT 2
            row = str;
            // First amount line. The amount lines carry 002 where the header had 001, and the
            // third group, 001 here, is the running sequence. The 15 zeros complete the
            // 24-character key.
            row += "311" + "002" + "001" + "000000000000000";
            // Sixteen zeros sit between the key and the amounts on every amount line.
            row += new string('0', 16);
            // Current year is always written before last year, and both use the same arguments, 14
            // and 2. Every amount on every line therefore has the same width and position.
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E10.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E10.LastYear, 14, 2);
            // The trailing 160 zeros finish the line at a fixed length. Every amount line in this
            // method ends the same way.
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 3
            row = str;
            row += "311" + "002" + "002" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E20.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E20.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 4
            row = str;
            // The sequence rises by one per line and follows the field suffix within Group1. E30
            // gets 003, so Group1.En always gets sequence n/10.
            row += "311" + "002" + "003" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E30.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E30.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 5
            row = str;
            row += "311" + "002" + "004" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E40.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E40.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 6
            row = str;
            row += "311" + "002" + "005" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E50.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E50.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 7
            row = str;
            // Example of that rule: E60 divided by ten gives 6, written as the three-digit code
            // 006.
            row += "311" + "002" + "006" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E60.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E60.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 8
            row = str;
            row += "311" + "002" + "007" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E70.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E70.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 9
            row = str;
            row += "311" + "002" + "008" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E80.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E80.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 10
            row = str;
            row += "311" + "002" + "009" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E90.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E90.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 11
            row = str;
            // Two-digit sequences keep the leading zero: E100 gets 010, not 10. That keeps the key
            // at 24 characters.
            row += "311" + "002" + "010" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E100.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E100.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 12
            row = str;
            row += "311" + "002" + "011" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E110.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E110.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 13
            row = str;
            row += "311" + "002" + "012" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E120.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E120.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 14
            row = str;
            row += "311" + "002" + "013" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E130.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E130.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 15
            row = str;
            row += "311" + "002" + "014" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E140.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E140.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 16
            row = str;
            row += "311" + "002" + "015" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E150.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E150.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 17
            row = str;
            // Last Group1 line: E160 with sequence 016.
            row += "311" + "002" + "016" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E160.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group1.E160.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 18
            row = str;
            // Group2 begins here, and the sequence continues from Group1 instead of restarting at
            // 001. Group2.En therefore gets 16 + n/10. For example, E10 gets 017 and E50 gets 021
            // a few lines below.
            row += "311" + "002" + "017" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E10.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E10.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 19
            row = str;
            row += "311" + "002" + "018" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E20.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E20.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 20
            row = str;
            row += "311" + "002" + "019" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E30.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E30.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 21
            row = str;
            row += "311" + "002" + "020" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E40.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E40.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 22
            row = str;
            // Check of the Group2 rule: E50 gives 16 + 5 = 21, written as 021.
            row += "311" + "002" + "021" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E50.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E50.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 23
            row = str;
            row += "311" + "002" + "022" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E60.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E60.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 24
            row = str;
            row += "311" + "002" + "023" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E70.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E70.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 25
            row = str;
            row += "311" + "002" + "024" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E80.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E80.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 26
            row = str;
            // E90 gives 16 + 9 = 25, so this line carries 025.
            row += "311" + "002" + "025" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E90.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E90.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
            //*********************************************TXT 27
            row = str;
            // Final line: Group2.E100 with sequence 026. Nothing is written after it, so the
            // attachment has no trailer or total line.
            row += "311" + "002" + "026" + "000000000000000";
            row += new string('0', 16);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E100.CurrentYear, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att03.Group2.E100.LastYear, 14, 2);
            row += new string('0', 160);
            writer.WriteLine(row);
        }
    }
}
