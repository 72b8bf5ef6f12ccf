/*
 * Totals the excluded income and excluded expenses of attachment 4, for TableA and then TableB,
 * using the same two-level pass. Each country row gets the sums over its IncomeList, and the table
 * gets the sums over its countries. Results are written back onto the country rows and the tables,
 * overwriting any earlier totals.
 */
namespace Quataza.Validation.Ddpo.V007
{
    public class Att04Calculator : Quataza.Validations.Common.Calculator
    {
        #region Protected Methods

        protected override void CalculateInternal()
        {
            Quataza.Classes.Ddpo.V007.Root itemRoot = (Quataza.Classes.Ddpo.V007.Root)this.Root;
            Quataza.Classes.Common.V007.DoubleTaxTableData tableA = itemRoot.Envelope.Body.DOD_DDPO.Att04.TableA;
            Quataza.Classes.Common.V007.DoubleTaxTableData tableB = itemRoot.Envelope.Body.DOD_DDPO.Att04.TableB;

            decimal? excludedIncomeSumTemp = 0;
            decimal? excludedExpensesSumTemp = 0;

            foreach (Quataza.Classes.Common.V007.DoubleTaxTableData.CountryRowData researchCountry in tableA.CountryList)
            {
                // Country sums restart at 0 for every country. A country with an empty IncomeList
                // gets 0 for both sums, and a table with no countries gets totals of 0.
                decimal? countryIncomeSumTemp = 0;
                decimal? countryExpensesSumTemp = 0;

                foreach (Classes.Common.V007.DoubleTaxTableData.IncomeRowData resourceIncome in researchCountry.IncomeList)
                {
                    countryIncomeSumTemp = countryIncomeSumTemp + this.NullToZero(resourceIncome.ExcludedIncome);
                    countryExpensesSumTemp = countryExpensesSumTemp + this.NullToZero(resourceIncome.ExcludedExpenses);
                }

                researchCountry.ExcludedIncomeSum = countryIncomeSumTemp;
                researchCountry.ExcludedExpensesSum = countryExpensesSumTemp;

                // The table total adds the country sum just stored. Incomes of 100 and 50 give a
                // country 150, and countries of 150 and 30 give the table 180.
                excludedIncomeSumTemp = excludedIncomeSumTemp + researchCountry.ExcludedIncomeSum;
                excludedExpensesSumTemp = excludedExpensesSumTemp + researchCountry.ExcludedExpensesSum;
            }

            tableA.ExcludedIncomeSum = excludedIncomeSumTemp;
            tableA.ExcludedExpensesSum = excludedExpensesSumTemp;

            // Tabela B
            decimal? excludedIncomeSumTempTableB = 0;
            decimal? excludedExpensesSumTempTableB = 0;

            // TableB repeats the TableA pass with its own accumulators, so the two tables' totals
            // stay separate.
            foreach (Quataza.Classes.Common.V007.DoubleTaxTableData.CountryRowData researchCountry in tableB.CountryList)
            {
                decimal? countryIncomeSumTemp = 0;
                decimal? countryExpensesSumTemp = 0;

                foreach (Classes.Common.V007.DoubleTaxTableData.IncomeRowData resourceIncome in researchCountry.IncomeList)
                {
                    countryIncomeSumTemp = countryIncomeSumTemp + this.NullToZero(resourceIncome.ExcludedIncome);
                    countryExpensesSumTemp = countryExpensesSumTemp + this.NullToZero(resourceIncome.ExcludedExpenses);
                }


                researchCountry.ExcludedIncomeSum = countryIncomeSumTemp;
                researchCountry.ExcludedExpensesSum = countryExpensesSumTemp;

                excludedIncomeSumTempTableB = excludedIncomeSumTempTableB + researchCountry.ExcludedIncomeSum;
                excludedExpensesSumTempTableB = excludedExpensesSumTempTableB + researchCountry.ExcludedExpensesSum;
            }

            tableB.ExcludedIncomeSum = excludedIncomeSumTempTableB;
            tableB.ExcludedExpensesSum = excludedExpensesSumTempTableB;

        }

        #endregion
    }
}
