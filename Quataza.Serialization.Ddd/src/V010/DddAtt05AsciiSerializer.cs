/*
 * Writes the Att05 data of a DDD_DDD document as fixed-width lines, each starting with a shared
 * prefix built from the taxpayer item and the period-end year. After a header, it walks
 * Table.CountryList in order. For each country it writes one line per income, numbered from 1,
 * followed by a line with row number "999" carrying that country's sums. A final line with "999"
 * in both the country and row positions carries the table-wide sums. All sums are read from the
 * data objects rather than added up here.
 */
using Quataza.Classes.Common.V010;
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V010
{
    internal class DddAtt05AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var r = (Root)root;
            var doc = r.Envelope.Body.DDD_DDD;
            // All income lines and sums come from this Att05 object's Table. An empty CountryList
            // produces only the header and the grand-total line.
            var internal_id = doc.Att05;

            var edp = r.GetEdpTaxPayer();

            string x = edp.Item + FixedLengthString(doc.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string s = "";

            s = x;
            s += "004"; // Порядковый номер на приложение
            s += "001"; // Порядковый номер на дома пределение
            s += "000"; // Порядковый номер на държава
            s += "000"; // Порядковый номер на вид доход
            s += "000"; // Зарез1 
            s += "000"; // Зарез2 
            s += "000"; // ПорядНдолМестонахімостДоход
            s += "000";
            s += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5); // Версия служебен софтуер
            s += Date(doc.PeriodStart); // Начало на отчетен период (дд/мм/гггг)
            s += Date(doc.PeriodEnd); // Край на отчетен период (дд/мм/гггг)
            s += "  "; // Разделител
            s += FixedLengthString(" ", 185); // Зарезервиран
            writer.WriteLine(s);

            // Countries are written in list order, and each country's income lines are immediately
            // followed by its subtotal line. This grouping is how a line's position ties it to its
            // subtotal.
            foreach (DoubleTaxTableData.CountryRowData c in internal_id.Table.CountryList)
            {
                // The counter is reset for each country, so income numbering restarts at 1 per
                // country. For example, two countries with three and two incomes get numbers 1, 2,
                // 3 and then 1, 2. A country with no incomes produces only its subtotal line.
                int id = 0;
                foreach (DoubleTaxTableData.IncomeRowData i in c.IncomeList)
                {
                    id++;
                    s = x;
                    s += "004"; // Порядковый номер на приложение
                    s += "002"; // Порядковый номер на дома пределение
                    s += "  A"; // Вид доход
                    s += FixedLengthString(c.CountryCode, 3); // Държава
                    s += FixedLengthInt(id, 3); // Реден номер от доходи
                    s += "000"; // Код на доход 1
                    s += "000"; // Код на доход 1
                    s += "000"; // Код на доход 2
                    s += FixedLengthString(i.IncomeType, 100); // Описание на доход
                    // The income amount precedes the expense amount, and both use the same
                    // CobolHelper arguments as the subtotal and grand-total lines, so the columns
                    // line up across all three kinds of line.
                    s += CobolHelper.DecToDecNOverpunch(i.ExcludedIncome, 14, 2); //Доход успел в чужбина
                    s += CobolHelper.DecToDecNOverpunch(i.ExcludedExpenses, 14, 2); // Разногоди пренесени в чужбена
                    // The four 16-zero groups and the 12 trailing spaces are identical on income,
                    // subtotal and grand-total lines.
                    s += "0000000000000000";
                    s += "0000000000000000";
                    s += "0000000000000000";
                    s += "0000000000000000";
                    s += new string(' ', 12);
                    writer.WriteLine(s);
                }

                s = x;
                s += "004"; // Порядковый номер на приложение
                s += "002"; // Порядковый номер на дома пределение
                s += "  A"; // Вид доход
                s += FixedLengthString(c.CountryCode, 3); // Държава
                // "999" takes the place of the per-country row number to mark this line as the
                // country subtotal. Its description is blank.
                s += "999"; // Реден номер от доходи
                s += "000"; // Код на доход 1
                s += "000"; // Код на доход 1
                s += "000"; // Код на доход 2
                s += new string(' ', 100); // Описание на доход
                // The subtotal amounts are read from the country's sum properties, not totalled
                // from the lines just written. Changing the income rows alone does not change this
                // line.
                s += CobolHelper.DecToDecNOverpunch(c.ExcludedIncomeSum, 14, 2); //Доход успел в чужбина
                s += CobolHelper.DecToDecNOverpunch(c.ExcludedExpensesSum, 14, 2); // Разногоди пренесени в чужбена
                s += "0000000000000000";
                s += "0000000000000000";
                s += "0000000000000000";
                s += "0000000000000000";
                s += new string(' ', 12);
                writer.WriteLine(s);
            }

            s = x;
            s += "004"; // Порядковый номер на приложение
            s += "002"; // Порядковый номер на дома пределение
            s += "  A"; // Вид доход
            // "999" in the country position, together with "999" as the row number, marks the
            // single grand-total line. It is always written last, even when there are no
            // countries.
            s += "999"; // Държава
            s += "999"; // Реден номер от доходи
            s += "000"; // Код на доход 1
            s += "000"; // Код на доход 1
            s += "000"; // Код на доход 2
            s += new string(' ', 100); // Описание на доход
            // The grand total is read from the table's own sum properties. It is not computed from
            // the country subtotals written above.
            s += CobolHelper.DecToDecNOverpunch(internal_id.Table.ExcludedIncomeSum, 14, 2); //Доход успел в чужбина
            s += CobolHelper.DecToDecNOverpunch(internal_id.Table.ExcludedExpensesSum, 14, 2); // Разногоди пренесени в чужбена
            s += "0000000000000000";
            s += "0000000000000000";
            s += "0000000000000000";
            s += "0000000000000000";
            s += new string(' ', 12);
            writer.WriteLine(s);
        }
    }
}
