/*
 * Writes schedule 03: one header record, then one record per balance line carrying a current-year
 * and a prior-year amount. Every record starts with the same key: the taxpayer item, the
 * four-digit year of the period end, and a fixed "01". After the key comes a 24-character code
 * made of eight three-character groups. Group1 lines take third-group numbers 001 to 016, and
 * Group2 lines continue the same counter at 017 to 026. So 27 records are always written, whatever
 * the values.
 */
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddd.V002
{
    /// <summary>
    /// Holds no state of its own. The orchestrator creates a fresh instance per filing and calls
    /// Serialize once, only when EnclosedAtt03 is set.
    /// </summary>
    class DddAtt03AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Assumes root is the V002 Root and that Att03, both of its groups and every line element
        /// are present. A null element throws NullReferenceException part-way through, after the
        /// earlier WriteLine calls have already run.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddd = (Classes.Ddd.V002.Root)root;
            var tmp = ddd.Envelope.Body.DDD_DDD;
            var tmp03 = tmp.Att03;
            var edpTaxpayer = ddd.GetEdpTaxPayer();
            // PeriodEnd is nullable and read through .Value, so a missing end date throws
            // InvalidOperationException. For a period ending in 2023, the key is the taxpayer item
            // followed by "2023" and "01". Every line below reuses this key unchanged.
            var period = edpTaxpayer.Item + AsciSerializer.FixedLengthString(tmp.PeriodEnd.Value.Year.ToString(), 4) + "01";
            // The header record has code group 001 in the second position and six zero groups,
            // which is also 24 characters. Then come the COBOL version of the form padded to 5
            // characters, the start and end dates from the inherited Date helper, two spaces, and
            // 185 spaces of padding.
            writer.WriteLine(period +
                "311" +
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

            // Data record layout: the key, the code with 002 in the second group and the line
            // number in the third, 16 zeros, the current-year amount, the prior-year amount, then
            // 160 zeros. Both amounts go through DecToDecNOverpunch with 14 and 2. That is the
            // COBOL zoned form, which folds the sign into the last digit, so a negative value
            // needs no separate sign character.
            writer.WriteLine(period + 
                "311002001000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E10.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E10.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period + 
                "311002002000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E20.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E20.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period + 
                "311002003000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E30.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E30.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period + 
                "311002004000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E40.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E40.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period + 
                "311002005000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E50.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E50.LastYear, 14, 2) + new string('0', 160));

            writer.WriteLine(period + 
                "311002006000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E60.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E60.LastYear, 14, 2) + new string('0', 160));

            writer.WriteLine(period + 
                "311002007000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E70.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E70.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period + 
                "311002008000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E80.CurrentYear, 14, 2) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E80.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period + 
                "311002009000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E90.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E90.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period + 
                "311002010000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E100.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E100.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period + 
                "311002011000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E110.CurrentYear, 14, 2) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E110.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period + 
                "311002012000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E120.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E120.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period + 
                "311002013000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E130.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E130.LastYear, 14, 2) + new string('0', 160));

            // Lines must stay in ascending code order here, because each WriteLine appends
            // immediately and nothing sorts the records afterwards.
            writer.WriteLine(period + 
                "311002014000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E140.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E140.LastYear, 14, 2) + new string('0', 160));

            writer.WriteLine(period + 
                "311002015000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E150.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E150.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period + 
                "311002016000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E160.CurrentYear, 14, 2) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group1.E160.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period + 
                "311002017000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E10.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E10.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period + 
                "311002018000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E20.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E20.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period + 
                "311002019000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E30.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E30.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period + 
                "311002020000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E40.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E40.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period + 
                "311002021000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E50.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E50.LastYear, 14, 2) + new string('0', 160));

            writer.WriteLine(period + 
                "311002022000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E60.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E60.LastYear, 14, 2) + new string('0', 160));

            writer.WriteLine(period + 
                "311002023000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E70.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E70.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period + 
                "311002024000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E80.CurrentYear, 14, 2) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E80.LastYear, 14, 2) + new string('0', 160));
            writer.WriteLine(period + 
                "311002025000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E90.CurrentYear, 14, 2) + 
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E90.LastYear, 14, 2) + new string('0', 160));
            // This is the last record of the schedule, and no trailer is written here. The
            // orchestrator goes on to the next enclosed schedule, or to the error and closing
            // records.
            writer.WriteLine(period + 
                "311002026000000000000000" + new string('0', 16) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E100.CurrentYear, 14, 2) +
                Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(tmp03.Group2.E100.LastYear, 14, 2) + new string('0', 160));
        }

    }
}
