/*
 * Fills the Att05 double taxation table with derived totals: for each country row it sums
 * ExcludedIncome and ExcludedExpenses over its income rows, stores them on the country, then adds
 * them into table-wide sums stored on the table, which Att05Validator compares with the main form.
 */
using Quataza.Validations.Common;
using c = Quataza.Classes.Common.V007;
using r = Quataza.Classes.Ddd.V007;

namespace Quataza.Validation.Ddd.V007
{
	class Att05Calculator : Calculator
	{
		protected override void CalculateInternal ()
		{
			var root = (r.Root) Root;

			c.DoubleTaxTableData table = root.Envelope.Body.DDD_DDD.Att05.Table;
			// Starting at 0 rather than null matters, because adding to a null decimal? stays
			// null; a table or country with no rows therefore ends with 0.
			decimal? allSumDoubleTaxIncome = 0;
			decimal? allSumDoubleTaxExspenses = 0;

			foreach (c.DoubleTaxTableData.CountryRowData country in table.CountryList)
			{
				decimal? sumDoubleTaxIncomeCountry = 0;
				decimal? sumDoubleTaxExspensesCountry = 0;
				foreach (c.DoubleTaxTableData.IncomeRowData income in country.IncomeList)
				{
					sumDoubleTaxIncomeCountry += NullToZero(income.ExcludedIncome);
					sumDoubleTaxExspensesCountry += NullToZero(income.ExcludedExpenses);
				}
				country.ExcludedIncomeSum = sumDoubleTaxIncomeCountry;
				country.ExcludedExpensesSum = sumDoubleTaxExspensesCountry;

				allSumDoubleTaxIncome = allSumDoubleTaxIncome + country.ExcludedIncomeSum;
				allSumDoubleTaxExspenses = allSumDoubleTaxExspenses + country.ExcludedExpensesSum;
			}
			table.ExcludedIncomeSum = allSumDoubleTaxIncome;
			table.ExcludedExpensesSum = allSumDoubleTaxExspenses;
		}
	}
}
