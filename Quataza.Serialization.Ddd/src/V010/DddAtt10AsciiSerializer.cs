/*
 * Writes the 009 record group for Att10, with every line starting with the taxpayer-and-year key.
 * A header with form version and return period comes first, then three fixed table A lines marked
 * "  A", "  B" and " AB". CreateLine then writes two lines for each table B period that has both
 * dates, and two B total lines end the group. Each B period and the totals are split into a part
 * 001 line with dates and a part 002 line with amounts, always in that order.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using ClassesXsi = Quataza.Classes.Ddd.V010;

namespace Quataza.Serialization.Ddd.V010 {
    internal class DddAtt10AsciiSerializer : AsciSerializer {

        /// <summary>
        /// root must be the V010 Root type and PeriodEnd must hold a value, because the cast and
        /// .Value throw otherwise.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root) {
            ClassesXsi.Root source = (ClassesXsi.Root)root;

            ClassesXsi.DDD_DDD ddd = source.Envelope.Body.DDD_DDD;
            ClassesXsi.Att10 att10 = ddd.Att10;
            string taxPayerId = source.GetEdpTaxPayer().Item;
            string key = source.GetEdpTaxPayer().Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string line = "";
            line = key;
            line += "009";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(source).CobolVersion, 5);
            line += Date(ddd.PeriodStart);
            line += Date(ddd.PeriodEnd);
            // The header carries no flag or amount here, so two blanks and 185 more fill its
            // remainder.
            line += "  ";
            line += FixedLengthString(" ", 185);
            writer.WriteLine(line);

            // The first table A line carries E10 with its CheckE10 and ReliefE10, written as read
            // from TableA.
            line = key;
            line += "009";
            line += "002";
            line += "  A";
            line += "  A";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // Table A lines have no dates, so sixteen zeros fill both date positions, followed by
            // three amounts and 144 zeros.
            line += "00000000";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.CheckE10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.ReliefE10, 14, 2);
            line += new string('0', 144);
            writer.WriteLine(line);

            // The second table A line takes only E20 from TableA; its other two amounts are always
            // written as zero.
            line = key;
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
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //e20Pdv 
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //e20Prirez
            line += new string('0', 144);
            writer.WriteLine(line);

            // The " AB" line is always written, with three zero amounts.
            line = key;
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
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //c10Drzb 
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //c10DrugaD
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //c10TrecaD
            line += new string('0', 144);
            writer.WriteLine(line);

            // Periods are written N3, N2, N1, N with sequence codes 001 to 004. A period without
            // both dates is skipped and its code is not reused, so the codes can have gaps.
            if (att10.TableB.N3.PeriodStart != null &&
                att10.TableB.N3.PeriodEnd != null) {
                CreateLine(writer, key, att10.TableB.N3, "001");
            }

            if (att10.TableB.N2.PeriodStart != null &&
                att10.TableB.N2.PeriodEnd != null) {
                CreateLine(writer, key, att10.TableB.N2, "002");
            }

            if (att10.TableB.N1.PeriodStart != null &&
                att10.TableB.N1.PeriodEnd != null) {
                CreateLine(writer, key, att10.TableB.N1, "003");
            }

            if (att10.TableB.N.PeriodStart != null &&
                att10.TableB.N.PeriodEnd != null) {
                CreateLine(writer, key, att10.TableB.N, "004");
            }

            // Both total lines are always written, with 999 as sequence code. Part 001 is all
            // zeros because totals carry no dates.
            line = key;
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

            // Part 002 of the totals holds the E…Sum values read from TableB. Its tail matches
            // CreateLine's part 002, so totals and period amounts share the same columns.
            line = key;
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
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E60Sum, 14, 2);
            line += new string('0', 96);
            writer.WriteLine(line);
        }

        /// <summary>
        /// Writes the two lines for one table B period. vrsta supplies the dates and six amounts,
        /// and zap the sequence code placed between "  B" and the part code. Callers check
        /// PeriodStart and PeriodEnd first, so both dates are set when this runs.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, ClassesXsi.Att10.TableBData.PeriodAtt10Data vrsta, string zap) {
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
            // Part 001 carries only the period dates, followed by 192 zeros instead of amounts.
            line += Date(vrsta.PeriodStart);
            line += Date(vrsta.PeriodEnd);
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
            // Part 002 writes zeros in the date positions and then E10 to E60, the same layout as
            // the 999 total line.
            line += new string('0', 8);
            line += new string('0', 8);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            line += new string('0', 96);
            writer.WriteLine(line);
        }
    }
}
