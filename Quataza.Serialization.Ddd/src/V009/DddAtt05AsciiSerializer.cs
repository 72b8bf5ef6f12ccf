/*
 * Writes a second attachment: the same kind of header line, then one line per income entry of each
 * country, a subtotal line after each country and a grand-total line at the end. Every line shares
 * the prefix built from the taxpayer item and period-end year. Item lines are numbered within
 * their country. Subtotal and total lines are marked with 999 in the code columns, and their
 * amounts are taken as already stored in the data rather than summed here.
 */
using Quataza.Serialization.Common;
using Quataza.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using static Quataza.Classes.Common.V009.DoubleTaxTableData;

namespace Quataza.Serialization.Ddd.V009
{
    class DddAtt05AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root rt = (Root)root;
            DDD_DDD ddd_ddd = rt.Envelope.Body.DDD_DDD;
            Att05 att05 = ddd_ddd.Att05;

            // Built the same way as the other attachment's prefix, so PeriodEnd.Value throws when
            // the period end is empty.
            string barCodeId = rt.GetEdpTaxPayer().Item + FixedLengthString(ddd_ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string line = "";
            line = barCodeId;
            // Apart from this leading code, the header layout matches the other attachment's
            // header, including its 185-character blank filler.
            line += "004";
            line += "001";   //blok_id
            line += "000";                  //n1
            line += "000";                  //n2
            line += "000";                  //n3
            line += "000";                  //n4
            line += "000";                  //n5
            line += "000";                  //Lista_id

            line += FixedLengthString(FormsLoader.GetFormDescription(rt).CobolVersion, 5);    // OB_Verzija
            line += Date(ddd_ddd.PeriodStart);
            line += Date(ddd_ddd.PeriodEnd);
            line += "  ";            //ppknjsif
            line += FixedLengthString(" ", 185);
            writer.WriteLine(line);

            foreach (CountryRowData country in att05.Table.CountryList)
            {
                // The item number restarts for each country. For a country with two incomes, the
                // item lines get 1 and 2, and its subtotal gets 999.
                int line_no = 0;
                foreach (IncomeRowData income in country.IncomeList)
                {
                    line_no++;
                    line = barCodeId;
                    line += "004";   //blok_id
                    line += "002";   //n1
                    line += "  A";   //n2
                    // The country code is forced to three characters, so item, subtotal and total
                    // lines all keep their later columns in the same place.
                    line += FixedLengthString(country.CountryCode, 3);     //n3
                    line += FixedLengthInt(line_no, 3);   //n4
                    line += "000";   //n5
                    line += "000";   //Black_Id
                    line += "000";   //Lista_id

                    // The income type fills a 100-character column.
                    line += FixedLengthString(income.IncomeType, 100);     // OB_Vrsta

                    line += CobolHelper.DecToDecNOverpunch(income.ExcludedIncome, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(income.ExcludedExpenses, 14, 2);
                    line += new string('0', 64);

                    line += new string(' ', 12);   // Filler
                    writer.WriteLine(line);
                }
                // The subtotal line is written even when a country has no income entries.
                line = barCodeId;
                line += "004";   //blok_id
                line += "002";   //n1
                line += "  A";   //n2
                line += FixedLengthString(country.CountryCode, 3);     //n3
                line += "999";   //n4
                line += "000";   //n5
                line += "000";   //Black_Id
                line += "000";   //Lista_id

                // Blanks take the place of the income type, so the amounts line up with the item
                // lines above.
                line += new string(' ', 100);     // OB_Vrsta

                line += CobolHelper.DecToDecNOverpunch(country.ExcludedIncomeSum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(country.ExcludedExpensesSum, 14, 2);
                line += new string('0', 64);

                line += new string(' ', 12);   // Filler
                writer.WriteLine(line);
            }
            // The grand total follows all countries and uses 999 for both the country and the
            // item. With no countries, only the header and this line are written.
            line = barCodeId;
            line += "004";   //blok_id
            line += "002";   //n1
            line += "  A";   //n2
            line += "999";     //n3
            line += "999";   //n4
            line += "000";   //n5
            line += "000";   //Black_Id
            line += "000";   //Lista_id

            line += new string(' ', 100);     // OB_Vrsta

            line += CobolHelper.DecToDecNOverpunch(att05.Table.ExcludedIncomeSum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att05.Table.ExcludedExpensesSum, 14, 2);
            line += new string('0', 64);

            line += new string(' ', 12);   // Filler
            writer.WriteLine(line);
        }
    }
}
