/*
 * Writes schedule 04 in the same record shape as schedule 03: a header record, then one record per
 * income line with current-year and prior-year amounts. Unlike schedule 03, the codes use the
 * fourth three-character group for sub-lines. So the E-number of a value does not map directly to
 * the third-group number. Items 005, 006 and 007 each have sub-lines numbered from 001 in the
 * fourth group, and afterwards the main counter resumes at 008. Thirty records are always written:
 * one header and 29 data lines, E10 to E290.
 */
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddd.V002
{
    /// <summary>
    /// Holds no state. The orchestrator creates it fresh for each filing and calls Serialize once,
    /// only when EnclosedAtt04 is set.
    /// </summary>
    class DddAtt04AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Assumes root is the V002 Root and that Att04 and every E element are present. A null
        /// element throws NullReferenceException after the earlier lines have already been passed
        /// to the writer.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddd = (Classes.Ddd.V002.Root)root;
            var tmp = ddd.Envelope.Body.DDD_DDD;
            var tmp04 = tmp.Att04;
            var edpTaxpayer = ddd.GetEdpTaxPayer();
            // The key is built exactly as in schedule 03: taxpayer item, four-digit year of the
            // period end, and "01". PeriodEnd must have a value, or .Value throws
            // InvalidOperationException.
            var period = edpTaxpayer.Item + AsciSerializer.FixedLengthString(tmp.PeriodEnd.Value.Year.ToString(), 4) + "01";
            // The header matches schedule 03 except for the leading code 312. It carries the
            // 5-character COBOL version, the period dates from the inherited Date helper, two
            // spaces, and 185 spaces of padding.
            writer.WriteLine(period +
                "312" +
                "001" +
                "000" +
                "000" +
                "000" +
                "000" +
                "000" +
                "000" +
                FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(ddd).CobolVersion, 5) +
                Date(tmp.PeriodStart) +
                Date(tmp.PeriodEnd) +
                "  " +
                FixedLengthString(" ", 185));
  
            writer.WriteLine(period +
            "312002001000000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E10.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E10.LastYear, 14, 2) +   new string('0', 160));
            writer.WriteLine(period +
            "312002002000000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E20.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E20.LastYear, 14, 2) +   new string('0', 160));
            writer.WriteLine(period +
            "312002003000000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E30.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E30.LastYear, 14, 2) +   new string('0', 160));
            writer.WriteLine(period +
            "312002004000000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E40.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E40.LastYear, 14, 2) +   new string('0', 160));
            writer.WriteLine(period +
            "312002005000000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E50.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E50.LastYear, 14, 2) +   new string('0', 160));
            // This is a sub-line of item 005. The third group stays 005 and the fourth becomes
            // 001, so E60 is written under 312 002 005 001 followed by four zero groups. E70 on
            // the next line takes 002 in the same position.
            writer.WriteLine(period +
            "312002005001000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E60.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E60.LastYear, 14, 2) +   new string('0', 160));
            writer.WriteLine(period +
            "312002005002000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E70.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E70.LastYear, 14, 2) +   new string('0', 160));
            // Item 006 is written as E80 with a zero fourth group, followed by four sub-lines: E90
            // to E120 at fourth-group 001 to 004.
            writer.WriteLine(period +
           "312002006000000000000000" + new string('0', 16) +
           Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E80.CurrentYear, 14, 2) +
           Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E80.LastYear, 14, 2) +   new string('0', 160));
            writer.WriteLine(period +
            "312002006001000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E90.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E90.LastYear, 14, 2) +   new string('0', 160));
            writer.WriteLine(period +
            "312002006002000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E100.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E100.LastYear, 14, 2) +   new string('0', 160));
            writer.WriteLine(period +
            "312002006003000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E110.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E110.LastYear, 14, 2) +   new string('0', 160));
            writer.WriteLine(period +
            "312002006004000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E120.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E120.LastYear, 14, 2) +   new string('0', 160));
            // Item 007 is written as E130, with sub-lines E140 to E160 at fourth-group 001 to 003.
            // Moving a sub-line means changing both its third and its fourth group.
            writer.WriteLine(period +
           "312002007000000000000000" + new string('0', 16) +
           Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E130.CurrentYear, 14, 2) +
           Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E130.LastYear, 14, 2) +   new string('0', 160));
            writer.WriteLine(period +
            "312002007001000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E140.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E140.LastYear, 14, 2) +   new string('0', 160));
            writer.WriteLine(period +
            "312002007002000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E150.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E150.LastYear, 14, 2) +   new string('0', 160));
            writer.WriteLine(period +
           "312002007003000000000000" + new string('0', 16) +
           Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E160.CurrentYear, 14, 2) +
           Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E160.LastYear, 14, 2) +   new string('0', 160));
            // After the sub-lines the fourth group is zero again, and the third group resumes at
            // 008. From here the third group is the E-number divided by ten, minus nine. E170
            // gives 17 - 9 = 008, and E290 gives 29 - 9 = 020.
            writer.WriteLine(period +
             "312002008000000000000000" + new string('0', 16) +
             Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E170.CurrentYear, 14, 2) +
             Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E170.LastYear, 14, 2) +   new string('0', 160));
            writer.WriteLine(period +
            "312002009000000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E180.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E180.LastYear, 14, 2) +  new string('0', 160));
            writer.WriteLine(period +
           "312002010000000000000000" + new string('0', 16) +
           Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E190.CurrentYear, 14, 2) +
           Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E190.LastYear, 14, 2) +  new string('0', 160));
            writer.WriteLine(period +
            "312002011000000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E200.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E200.LastYear, 14, 2) +  new string('0', 160));
            writer.WriteLine(period +
            "312002012000000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E210.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E210.LastYear, 14, 2) +  new string('0', 160));
            writer.WriteLine(period +
           "312002013000000000000000" + new string('0', 16) +
           Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E220.CurrentYear, 14, 2) +
           Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E220.LastYear, 14, 2) +  new string('0', 160));
            // The padding between the amount arguments varies in the source, but every line has
            // the same fields. The spaces fall outside the string literals and never reach the
            // output.
            writer.WriteLine(period +
            "312002014000000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E230.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E230.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period +
            "312002015000000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E240.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E240.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period +
           "312002016000000000000000" + new string('0', 16) +
           Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E250.CurrentYear, 14, 2) +
           Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E250.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period +
            "312002017000000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E260.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E260.LastYear, 14, 2) +  new string('0', 160));
            writer.WriteLine(period +
            "312002018000000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E270.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E270.LastYear, 14, 2) +   new string('0', 160));
            writer.WriteLine(period +
            "312002019000000000000000" + new string('0', 16) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E280.CurrentYear, 14, 2) +
            Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E280.LastYear, 14, 2) +   new string('0', 160));
            // This is the final record of the schedule, with no trailer. Closing happens in the
            // orchestrator, whose final record follows all schedules and errors.
            writer.WriteLine(period +
           "312002020000000000000000" + new string('0', 16) +
           Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E290.CurrentYear, 14, 2) +
           Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp04.E290.LastYear, 14, 2) +   new string('0', 160));
        }
        
    }
}
