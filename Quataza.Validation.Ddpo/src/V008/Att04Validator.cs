/*
 * Checks Att04 against its calculated sums and its row data. It first compares the combined table
 * A and B totals for excluded income and excluded expenses with the return's E90 and E280. It then
 * checks every country row of each table: the country code must be valid and unique, the row must
 * have at least one income row, and each income type must be at least three long. Errors are
 * attached to the table, country row or income row concerned, and the loops go on after each
 * error, so one run collects every problem found. Tables A and B are checked separately, so the
 * same country may appear once in each.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V008
{
    internal class Att04Validator : Validator
    {

        public override void ValidateInternal()
        {
            Root root = (Root) Root;
            var att04 = root.Envelope.Body.DOD_DDPO.Att04;
            var dod = root.Envelope.Body.DOD_DDPO;

            // Income from both tables is compared as one sum. For example, A of 300 plus B of 200
            // must equal an E90 of 500. On a mismatch, the same error is put on both tables'
            // ExcludedIncomeSum.
            if (NullToZero(att04.TableA.ExcludedIncomeSum) + NullToZero(att04.TableB.ExcludedIncomeSum) !=
                NullToZero(dod.E90))
            {
                dod.Att04.TableA.AddPropertyError("ExcludedIncomeSum",
                    "Skupaj znesek izvzetega prihodka(3) (Tabela A+B) mora biti enak 2.9 obračuna");
                dod.Att04.TableB.AddPropertyError("ExcludedIncomeSum",
                    "Skupaj znesek izvzetega prihodka(3) (Tabela A+B) mora biti enak 2.9 obračuna");
            }

            // Expenses follow the same rule against E280 and are reported on both tables'
            // ExcludedExpensesSum.
            if (NullToZero(att04.TableA.ExcludedExpensesSum) + NullToZero(att04.TableB.ExcludedExpensesSum) !=
                NullToZero(dod.E280))
            {
                dod.Att04.TableA.AddPropertyError("ExcludedExpensesSum",
                    "Skupaj znesek izvzetega odhodka(4) (Tabela A+B) mora biti enak 6.11 obračuna");
                dod.Att04.TableB.AddPropertyError("ExcludedExpensesSum",
                    "Skupaj znesek izvzetega odhodka(4) (Tabela A+B) mora biti enak 6.11 obračuna");
            }

            foreach (var countryRowData in att04.TableA.CountryList)
            {
                // Validity is judged using the form's version number and application type as well
                // as the code itself.
                if (!Registers.IsCountryCodeValid(countryRowData.CountryCode, FormDescription.VersionNumber,
                    FormDescription.ApplicationType))
                {
                    countryRowData.AddPropertyError("CountryCode", "Napačna šifra države v vrstici");
                }

                // A country with no income rows is reported on its CountryCode property.
                if (countryRowData.IncomeList.Count == 0)
                {
                    countryRowData.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki");
                }

                // Each row is compared with every other row of the same table. When two rows share
                // a code, both get the error, and a row whose code appears in three rows gets it
                // twice. Skipping the row itself keeps it from matching itself.
                foreach (var countryData in att04.TableA.CountryList)
                {
                    if (countryRowData == countryData) continue;
                    if (countryRowData.CountryCode == countryData.CountryCode)
                    {
                        countryRowData.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah");
                    }
                }

                foreach (var incomeRow in countryRowData.IncomeList)
                {
                    // The null case is tested first, so Length is never read on null. A type of
                    // length 2 fails and one of length 3 passes, with the same message in both
                    // failing cases.
                    if (incomeRow.IncomeType == null)
                    {
                        incomeRow.AddPropertyError("IncomeType",
                            "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    }
                    else if (incomeRow.IncomeType.Length < 3)
                    {
                        incomeRow.AddPropertyError("IncomeType",
                            "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    }
                }
            }

            // Table B gets the same row checks, and duplicates are looked for only within table B.
            foreach (var countryRowData in att04.TableB.CountryList)
            {
                if (!Registers.IsCountryCodeValid(countryRowData.CountryCode, FormDescription.VersionNumber,
                    FormDescription.ApplicationType))
                {
                    countryRowData.AddPropertyError("CountryCode", "Napačna šifra države v vrstici");
                }

                if (countryRowData.IncomeList.Count == 0)
                {
                    countryRowData.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki");
                }

                foreach (var countryData in att04.TableB.CountryList)
                {
                    if (countryRowData == countryData) continue;
                    if (countryRowData.CountryCode == countryData.CountryCode)
                    {
                        countryRowData.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah");
                    }
                }

                foreach (var incomeRow in countryRowData.IncomeList)
                {
                    if (incomeRow.IncomeType == null)
                    {
                        incomeRow.AddPropertyError("IncomeType",
                            "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    }
                    else if (incomeRow.IncomeType.Length < 3)
                    {
                        incomeRow.AddPropertyError("IncomeType",
                            "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    }
                }
            }
        }
    }
}
