/*
 * Fills in the totals of the foreign exempt-income table. Each country row gets the sums of its
 * income rows' excluded income and expenses, and the table gets the sums across countries.
 * Att05Validator compares these stored sums with the main form, so they are meaningful there only
 * after this calculation has run.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Classes.Common.V008;

namespace Quataza.Validation.Ddd.V008 {
    class Att05Calculator : Calculator {
        protected override void CalculateInternal() {
            Root root = (Root)Root;
            DoubleTaxTableData table = root.Envelope.Body.DDD_DDD.Att05.Table;
            // The accumulators start at 0 rather than null so the additions begin from zero. An
            // empty CountryList leaves both table sums at 0.
            decimal? excludedIncomeSum = 0;
            decimal? excludedExpensesSum = 0;
            decimal? rowExcludedIncome;
            decimal? rowExcludedExpenses;
            foreach (DoubleTaxTableData.CountryRowData countryRow in table.CountryList) {
                rowExcludedIncome = 0;
                rowExcludedExpenses = 0;
                foreach (DoubleTaxTableData.IncomeRowData incomeRow in countryRow.IncomeList) {
                    rowExcludedIncome = rowExcludedIncome + NullToZero(incomeRow.ExcludedIncome);
                    rowExcludedExpenses = rowExcludedExpenses + NullToZero(incomeRow.ExcludedExpenses);
                }
                // Worked example: income rows with 100 and 50 excluded income give a country sum
                // of 150. A second country with 20 makes the table sum 170. A country with no
                // income rows stores 0.
                countryRow.ExcludedIncomeSum = rowExcludedIncome;
                countryRow.ExcludedExpensesSum = rowExcludedExpenses;
                excludedIncomeSum = excludedIncomeSum + countryRow.ExcludedIncomeSum;
                excludedExpensesSum = excludedExpensesSum + countryRow.ExcludedExpensesSum;
            }
            table.ExcludedIncomeSum = excludedIncomeSum;
            table.ExcludedExpensesSum = excludedExpensesSum;
        }
    }
}
