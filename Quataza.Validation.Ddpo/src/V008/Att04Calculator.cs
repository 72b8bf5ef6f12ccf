/*
 * Fills in the derived totals of Att04. For each country row in tables A and B, it sums the
 * excluded income and excluded expenses of that row's income rows into the row, then adds the rows
 * into a table-level total. The validator in this namespace compares those table totals with E90
 * and E280, so its checks see current figures only after this calculation has run.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V008
{
    public class Att04Calculator : Calculator
    {
        /// <summary>
        ///     Calculate all stuff.
        /// </summary>
        protected override void CalculateInternal()
        {
            Root root = (Root) Root;
            var tableA = root.Envelope.Body.DOD_DDPO.Att04.TableA;
            var tableB = root.Envelope.Body.DOD_DDPO.Att04.TableB;

            // Table A's grand totals start at 0 rather than null, so an empty CountryList leaves
            // both table totals at 0.
            decimal? allExcludedIncomeSum = 0;
            decimal? allExcludedExpensesSum = 0;
            foreach (var row in tableA.CountryList)
            {
                // These sums are reset for each country, so a country with no income rows gets 0.
                // For example, income rows of 100 and 250 give an ExcludedIncomeSum of 350.
                decimal? excludedIncomeSum = 0;
                decimal? excludedExpensesSum = 0;
                foreach (var incomeRow in row.IncomeList)
                {
                    excludedIncomeSum += NullToZero(incomeRow.ExcludedIncome);
                    excludedExpensesSum += NullToZero(incomeRow.ExcludedExpenses);
                }

                row.ExcludedIncomeSum = excludedIncomeSum;
                row.ExcludedExpensesSum = excludedExpensesSum;
                allExcludedIncomeSum += row.ExcludedIncomeSum;
                allExcludedExpensesSum += row.ExcludedExpensesSum;
            }

            tableA.ExcludedIncomeSum = allExcludedIncomeSum;
            tableA.ExcludedExpensesSum = allExcludedExpensesSum;


            // Table B repeats the same two-level summation with its own accumulators, so its
            // totals never include table A's rows.
            decimal? excludedIncomeSum2 = 0;
            decimal? excludedExpensesSum2 = 0;
            foreach (var row in tableB.CountryList)
            {
                decimal? excludedIncomeSum = 0;
                decimal? excludedExpensesSum = 0;
                foreach (var incomeRow in row.IncomeList)
                {
                    excludedIncomeSum += NullToZero(incomeRow.ExcludedIncome);
                    excludedExpensesSum += NullToZero(incomeRow.ExcludedExpenses);
                }

                row.ExcludedIncomeSum = excludedIncomeSum;
                row.ExcludedExpensesSum = excludedExpensesSum;
                excludedIncomeSum2 += row.ExcludedIncomeSum;
                excludedExpensesSum2 += row.ExcludedExpensesSum;
            }

            tableB.ExcludedIncomeSum = excludedIncomeSum2;
            tableB.ExcludedExpensesSum = excludedExpensesSum2;
        }
    }
}
