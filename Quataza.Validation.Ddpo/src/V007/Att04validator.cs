/*
 * Checks the Att04 attachment of a DOD_DDPO form in two stages: first the summed totals of tables
 * A and B against the form fields E90 and E280, then every country row of each table and its
 * income rows. Each problem is attached to the offending object through AddPropertyError instead
 * of being thrown, so one run collects all errors. Missing numbers count as zero through
 * NullToZero.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V007;

namespace Quataza.Validation.Ddpo.V007
{
    class Att04Validator:Validator
    {
        public override void ValidateInternal()
        {
            // The cast throws if Root holds an object of any other type.
            Root root = (Root)Root;

            Att04 ddpoD_2_5=root.Envelope.Body.DOD_DDPO.Att04;
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
            // For example, A = 100, B = null and E90 = 100 gives 100 + 0 = 100, so no error is
            // added. On a mismatch both tables are marked, since either one could hold the wrong
            // amount.
            if (NullToZero(ddpoD_2_5.TableA.ExcludedIncomeSum) + NullToZero(ddpoD_2_5.TableB.ExcludedIncomeSum)
                != NullToZero(ddpo.E90))
            {
                ddpo.Att04.TableA.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) (Tabela A+B) mora biti enak 2.9 obračuna");
                ddpo.Att04.TableB.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) (Tabela A+B) mora biti enak 2.9 obračuna");
            }
            if (NullToZero(ddpoD_2_5.TableA.ExcludedExpensesSum) + NullToZero(ddpoD_2_5.TableB.ExcludedExpensesSum)
                != NullToZero(ddpo.E280))
            {
                ddpo.Att04.TableA.AddPropertyError("ExcludedExpensesSum", "Skupaj znesek izvzetega odhodka(4) (Tabela A+B) mora biti enak 6.11 obračuna");
                ddpo.Att04.TableB.AddPropertyError("ExcludedExpensesSum", "Skupaj znesek izvzetega odhodka(4) (Tabela A+B) mora biti enak 6.11 obračuna");
            }

            // Each row's country code is looked up in the register for this form's version and
            // application type. A row must also have at least one income row, and its code must be
            // unique within the table.
            foreach (var countryRow in ddpoD_2_5.TableA.CountryList)
            {
                if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(countryRow.CountryCode,this.FormDescription.VersionNumber,this.FormDescription.ApplicationType))
                    countryRow.AddPropertyError("CountryCode", "Napačna šifra države v vrstici");
                if (countryRow.IncomeList.Count == 0)
                    countryRow.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki");
                // The pairwise scan skips the row itself by reference. Every duplicate row is
                // flagged, so three rows with one code each get two errors.
                foreach (var c in ddpoD_2_5.TableA.CountryList)
                    if (countryRow != c && countryRow.CountryCode == c.CountryCode)
                        countryRow.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah");
                foreach (var income in countryRow.IncomeList)
                {
                    // Null is tested first so that Length is never read on null. Both cases add
                    // the same message.
                    if (income.IncomeType == null)
                        income.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    else
                        if (income.IncomeType.Length < 3)
                            income.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");

                }

            }
            // Table B follows the same rules, but duplicates are only sought within B, so one
            // country in both A and B is not flagged.
            foreach (var countryRow in ddpoD_2_5.TableB.CountryList)
            {
                if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(countryRow.CountryCode, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
                    countryRow.AddPropertyError("CountryCode", "Napačna šifra države v vrstici");
                if (countryRow.IncomeList.Count == 0)
                    countryRow.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki");
                foreach (var c in ddpoD_2_5.TableB.CountryList)
                    if (countryRow != c && countryRow.CountryCode == c.CountryCode)
                        countryRow.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah");
                foreach (var income in countryRow.IncomeList)
                {
                    if (income.IncomeType == null)
                        income.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    else
                        if (income.IncomeType.Length < 3)
                            income.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");

                }

            }

        }

    }

}
