/*
 * Computes the Att04 excluded income and excluded expense sums for both tables of the DDPO form.
 * For each country row, the amounts on its income rows are added and written onto the country.
 * Those country sums are then added into totals that are written onto the table. Att04Validator
 * reads these table totals when it compares them with the main form.
 */
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes.Ddpo.V003;
using Quataza.Classes.Common.V003;

namespace Quataza.Validation.Ddpo.V003
{
    public class Att04Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            // The explicit cast throws InvalidCastException if Root holds any other type, so this
            // calculator only works on the V003 DDPO Root.
            Root root = (Root)Root;

            var tableA = root.Envelope.Body.DOD_DDPO.Att04.TableA;
            var tableB = root.Envelope.Body.DOD_DDPO.Att04.TableB;

            // Totals start at 0 rather than null because C# lifted arithmetic on decimal? makes a
            // sum null when either operand is null, which would leave every total null.
            decimal? excludedIncomeSumTotal = 0;
            decimal? excludedCostsSumTotal = 0;

            foreach (var country in tableA.CountryList) 
            {
                decimal? excludedIncomeSum = 0;
                decimal? excludedCostsSum = 0;

                foreach (var income in country.IncomeList)
                {
                    excludedIncomeSum = excludedIncomeSum + NullToZero(income.ExcludedIncome);
                    excludedCostsSum = excludedCostsSum + NullToZero(income.ExcludedExpenses);
                }

                // Plain assignment overwrites any earlier value, so running the calculation again
                // gives the same result instead of adding to it. For example, income rows with
                // ExcludedIncome 100 and 50 store 150 here.
                country.ExcludedIncomeSum = excludedIncomeSum;
                country.ExcludedExpensesSum = excludedCostsSum;
                excludedIncomeSumTotal = excludedIncomeSumTotal + country.ExcludedIncomeSum;
                excludedCostsSumTotal = excludedCostsSumTotal + country.ExcludedExpensesSum;
            }
            tableA.ExcludedIncomeSum = excludedIncomeSumTotal;
            tableA.ExcludedExpensesSum = excludedCostsSumTotal;

            decimal? tBexcludedIncomeSumTotal = 0;
            decimal? tBexcludedCostsSumTotal = 0;

            // Table B is summed the same way as Table A but into its own totals, so the two tables
            // stay independent until the validator adds them together.
            foreach (var country in tableB.CountryList)
            {
                decimal? excludedIncomeSum = 0;
                decimal? excludedCostsSum = 0;

                foreach (var income in country.IncomeList)
                {
                    excludedIncomeSum = excludedIncomeSum + NullToZero(income.ExcludedIncome);
                    excludedCostsSum = excludedCostsSum + NullToZero(income.ExcludedExpenses);
                }

                country.ExcludedIncomeSum = excludedIncomeSum;
                country.ExcludedExpensesSum = excludedCostsSum;
                tBexcludedIncomeSumTotal = tBexcludedIncomeSumTotal + country.ExcludedIncomeSum;
                tBexcludedCostsSumTotal = tBexcludedCostsSumTotal + country.ExcludedExpensesSum;
            }
            tableB.ExcludedIncomeSum = tBexcludedIncomeSumTotal;
            tableB.ExcludedExpensesSum = tBexcludedCostsSumTotal;
        }
    }
}
