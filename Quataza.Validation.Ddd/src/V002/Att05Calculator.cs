/*
 * Fills in the subtotals of the Att05 table. For each country row it adds up the excluded income
 * and excluded expenses of that row's income rows and stores both sums on the country row. It also
 * accumulates both sums into table-wide totals, which are stored once every row has been
 * processed.
 */
using Quataza.Classes.Ddd.V002;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V002
{
   /// <summary>
   ///   Kalkulator za kalkulacije na obrazcu Att05.
   /// </summary>
   internal class Att05Calculator : Calculator
   {
      #region Calculator Members

      protected override void CalculateInternal()
      {
         var root = (Root)Root;
         var tableData = root.Envelope.Body.DDD_DDD.Att05.Table;

         // The totals start at zero, not null, so an empty country list still stores 0 in both
         // table sums.
         decimal? excludedIncomeAmount = 0;
         decimal? excludedExpensesAmount = 0;

         foreach (Classes.Common.V002.DoubleTaxTableData.CountryRowData countryRow in tableData.CountryList)
         {
            decimal? excludedIncomeSum = 0;
            decimal? excludedExpensesSum = 0;

            foreach (Classes.Common.V002.DoubleTaxTableData.IncomeRowData incomeRow in countryRow.IncomeList)
            {
               excludedIncomeSum += NullToZero(incomeRow.ExcludedIncome);
               excludedExpensesSum += NullToZero(incomeRow.ExcludedExpenses);
            }

            // Example: income rows with ExcludedIncome of 100 and 50 give 150 here, and the same
            // 150 is then added to the table total.
            countryRow.ExcludedIncomeSum = excludedIncomeSum;
            countryRow.ExcludedExpensesSum = excludedExpensesSum;
            excludedIncomeAmount += countryRow.ExcludedIncomeSum;
            excludedExpensesAmount += countryRow.ExcludedExpensesSum;
         }

         tableData.ExcludedIncomeSum = excludedIncomeAmount;
         tableData.ExcludedExpensesSum = excludedExpensesAmount;
      }

      #endregion
   }
}
