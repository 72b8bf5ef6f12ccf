/*
 * Writes attachment 4 as fixed-width lines: one header line, then Table A and Table B in turn.
 * Each table gets one row per income of each country, a total row per country with row number 999,
 * and a table total with country and row number both 999. Every line starts with the same prefix
 * and "004". The record code is 001 for the header and 002 for table rows. Amounts are written
 * with CobolHelper overpunch at 14 digits and 2 decimals.
 */
namespace Quataza.Serialization.Ddpo.V008
{
    using System;

    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;
    using Quataza.Classes.Ddpo.V008;

    /// <summary>
    /// Serializes DOD_DDPO' part 'Att04' to a ascii text format for DURS electronical submission.
    /// Version 8.
    /// </summary>
    internal class DdpoAtt04AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Performs serialization.
        /// </summary>
        /// <param name="writer">Writer that holds the serialized text.</param>
        /// <param name="root">A root file containing DOD_DDPO.</param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException if the IRoot passed in is not this version's
            // Root.
            var r = (Root)root;
            var d = r.Envelope.Body.DOD_DDPO;
            var att04 = r.Envelope.Body.DOD_DDPO.Att04;

            string edpTaxPayerId = root.GetEdpTaxPayer().Item;

            // Prefix shared by every line: the tax payer item, the economic zone in one position
            // and the period end date.
            string docStart = r.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
                + AsciSerializer.Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line = "";

            // Header record: six "000" groups, the CobolVersion padded to 5, period start and end,
            // then 2 and 185 spaces of filler.
            line = docStart;
            line += "004";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line += AsciSerializer.Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
            line += AsciSerializer.Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += "  ";
            line += AsciSerializer.FixedLengthString(" ", 185);
            writer.WriteLine(line);


            // Income rows are numbered from 1 within each country and restart per country, so
            // numbers 1 to 998 stay apart from the 999 used on total rows.
            int incomeNo;
            foreach (var country in att04.TableA.CountryList)
            {
                incomeNo = 0;
                foreach (var income in country.IncomeList)
                {
                    incomeNo++;

                    line = docStart;
                    line += "004";
                    line += "002";
                    line += "  ";
                    line += "A";
                    // CountryCode must parse as an integer, or int.Parse throws FormatException
                    // and the remaining lines are not written.
                    line += AsciSerializer.FixedLengthInt(int.Parse(country.CountryCode), 3);
                    line += AsciSerializer.FixedLengthInt(incomeNo, 3);
                    line += "000";
                    line += "000";
                    line += "000";
                    // Row body: a 100-character text field, two overpunched amounts, 64 zeros and
                    // 12 spaces, a layout kept identical on every 002 row.
                    line += AsciSerializer.FixedLengthString(income.IncomeType, 100);
                    line += CobolHelper.DecToDecNOverpunch(income.ExcludedIncome, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(income.ExcludedExpenses, 14, 2);
                    line += new String('0', 64);
                    line += AsciSerializer.FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                // Country total: the label "Skupaj:" (7 characters) plus 93 spaces fills the same
                // 100-character text field, with the country's sums in the amount positions.
                incomeNo = 999;
                line = docStart;
                line += "004";
                line += "002";
                line += "  ";
                line += "A";
                line += AsciSerializer.FixedLengthInt(int.Parse(country.CountryCode), 3);
                line += AsciSerializer.FixedLengthInt(incomeNo, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "Skupaj:";
                line += AsciSerializer.FixedLengthString(" ", 93);
                line += CobolHelper.DecToDecNOverpunch(country.ExcludedIncomeSum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(country.ExcludedExpensesSum, 14, 2);
                line += new String('0', 64);
                line += AsciSerializer.FixedLengthString(" ", 12);
                writer.WriteLine(line);
            }

            // Table total uses 999 for both country and row number. "Skupaj tabela A:" is 16
            // characters plus 84 spaces, giving 100.
            incomeNo = 999;
            line = docStart;
            line += "004";
            line += "002";
            line += "  ";
            line += "A";
            line += AsciSerializer.FixedLengthInt(999, 3);
            line += AsciSerializer.FixedLengthInt(incomeNo, 3);
            line += "000";
            line += "000";
            line += "000";
            line += "Skupaj tabela A:";
            line += AsciSerializer.FixedLengthString(" ", 84);
            line += CobolHelper.DecToDecNOverpunch(att04.TableA.ExcludedIncomeSum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.TableA.ExcludedExpensesSum, 14, 2);
            line += new String('0', 64);
            line += AsciSerializer.FixedLengthString(" ", 12);
            writer.WriteLine(line);



            // Table B repeats Table A's layout with "B". With both country lists empty, only the
            // header and the two table totals are written, 3 lines in all.
            foreach (var country in att04.TableB.CountryList)
            {
                incomeNo = 0;
                foreach (var income in country.IncomeList)
                {
                    incomeNo++;

                    line = docStart;
                    line += "004";
                    line += "002";
                    line += "  ";
                    line += "B";
                    line += AsciSerializer.FixedLengthInt(int.Parse(country.CountryCode), 3);
                    line += AsciSerializer.FixedLengthInt(incomeNo, 3);
                    line += "000";
                    line += "000";
                    line += "000";
                    line += AsciSerializer.FixedLengthString(income.IncomeType, 100);
                    line += CobolHelper.DecToDecNOverpunch(income.ExcludedIncome, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(income.ExcludedExpenses, 14, 2);
                    line += new String('0', 64);
                    line += AsciSerializer.FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                incomeNo = 999;
                line = docStart;
                line += "004";
                line += "002";
                line += "  ";
                line += "B";
                line += AsciSerializer.FixedLengthInt(int.Parse(country.CountryCode), 3);
                line += AsciSerializer.FixedLengthInt(incomeNo, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "Skupaj:";
                line += AsciSerializer.FixedLengthString(" ", 93);
                line += CobolHelper.DecToDecNOverpunch(country.ExcludedIncomeSum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(country.ExcludedExpensesSum, 14, 2);
                line += new String('0', 64);
                line += AsciSerializer.FixedLengthString(" ", 12);
                writer.WriteLine(line);
            }

            incomeNo = 999;
            line = docStart;
            line += "004";
            line += "002";
            line += "  ";
            line += "B";
            line += AsciSerializer.FixedLengthInt(999, 3);
            line += AsciSerializer.FixedLengthInt(incomeNo, 3);
            line += "000";
            line += "000";
            line += "000";
            // Same 16 + 84 = 100 character text field as the Table A total.
            line += "Skupaj tabela B:";
            line += AsciSerializer.FixedLengthString(" ", 84);
            line += CobolHelper.DecToDecNOverpunch(att04.TableB.ExcludedIncomeSum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.TableB.ExcludedExpensesSum, 14, 2);
            line += new String('0', 64);
            line += AsciSerializer.FixedLengthString(" ", 12);
            writer.WriteLine(line);
        }
    }
}
