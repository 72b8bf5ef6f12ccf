/*
 * Fills in the attachment table's excluded totals: each country row gets the sums of its income
 * rows, and the table gets the sums over all country rows.
 */
using Quataza.Classes.Ddd.V004;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V004
{
    internal class Att05Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;

            var table = root.Envelope.Body.DDD_DDD.Att05.Table;

            // Sums start at 0 and empty amounts go through NullToZero, so no total is ever empty:
            // a country with no income rows gets 0, and amounts 10, 5 and an empty one give 15.
            decimal? excludedIncomeSum = 0;
            decimal? excludedExpensesSum = 0;
            foreach (var row in table.CountryList)
            {
                decimal? sumIncomeForAGivenCountry = 0;
                decimal? sumExpensesForAGivenCountry = 0;
                foreach (var singleIncomeRow in row.IncomeList)
                {
                    sumIncomeForAGivenCountry = sumIncomeForAGivenCountry + NullToZero(singleIncomeRow.ExcludedIncome);
                    sumExpensesForAGivenCountry = sumExpensesForAGivenCountry + NullToZero(singleIncomeRow.ExcludedExpenses);
                }
                row.ExcludedIncomeSum = sumIncomeForAGivenCountry;
                row.ExcludedExpensesSum = sumExpensesForAGivenCountry;

                excludedIncomeSum = excludedIncomeSum + row.ExcludedIncomeSum;
                excludedExpensesSum = excludedExpensesSum + row.ExcludedExpensesSum;
            }
            table.ExcludedIncomeSum = excludedIncomeSum;
            table.ExcludedExpensesSum = excludedExpensesSum;
        }
    }
}
