/*
 * Computes the excluded income and excluded expense totals of attachment 4 in the V002 model.
 * Tables A and B are handled by the same two-level loop. Each country's IncomeList is summed into
 * the country row, and the country sums are then added into the table totals. Att04Validator
 * compares the combined A and B totals with E90 and E280.
 */
using Quataza.Validations.Common;
using ClassesDdpoV002 = Quataza.Classes.Ddpo.V002;

namespace Quataza.Validation.Ddpo.V002
{
    public class Att04Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (ClassesDdpoV002.Root) this.Root;
            var tableA = root.Envelope.Body.DOD_DDPO.Att04.TableA;
            var tableB = root.Envelope.Body.DOD_DDPO.Att04.TableB;

            decimal? excludedIncomeSumA = 0;
            decimal? excludedExpensesSumA = 0;

            //Calculation for A
            foreach (var row in tableA.CountryList)
            {
                // These per-country accumulators are reset for each country, so a country with an
                // empty IncomeList gets 0 rather than null.
                decimal? excludedIncomeSum = 0;
                decimal? excludedExpensesSum = 0;

                foreach (var income in row.IncomeList)
                {
                    excludedIncomeSum = excludedIncomeSum + NullToZero(income.ExcludedIncome);
                    excludedExpensesSum = excludedExpensesSum + NullToZero(income.ExcludedExpenses);
                }

                // The country sums are stored before being added to the table total; incomes of 10
                // and null with expenses of 3 and 4 give 10 and 7.
                row.ExcludedIncomeSum = excludedIncomeSum;
                row.ExcludedExpensesSum = excludedExpensesSum;

                excludedIncomeSumA = excludedIncomeSumA + NullToZero(row.ExcludedIncomeSum);
                excludedExpensesSumA = excludedExpensesSumA + NullToZero(row.ExcludedExpensesSum);
            }
            tableA.ExcludedIncomeSum = excludedIncomeSumA;
            tableA.ExcludedExpensesSum = excludedExpensesSumA;

            //Calculation for B
            decimal? excludedIncomeSumB = 0;
            decimal? excludedExpensesSumB = 0;


            // Table B repeats the table A logic line for line, so a change to one loop has to be
            // made to the other as well.
            foreach (var row in tableB.CountryList)
            {
                decimal? excludedIncomeSum = 0;
                decimal? excludedExpensesSum = 0;

                foreach (var income in row.IncomeList)
                {
                    excludedIncomeSum = excludedIncomeSum + NullToZero(income.ExcludedIncome);
                    excludedExpensesSum = excludedExpensesSum + NullToZero(income.ExcludedExpenses);
                }

                row.ExcludedIncomeSum = excludedIncomeSum;
                row.ExcludedExpensesSum = excludedExpensesSum;

                excludedIncomeSumB = excludedIncomeSumB + NullToZero(row.ExcludedIncomeSum);
                excludedExpensesSumB = excludedExpensesSumB + NullToZero(row.ExcludedExpensesSum);
            }
            tableB.ExcludedIncomeSum = excludedIncomeSumB;
            tableB.ExcludedExpensesSum = excludedExpensesSumB;
        }
    }
}
