/*
 * Fills in the subtotals of the two double-taxation tables, TableA and TableB, on the Att04
 * attachment. For each country row it adds up the ExcludedIncome and ExcludedExpenses of every
 * income line and stores the results on that country row. It also adds them into table-level
 * totals, which are stored on the table after the loop. Both tables go through the same steps
 * independently, and missing amounts count as zero.
 */
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Common.V004;
using Quataza.Classes.Ddpo.V004;


namespace Quataza.Validation.Ddpo.V004
{
    public class Att04Calculator : Calculator
    {
        # region Internal Methods

        /// <summary>
        /// Calls all calculation implementations relative to the current form
        /// </summary>
        protected override void CalculateInternal()
        {
            Root root = (Root)this.Root;
            DoubleTaxTableData tableA = root.Envelope.Body.DOD_DDPO.Att04.TableA;
            DoubleTaxTableData tableB = root.Envelope.Body.DOD_DDPO.Att04.TableB;

            DoubleTaxTableData.CountryRowData rowCountryA;
            decimal? sumIncome = new decimal?(0);
            decimal? sumExpenses = new decimal?(0);
            decimal? rowSumIncome;
            decimal? rowSumExpenses;

            for (int i = 0; i < tableA.CountryList.Count; i++)
            {
                rowCountryA = tableA.CountryList[i];
                // These are reset for each country, so a country with no income lines ends with
                // sums of 0 rather than null.
                rowSumIncome = new decimal?(0);
                rowSumExpenses = new decimal?(0);
                for (int k = 0; k < rowCountryA.IncomeList.Count; k++)
                {
                    rowSumIncome += NullToZero(rowCountryA.IncomeList[k].ExcludedIncome);
                    rowSumExpenses += NullToZero(rowCountryA.IncomeList[k].ExcludedExpenses);
                }

                rowCountryA.ExcludedIncomeSum = rowSumIncome;
                rowCountryA.ExcludedExpensesSum = rowSumExpenses;

                // The stored per-country values are added here, so the table totals match the
                // country subtotals just written. Example: countries with income 100 and 250 give
                // a table ExcludedIncomeSum of 350.
                sumIncome += rowCountryA.ExcludedIncomeSum;
                sumExpenses += rowCountryA.ExcludedExpensesSum;
            }

            tableA.ExcludedIncomeSum = sumIncome;
            tableA.ExcludedExpensesSum = sumExpenses;

            DoubleTaxTableData.CountryRowData rowCountryB;
            decimal? sumIncomeB = new decimal?(0);
            decimal? sumExpensesB = new decimal?(0);
            decimal? rowSumIncomeB;
            decimal? rowSumExpensesB;
            // This repeats the TableA computation with its own accumulators, so the totals of the
            // two tables stay separate.
            for (int i = 0; i < tableB.CountryList.Count; i++)
            {
                rowCountryB = tableB.CountryList[i];
                rowSumIncomeB = new decimal?(0);
                rowSumExpensesB = new decimal?(0);
                for (int k = 0; k < rowCountryB.IncomeList.Count; k++)
                {
                    rowSumIncomeB += NullToZero(rowCountryB.IncomeList[k].ExcludedIncome);
                    rowSumExpensesB += NullToZero(rowCountryB.IncomeList[k].ExcludedExpenses);
                }

                rowCountryB.ExcludedIncomeSum = rowSumIncomeB;
                rowCountryB.ExcludedExpensesSum = rowSumExpensesB;

                sumIncomeB += rowCountryB.ExcludedIncomeSum;
                sumExpensesB += rowCountryB.ExcludedExpensesSum;
            }

            tableB.ExcludedIncomeSum = sumIncomeB;
            tableB.ExcludedExpensesSum = sumExpensesB;
        }
        #endregion

    }
}
