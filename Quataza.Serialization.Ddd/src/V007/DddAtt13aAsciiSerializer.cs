/*
 * Writes two tables of one annex under code "131" with no header record. First comes one record
 * per Table A entry with a name and tax number, then six fixed records that each carry a single
 * Table B value, and last a closing record with the Table A row count. All lines start with the
 * same form key of taxpayer identifier, four-character period end year and "01". The key sections
 * are sized so that the fields after them line up across the record kinds.
 */
using System;
using System.Linq;

using Quataza.Classes.Ddd.V007;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V007
{
    internal class DddAtt13aAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = (Root)root;
            DDD_DDD dddDdd = r.Envelope.Body.DDD_DDD;
            Att13a att13a = dddDdd.Att13a;
            var edpTaxPayer = r.GetEdpTaxPayer().Item;

            string line = "";
            string formId = r.GetEdpTaxPayer().Item + FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            int rowDataCounter = 0;
            // Table A rows are numbered from 1 in list order. Fifteen zeros fill the unused
            // sub-keys, and the four-digit field after the name and the short fields after the tax
            // number are always written as zeros or blanks.
            foreach (var tableA in att13a.TableA)
            {
                rowDataCounter += 1;

                line = formId;
                line += "131";
                line += "001";
                line += FixedLengthInt(rowDataCounter, 3);
                line += "000000000000000";
                line += FixedLengthString(tableA.NameSurname, 50);
                line += "0000";
                line += FixedLengthString(tableA.TaxNo, 8);

                line += "  ";
                line += "00";
                line += "00";
                line += "00";

                line += FixedLengthString(" ", 138);
                writer.WriteLine(line);
            }

            formId = r.GetEdpTaxPayer().Item + FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            // Each Table B record is keyed by its own pair of three-digit sub-keys, such as E20
            // under 001/001 and E40 under 002/000. Each has zero dates, one overpunch amount and
            // zero filler.
            line = formId;
            line += "131";
            line += "002";
            line += "001";
            line += "000";
            line += "000000000000";
            line += "00000000";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(att13a.TableB.E10, 14, 2);
            line += new string('0', 176);
            writer.WriteLine(line);

            line = formId;
            line += "131";
            line += "002";
            line += "001";
            line += "001";
            line += "000000000000";
            line += "00000000";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(att13a.TableB.E20, 14, 2);
            line += new string('0', 176);
            writer.WriteLine(line);

            line = formId;
            line += "131";
            line += "002";
            line += "001";
            line += "002";
            line += "000000000000";
            line += "00000000";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(att13a.TableB.E30, 14, 2);
            line += new string('0', 176);
            writer.WriteLine(line);

            line = formId;
            line += "131";
            line += "002";
            line += "002";
            line += "000";
            line += "000000000000";
            line += "00000000";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(att13a.TableB.E40, 14, 2);
            line += new string('0', 176);
            writer.WriteLine(line);

            line = formId;
            line += "131";
            line += "002";
            line += "003";
            line += "000";
            line += "000000000000";
            line += "00000000";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(att13a.TableB.E50, 14, 2);
            line += new string('0', 176);
            writer.WriteLine(line);

            line = formId;
            line += "131";
            line += "002";
            line += "004";
            line += "000";
            line += "000000000000";
            line += "00000000";
            line += "00000000";
            // AverageDegree goes through the same helper, with two decimals, as the money amounts.
            line += CobolHelper.DecToDecNOverpunch(att13a.TableB.AverageDegree, 14, 2);
            line += new string('0', 176);
            writer.WriteLine(line);

            // The 18 zeros take the width of the two sub-keys plus the twelve zeros of the Table B
            // records, so the dates start at the same position.
            line = formId;
            line += "131";
            line += "999";
            line += "000000000000000000";
            line += "00000000";
            line += "00000000";
            // The row count is written as an amount: with three Table A entries, the value 3 is
            // passed to the helper with two decimals. The second slot repeats Table B's E20.
            line += CobolHelper.DecToDecNOverpunch(Convert.ToDecimal(att13a.TableA.Count), 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att13a.TableB.E20, 14, 2);
            line += new string('0', 160);
            writer.WriteLine(line);
        }
    }
}
