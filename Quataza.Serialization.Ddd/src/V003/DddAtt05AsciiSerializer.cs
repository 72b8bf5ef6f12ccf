/*
 * Writes one attachment as fixed-width text lines through the writer: a header line, then for each
 * country one line per income row followed by a country subtotal line, and finally one grand-total
 * line. Every line starts with the keyStart prefix, which joins the taxpayer item, the year of
 * PeriodEnd padded to four characters and the literal "01". A 24-character key follows the prefix,
 * and its last slots tell detail, subtotal and total apart. Subtotal and total amounts are read
 * ready-made from the model and are not summed here.
 */
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V003
{
    class DddAtt05AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddd = (Root)root;
            DDD_DDD dddDddData = ddd.Envelope.Body.DDD_DDD;
            Att05 att05 = dddDddData.Att05;
            string edp =  ddd.GetEdpTaxPayer().Item;
            // PeriodEnd must have a value, because .Value on an empty nullable throws
            // InvalidOperationException before any line is written.
            string keyStart = $"{ddd.GetEdpTaxPayer().Item}{FixedLengthString(dddDddData.PeriodEnd.Value.Year.ToString(), 4)}{"01"}";

            // The header key is eight three-character codes, 24 characters in all, the same width
            // as every detail key below, so the content after the key starts at the same column on
            // every line.
            string line = "";
            line = keyStart;
            line += "004";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(ddd).CobolVersion, 5);

            line += Date(dddDddData.PeriodStart);
            line += Date(dddDddData.PeriodEnd);
            line +="  ";
            line += FixedLengthString(" ", 185);

            writer.WriteLine(line);

            foreach (Quataza.Classes.Common.V003.DoubleTaxTableData.CountryRowData country in att05.Table.CountryList)
            {
                // number restarts for each country and is incremented before use, so a country's
                // first income row carries 1 and its third carries 3.
                int number = 0;
                foreach (Quataza.Classes.Common.V003.DoubleTaxTableData.IncomeRowData income in country.IncomeList)
                {
                    ++number;
                    line = keyStart;
                    line += "004";
                    line += "002";
                    line +="  A";
                    // The country code fills the same slot on both detail and subtotal lines,
                    // which ties each subtotal to its rows.
                    line += FixedLengthString(country.CountryCode, 3);
                    line += FixedLengthInt(number, 3);
                    line += "000";
                    line += "000";
                    line += "000";
                    line += FixedLengthString(income.IncomeType, 100);
                    line += CobolHelper.DecToDecNOverpunch(income.ExcludedIncome, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(income.ExcludedExpenses, 14, 2);
                    line += new string('0', 64);
                    line += new string(' ', 12);
                    writer.WriteLine(line);
                }
                // The subtotal line is written even when IncomeList is empty. It is marked by 999
                // in the row-number slot, and its 100-character type field is left blank.
                line = keyStart;
                line += "004";
                line += "002";
                line += "  A";
                line += FixedLengthString(country.CountryCode, 3);
                line += "999";
                line += "000";
                line += "000";
                line += "000";
                line += new string(' ', 100);
                line += CobolHelper.DecToDecNOverpunch(country.ExcludedIncomeSum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(country.ExcludedExpensesSum, 14, 2);
                line += new string('0', 64);
                line += new string(' ', 12);
                writer.WriteLine(line);
            }
            // The grand total uses 999 in both the country slot and the row slot. It is always
            // written, so an empty CountryList still gives a header line and a total line.
            line = keyStart;
            line += "004";
            line += "002";
            line += "  A";
            line += "999";
            line +="999";
            line +="000";
            line += "000";
            line += "000";
            line += new string(' ', 100);
            line += CobolHelper.DecToDecNOverpunch(att05.Table.ExcludedIncomeSum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att05.Table.ExcludedExpensesSum, 14, 2);
            line += new string('0', 64);
            line += new string(' ', 12);
            writer.WriteLine(line);
        }
    }
}
