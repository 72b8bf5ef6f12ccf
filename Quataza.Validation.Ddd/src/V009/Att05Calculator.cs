/*
 * Totals the excluded income and expenses of the Att05 double-tax table, first per country row and
 * then for the whole table, and writes each sum back onto the object it describes. Att05Validator
 * later compares these table sums with the main calculation.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Classes.Common.V009;
using Quataza.Validations.Common;
using Quataza.Classes.Common.V009;

namespace Quataza.Validation.Ddd.V009
{
    internal class Att05Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            DoubleTaxTableData table = root.Envelope.Body.DDD_DDD.Att05.Table;

            // Sums start at 0 instead of null because lifted addition with a null operand makes
            // the result null; for example, income rows of 100 and 50 give 150 for the country.
            decimal? tableSumIncomeSum = 0;
            decimal? tableSumExpensesSum = 0;

            foreach (DoubleTaxTableData.CountryRowData countryRow in table.CountryList)
            {
                decimal? countrySumIncomeSum = 0;
                decimal? countrySumExpensesSum = 0;

                foreach (DoubleTaxTableData.IncomeRowData incomeRow in countryRow.IncomeList)
                {
                    countrySumIncomeSum += NullToZero(incomeRow.ExcludedIncome);
                    countrySumExpensesSum += NullToZero(incomeRow.ExcludedExpenses);
                }

                countryRow.ExcludedIncomeSum = countrySumIncomeSum;
                countryRow.ExcludedExpensesSum = countrySumExpensesSum;

                tableSumIncomeSum += countryRow.ExcludedIncomeSum;
                tableSumExpensesSum += countryRow.ExcludedExpensesSum;
            }

            table.ExcludedIncomeSum = tableSumIncomeSum;
            table.ExcludedExpensesSum = tableSumExpensesSum;
        }
    }
}
