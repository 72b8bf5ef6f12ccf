/*
 * Computes the excluded income and excluded expenses totals of attachment 4 for both
 * double-taxation tables, A and B, with identical code. For each country row it adds up
 * ExcludedIncome and ExcludedExpenses over its income rows and stores the results on the country.
 * It then adds the country sums into the table's own totals. The two tables are independent, and
 * nothing from table A feeds table B.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    /// <summary>
    /// Calculator 
    /// </summary>
    public class Att04Calculator : Calculator
    {
        /// <summary>
        /// Calculates
        /// </summary>
        protected override void CalculateInternal()
        {
            Root root = (Root) Root;


            Classes.Common.V009.DoubleTaxTableData taba = root.Envelope.Body.DOD_DDPO.Att04.TableA;
            
            decimal? excludedIncomeSumA = 0m;
            decimal? excludedExpensesSumA = 0m;

            foreach (Classes.Common.V009.DoubleTaxTableData.CountryRowData rowData in taba.CountryList)
            {
                // Country sums restart at 0 for every country; for example, income rows of 10 and
                // 5 give ExcludedIncomeSum 15, and an empty IncomeList leaves 0.
                decimal? countryIncome = 0m;
                decimal? countryExpenses = 0m;

                foreach (Classes.Common.V009.DoubleTaxTableData.IncomeRowData incomeRowData in rowData.IncomeList)
                {
                    countryIncome = countryIncome + NullToZero(incomeRowData.ExcludedIncome);
                    countryExpenses = countryExpenses + NullToZero(incomeRowData.ExcludedExpenses);
                }

                rowData.ExcludedIncomeSum = countryIncome;
                rowData.ExcludedExpensesSum = countryExpenses;

                // The table total is built from the country sums just stored. Countries with 15
                // and 20 give a table ExcludedIncomeSum of 35, and an empty CountryList leaves
                // both totals at 0.
                excludedIncomeSumA = excludedIncomeSumA + rowData.ExcludedIncomeSum;
                excludedExpensesSumA = excludedExpensesSumA + rowData.ExcludedExpensesSum;
            }

            taba.ExcludedIncomeSum = excludedIncomeSumA;
            taba.ExcludedExpensesSum = excludedExpensesSumA;

            Classes.Common.V009.DoubleTaxTableData tabb = root.Envelope.Body.DOD_DDPO.Att04.TableB;
            

            decimal? excludedIncomeSumB = 0m;
            decimal? excludedExpensesSumB = 0m;

            // Table B repeats the same two-level summation, so a change to the rule has to be made
            // in both loops.
            foreach (Classes.Common.V009.DoubleTaxTableData.CountryRowData rowData in tabb.CountryList)
            {
                decimal? countryIncome = 0m;
                decimal? countryExpenses = 0m;

                foreach (Classes.Common.V009.DoubleTaxTableData.IncomeRowData incomeRowData in rowData.IncomeList)
                {
                    countryIncome = countryIncome + NullToZero(incomeRowData.ExcludedIncome);
                    countryExpenses = countryExpenses + NullToZero(incomeRowData.ExcludedExpenses);
                }

                rowData.ExcludedIncomeSum = countryIncome;
                rowData.ExcludedExpensesSum = countryExpenses;

                excludedIncomeSumB = excludedIncomeSumB + rowData.ExcludedIncomeSum;
                excludedExpensesSumB = excludedExpensesSumB + rowData.ExcludedExpensesSum;
            }

            tabb.ExcludedIncomeSum = excludedIncomeSumB;
            tabb.ExcludedExpensesSum = excludedExpensesSumB;
        }
    }
}
