/*
 * Checks the attachment table: its two totals must match lines of the main form, and each country
 * row needs a code the register accepts, no repeat of that code, at least one income row, and an
 * income type on every income row.
 */
using Quataza.Classes.Ddd.V004;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V004
{
    internal class Att05Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)Root;

            Att05 att05 = root.Envelope.Body.DDD_DDD.Att05;
            var ddd = root.Envelope.Body.DDD_DDD;

            #region total income and expenses
            // Empty values count as zero on both sides, so an empty main line against a table
            // total of 0 passes.
            if (NullToZero(ddd.E50) != NullToZero(att05.Table.ExcludedIncomeSum))
            {
                ddd.Att05.Table.AddPropertyError("ExcludedIncomeSum",
                    "Skupaj znesek izvzetega prihodka(3) mora biti enak 2.2 na osnovnem obrazcu", WarningForBackEndAndErrorForOther);
            }
            if (NullToZero(ddd.E210) != NullToZero(att05.Table.ExcludedExpensesSum))
            {
                ddd.Att05.Table.AddPropertyError("ExcludedExpensesSum",
                    "Skupaj znesek izvzetega odhodka (4) mora biti enak 6.7 na osnovnem obrazcu", WarningForBackEndAndErrorForOther);
            }
            #endregion

            #region validate country list
            foreach (var row in att05.Table.CountryList)
            {
                // Besides the code, the register lookup is given this form's version number and
                // application type.
                if (!Registers.IsCountryCodeValid(row.CountryCode, FormDescription.VersionNumber,
                    FormDescription.ApplicationType))
                {
                    row.AddPropertyError("CountryCode", "Napačna šifra države v vrstici", ErrorType.Critical);
                }
                // An empty income list is reported on the country row's CountryCode field, since
                // there is no income row to carry it.
                if (row.IncomeList.Count == 0)
                {
                    row.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki", ErrorType.Critical);
                }
                // Each row is compared with every other row, so both rows of a duplicate pair are
                // flagged: codes A, B, A flag rows 1 and 3 once each, and a code used three times
                // flags each of its rows twice.
                foreach (var checkRow in att05.Table.CountryList)
                {
                    if (row != checkRow)
                    {
                        if (row.CountryCode == checkRow.CountryCode)
                        {
                            row.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah", ErrorType.Critical);
                        }
                    }
                }
                foreach (var row1 in row.IncomeList)
                {
                    // Null and too-short values get the same message; a type of 2 characters fails
                    // and one of 3 passes.
                    if (row1.IncomeType == null)
                    {
                        row1.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                    }
                    else if (row1.IncomeType.Length < 3)
                    {
                        row1.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                    }
                }
            }
            #endregion
        }
    }
}
