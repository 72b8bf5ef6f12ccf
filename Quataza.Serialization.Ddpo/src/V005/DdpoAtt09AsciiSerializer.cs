/*
 * Writes a DDPO attachment as fixed-width lines with "009" after the shared key, starting with the
 * same header layout as the other attachment serializers. Four fixed table A records follow, then
 * two records for each reported table B period, then two table B total records. Table A and the
 * totals are always written, while a period appears only when both of its dates are set.
 * CreateLine builds the two records of one period and is called for N4, N3, N2, N1 and N, in that
 * order.
 */
using System.Xml.Serialization;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V005
{
    internal class DdpoAtt09AsciiSerializer : AsciSerializer
    {
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            Classes.Ddpo.V005.Root xmlObject = (Classes.Ddpo.V005.Root)root;

            Classes.Ddpo.V005.Att09 att09 = xmlObject.Envelope.Body.DOD_DDPO.Att09;
            string taxpayer = xmlObject.GetEdpTaxPayer().Item;

            string keyStart = taxpayer + Serialization.Common.AsciSerializer.FixedLengthInt(xmlObject.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Serialization.Common.AsciSerializer.Date(xmlObject.Envelope.Body.DOD_DDPO.PeriodEnd);
            string line = "";

            line = keyStart;
            line += "009";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += Serialization.Common.AsciSerializer.FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(xmlObject).CobolVersion, 5);
            line += Serialization.Common.AsciSerializer.Date(xmlObject.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Serialization.Common.AsciSerializer.Date(xmlObject.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += "  ";
            line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 185);
            writer.WriteLine(line);

            
            // Table A has no repeating rows. Its four records are told apart by "  A", "  B", "
            // AB" and "  C" in a three-character slot, followed by four "000" groups, the same 15
            // characters as a six-digit row number plus three "000" groups.
            line = keyStart;
            line += "009";
            line += "002";
            line += "  A";
            line += "  A";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The two zero groups take the places of the period dates in table B records.
            line += "00000000";
            line += "00000000";
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att09.TableA.E10, 14,2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att09.TableA.CheckE10, 14,2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att09.TableA.ReliefE10, 14,2);
            // Three amounts plus 144 zeros fill 192 characters if each amount is 16 wide, the same
            // as six amounts plus 96 zeros or the 192 zeros of a date record.
            line += new string('0', 144);
            writer.WriteLine(line);


            line = keyStart;
            line += "009";
            line += "002";
            line += "  A";
            line += "  B";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att09.TableA.E20, 14,2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att09.TableA.CheckE20, 14,2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att09.TableA.ReliefE20, 14,2);
            line += new string('0', 144);
            writer.WriteLine(line);

            line = keyStart;
            line += "009";
            line += "002";
            line += "  A";
            line += " AB";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";
            // The " AB" record carries only SumReliefE10ReliefE20, in the third amount column,
            // with the first two encoded zero. The sum is read from TableA, not computed from
            // ReliefE10 and ReliefE20 here.
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14,2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14,2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att09.TableA.SumReliefE10ReliefE20, 14,2);
            line += new string('0', 144);
            writer.WriteLine(line);

            line = keyStart;
            line += "009";
            line += "002";
            line += "  A";
            line += "  C";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att09.TableA.E30, 14,2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att09.TableA.CheckE30, 14,2);
            // The "  C" record has no relief amount, so its third column is encoded zero.
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14,2);
            line += new string('0', 144);
            writer.WriteLine(line);

            
            // A period is written only when both dates are non-null; one missing date skips the
            // whole period. Each period has a fixed code, so skipping N3 leaves codes 001, 002,
            // 004, 005. TableB and each of N4 through N must be non-null, because their dates are
            // read unconditionally.
            if(att09.TableB.N4.PeriodStart != null && att09.TableB.N4.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att09.TableB.N4, "001");
            }
            if(att09.TableB.N3.PeriodStart != null && att09.TableB.N3.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att09.TableB.N3, "002");
            }
            if(att09.TableB.N2.PeriodStart != null && att09.TableB.N2.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att09.TableB.N2, "003");
            }
            if(att09.TableB.N1.PeriodStart != null && att09.TableB.N1.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att09.TableB.N1, "004");
            }
            if(att09.TableB.N.PeriodStart != null && att09.TableB.N.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att09.TableB.N, "005");
            }
            
            // The total records use 999 as the sequence code and are written even when no period
            // was reported. Their "001" record holds zeros in place of dates.
            line = keyStart;
            line += "009";
            line += "002";
            line += "  B";
            line += "999";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 8);
            line += new string('0', 8);
            line += new string('0', 192);
            writer.WriteLine(line);
            
            line = keyStart;
            line += "009";
            line += "002";
            line += "  B";
            line += "999";
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 8);
            line += new string('0', 8);
            // The six totals are read as stored on TableB and fill the same columns that
            // CreateLine uses for one period's E10 to E60.
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att09.TableB.E10Sum, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att09.TableB.E20Sum, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att09.TableB.E30Sum, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att09.TableB.E40Sum, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att09.TableB.E50Sum, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att09.TableB.E60Sum, 14, 2);
            line += new string('0', 96);
            writer.WriteLine(line);
        }

        /// <summary>
        /// Writes the two records of one table B period: "001" holds the period dates and "002"
        /// holds the six amounts, both under the sequence code zap. zap is appended without
        /// padding, so it must be exactly three characters for later columns to stay aligned.
        /// </summary>
        private void CreateLine(Quataza.Common.Interfaces.IAsciiStringWriter writer, string keyStart, Classes.Ddpo.V005.Att09.TableBData.PeriodAtt09Data vrsta, string zap)
        {
            string line = "";

            line = keyStart;
            line += "009";
            line += "002";
            line += "  B";
            line += zap;
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += Serialization.Common.AsciSerializer.Date(vrsta.PeriodStart);
            line += Serialization.Common.AsciSerializer.Date(vrsta.PeriodEnd);
            line += new string('0', 192);
            writer.WriteLine(line);
            
            line = keyStart;
            line += "009";
            line += "002";
            line += "  B";
            line += zap;
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 8);
            line += new string('0', 8);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            line += new string('0', 96);
            writer.WriteLine(line);
        }

    }
}
