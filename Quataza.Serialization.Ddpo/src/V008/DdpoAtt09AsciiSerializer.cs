/*
 * Writes the Att09 attachment of a DOD_DDPO form as fixed-width text lines. Serialize builds the
 * shared key and writes a header and four fixed table A lines. Each table B period whose start and
 * end dates are both set goes to CreateLine, which writes two lines for it, and two 999 summary
 * lines for table B close the output. On every line except the header, a table marker, "  A" or "
 * B", follows the 002 record code.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V008
{
    /// <summary>
    /// FixedLengthString, FixedLengthInt and Date are called unqualified, so they come from the
    /// AsciSerializer base class.
    /// </summary>
    internal class DdpoAtt09AsciiSerializer : AsciSerializer
    {

        /// <summary>
        /// Expects a Root; the cast fails for any other IRoot. Att09, TableA, TableB and the five
        /// period objects are read without checks, so they must all exist even when a period is not
        /// written.
        /// </summary>
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            Root r = (Root)root;
            var u = r.Envelope.Body.DOD_DDPO.Att09;

            string taxPayerNo = r.GetEdpTaxPayer().Item;

            // Key shared by every line: the taxpayer Item, the economic zone number fitted to
            // width 1, and the period end date.
            string key = r.GetEdpTaxPayer().Item + FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            string line;

            // Header line: code 001 and six 000 fields, then the form's CobolVersion fitted to 5
            // characters, the period dates, a two-space reserve and space fill.
            line = key;
            line = line + "009";
            line = line + "001";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";

            line = line + FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line = line + Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
            line = line + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd); // Datum poročevalskega obdobja - do = 31.12.obdobje
            line = line + "  "; // Rezerva
            line = line + FixedLengthString(" ", 185);

            //razno 1
            writer.WriteLine(line);


            // Table A lines: each has a second marker, "  A", "  B", " AB" or "  C", then zeros in
            // two 8-character positions. Three amounts follow: the value, its check amount and its
            // relief, then 144 zeros.
            line = key;
            line = line + "009";
            line = line + "002";
            line = line + "  A";
            line = line + "  A";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "00000000";
            line = line + "00000000";
            line = line + CobolHelper.DecToDecNOverpunch(u.TableA.E10, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(u.TableA.CheckE10, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(u.TableA.ReliefE10, 14, 2);
            line = line + new string('0', 144);
            writer.WriteLine(line);

            line = key;
            line = line + "009";
            line = line + "002";
            line = line + "  A";
            line = line + "  B";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "00000000";
            line = line + "00000000";
            line = line + CobolHelper.DecToDecNOverpunch(u.TableA.E20, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(u.TableA.CheckE20, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(u.TableA.ReliefE20, 14, 2);
            line = line + new string('0', 144);
            writer.WriteLine(line);

            line = key;
            line = line + "009";
            line = line + "002";
            line = line + "  A";
            line = line + " AB";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "00000000";
            line = line + "00000000";
            // The AB line has no value or check amount of its own. It writes two zero amounts,
            // then the sum of ReliefE10 and ReliefE20 taken from TableA.
            line = line + CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(u.TableA.SumReliefE10ReliefE20, 14, 2);
            line = line + new string('0', 144);
            writer.WriteLine(line);

            line = key;
            line = line + "009";
            line = line + "002";
            line = line + "  A";
            line = line + "  C";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "00000000";
            line = line + "00000000";
            line = line + CobolHelper.DecToDecNOverpunch(u.TableA.E30, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(u.TableA.CheckE30, 14, 2);
            // The C line has no relief amount, so its third amount is zero.
            line = line + CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line = line + new string('0', 144);
            writer.WriteLine(line);



            //N4
            if (u.TableB.N4.PeriodStart != null && u.TableB.N4.PeriodEnd != null)
            {
                // Period blocks for N4 down to N use the fixed codes 001 to 005 and are written
                // only when both dates are set. A skipped period leaves its code unused; for
                // example, without N4 the first block written carries 002.
                CreateLine(writer, key, u.TableB.N4, "001");
            }
            //N3
            if (u.TableB.N3.PeriodStart != null && u.TableB.N3.PeriodEnd != null)
            {
                CreateLine(writer, key, u.TableB.N3, "002");
            }
            //N2
            if (u.TableB.N2.PeriodStart != null && u.TableB.N2.PeriodEnd != null)
            {
                CreateLine(writer, key, u.TableB.N2, "003");
            }
            //N1
            if (u.TableB.N1.PeriodStart != null && u.TableB.N1.PeriodEnd != null)
            {
                CreateLine(writer, key, u.TableB.N1, "004");
            }
            //N
            if (u.TableB.N.PeriodStart != null && u.TableB.N.PeriodEnd != null)
            {
                CreateLine(writer, key, u.TableB.N, "005");
            }

            // First table B summary line: sequence 999 and code 001, with zeros in the date
            // positions and in the span CreateLine also fills with zeros.
            line = key;
            line = line + "009";
            line = line + "002";
            line = line + "  B";
            line = line + "999";
            line = line + "001";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + new string('0', 8);
            line = line + new string('0', 8);
            line = line + new string('0', 192);
            //razno 1

            writer.WriteLine(line);

            // Second summary line: code 002 and the six table B sums, E10Sum to E60Sum, in the
            // same order CreateLine uses for one period's amounts.
            line = key;
            line = line + "009";
            line = line + "002";
            line = line + "  B";
            line = line + "999";
            line = line + "002";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + new string('0', 8);
            line = line + new string('0', 8);
            line = line + CobolHelper.DecToDecNOverpunch(u.TableB.E10Sum, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(u.TableB.E20Sum, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(u.TableB.E30Sum, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(u.TableB.E40Sum, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(u.TableB.E50Sum, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(u.TableB.E60Sum, 14, 2);
            // Six amounts plus 96 zeros end this line, against three amounts plus 144 zeros on the
            // table A lines.
            line = line + new string('0', 96);
            writer.WriteLine(line);

        }



        /// <summary>
        /// Writes the two lines of one table B period. keyStart is the shared key and zap is the
        /// period's fixed code from Serialize. The "  B" marker sits between 002 and zap, so one
        /// fewer 000 field follows the line code than on the Att07b lines.
        /// </summary>
        private void CreateLine(Quataza.Common.Interfaces.IAsciiStringWriter writer, string keyStart, Att09.TableBData.PeriodAtt09Data vrsta, string zap)
        {
            string line = "";
            line = keyStart;
            line = line + "009";
            line = line + "002";
            line = line + "  B";
            line = line + zap;
            line = line + "001";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + Date(vrsta.PeriodStart);
            line = line + Date(vrsta.PeriodEnd);
            // The first line carries only the dates. Its 192 zeros span what the second line fills
            // with six amounts and 96 zeros.
            line = line + new string('0', 192);
            writer.WriteLine(line);

            line = keyStart;
            line = line + "009";
            line = line + "002";
            line = line + "  B";
            line = line + zap;
            line = line + "002";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            // Zeros take both date positions, so the amounts start at the same offset as on the
            // second table B summary line.
            line = line + new string('0', 8);
            line = line + new string('0', 8);
            line = line + CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            line = line + new string('0', 96);
            writer.WriteLine(line);
        }
    }
}
