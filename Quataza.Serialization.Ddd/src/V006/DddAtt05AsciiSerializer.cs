/*
 * Writes one attachment as fixed-width lines: a header line, then for each country one line per
 * income row followed by a country subtotal line, and finally one grand total line. Every line
 * starts with the same key built from the taxpayer identifier and the period-end year, followed by
 * group code 004, which sets these lines apart from the 005 lines of the other attachment. Totals
 * are read from the model as stored and are not summed here.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V006;
using System.Xml.Serialization;
using Quataza.Common.Helpers;
using Quataza.Classes.Common.V006;

namespace Quataza.Serialization.Ddd.V006
{
    class DddAtt05AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException if root is not this version's Root type.
            Classes.Ddd.V006.Root typedRoot = (Classes.Ddd.V006.Root)root;
            DDD_DDD ddd = typedRoot.Envelope.Body.DDD_DDD;
            Att05 att05 = ddd.Att05;
            string edp = typedRoot.GetEdpTaxPayer().Item;
            // The key shared by every line is the identifier, then the year padded to four
            // characters, then the literal 01. PeriodEnd must hold a value, because Value on an
            // empty nullable throws.
            string edpYearMonth = edp + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string s = "";

            // The header line uses second code 001, while detail and total lines use 002. Only the
            // header carries the form version and both period dates.
            s = edpYearMonth;
            s += "004";
            s += "001";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
            s += Date(ddd.PeriodStart);
            s += Date(ddd.PeriodEnd);
            s += "  " + FixedLengthString(" ", 185);
            writer.WriteLine(s);

            foreach (DoubleTaxTableData.CountryRowData cl in att05.Table.CountryList)
            {
                // The counter restarts for each country, so rows are numbered 001, 002 and so on
                // within a country. A country with no income rows yields only its subtotal line.
                int i = 0;
                foreach (DoubleTaxTableData.IncomeRowData duhodata in cl.IncomeList)
                {
                    i++;
                    s = edpYearMonth;
                    s += "004";
                    s += "002";
                    s += "  A";
                    s += FixedLengthString(cl.CountryCode, 3);
                    s += FixedLengthInt(i, 3);
                    s += "000";
                    s += "000";
                    s += "000";
                    s += FixedLengthString(duhodata.IncomeType, 100);
                    s += CobolHelper.DecToDecNOverpunch(duhodata.ExcludedIncome, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(duhodata.ExcludedExpenses, 14, 2);
                    s += new string('0', 64);
                    s += new string(' ', 12);
                    writer.WriteLine(s);
                }

                // In the country subtotal, 999 in the row-number slot marks the line and the
                // 100-character description is blank.
                s = edpYearMonth;
                s += "004";
                s += "002";
                s += "  A";
                s += FixedLengthString(cl.CountryCode, 3);
                s += "999";
                s += "000";
                s += "000";
                s += "000";
                s += new string(' ', 100);
                s += CobolHelper.DecToDecNOverpunch(cl.ExcludedIncomeSum, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(cl.ExcludedExpensesSum, 14, 2);
                s += new string('0', 64);
                s += new string(' ', 12);
                writer.WriteLine(s);
            }

            // The grand total has 999 in both the country and row slots. It is written even when
            // CountryList is empty, leaving just the header and this line.
            s = edpYearMonth;
            s += "004";
            s += "002";
            s += "  A";
            s += "999";
            s += "999";
            s += "000";
            s += "000";
            s += "000";
            s += new string(' ', 100);
            s += CobolHelper.DecToDecNOverpunch(att05.Table.ExcludedIncomeSum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att05.Table.ExcludedExpensesSum, 14, 2);
            s += new string('0', 64);
            s += new string(' ', 12);
            writer.WriteLine(s);
        }
    }
}
