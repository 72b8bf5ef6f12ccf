/*
 * Sums the exempt foreign income and expenses of one attachment and writes the totals back into
 * the form model, once per country row and once for the whole table. Each country's lines are
 * added up and stored on that country, and the table totals are then built from those stored
 * values.
 */
namespace Quataza.Validation.Ddd.V003
{
	using Quataza.Validations;
	using Quataza.Validations.Common;
	using Quataza.Classes.Ddd.V003;

	///<summary>
	/// Razred za izračun atributa Att05 za Ddd_DDD
	///</summary>	
	internal class Att05Calculator : Calculator
    {
		///<summary>
		/// Metoda za izračun področja "Att05" za Ddd_Ddd
		///</summary>
		protected override void CalculateInternal()
        {
            var root = (Root)Root;
            var table = root.Envelope.Body.DDD_DDD.Att05.Table;

            // Totals start at 0 rather than null, so a table with no country rows ends with both
            // sums set to 0.
            decimal? excludedIncomeSum = 0;
            decimal? excludedExpensesSum = 0;

            foreach (var item in table.CountryList)
            {
                decimal? excludedIncome = 0;
                decimal? excludedExpenses = 0;

                foreach (var income in item.IncomeList)
                {
                    excludedIncome += NullToZero(income.ExcludedIncome);
                    excludedExpenses += NullToZero(income.ExcludedExpenses);
                }
                item.ExcludedIncomeSum = excludedIncome;
                item.ExcludedExpensesSum = excludedExpenses;

                excludedIncomeSum += item.ExcludedIncomeSum;
                excludedExpensesSum += item.ExcludedExpensesSum;
            }
            table.ExcludedIncomeSum = excludedIncomeSum;
            table.ExcludedExpensesSum = excludedExpensesSum;
        }
    }
}
