/*
 * Writes the Att05 double-taxation table as fixed-width text lines. It writes a header line, then
 * for each country one line per income entry followed by a country total line, and finally one
 * grand-total line. All lines share a prefix of taxpayer id, period-end year and "01", built once.
 * Line order follows the order of CountryList and of each IncomeList.
 */
using Quataza.Classes.Common.V008;
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V008
{
    /// <summary>
    /// Uses the same header layout as the Att04 serializer, except that the report type is 004
    /// instead of 312.
    /// </summary>
    class DddAtt05AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root destination = (Root) root;
            DDD_DDD srcDdd_Ddd = destination.Envelope.Body.DDD_DDD;
            Att05 srcAtt05 = srcDdd_Ddd.Att05;
            // PeriodEnd must hold a value, because it is read through .Value.
            string firstPartOfA05Line = destination.GetEdpTaxPayer().Item
                                        + FixedLengthString(srcDdd_Ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            // header
            string line = firstPartOfA05Line
                          + "004" // vrsta izvješća
                          + "001" // broj forme
                          + "000" // stranica obrasca (ASCII)
                          + "000" // stranica obrasca (HTML)
                          + "000" // stranica obrasca (PDF)
                          + "000" // stranica obrasca (HTML - slika)
                          + "000" // stranica obrasca (PDF - slika)
                          + "000" // stranica obrasca (PDF - potpisan)
                          + FixedLengthString(FormsLoader.GetFormDescription(destination).CobolVersion, 5)
                          + AsciSerializer.Date(srcDdd_Ddd.PeriodStart) // Period od
                          + AsciSerializer.Date(srcDdd_Ddd.PeriodEnd) // Period do
                          + "  "
                          + FixedLengthString(" ", 185); // filler
            // Data rows put 004/002 in the report-type and form-number slots, then two spaces and
            // "A". The next slot holds the country code, or 999 on the grand-total row. The slot
            // after it holds the entry number within the country, or 999 on either kind of total
            // row.
            writer.WriteLine(line);
			
            // tabele
            int countryIndex; // redni broj podatka unutar države
			
			// Prvo idu podaci o državama.
            foreach (DoubleTaxTableData.CountryRowData countryRowData in srcAtt05.Table.CountryList)
            {
                // Reset for each country so numbering restarts at 1. For example, two countries
                // with 2 and 3 incomes give entries 1, 2, then 1, 2, 3, each set followed by its
                // 999 total row. A country with an empty IncomeList still writes its total row,
                // and an empty CountryList yields just the header and the grand total.
                countryIndex = 0;
                foreach (DoubleTaxTableData.IncomeRowData incomeRowData in countryRowData.IncomeList)
                {
                    // Incremented before writing, so the first entry is numbered 1, not 0.
                    countryIndex++;
                    // IncomeType fills a 100-length text field, where the total rows put 100
                    // spaces instead. The amounts are followed by 64 zeros (16 * 4) and 12 spaces,
                    // the same tail as the total rows. The totals are read from CountryRowData and
                    // Table and are not computed from the entries written here.
                    writer.WriteLine(
                         firstPartOfA05Line
                         + "004" // vrsta pripadajuceg 2D retka
                         + "002"
                         + "  "
                         + "A"
                         + FixedLengthString(countryRowData.CountryCode, 3)
                         + FixedLengthInt(countryIndex, 3)
                         + "000"
                         + "000"
                         + "000"
                         + FixedLengthString(incomeRowData.IncomeType, 100)
                         + CobolHelper.DecToDecNOverpunch(incomeRowData.ExcludedIncome, 14, 2)
                         + CobolHelper.DecToDecNOverpunch(incomeRowData.ExcludedExpenses, 14, 2)
                         + new string('0', 16 * 4)
                         + new string(' ', 12)
                    );
                }

                // zbroj za državu
                writer.WriteLine(
                     firstPartOfA05Line
                     + "004" // vrsta pripadajuceg 2D retka
                     + "002"
                     + "  "
                     + "A"
                     + FixedLengthString(countryRowData.CountryCode, 3)
                     + "999"
                     + "000"
                     + "000"
                     + "000"
                     + new string(' ', 100)
                     + CobolHelper.DecToDecNOverpunch(countryRowData.ExcludedIncomeSum, 14, 2)
                     + CobolHelper.DecToDecNOverpunch(countryRowData.ExcludedExpensesSum, 14, 2)
                     + new string('0', 16 * 4)
                     + new string(' ', 12)
                );
            }
            // ukupni zbroj
            writer.WriteLine(
                 firstPartOfA05Line
                 + "004" // vrsta pripadajuceg 2D retka
                 + "002"
                 + "  "
                 + "A"
                 + "999"
                 + "999"
                 + "000"
                 + "000"
                 + "000"
                 + new string(' ', 100)
                 + CobolHelper.DecToDecNOverpunch(srcAtt05.Table.ExcludedIncomeSum, 14, 2)
                 + CobolHelper.DecToDecNOverpunch(srcAtt05.Table.ExcludedExpensesSum, 14, 2)
                 + new string('0', 16 * 4)
                 + new string(' ', 12)
             );
        }
    }
}
