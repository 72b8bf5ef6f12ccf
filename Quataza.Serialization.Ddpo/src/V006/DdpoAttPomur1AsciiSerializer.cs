/*
 * Writes the first Pomur attachment as fixed-width ASCII records: a header, one record per
 * employee row in the table, and a totals record. Each record starts with the shared prefix
 * (taxpayer item, economic-zone number, period end date), followed by the literal attachment code
 * 801 instead of a CobolId value. The record type comes next: 001 for the header and 002 for the
 * rest. Rows are numbered from 001, and the totals record uses the fixed sequence 999. The totals
 * take their amounts from the attachment's sum fields, so they are not derived from the rows
 * written before them.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V006
{
    class DdpoAttPomur1AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Writes exactly one header, one record per AttPomur1.Table item in enumeration order, and
        /// one totals record. With an empty table, only the header and the totals record are
        /// produced.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var r = (Classes.Ddpo.V006.Root)root;
            var att = r.Envelope.Body.DOD_DDPO.AttPomur1;
            var taxPayerId = r.GetEdpTaxPayer().Item;
            var pre = r.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + AsciSerializer.Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);

            //first line
            string line = "";

            line = pre;
            line += "801";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line += AsciSerializer.Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
            line += AsciSerializer.Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            // Community and Settlement are each fitted to 4 characters by FixedLengthStringInt.
            // The 179 blanks then take the place of the 185-blank filler used by the header that
            // has no such codes.
            line += AsciSerializer.FixedLengthStringInt(r.Envelope.Body.DOD_DDPO.AttPomur1.Community, 4);
            line += AsciSerializer.FixedLengthStringInt(r.Envelope.Body.DOD_DDPO.AttPomur1.Settlement, 4);
            line += AsciSerializer.FixedLengthString(" ", 179);
            writer.WriteLine(line);

            //table
            var i = 0;
            foreach (var item in r.Envelope.Body.DOD_DDPO.AttPomur1.Table)
            {
                // Incremented before use, so the first employee is written as 001 and the fifth as
                // 005.
                i++;

                line = pre;
                line += "801";
                line += "002";
                line += AsciSerializer.FixedLengthInt(i, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += AsciSerializer.FixedLengthString(item.NameSurname, 23);
                line += AsciSerializer.FixedLengthString(item.TaxNo, 8);
                line += AsciSerializer.FixedLengthString(item.Emso, 13);
                // Each criterion takes one positional character: its own letter when the flag is
                // true, a blank when it is false. For example, with only CriterionB and CriterionE
                // set, the six slots read " B  E ".
                line += item.CriterionA ? "A" : " ";
                line += item.CriterionB ? "B" : " ";
                line += item.CriterionC ? "C" : " ";
                line += item.CriterionD ? "D" : " ";
                line += item.CriterionE ? "E" : " ";
                line += item.CriterionF ? "F" : " ";
                line += "    ";
                line += AsciSerializer.Date(item.EmploymentDate);
                line += CobolHelper.DecToDecNOverpunch(item.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.SeventyPerSalary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.Relief, 14, 2);
                // Six zero amounts at the same 14, 2 arguments follow the three real amounts, then
                // three blanks of filler.
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += "   ";
                writer.WriteLine(line);

            }

            i++;
            line = pre;
            line += "801";
            line += "002";
            line += "999";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The totals record keeps the row layout: 23 blanks under the name, zeros under the
            // tax number (8) and Emso (13), and 10 blanks covering the six criterion slots plus
            // the four-blank filler. Eight zeros fill the employment-date slot.
            line += new string(' ', 23);
            line += new string('0', 8);
            line += new string('0', 13);
            line += "          ";
            line += new string('0', 8);
            // The sums are read from att, not accumulated from the loop above.
            line += CobolHelper.DecToDecNOverpunch(att.SalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.SeventyPerSalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.ReliefSum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += "   ";
            writer.WriteLine(line);


        }
    }
}
