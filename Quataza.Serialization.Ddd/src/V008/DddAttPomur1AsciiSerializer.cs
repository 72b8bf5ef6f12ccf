/*
 * Writes the regional employment-relief form under form code 801. It writes a header with the
 * period and the community and settlement codes, one line per employee in Table, and a closing
 * totals line. Employee lines are numbered from 1 in the row field, while the totals line uses
 * 999. Each employee line carries name, tax number, EMSO, six criterion positions, the employment
 * date and three amounts, and six more amount columns are always zero.
 */
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V008
{
    internal class DddAttPomur1AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root typedRoot = (Root)root;
            DDD_DDD dddDdd = typedRoot.Envelope.Body.DDD_DDD;
            // att14a here holds the AttPomur1 form, and its sum fields feed the totals line.
            AttPomur1 att14a = typedRoot.Envelope.Body.DDD_DDD.AttPomur1;

            var taxPayer = typedRoot.GetEdpTaxPayer().Item;

            string keyStart = typedRoot.GetEdpTaxPayer().Item + FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string curLine = "";
            curLine = keyStart;
            curLine += "801";
            curLine += "001";
            curLine += "000";
            curLine += "000";
            curLine += "000";
            curLine += "000";
            curLine += "000";
            curLine += "000";
            curLine += FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
            curLine += Date(typedRoot.Envelope.Body.DDD_DDD.PeriodStart);
            curLine += Date(typedRoot.Envelope.Body.DDD_DDD.PeriodEnd);
            // Community and settlement are written as four-character numeric fields, followed by
            // space fill.
            curLine += FixedLengthStringInt(typedRoot.Envelope.Body.DDD_DDD.AttPomur1.Community, 4);
            curLine += FixedLengthStringInt(typedRoot.Envelope.Body.DDD_DDD.AttPomur1.Settlement, 4);
            curLine += FixedLengthString(" ", 179);
            writer.WriteLine(curLine);

            int index = 0;
            foreach (var row in typedRoot.Envelope.Body.DDD_DDD.AttPomur1.Table)
            {
                // index is raised before use, so the first employee line gets row 001.
                index++; 
                curLine = keyStart;
                curLine += "801";
                curLine += "002";
                curLine += FixedLengthInt(index, 3);
                curLine += "000";
                curLine += "000";
                curLine += "000";
                curLine += "000";
                curLine += "000";
                curLine += FixedLengthString(row.NameSurname, 23);
                curLine += FixedLengthString(row.TaxNo, 8);
                curLine += FixedLengthString(row.Emso, 13);
                // A set criterion is written as its letter and an unset one as a space, which
                // keeps the six positions fixed.
                curLine += row.CriterionA ? "A" : " ";
                curLine += row.CriterionB ? "B" : " ";
                curLine += row.CriterionC ? "C" : " ";
                curLine += row.CriterionD ? "D" : " ";
                curLine += row.CriterionE ? "E" : " ";
                curLine += row.CriterionF ? "F" : " ";
                curLine += "    ";
                curLine += Date(row.EmploymentDate);
                curLine += CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2);
                curLine += CobolHelper.DecToDecNOverpunch(row.SeventyPerSalary, 14, 2);
                curLine += CobolHelper.DecToDecNOverpunch(row.Relief, 14, 2);
                // These six amount columns are always written as zero.
                curLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                curLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                curLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                curLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                curLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                curLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                curLine += "   ";
                writer.WriteLine(curLine);
            }

            curLine = keyStart;
            curLine += "801";
            curLine += "002";
            // Row number 999 sets the totals line apart from the employee rows, which are numbered
            // from 1.
            curLine += FixedLengthInt(999, 3);  //SKUPNA
            curLine += "000";
            curLine += "000";
            curLine += "000";
            curLine += "000";
            curLine += "000";
            // Name is blank, and tax number and EMSO are zeros. The ten spaces cover the six
            // criterion positions plus the four-space gap, and the eight zeros take the
            // employment-date position.
            curLine += new string(' ', 23);
            curLine += new string('0', 8);
            curLine += new string('0', 13);
            curLine += "          ";
            curLine += new string('0', 8);

            // The totals come from the form's own sum fields, not from adding up the rows here.
            curLine += CobolHelper.DecToDecNOverpunch(att14a.SalarySum, 14, 2);
            curLine += CobolHelper.DecToDecNOverpunch(att14a.SeventyPerSalarySum, 14, 2);
            curLine += CobolHelper.DecToDecNOverpunch(att14a.ReliefSum, 14, 2);
            curLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            curLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            curLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            curLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            curLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            curLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            curLine += "   ";
            writer.WriteLine(curLine);
        }      


    }

}
