/*
 * Totals the excluded income and excluded expenses of attachment 4 at two levels, for Table A and
 * for Table B. Each country's income rows are summed into that country's ExcludedIncomeSum and
 * ExcludedExpensesSum, and those country sums are added into the table's own totals. Both tables
 * go through the same steps with separate accumulators, so neither table's totals include the
 * other's.
 */
using Quataza.Classes.Common.V006;
using Quataza.Classes.Ddpo.V006;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V006
{
    public class Att04Calculator : Calculator
    {        
        protected override void CalculateInternal()
        {
            var root = (Quataza.Classes.Ddpo.V006.Root)Root;
            var dataTableA = root.Envelope.Body.DOD_DDPO.Att04.TableA;
            var dataTableB = root.Envelope.Body.DOD_DDPO.Att04.TableB;

            decimal? excludedIncomeSum = 0;
            decimal? excludedExpensesSum = 0;

            foreach (var priloga in dataTableA.CountryList)
            {
                // Reset for every country, so a country with no income rows gets sums of 0.
                decimal? excludedIncomeSumCountry = 0;
                decimal? excludedExpensesSumCountry = 0;

                foreach (var dohodek in priloga.IncomeList)
                {
                    excludedIncomeSumCountry = excludedIncomeSumCountry + NullToZero(dohodek.ExcludedIncome);
                    excludedExpensesSumCountry = excludedExpensesSumCountry + NullToZero(dohodek.ExcludedExpenses);                    
                }

                priloga.ExcludedIncomeSum = excludedIncomeSumCountry;
                priloga.ExcludedExpensesSum = excludedExpensesSumCountry;

                // Adds the value just stored on the country, so the table total equals the sum of
                // its country totals. For example, countries with income 100 and 40 give 140.
                excludedIncomeSum = excludedIncomeSum + priloga.ExcludedIncomeSum;
                excludedExpensesSum = excludedExpensesSum + priloga.ExcludedExpensesSum;
            }

            dataTableA.ExcludedIncomeSum = excludedIncomeSum;
            dataTableA.ExcludedExpensesSum = excludedExpensesSum;

            // Separate accumulators keep Table B's totals apart from Table A's.
            decimal? excludedIncomeSum1 = 0;
            decimal? excludedExpensesSum1 = 0;

            foreach (var priloga in dataTableB.CountryList)
            {
                decimal? excludedIncomeSumCountry = 0;
                decimal? excludedExpensesSumCountry = 0;

                foreach (var dohodek in priloga.IncomeList)
                {
                    excludedIncomeSumCountry = excludedIncomeSumCountry + NullToZero(dohodek.ExcludedIncome);
                    excludedExpensesSumCountry = excludedExpensesSumCountry + NullToZero(dohodek.ExcludedExpenses);
                }

                priloga.ExcludedIncomeSum = excludedIncomeSumCountry;
                priloga.ExcludedExpensesSum = excludedExpensesSumCountry;

                excludedIncomeSum1 = excludedIncomeSum1 + priloga.ExcludedIncomeSum;
                excludedExpensesSum1 = excludedExpensesSum1 + priloga.ExcludedExpensesSum;
            }

            dataTableB.ExcludedIncomeSum = excludedIncomeSum1;
            dataTableB.ExcludedExpensesSum = excludedExpensesSum1;

        }
    }
}
