/*
 * Fills in the Att05 totals. For each country it adds up the ExcludedIncome and ExcludedExpenses
 * of that country's income rows into the country's own sums, then adds those into the table's
 * sums. Any sums already stored are overwritten. Att05Validator compares these table sums with the
 * main form.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Common.V006;
using Quataza.Classes.Ddd.V006;

namespace Quataza.Validation.Ddd.V006
{
    internal class Att05Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var r = (Root) Root;
            
            var t = r.Envelope.Body.DDD_DDD.Att05.Table;
            // Both totals start at 0 rather than null, so an empty country list still yields 0. A
            // country with no income rows adds 0 to each total.
            decimal? allInclSum = 0;
            decimal? allExcSum = 0;
            
            foreach (var country in t.CountryList)
            {
                decimal? incInclSum = 0;
                decimal? incExcSum = 0;
                
                foreach (var incomeData in country.IncomeList)
                {
                    incInclSum += NullToZero(incomeData.ExcludedIncome);
                    incExcSum += NullToZero(incomeData.ExcludedExpenses);
                }
                
                country.ExcludedIncomeSum = incInclSum;
                country.ExcludedExpensesSum = incExcSum;
                
                // The table total is built from the country sums just stored. For example,
                // countries summing 100 and 40 give a table total of 140.
                allInclSum += country.ExcludedIncomeSum;
                allExcSum += country.ExcludedExpensesSum;
            }
            
            t.ExcludedIncomeSum = allInclSum;
            t.ExcludedExpensesSum = allExcSum;
        }
    }
}
