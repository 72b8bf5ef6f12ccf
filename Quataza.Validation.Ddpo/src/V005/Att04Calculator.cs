/*
 * Fills in the totals of attachment 4: for each country in TableA and then TableB it adds up
 * ExcludedIncome and ExcludedExpenses over the income rows, stores the sums on the country, and
 * adds them into the table's ExcludedIncomeSum and ExcludedExpensesSum. Att04Validator compares
 * these table totals with E90 and E280, so they match the rows only after this has run.
 */
using Quataza.Classes.Ddpo.V005;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V005
{
    public class Att04Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root                                    root  = (Root)this.Root;
            Quataza.Classes.Common.V005.DoubleTaxTableData TableA = root.Envelope.Body.DOD_DDPO.Att04.TableA;
            Quataza.Classes.Common.V005.DoubleTaxTableData TableB = root.Envelope.Body.DOD_DDPO.Att04.TableB;
            decimal?  SumIncomeA = 0;
            decimal?  SumExpencesA = 0;
            decimal?  SumIncomeB = 0;
            decimal?  SumExpencesB = 0;



            foreach (var country in TableA.CountryList)
            {
                // Sums start at 0 and null amounts count as zero, so a country with no income rows
                // gets 0 rather than null; the same holds for a table with no countries.
                decimal? SumCountryIncome = 0;
                decimal? SumCountryExpences = 0;
                foreach (var income in country.IncomeList)
                {
                    SumCountryIncome    += this.NullToZero(income.ExcludedIncome);
                    SumCountryExpences  += this.NullToZero(income.ExcludedExpenses);
                }
                country.ExcludedIncomeSum    = SumCountryIncome;
                country.ExcludedExpensesSum  = SumCountryExpences;
                // The table total is built from the stored country sums, so country and table
                // values agree.
                SumIncomeA   += country.ExcludedIncomeSum;
                SumExpencesA += country.ExcludedExpensesSum;
            }

            TableA.ExcludedIncomeSum   = SumIncomeA;
            TableA.ExcludedExpensesSum = SumExpencesA;


            foreach (var country in TableB.CountryList)
            {

                decimal? SumCountryIncome = 0;
                decimal? SumCountryExpences = 0;
                foreach (var income in country.IncomeList)
                {
                    SumCountryIncome += this.NullToZero(income.ExcludedIncome);
                    SumCountryExpences += this.NullToZero(income.ExcludedExpenses);
                }
                country.ExcludedIncomeSum = SumCountryIncome;
                country.ExcludedExpensesSum = SumCountryExpences;
                SumIncomeB += country.ExcludedIncomeSum;
                SumExpencesB += country.ExcludedExpensesSum;
            }




            TableB.ExcludedIncomeSum   = SumIncomeB;
            TableB.ExcludedExpensesSum = SumExpencesB;


        }
    }
}
