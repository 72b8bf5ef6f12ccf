/*
 * Writes the ZSRR1 annex as three kinds of fixed-width rows: a header on page 001, one page 002
 * row per table entry numbered from 1, and a page 002 totals row numbered 999. Every row starts
 * with the same prefix of taxpayer item, four-character period-end year and "01". The totals come
 * from SalarySum, SeventyPerSalarySum and ReliefSum as stored in the model, and nothing is added
 * up here. The header and totals rows are written even when the table is empty.
 */
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddd.V007;
using Quataza.Common;
using Quataza.Common.Enumerators;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V007
{
    class DddAttZSRR1AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// The cast to the V007 Root throws InvalidCastException for any other IRoot. AttZSRR1 and
        /// its Table are used without a null check, so they must be set whenever this runs.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // Extract header and body
            var doc = (Root)root;
            var ddd = doc.Envelope.Body.DDD_DDD;
            var attZSRR = doc.Envelope.Body.DDD_DDD.AttZSRR1;

            // Extract ItemTaxpayer
            var itemTaxpayer = doc.GetEdpTaxPayer().Item;

            // PeriodEnd is read with .Value, so a filing without a period end throws
            // InvalidOperationException before any row is written.
            var prefix = itemTaxpayer + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            // Add row ZSRR1   ***************************
            var row = "";

            row = prefix;
            row += "811"; // 18 - each annex has its number
            row += "001"; // 3 - each annex has its number- summary page
            row += "000"; // 3 - zero
            row += "000"; // 3 - zero
            row += "000"; // 3 - zero
            row += "000"; // 3 - zero
            row += "000"; // 3 - zero
            row += "000"; // 3 - zero
            row += FixedLengthString(FormsLoader.GetFormDescription(doc).CobolVersion, 5);
            row += Date(doc.Envelope.Body.DDD_DDD.PeriodStart);
            row += Date(doc.Envelope.Body.DDD_DDD.PeriodEnd);
            // Community and settlement take 4 characters each. With the 179 spaces they fill 187
            // characters, the same span the Att03 header fills with 2 and 185 spaces.
            row += FixedLengthStringInt(attZSRR.Community, 4);
            row += FixedLengthStringInt(attZSRR.Settlement, 4);
            row += FixedLengthString(" ", 179); // 179 spaces

            writer.WriteLine(row);

            var recordId = 0;
            foreach (var person in attZSRR.Table)
            {
                // The counter is raised before use, so the first entry gets 1. Entry numbers stay
                // apart from the totals row's 999 only while the table holds at most 998 entries.
                recordId++;

                row = prefix;
                row += "811"; // 18 - each annex has its number
                row += "002"; // 3 - each annex has its number- summary page
                row += FixedLengthInt(recordId, 3);
                row += "000"; // 3 - zero
                row += "000"; // 3 - zero
                row += "000"; // 3 - zero
                row += "000"; // 3 - zero
                row += "000"; // 3 - zero
                row += FixedLengthString(person.NameSurname, 23);
                row += FixedLengthString(person.TaxNo, 8);
                row += FixedLengthString(person.Emso, 13);
                // Each criterion has its own column, holding its letter or a space. For example, A
                // and C set gives "A C    ", and three blanks follow.
                row += person.CriterionA ? "A" : " ";
                row += person.CriterionB ? "B" : " ";
                row += person.CriterionC ? "C" : " ";
                row += person.CriterionD ? "D" : " ";
                row += person.CriterionE ? "E" : " ";
                row += person.CriterionF ? "F" : " ";
                row += person.CriterionG ? "G" : " ";
                row += "   ";
                row += Date(person.EmploymentDate);
                // Only salary, seventy-per-salary and relief carry values in this annex; the six
                // amount slots after them are always zero.
                row += person.Salary.DecToDecNOverpunch(14, 2);
                row += person.SeventyPerSalary.DecToDecNOverpunch(14, 2);
                row += person.Relief.DecToDecNOverpunch(14, 2);
                row += 0M.DecToDecNOverpunch(14, 2);  // IDA14_8
                row += 0M.DecToDecNOverpunch(14, 2);  // IDA14_9
                row += 0M.DecToDecNOverpunch(14, 2);  // IDA14_10
                row += 0M.DecToDecNOverpunch(14, 2);  // IDA14_11
                row += 0M.DecToDecNOverpunch(14, 2);  // IDA14_12
                row += 0M.DecToDecNOverpunch(14, 2);  // IDA14_13
                row += "   "; // EOL

                writer.WriteLine(row);
            }
            // summary row
            row = prefix;
            row += "811"; // 18 - each annex has its number
            row += "002"; // 3 - each annex has its number- summary page
            row += FixedLengthInt(999, 3);
            row += "000"; // 3 - zero
            row += "000"; // 3 - zero
            row += "000"; // 3 - zero
            row += "000"; // 3 - zero
            row += "000"; // 3 - zero
            // The 23 spaces and 8 plus 13 zeros take the place of name, tax number and Emso
            // (23+8+13 = 44). The 10 spaces cover the seven flags and three blanks, and the 8
            // zeros sit where entry rows carry the employment date.
            row += new string(' ', 23); // 23 spaces
            row += new string('0', 8);  // 8 zeroes
            row += new string('0', 13);  // 13 zeroes
            row += "          "; // 10 spaces
            row += new string('0', 8);  // 8 zeroes
            row += attZSRR.SalarySum.DecToDecNOverpunch(14, 2);
            row += attZSRR.SeventyPerSalarySum.DecToDecNOverpunch(14, 2);
            row += attZSRR.ReliefSum.DecToDecNOverpunch(14, 2);
            row += 0M.DecToDecNOverpunch(14, 2);  // Table2.IDA14.Sum_8
            row += 0M.DecToDecNOverpunch(14, 2);  // Table2.IDA14.Sum_9
            row += 0M.DecToDecNOverpunch(14, 2);  // Table2.IDA14.Sum_10
            row += 0M.DecToDecNOverpunch(14, 2);  // Table2.IDA14.Sum_11
            row += 0M.DecToDecNOverpunch(14, 2);  // Table2.IDA14.Sum_12
            row += 0M.DecToDecNOverpunch(14, 2);  // Table2.IDA14.Sum_13
            row += "   "; // EOL

            writer.WriteLine(row);
        }
    }
}
