/*
 * Writes the double-taxation attachment as a header line, then, for each country, one line per
 * income type followed by a country summary line, and finally a grand-total line. All lines start
 * with the same edpPeriod key. The data lines share one layout: a country slot, a row-number slot,
 * a 100-character income-type text and two overpunched amounts. Countries and income types are
 * written in list order.
 */
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V004;
using Quataza.Classes.Common.V003;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddd.V004
{
    class DddAtt05AsciiSerializer : AsciSerializer
    {
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            Root ro = (Root)root;

            DDD_DDD ddd = ro.Envelope.Body.DDD_DDD;

            Att05 form = ddd.Att05;

            string edp = ro.GetEdpTaxPayer().Item;//juridicka osoba

            string edpPeriod = ro.GetEdpTaxPayer().Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string line = "";

            line = edpPeriod;
            line += "004"; //kodsestavy
            line += "001"; //poradie
            line += "000";
            line += "000";
            line += "000";//pomposestavy
            line += "000";
            line += "000";
            line += "000";

            line += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(ro).CobolVersion,5);//definicia zostavy

            line += AsciSerializer.Date(ddd.PeriodStart);
            line += AsciSerializer.Date(ddd.PeriodEnd);

            line += "  "; //zalomenie
            line += FixedLengthString(" ", 185);//filler

            writer.WriteLine(line);

            // An empty CountryList yields only the header and the grand total. A country with no
            // incomes yields only its summary line.
            foreach (DoubleTaxTableData.CountryRowData country in form.Table.CountryList)
            {
                // The row counter restarts for each country, so FixedLengthInt(i, 3) numbers the
                // first income of every country 001, the second 002, and so on.
                int i = 0;
                foreach (DoubleTaxTableData.IncomeRowData income in country.IncomeList)
                {
                    i++;
                    //riadok 2
                    line = edpPeriod;
                    line += "004"; //kodsestavy
                    line += "002"; //poradie
                    line += "  A";
                    line += FixedLengthString(country.CountryCode,3);
                    line += FixedLengthInt(i, 3);
                    line += "000";
                    line += "000";
                    line += "000";//filler
                    line += FixedLengthString(income.IncomeType,100);

                    line += CobolHelper.DecToDecNOverpunch(income.ExcludedIncome, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(income.ExcludedExpenses, 14, 2);
                    // Sixty-four zeros and 12 spaces close every data line, summary and total
                    // alike, so all three kinds of line share one length.
                    line += new string('0', 64);
                    line += new string(' ', 12);

                    writer.WriteLine(line);
                }

                //sumarny riadok
                line = edpPeriod;
                line += "004"; //kodsestavy
                line += "002"; //poradie
                line += "  A";
                line += FixedLengthString(country.CountryCode, 3);
                // 999 in the row slot marks the country summary, written after that country's
                // income lines. Its amounts are the country sums taken from the model; nothing is
                // added up here.
                line += "999";
                line += "000";
                line += "000";
                line += "000";//filler
                line += new string(' ', 100);

                line += CobolHelper.DecToDecNOverpunch(country.ExcludedIncomeSum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(country.ExcludedExpensesSum, 14, 2);
                line += new string('0', 64);
                line += new string(' ', 12);

                writer.WriteLine(line);
            }

            //sumarny riadok
            line = edpPeriod;
            line += "004"; //kodsestavy
            line += "002"; //poradie
            line += "  A";
            // 999 in both the country slot and the row slot marks the grand total, whose sums come
            // from form.Table.
            line += "999";
            line += "999";
            line += "000";
            line += "000";
            line += "000";//filler
            line += new string(' ', 100);

            line += CobolHelper.DecToDecNOverpunch(form.Table.ExcludedIncomeSum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.Table.ExcludedExpensesSum, 14, 2);
            line += new string('0', 64);
            line += new string(' ', 12);

            writer.WriteLine(line);

        }
    }
}
