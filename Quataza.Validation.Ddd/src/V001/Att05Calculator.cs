/*
 * Fills in the excluded income and expense sums, first for each country row and then for the whole
 * table, by adding up the income rows under each country. It writes into the model and does not
 * validate anything. The Att05 validator compares these stored table sums with the main form, so
 * the comparison only makes sense after this calculation has run.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Common.V001;
using Quataza.Classes.Ddd.V001;

namespace Quataza.Validation.Ddd.V001
{
    class Att05Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)base.Root;
            Att05 att05 = root.Envelope.Body.DDD_DDD.Att05;
            DoubleTaxTableData table = att05.Table;

            // Starting at 0 rather than null means an empty country list stores 0 in the table
            // sums, not null.
            decimal? tableStage1TotalExcludedIncomeSum = 0;
            decimal? tableStage1TotalExcludedExpensesSum = 0;

            // For each country
            foreach (DoubleTaxTableData.CountryRowData countryRow in table.CountryList)
            {
                decimal? countryTaxableIncome = 0;
                decimal? countryTaxableExpenses = 0;

                // For each income row
                foreach (DoubleTaxTableData.IncomeRowData incomeRow in countryRow.IncomeList)
                {
                    // Each row value goes through NullToZero first, so rows with null amounts add
                    // nothing. For example, rows of 100 and null give a country sum of 100.
                    countryTaxableIncome += base.NullToZero(incomeRow.ExcludedIncome);
                    countryTaxableExpenses += base.NullToZero(incomeRow.ExcludedExpenses);

                }

                // Any earlier value in the country row is overwritten. A country with no income
                // rows gets 0.
                countryRow.ExcludedIncomeSum = countryTaxableIncome;
                countryRow.ExcludedExpensesSum = countryTaxableExpenses;


                tableStage1TotalExcludedIncomeSum += countryRow.ExcludedIncomeSum;
                tableStage1TotalExcludedExpensesSum += countryRow.ExcludedExpensesSum;
            }

            // The table totals are the sums of the per-country values computed just above, so they
            // always agree with the stored country rows.
            table.ExcludedIncomeSum = tableStage1TotalExcludedIncomeSum;
            table.ExcludedExpensesSum = tableStage1TotalExcludedExpensesSum;



        }
    }
}
