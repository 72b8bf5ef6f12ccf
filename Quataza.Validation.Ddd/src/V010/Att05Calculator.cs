/*
 * Fills in the Att05 totals: for every country row it adds up the exempt income and exempt
 * expenses of its income rows and stores those sums on the country row. It then adds them into
 * table-wide totals stored on the table. The validator reads those table totals, so they are
 * current only after this has run.
 */
using Quataza.Classes.Ddd.V010;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V010
{
    internal class Att05Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root localModelBase = (Root)Root;
            var localTable = localModelBase.Envelope.Body.DDD_DDD.Att05.Table;

            decimal? excludedIncomeSum = 0;
            decimal? excludedExpensesSSum = 0;

            foreach (var localCountryRow in localTable.CountryList)
            {
                // Per-country sums restart at zero for each country, so a country with no income
                // rows gets 0.
                decimal? excludedIncomeSum1 = 0;
                decimal? excludedExpensesSum1 = 0;

                foreach (var localIncomeRow in localCountryRow.IncomeList)
                {
                    // NullToZero stops a blank cell from turning the nullable running sum into
                    // null.
                    excludedIncomeSum1 = excludedIncomeSum1 + NullToZero(localIncomeRow.ExcludedIncome);
                    excludedExpensesSum1 = excludedExpensesSum1 + NullToZero(localIncomeRow.ExcludedExpenses);
                }

                localCountryRow.ExcludedIncomeSum = excludedIncomeSum1;
                localCountryRow.ExcludedExpensesSum = excludedExpensesSum1;

                // Grand totals are built from the values just stored on each country, e.g.
                // countries with 100 and 250 give 350.
                excludedIncomeSum = excludedIncomeSum + localCountryRow.ExcludedIncomeSum;
                excludedExpensesSSum = excludedExpensesSSum + localCountryRow.ExcludedExpensesSum;
            }

            localTable.ExcludedIncomeSum = excludedIncomeSum;
            localTable.ExcludedExpensesSum = excludedExpensesSSum;
        }
    }
}
