/*
 * Writes the AttPomur1 attachment as one header line, one line per entry in Table and a closing
 * totals line. All lines are keyed by the taxpayer item, the four-digit period-end year, "01" and
 * the code 801. The header uses 001 in the next position. Entry and totals lines use 002 followed
 * by a three-digit row number, and the totals line takes 999. The totals come from SalarySum,
 * SeventyPerSalarySum and ReliefSum as stored on the attachment; they are not summed from the rows
 * here.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V009
{
    internal class DddAttPomur1AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var xmlObject = (Root)root;
            var dddObject = xmlObject.Envelope.Body.DDD_DDD;
            // object_Att18 holds AttPomur1 and is read only for the totals line.
            var object_Att18 = xmlObject.Envelope.Body.DDD_DDD.AttPomur1;

            string edp = xmlObject.GetEdpTaxPayer().Item;
            string keyStart = edp + FixedLengthString(dddObject.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string value = "";

            value = keyStart;
            value += "801";
            value += "001";
            value += "000";
            value += "000";
            value += "000";
            value += "000";
            value += "000";
            value += "000";
            value += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(root).CobolVersion, 5);
            value += Date(xmlObject.Envelope.Body.DDD_DDD.PeriodStart);
            value += Date(xmlObject.Envelope.Body.DDD_DDD.PeriodEnd);
            // Community and Settlement are each fitted to four characters with
            // FixedLengthStringInt.
            value += FixedLengthStringInt(xmlObject.Envelope.Body.DDD_DDD.AttPomur1.Community, 4);
            value += FixedLengthStringInt(xmlObject.Envelope.Body.DDD_DDD.AttPomur1.Settlement, 4);
            value += FixedLengthString(" ", 179);
            writer.WriteLine(value);

            // counter numbers the entry lines in Table order, starting at 001, so three entries
            // get 001, 002 and 003.
            int counter = 0;
            foreach (var data in xmlObject.Envelope.Body.DDD_DDD.AttPomur1.Table)
            {
                counter++;
                value = keyStart;
                value += "801";
                value += "002";
                value += FixedLengthInt(counter, 3);
                value += "000";
                value += "000";
                value += "000";
                value += "000";
                value += "000";
                // NameSurname, TaxNo and Emso are fitted to 23, 8 and 13 characters.
                value += FixedLengthString(data.NameSurname, 23);
                value += FixedLengthString(data.TaxNo, 8);
                value += FixedLengthString(data.Emso, 13);
                // Each criterion has its own column, which holds its letter when set and a space
                // otherwise. With only CriterionB and CriterionE set, the eight columns read " B
                // E   ". Two spaces follow.
                value += data.CriterionA ? "A" : " ";
                value += data.CriterionB ? "B" : " ";
                value += data.CriterionC ? "C" : " ";
                value += data.CriterionD ? "D" : " ";
                value += data.CriterionE ? "E" : " ";
                value += data.CriterionF ? "F" : " ";
                value += data.CriterionG ? "G" : " ";
                value += data.CriterionH ? "H" : " ";
                value += "  ";
                value += Date(data.EmploymentDate);
                // Salary, SeventyPerSalary and Relief come from the entry. The six later amount
                // fields are always written as overpunched zeros in the same 14,2 format.
                value += CobolHelper.DecToDecNOverpunch(data.Salary, 14, 2);
                value += CobolHelper.DecToDecNOverpunch(data.SeventyPerSalary, 14, 2);
                value += CobolHelper.DecToDecNOverpunch(data.Relief, 14, 2);
                value += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                value += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                value += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                value += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                value += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                value += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                value += "   ";


                writer.WriteLine(value);
            }

            // In the totals line, the name is blank and the tax number and Emso columns are
            // zero-filled. Ten spaces cover the criteria columns and their gap, and eight zeros
            // follow before the three sums and six zero amounts.
            value = keyStart;
            value += "801";
            value += "002";
            value += FixedLengthInt(999, 3);
            value += "000";
            value += "000";
            value += "000";
            value += "000";
            value += "000";
            value += new string(' ', 23);
            value += new string('0', 8);
            value += new string('0', 13);
            value += "          ";
            value += new string('0', 8);
            value += CobolHelper.DecToDecNOverpunch(object_Att18.SalarySum, 14, 2);
            value += CobolHelper.DecToDecNOverpunch(object_Att18.SeventyPerSalarySum, 14, 2);
            value += CobolHelper.DecToDecNOverpunch(object_Att18.ReliefSum, 14, 2);
            value += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            value += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            value += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            value += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            value += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            value += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            value += "   ";
            writer.WriteLine(value);
        }
    }
}
