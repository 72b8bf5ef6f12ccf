/*
 * Writes attachment 04 of a DDPO form as fixed-width ASCII lines that all start with the same key.
 * After a 004/001 header come two identical sections for table A and table B. Each section has one
 * 004/002 line per income row, then a per-country subtotal with 999 in the row slot. Each section
 * closes with a table total that has 999 in both the country and row slots.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V009
{
    class DdpoAtt04AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = (Root)root;
            var doc = r.Envelope.Body.DOD_DDPO;
            var att = r.Envelope.Body.DOD_DDPO.Att04;

            var item = root.GetEdpTaxPayer().Item;

            string line = "";

            // The key is built once and then starts every line this method writes.
            string head = item +
                FixedLengthInt(doc.EconomicZoneNo, 1) +
                Date(doc.PeriodEnd);

            line = "";

            line = head;
            // The 004/001 header carries the form version and the period start and end, and is
            // padded with spaces to the full width.
            line += "004";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line += Date(doc.PeriodStart);
            line += Date(doc.PeriodEnd);
            line += "  ";
            line += FixedLengthString(" ", 185);
            writer.WriteLine(line);


            // Table A rows are grouped by country, and each country's income rows come before that
            // country's subtotal.
            foreach (Quataza.Classes.Common.V009.DoubleTaxTableData.CountryRowData row in att.TableA.CountryList)
            {
                // The row number restarts at 1 for each country. The third income row of a country
                // is numbered 3, and 999 is kept for its subtotal.
                int r7 = 0;

                foreach (Quataza.Classes.Common.V009.DoubleTaxTableData.IncomeRowData row2 in row.IncomeList)
                {
                    r7++;

                    line = "";

                    line = head;
                    line += "004";
                    line += "002";
                    line += "  A";
                    // CountryCode must be numeric text, otherwise int.Parse throws and nothing
                    // more is written.
                    line += FixedLengthInt(int.Parse(row.CountryCode), 3);
                    line += FixedLengthInt(r7, 3);
                    line += "000";
                    line += "000";
                    line += "000";
                    // The income type fills a 100-character text field, the same width the
                    // subtotal and total labels are padded to.
                    line += FixedLengthString(row2.IncomeType, 100);
                    // The amounts are written in overpunched form with 14 digits and 2 decimals.
                    line += CobolHelper.DecToDecNOverpunch(row2.ExcludedIncome, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(row2.ExcludedExpenses, 14, 2);
                    // Sixty-four zeros fill four 16-character amount slots that this attachment
                    // leaves empty.
                    line += new string('0', 4 * 16);
                    line += FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                // This is the country subtotal line. "Skupaj:" has 7 characters and 93 spaces
                // follow it, making up the 100-character text field.
                line = "";

                line = head;
                line += "004";
                line += "002";
                line += "  A";
                line += FixedLengthInt(int.Parse(row.CountryCode), 3);
                line += "999";
                line += "000";
                line += "000";
                line += "000";
                line += "Skupaj:";
                line += FixedLengthString(" ", 93);
                // The subtotal is taken from the row's stored sums, not added up from the income
                // lines written above.
                line += CobolHelper.DecToDecNOverpunch(row.ExcludedIncomeSum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.ExcludedExpensesSum, 14, 2);
                line += new string('0', 4 * 16);
                line += FixedLengthString(" ", 12);
                writer.WriteLine(line);
            }

            // This is the table A total line. "Skupaj tabela A:" has 16 characters, and 84 spaces
            // bring it to 100.
            line = "";

            line = head;
            line += "004";
            line += "002";
            line += "  A";
            line += "999";
            line += "999";
            line += "000";
            line += "000";
            line += "000";
            line += "Skupaj tabela A:";
            line += FixedLengthString(" ", 84);
            line += CobolHelper.DecToDecNOverpunch(att.TableA.ExcludedIncomeSum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.TableA.ExcludedExpensesSum, 14, 2);
            line += new string('0', 4 * 16);
            line += FixedLengthString(" ", 12);
            writer.WriteLine(line);


            // Table B is written the same way as table A, with only the "  B" marker and its own
            // totals changed.
            foreach (Quataza.Classes.Common.V009.DoubleTaxTableData.CountryRowData row in att.TableB.CountryList)
            {
                int r7 = 0;

                foreach (Quataza.Classes.Common.V009.DoubleTaxTableData.IncomeRowData row2 in row.IncomeList)
                {
                    r7++;

                    line = "";

                    line = head;
                    line += "004";
                    line += "002";
                    // The table marker is a B padded on the left with two spaces to fill three
                    // characters, matching "  A" above.
                    line += "  B";
                    line += FixedLengthInt(int.Parse(row.CountryCode), 3);
                    line += FixedLengthInt(r7, 3);
                    line += "000";
                    line += "000";
                    line += "000";
                    line += FixedLengthString(row2.IncomeType, 100);
                    line += CobolHelper.DecToDecNOverpunch(row2.ExcludedIncome, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(row2.ExcludedExpenses, 14, 2);
                    line += new string('0', 4 * 16);
                    line += FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                line = "";

                line = head;
                line += "004";
                line += "002";
                line += "  B";
                line += FixedLengthInt(int.Parse(row.CountryCode), 3);
                line += "999";
                line += "000";
                line += "000";
                line += "000";
                line += "Skupaj:";
                line += FixedLengthString(" ", 93);
                line += CobolHelper.DecToDecNOverpunch(row.ExcludedIncomeSum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.ExcludedExpensesSum, 14, 2);
                line += new string('0', 4 * 16);
                line += FixedLengthString(" ", 12);
                writer.WriteLine(line);
            }

            // The table B total closes the attachment. Any lines that follow come from other
            // serializers.
            line = "";

            line = head;
            line += "004";
            line += "002";
            line += "  B";
            line += "999";
            line += "999";
            line += "000";
            line += "000";
            line += "000";
            line += "Skupaj tabela B:";
            line += FixedLengthString(" ", 84);
            line += CobolHelper.DecToDecNOverpunch(att.TableB.ExcludedIncomeSum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.TableB.ExcludedExpensesSum, 14, 2);
            line += new string('0', 4 * 16);
            line += FixedLengthString(" ", 12);
            writer.WriteLine(line);
        }
    }
}
