/*
 * Checks the double-taxation table of this attachment. The stored table sums must match two main
 * form fields. Each country row needs a valid code, at least one income row, and a code that no
 * other row repeats. Each income type needs at least three characters. The sum checks use the
 * configurable severity, while all the row checks are always recorded as errors.
 */
using Quataza.Classes.Common.V001;
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V001
{
    class Att05Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)base.Root;
            Att05 att05 = root.Envelope.Body.DDD_DDD.Att05;
            DDD_DDD dddpd = root.Envelope.Body.DDD_DDD;
            

            // The excluded amount of income total check
            if (base.NullToZero(dddpd.E50) != base.NullToZero(att05.Table.ExcludedIncomeSum))
            {
                // The error goes on the table's ExcludedIncomeSum. Its value is whatever the
                // calculator stored, so it is stale if that step has not run.
                dddpd.Att05.Table.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) mora biti enak 2.2 na osnovnem obrazcu", base.WarningForBackEndAndErrorForOther);
            }

            // The excluded amount of costs total check
            if (base.NullToZero(dddpd.E210) != base.NullToZero(att05.Table.ExcludedExpensesSum))
            {
                dddpd.Att05.Table.AddPropertyError("ExcludedExpensesSum", "Skupaj znesek izvzetega odhodka (4) mora biti enak 6.6 na osnovnem obrazcu", base.WarningForBackEndAndErrorForOther);
            }

            // Each country row is checked independently, and one row can collect several errors,
            // all keyed to CountryCode.
            foreach (DoubleTaxTableData.CountryRowData countryRow in att05.Table.CountryList)
            {
                // Check country code validity.
                if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(
                    countryRow.CountryCode,
                    base.FormDescription.VersionNumber,
                    base.FormDescription.ApplicationType))
                {
                    // Whether a code counts as valid depends on the form's version number and
                    // application type, as well as on the code itself.
                    countryRow.AddPropertyError("CountryCode", "Napačna šifra države v vrstici", ErrorType.Critical);
                }

                // Country must have at least one row.
                if (countryRow.IncomeList.Count == 0)
                {
                    // This rule is reported under CountryCode because the country row has no field
                    // of its own for it.
                    countryRow.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki", ErrorType.Critical);
                }

                // Check to make sure there are no dublicates
                foreach (DoubleTaxTableData.CountryRowData ctryR in att05.Table.CountryList)
                {
                    // Rows are compared by reference, so each row skips itself. Two distinct rows
                    // with the same code are both flagged. With three rows sharing a code, each of
                    // them gets two errors.
                    if (countryRow != ctryR)
                    {
                        // String equality in C# is ordinal and case-sensitive, so codes differing
                        // only in case are not treated as duplicates. Two rows with null codes
                        // count as equal.
                        if (countryRow.CountryCode == ctryR.CountryCode)
                        {
                            countryRow.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah", ErrorType.Critical);
                        }
                    }

                }

                // Checking if the type of income that is in the string has at least 3 characters
                foreach (DoubleTaxTableData.IncomeRowData incomeRow in countryRow.IncomeList)
                {
                    // A null income type fails here. The separate branch below avoids reading
                    // Length on null.
                    if (incomeRow.IncomeType == null)
                    {
                        incomeRow.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                    }
                    else if (incomeRow.IncomeType.Length < 3)
                    {
                        // An empty string fails because its length is 0, and "ab" fails too. Any
                        // three characters pass, including three spaces.
                        incomeRow.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                    }
                    
                }




            }
        }
    }
}
