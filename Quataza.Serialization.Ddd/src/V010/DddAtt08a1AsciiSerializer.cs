/*
 * Writes the Att08a1 annex as exactly two fixed-width records: a header carrying the project count
 * and a single data record with the table amounts. Both start with the identifier built from the
 * taxpayer item and the year of the body's period end; unlike the period-based annexes the data
 * record has no period slots, so its third three-character field stays 000.
 */
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddd.V010
{
    class DddAtt08a1AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root myRoot = (Root)root;

            var body = myRoot.Envelope.Body.DDD_DDD;
            // This is the same object as body.Att08a1, reached through the full path.
            var Att08a1 = myRoot.Envelope.Body.DDD_DDD.Att08a1;

            var edpTaxPayer = myRoot.GetEdpTaxPayer();



            string edpId = edpTaxPayer.Item + FixedLengthString(body.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string outString = "";

            outString = edpId;
            outString += "711";
            outString += "001";
            outString += "000"; //PagePackageId
            outString += "000";
            outString += "000";
            outString += "000";
            outString += "000";
            outString += "000";
            outString += FixedLengthString(FormsLoader.GetFormDescription(myRoot).CobolVersion, 5);
            outString += Date(body.PeriodStart);
            outString += Date(body.PeriodEnd);
            outString += "  ";
            // NumberoOfProjects goes through FixedLengthInt with width 12; 2 + 12 + 173 gives the
            // same 187-character tail as the other headers.
            outString += FixedLengthInt(Att08a1.NumberoOfProjects, 12);
            outString += FixedLengthString(" ", 173); // Free
            writer.WriteLine(outString);

            outString = edpId;
            outString += "711";
            outString += "002";
            outString += "000"; //PagePackageId
            outString += "000";
            outString += "000";
            outString += "000";
            outString += "000";
            outString += "000";
            // Zeros take both date positions because this record has no period.
            outString += new string('0', 8);
            outString += new string('0', 8);
            outString += CobolHelper.DecToDecNOverpunch(Att08a1.Table1.E10, 14, 2);
            outString += CobolHelper.DecToDecNOverpunch(Att08a1.Table1.E20, 14, 2);
            outString += CobolHelper.DecToDecNOverpunch(Att08a1.Table1.E30, 14, 2);
            outString += CobolHelper.DecToDecNOverpunch(Att08a1.Table1.E40, 14, 2);
            outString += CobolHelper.DecToDecNOverpunch(Att08a1.Table1.E50, 14, 2);
            // E60 to E80 come from Table2 and E90 directly from Att08a1, after Table1's E10 to
            // E50, giving nine amounts followed by the same 48-zero filler as the Att07a records.
            outString += CobolHelper.DecToDecNOverpunch(Att08a1.Table2.E60, 14, 2);
            outString += CobolHelper.DecToDecNOverpunch(Att08a1.Table2.E70, 14, 2);
            outString += CobolHelper.DecToDecNOverpunch(Att08a1.Table2.E80, 14, 2);
            outString += CobolHelper.DecToDecNOverpunch(Att08a1.E90, 14, 2);
            outString += new string('0', 48); // Free
            writer.WriteLine(outString);




        }
    }
}
