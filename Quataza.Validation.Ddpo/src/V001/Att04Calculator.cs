/*
 * Totals the excluded income and excluded expenses of attachment 4 for Tables A and B. Each table
 * is handled the same way. For each country, its income rows are summed into per-country totals.
 * The per-country totals are then summed into table totals. All sums are stored on the
 * DoubleTaxTableData objects, where Att04Validator reads the table totals.
 */
using Quataza.Classes.Ddpo.V001;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using Quataza.Classes.Common.V001;

namespace Quataza.Validation.Ddpo.V001
{
    public class Att04Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            DoubleTaxTableData tableA = root.Envelope.Body.DOD_DDPO.Att04.TableA;
            DoubleTaxTableData tableB = root.Envelope.Body.DOD_DDPO.Att04.TableB;

            // The running table totals start at 0 rather than null, so a table with no countries
            // ends with totals of 0.
            decimal? sumA1 = 0;
            decimal? sumA2 = 0;

            //Table A
            foreach (DoubleTaxTableData.CountryRowData country in tableA.CountryList)
            {
                // Per-country accumulators are reset for each country. For example, income rows of
                // 100 and 50 give an ExcludedIncomeSum of 150. A country with no rows gets 0.
                decimal? sumB1 = 0;
                decimal? sumB2 = 0;

                foreach (DoubleTaxTableData.IncomeRowData sumaryTable1Row in country.IncomeList)
                {
                    sumB1 = sumB1 + NullToZero(sumaryTable1Row.ExcludedIncome);
                    sumB2 = sumB2 + NullToZero(sumaryTable1Row.ExcludedExpenses);
                }

                country.ExcludedIncomeSum = sumB1;
                country.ExcludedExpensesSum = sumB2;

                // Adds the country sums just stored without NullToZero. Those sums were built from
                // 0 and NullToZero operands in the loop above.
                sumA1 = sumA1 + country.ExcludedIncomeSum;
                sumA2 = sumA2 + country.ExcludedExpensesSum;
            }

            tableA.ExcludedIncomeSum = sumA1;
            tableA.ExcludedExpensesSum = sumA2;

            //Table B
            {
                // Table B repeats the Table A logic with separate accumulators, so the two tables'
                // totals never mix.
                decimal? sumA3 = 0;
                decimal? sumA4 = 0;

                foreach (DoubleTaxTableData.CountryRowData country in tableB.CountryList)
                {
                    decimal? sumB3 = 0;
                    decimal? sumB4 = 0;

                    foreach (DoubleTaxTableData.IncomeRowData sumaryTable1Row in country.IncomeList)
                    {
                        sumB3 = sumB3 + NullToZero(sumaryTable1Row.ExcludedIncome);
                        sumB4 = sumB4 + NullToZero(sumaryTable1Row.ExcludedExpenses);
                    }

                    country.ExcludedIncomeSum = sumB3;
                    country.ExcludedExpensesSum = sumB4;

                    sumA3 = sumA3 + country.ExcludedIncomeSum;
                    sumA4 = sumA4 + country.ExcludedExpensesSum;
                }

                tableB.ExcludedIncomeSum = sumA3;
                tableB.ExcludedExpensesSum = sumA4;
            }
        }
    }
}
