/*
 * Writes the Att04 attachment as fixed-width text lines, all under part code "004" and the same
 * prefix of tax payer item, economic zone number and period end date. A single "001" header line
 * comes first, then table A and then table B. Each table has, for each country, one line per
 * income followed by a country total line, and after all countries a table total line. Total lines
 * are written even when a country has no incomes or a table has no countries, so each table always
 * ends with its 999/999 line.
 */
namespace Quataza.Serialization.Ddpo.V005
{
    using Quataza.Classes.Ddpo.V005;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;

    internal class DdpoAtt04AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddpo = ((Root)root);

            var att04 = ddpo.Envelope.Body.DOD_DDPO.Att04;
            var taxPayer = ddpo.GetEdpTaxPayer().Item;
            var dod_ddpo = ddpo.Envelope.Body.DOD_DDPO;

            // Shared prefix; every line is rebuilt from it rather than appended to the previous
            // one.
            var start = ddpo.GetEdpTaxPayer().Item + FixedLengthInt(dod_ddpo.EconomicZoneNo, 1) + Date(dod_ddpo.PeriodEnd);
            var str = "";
            // header
            str = start;
            str += "004"; // Š OKO
            str += "001"; // Š OZK
            // The six three-character zero fields span the same 18 columns that detail lines use
            // for the table marker, country code, income number and three zero fields, keeping the
            // later columns aligned.
            str += "000"; // ŠIFRA_VRBL
            str += "000"; // ŠIFRA_TRBL
            str += "000"; // ŠIFRA_OSTBL
            str += "000"; // B_MEŠANJE
            str += "000"; // B_MEDSEBNO
            str += "000"; // B_MEDSEBNO
            str += FixedLengthString(FormsLoader.GetFormDescription(ddpo).CobolVersion, 5); // CUV
            str += Date(dod_ddpo.PeriodStart); // USDO
            str += Date(dod_ddpo.PeriodEnd); // DSDO
            str += "  "; // solidarni forma
            str += FixedLengthString(" ", 185); // FILLER
            writer.WriteLine(str);

            foreach (var country in att04.TableA.CountryList)
            {
                // Income numbers restart at 1 for each country.
                var i = 0;
                foreach (var income in country.IncomeList)
                {
                    i++;
                    // odškodninski pasivčni dohodek 1 - račun poslovanja z tujino 
                    str = start;
                    str += "004"; // Š OKO
                    str += "002"; // Š OZK
                    // The table marker takes three characters: two spaces and then A, or B in the
                    // second table.
                    str += "  A";
                    // CountryCode goes through int.Parse, so a code that is not all digits throws
                    // a FormatException and a null one an ArgumentNullException, which ends the
                    // whole serialization.
                    str += FixedLengthInt(int.Parse(country.CountryCode), 3); // ŠIFRA DRŽAVE
                    str += FixedLengthInt(i, 3); // ŠTEVILKA VRSTE DOHODKA
                    str += "000"; // ŠIFRA_TRBL
                    str += "000"; // ŠIFRA_OSTBL
                    str += "000"; // B_MEŠANJE
                    // The description field is 100 characters wide; the total lines fill the same
                    // width by hand, for example "Skupaj:" (7) plus 93 spaces, or "Skupaj tabela
                    // A:" (16) plus 84 spaces.
                    str += FixedLengthString(income.IncomeType, 100); // OPISVRSTEDOHODKA
                    str += CobolHelper.DecToDecNOverpunch(income.ExcludedIncome, 14, 2); // ODŠKODNINA_DO
                    str += CobolHelper.DecToDecNOverpunch(income.ExcludedExpenses, 14, 2); // ODŠKODNINA_OD
                    // Every detail and total line ends with 64 zero characters and then 12 spaces
                    // after the two amounts.
                    str += new string('0', 64);
                    str += FixedLengthString(" ", 12);
                    writer.WriteLine(str);
                }

                // Country total: the same layout, with "999" in place of the income number and the
                // country's summed amounts.
                str = start;
                str += "004"; // Š OKO
                str += "002"; // Š OZK
                str += "  A";
                str += FixedLengthInt(int.Parse(country.CountryCode), 3); // ŠIFRA DRŽAVE
                str += "999"; // ŠTEVILKA VRSTE DOHODKA
                str += "000"; // ŠIFRA_TRBL
                str += "000"; // ŠIFRA_OSTBL
                str += "000"; // B_MEŠANJE
                str += "Skupaj:"; // OPISVRSTEDOHODKA
                str += FixedLengthString(" ", 93); // OPISVRSTEDOHODKA
                str += CobolHelper.DecToDecNOverpunch(country.ExcludedIncomeSum, 14, 2);
                str += CobolHelper.DecToDecNOverpunch(country.ExcludedExpensesSum, 14, 2);
                str += new string('0', 64);
                str += FixedLengthString(" ", 12);
                writer.WriteLine(str);
            }

            // Table A total: "999" in both the country and income fields, written once even when
            // CountryList is empty.
            str = start;
            str += "004"; // Š OKO
            str += "002"; // Š OZK
            str += "  A";
            str += "999"; // ŠIFRA DRŽAVE
            str += "999"; // ŠTEVILKA VRSTE DOHODKA
            str += "000"; // ŠIFRA_TRBL
            str += "000"; // ŠIFRA_OSTBL
            str += "000"; // B_MEŠANJE
            str += "Skupaj tabela A:"; // OPISVRSTEDOHODKA
            str += FixedLengthString(" ", 84); // OPISVRSTEDOHODKA
            str += CobolHelper.DecToDecNOverpunch(att04.TableA.ExcludedIncomeSum, 14, 2);
            str += CobolHelper.DecToDecNOverpunch(att04.TableA.ExcludedExpensesSum, 14, 2);
            str += new string('0', 64);
            str += FixedLengthString(" ", 12);
            writer.WriteLine(str);

            // Table B repeats table A's layout line for line; only the marker "B" and the source
            // table differ, so a layout change has to be made in both loops.
            foreach (var country in att04.TableB.CountryList)
            {
                var i = 0;
                foreach (var income in country.IncomeList)
                {
                    i++;
                    // odškodninski pasivčni dohodek 1 - račun poslovanja z tujino 
                    str = start;
                    str += "004"; // Š OKO
                    str += "002"; // Š OZK
                    str += "  B";
                    str += FixedLengthInt(int.Parse(country.CountryCode), 3); // ŠIFRA DRŽAVE
                    str += FixedLengthInt(i, 3); // ŠTEVILKA VRSTE DOHODKA
                    str += "000"; // ŠIFRA_TRBL
                    str += "000"; // ŠIFRA_OSTBL
                    str += "000"; // B_MEŠANJE
                    str += FixedLengthString(income.IncomeType, 100); // OPISVRSTEDOHODKA
                    str += CobolHelper.DecToDecNOverpunch(income.ExcludedIncome, 14, 2); // ODŠKODNINA_DO
                    str += CobolHelper.DecToDecNOverpunch(income.ExcludedExpenses, 14, 2); // ODŠKODNINA_OD
                    str += new string('0', 64);
                    str += FixedLengthString(" ", 12);
                    writer.WriteLine(str);
                }

                str = start;
                str += "004"; // Š OKO
                str += "002"; // Š OZK
                str += "  B";
                str += FixedLengthInt(int.Parse(country.CountryCode), 3); // ŠIFRA DRŽAVE
                str += "999"; // ŠTEVILKA VRSTE DOHODKA
                str += "000"; // ŠIFRA_TRBL
                str += "000"; // ŠIFRA_OSTBL
                str += "000"; // B_MEŠANJE
                str += "Skupaj:"; // OPISVRSTEDOHODKA
                str += FixedLengthString(" ", 93); // OPISVRSTEDOHODKA
                str += CobolHelper.DecToDecNOverpunch(country.ExcludedIncomeSum, 14, 2);
                str += CobolHelper.DecToDecNOverpunch(country.ExcludedExpensesSum, 14, 2);
                str += new string('0', 64);
                str += FixedLengthString(" ", 12);
                writer.WriteLine(str);
            }

            // Last line of the attachment, with the same double 999 key as the table A total but
            // marker B.
            str = start;
            str += "004"; // Š OKO
            str += "002"; // Š OZK
            str += "  B";
            str += "999"; // ŠIFRA DRŽAVE
            str += "999"; // ŠTEVILKA VRSTE DOHODKA
            str += "000"; // ŠIFRA_TRBL
            str += "000"; // ŠIFRA_OSTBL
            str += "000"; // B_MEŠANJE
            str += "Skupaj tabela B:"; // OPISVRSTEDOHODKA
            str += FixedLengthString(" ", 84); // OPISVRSTEDOHODKA
            str += CobolHelper.DecToDecNOverpunch(att04.TableB.ExcludedIncomeSum, 14, 2);
            str += CobolHelper.DecToDecNOverpunch(att04.TableB.ExcludedExpensesSum, 14, 2);
            str += new string('0', 64);
            str += FixedLengthString(" ", 12);
            writer.WriteLine(str);
        }
    }
}
