/*
 * Writes the regional-employment relief attachment (AttZSRR1) as fixed-width text. It writes one
 * header line, then one detail line per row of attZSRR1.Table, then one totals line with serial 999.
 * Every line begins with the same id prefix and key 811, so all three kinds of line share their
 * leading columns. Serialize reads everything from the Root's envelope body and the form
 * description. It writes the lines through the supplied writer in that fixed order and keeps no
 * state between calls.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddd.V009
{
    class DddAttZSRR1AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Writes the table's row count plus two lines; an empty table gives just the header and
        /// the totals line.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException if root is not a Root.
            Root typedRoot = (Root)root;
            var body = typedRoot.Envelope.Body;
            var attZSRR1 = typedRoot.Envelope.Body.DDD_DDD.AttZSRR1;

            var davcna = typedRoot.GetEdpTaxPayer().Item;
            // Shared prefix for every line: the taxpayer item, then the period-end year fixed to
            // four characters, then the literal 01. PeriodEnd must be set, since .Value on an
            // empty nullable throws before any line is written.
            string id = typedRoot.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthString(body.DDD_DDD.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string line = "";

            #region " Header "
            line = id;
            line += "811";                                  // Key (811 or 910 or 999)
            // These literals are already three characters, so PadLeft leaves them unchanged; it
            // would only pad a shorter literal.
            line += "001".PadLeft(3, '0');                    // MainRecord
            line += "000".PadLeft(3, '0');                    // QuaterSubmissionType
            line += "000".PadLeft(3, '0');                    // YearSubmissionType
            line += "000".PadLeft(3, '0');                    // ZerothQuaterType
            line += "000".PadLeft(3, '0');                    // FirstQuaterType
            line += "000".PadLeft(3, '0');                    // SecondQuaterType
            line += "000".PadLeft(3, '0');                    // ThirdQuaterType
            // The version from the form description is fixed to five characters so the date and
            // code columns after it keep their positions.
            line += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
            line += AsciSerializer.Date(typedRoot.Envelope.Body.DDD_DDD.PeriodStart);
            line += AsciSerializer.Date(typedRoot.Envelope.Body.DDD_DDD.PeriodEnd);
            line += AsciSerializer.FixedLengthStringInt(attZSRR1.Community, 4);
            line += AsciSerializer.FixedLengthStringInt(attZSRR1.Settlement, 4);
            RRSettlement settlement;
            // The region code is always two characters. If the settlement lookup throws, or
            // returns null so reading Obmocje throws, or the region is none of the four listed,
            // two spaces keep the following columns aligned.
            try
            {
                settlement = RRSettlementLoader.GetRRSettlementByCode(attZSRR1.Settlement, attZSRR1.Community);
                if (settlement.Obmocje == RRSettlement.ObmocjeEnum.Pokolpje)
                {
                    line += "PO";
                }
                else if (settlement.Obmocje == RRSettlement.ObmocjeEnum.Maribor)
                {
                    line += "MB";
                }
                else if (settlement.Obmocje == RRSettlement.ObmocjeEnum.Hrastnik)
                {
                    line += "HR";
                }
                else if (settlement.Obmocje == RRSettlement.ObmocjeEnum.Pomurje)
                {
                    line += "MU";
                }
                else
                {
                    line += "  ";
                }
            }
            catch
            {
                line += "  ";
            }
            // Fills the rest of the header with blanks; adding a header field without shortening
            // this padding makes the line longer.
            line += AsciSerializer.FixedLengthString(" ", 177);
            writer.WriteLine(line);
            #endregion

            #region " Data "

            // Serial numbers start at 1 because the counter is raised before it is written, so the
            // first row gets 001 and the second 002; 999 is kept for the totals line.
            int colNum = 0;
            foreach (AttZSRR1.RowData row in attZSRR1.Table)
            {
                colNum++;
                line = id;
                line += "811";                                  // Key (811 or 910 or 999)
                line += "002".PadLeft(3, '0');                    // Record Key (002 or 999)
                line += AsciSerializer.FixedLengthInt(colNum, 3);  // Serial Number
                line += "000";                                  // First Occurence
                line += "000";                                  // Second Occurence
                line += "000";                                  // Third Occurence
                line += "000";                                  // Fourth Occurence
                line += "000";                                  // Fith Occurence
                // Text fields are forced to fixed widths so the columns after them stay in place
                // whatever the length of the name, tax number or Emso.
                line += AsciSerializer.FixedLengthString(row.NameSurname, 23);
                line += AsciSerializer.FixedLengthString(row.TaxNo, 8);
                line += AsciSerializer.FixedLengthString(row.Emso, 13);
                // Each criterion takes one column holding its own letter when set and a blank
                // otherwise. For example, only B and E set gives " B  E     " across the ten
                // columns, counting the always-blank J.
                line += row.CriterionA ? "A" : " ";
                line += row.CriterionB ? "B" : " ";
                line += row.CriterionC ? "C" : " ";
                line += row.CriterionD ? "D" : " ";
                line += row.CriterionE ? "E" : " ";
                line += row.CriterionF ? "F" : " ";
                line += row.CriterionG ? "G" : " ";
                line += row.CriterionH ? "H" : " ";
                line += row.CriterionI ? "I" : " ";
                line += " ";   // Criterion J not in Ddd.
                line += AsciSerializer.Date(row.EmploymentDate);
                // Salary, the seventy-percent amount and the relief all go through the same helper
                // with arguments 14 and 2. The six zero amounts after them fill the remaining
                // amount columns of the record.
                line += CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.SeventyPerSalary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.Relief, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
                line += "   ";  // F1, F2, location code
                writer.WriteLine(line);
            }
            // Totals line: it has the same prefix and record key 002 as the details, so only
            // serial 999 tells it apart from them.
            line = id;
            line += "811";                                  // Key (811 or 910 or 999)
            line += "002".PadLeft(3, '0');                    // Record Key (002 or 999)
            line += AsciSerializer.FixedLengthInt(999, 3);     // Serial Number
            line += "000";                                  // First Occurence
            line += "000";                                  // Second Occurence
            line += "000";                                  // Third Occurence
            line += "000";                                  // Fourth Occurence
            line += "000";                                  // Fith Occurence
            // Blanks replace the name, zeros the tax number and Emso, blanks the ten criterion
            // columns and eight zeros the employment date, so the amount columns line up with the
            // detail lines.
            line += new string(' ', 23);
            line += new string('0', 8);
            line += new string('0', 13);
            line += "          ";  // Criteria A to J not in Ddd.
            line += new string('0', 8);
            // The sums are read from the model, not added up from the rows here, so they must
            // already match the table or the totals line will disagree with the details.
            line += CobolHelper.DecToDecNOverpunch(attZSRR1.SalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(attZSRR1.SeventyPerSalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(attZSRR1.ReliefSum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += "   ";  // F1, F2, location code
            writer.WriteLine(line);

            #endregion
        }
    }
}
