/*
 * Writes a header line, then walks the country list of the attachment's table. For each country it
 * writes one line per income entry and then a country subtotal line, and after all countries it
 * writes one grand-total line. Item lines carry their 1-based position within their country.
 * Subtotal lines put 999 in that slot, and the grand-total line puts 999 in both the country slot
 * and the position slot. The subtotal and total amounts are copied from the model's sum fields,
 * not added up here. For example, two countries with two entries and one entry give: header, 001,
 * 002, 999, 001, 999, then 999/999.
 */
using static Quataza.Classes.Common.V005.DoubleTaxTableData;
using Quataza.Classes.Ddd.V005;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V005
{
    class DddAtt05AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = (Root)root;

            DDD_DDD fields = r.Envelope.Body.DDD_DDD;
            Att05 att05 = fields.Att05;

            var edp = r.GetEdpTaxPayer().Item;
            var yearInt = fields.PeriodEnd.Value.Year;
            var periodEnd = FixedLengthString(yearInt.ToString(), 4);
            string str = $"{edp}{periodEnd}01";
            string row = "";

            //*********************************************TXT 1
            row = str;
            row += "004";
            row += "001";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            row += Date(fields.PeriodStart);
            row += Date(fields.PeriodEnd);
            row += "  ";
            row += FixedLengthString(" ", 185);
            writer.WriteLine(row);

            // Reassigned at the start of each country pass. It is only read inside the loop.
            CountryRowData cRow = null;

            // An empty country list skips the loop entirely, so the output is just the header and
            // the grand-total line.
            for (int x = 0; x < att05.Table.CountryList.Count; x++)
            {
                cRow = att05.Table.CountryList[x];

                for (int y = 0; y < cRow.IncomeList.Count; y++)
                {
                    row = str;
                    row += "004";
                    row += "002";
                    row += "  A";
                    row += FixedLengthString(cRow.CountryCode, 3);
                    // Position within the current country, restarting at 001 for each country. Its
                    // three columns sit right after the country code.
                    row += FixedLengthInt(y + 1, 3);
                    row += "000";
                    row += "000";
                    row += "000";
                    // The income type occupies a fixed 100-character slot. Subtotal and total
                    // lines leave this slot blank.
                    row += FixedLengthString(cRow.IncomeList[y].IncomeType, 100);
                    row += CobolHelper.DecToDecNOverpunch(cRow.IncomeList[y].ExcludedIncome, 14, 2);
                    row += CobolHelper.DecToDecNOverpunch(cRow.IncomeList[y].ExcludedExpenses, 14, 2);
                    row += new string('0', 64);
                    row += new string(' ', 12);
                    writer.WriteLine(row);
                }

                // The subtotal line is written even when a country has no income entries. In that
                // case the country contributes only its 999 line.
                row = str;
                row += "004";
                row += "002";
                row += "  A";
                row += FixedLengthString(cRow.CountryCode, 3);
                row += "999";
                row += "000";
                row += "000";
                row += "000";
                row += new string(' ', 100);
                row += CobolHelper.DecToDecNOverpunch(cRow.ExcludedIncomeSum, 14, 2);
                row += CobolHelper.DecToDecNOverpunch(cRow.ExcludedExpensesSum, 14, 2);
                row += new string('0', 64);
                row += new string(' ', 12);
                writer.WriteLine(row);
            }

            row = str;
            row += "004";
            row += "002";
            row += "  A";
            // 999 takes the country-code slot here. That makes this the only line with 999 in both
            // the country slot and the position slot.
            row += "999";
            row += "999";
            row += "000";
            row += "000";
            row += "000";
            row += new string(' ', 100);
            row += CobolHelper.DecToDecNOverpunch(att05.Table.ExcludedIncomeSum, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(att05.Table.ExcludedExpensesSum, 14, 2);
            row += new string('0', 64);
            row += new string(' ', 12);
            writer.WriteLine(row);
        }
    }
}
