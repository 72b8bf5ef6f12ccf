/*
 * Totals and checks the Att05 double-tax table. Att05Calculator walks each country row's income
 * rows, stores per-country sums of excluded income and expenses on that row, and stores grand
 * totals on the table. Att05Validator compares those table totals with main-form E50 and E210,
 * then checks each country row and income row. It reads whatever totals the table holds when it
 * runs.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V005;
using Quataza.Classes.Common.V005;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddd.V005
{
    class Att05Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root rootC = (Root)this.Root;
            DoubleTaxTableData table = rootC.Envelope.Body.DDD_DDD.Att05.Table;

            // The grand totals start at 0 rather than null, so an empty CountryList still writes 0
            // to the table.
            decimal? excludedIncomeSum = 0;
            decimal? excludedExpensesSum = 0;

            foreach (Quataza.Classes.Common.V005.DoubleTaxTableData.CountryRowData item in table.CountryList)
            {
                decimal? excludedIncomeSum_row = 0;
                decimal? excludedExpensesSum_row = 0;

                foreach (Quataza.Classes.Common.V005.DoubleTaxTableData.IncomeRowData item2 in item.IncomeList)
                {
                    // Example: income rows with excluded income 100 and 50 give the country 150. A
                    // second country with 30 brings the table total to 180.
                    excludedIncomeSum_row = excludedIncomeSum_row + NullToZero(item2.ExcludedIncome);
                    excludedExpensesSum_row = excludedExpensesSum_row + NullToZero(item2.ExcludedExpenses);
                }

                // Each per-country sum is stored on its row before it is added to the grand total,
                // so after a run the row figures add up to the table figures.
                item.ExcludedIncomeSum = excludedIncomeSum_row;
                item.ExcludedExpensesSum = excludedExpensesSum_row;
                excludedIncomeSum = excludedIncomeSum + item.ExcludedIncomeSum;
                excludedExpensesSum = excludedExpensesSum + item.ExcludedExpensesSum;

            }

            table.ExcludedIncomeSum = excludedIncomeSum;
            table.ExcludedExpensesSum = excludedExpensesSum;
        }
    }

    class Att05Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root rootC = (Root)this.Root;
            Quataza.Classes.Ddd.V005.Att05 att05 = rootC.Envelope.Body.DDD_DDD.Att05;
            Quataza.Classes.Ddd.V005.DDD_DDD ddd = rootC.Envelope.Body.DDD_DDD;


            // These comparisons use the table sums that Att05Calculator writes, and any error is
            // placed on the table property.
            if (NullToZero(ddd.E50) != NullToZero(att05.Table.ExcludedIncomeSum))
                ddd.Att05.Table.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) mora biti enak 2.2 na osnovnem obrazcu", WarningForBackEndAndErrorForOther);

            if (NullToZero(ddd.E210) != NullToZero(att05.Table.ExcludedExpensesSum))
                ddd.Att05.Table.AddPropertyError("ExcludedExpensesSum", "Skupaj znesek izvzetega odhodka (4) mora biti enak 6.7 na osnovnem obrazcu", WarningForBackEndAndErrorForOther);

            foreach (Quataza.Classes.Common.V005.DoubleTaxTableData.CountryRowData item in att05.Table.CountryList)
            {
                // The country checks call the overload without a severity argument, unlike the
                // total checks above. Validity is judged against the register for this form's
                // version number and application type.
                if (!Registers.IsCountryCodeValid(item.CountryCode, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
                    item.AddPropertyError("CountryCode", "Napačna šifra države v vrstici");

                // This code is rejected with its own message even when the register accepts it.
                if (item.CountryCode == "705")
                    item.AddPropertyError("CountryCode", "Podatkov za Slovenijo ne vnašate v to prilogo");

                if (item.IncomeList.Count == 0)
                    item.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki");

                // Every row is compared with every other row, so both rows of a pair are flagged.
                // A code that appears three times gives each of those rows two errors.
                foreach (Quataza.Classes.Common.V005.DoubleTaxTableData.CountryRowData item1 in att05.Table.CountryList)
                {
                    if (item != item1 && item.CountryCode == item1.CountryCode)
                        item.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah");
                }

                foreach (Quataza.Classes.Common.V005.DoubleTaxTableData.IncomeRowData item2 in item.IncomeList)
                {
                    // Null and strings shorter than three characters get the same message. For
                    // example, "ab" fails and "abc" passes, and spaces count toward the length.
                    if (item2.IncomeType == null)
                        item2.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    else
                       if (item2.IncomeType.Length < 3)
                        item2.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");

                }
            }
        }
    }
}
