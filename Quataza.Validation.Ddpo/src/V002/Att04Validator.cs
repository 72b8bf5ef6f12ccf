/*
 * Validates attachment 4 of the V002 form. It first checks that excluded income summed over tables
 * A and B equals E90, and that excluded expenses equal E280, using the totals that Att04Calculator
 * stores. Then, separately for each table, every country needs a code accepted by Registers, at
 * least one income row and a code not repeated in that table. Every income row needs an IncomeType
 * of at least three characters. Country and income failures are critical, while the two sum checks
 * use WarningForBackEndAndErrorForOther.
 */
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using ClassesDdpoV002 = Quataza.Classes.Ddpo.V002;

namespace Quataza.Validation.Ddpo.V002
{
    internal class Att04Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (ClassesDdpoV002.Root) this.Root;
            var att04 = root.Envelope.Body.DOD_DDPO.Att04;
            var ddpo = root.Envelope.Body.DOD_DDPO;

            // Nulls count as zero on both sides; table A 100 and table B 50 pass when E90 is 150,
            // while an E90 of 140 puts an error on both tables.
            if (NullToZero(att04.TableA.ExcludedIncomeSum) + NullToZero(att04.TableB.ExcludedIncomeSum) != NullToZero(ddpo.E90))
            {
                ddpo.Att04.TableA.AddPropertyError(nameof(ddpo.Att04.TableA.ExcludedIncomeSum), $"Skupaj znesek izvzetega prihodka(3) (Tabela A+B) mora biti enak 2.7 obračuna", WarningForBackEndAndErrorForOther);
                ddpo.Att04.TableB.AddPropertyError(nameof(ddpo.Att04.TableB.ExcludedIncomeSum), $"Skupaj znesek izvzetega prihodka(3) (Tabela A+B) mora biti enak 2.7 obračuna", WarningForBackEndAndErrorForOther);

            }
            
            if (NullToZero(att04.TableA.ExcludedExpensesSum) + NullToZero(att04.TableB.ExcludedExpensesSum) != NullToZero(ddpo.E280))
            {
                ddpo.Att04.TableA.AddPropertyError(nameof(ddpo.Att04.TableA.ExcludedExpensesSum), $"Skupaj znesek izvzetega odhodka(4) (Tabela A+B) mora biti enak 6.11 obračuna", WarningForBackEndAndErrorForOther);
                ddpo.Att04.TableB.AddPropertyError(nameof(ddpo.Att04.TableB.ExcludedExpensesSum), $"Skupaj znesek izvzetega odhodka(4) (Tabela A+B) mora biti enak 6.11 obračuna", WarningForBackEndAndErrorForOther);
            }



            //Table A validations
            foreach (var country in att04.TableA.CountryList)
            {
                // The code is checked against the version number and application type from
                // FormDescription.
                if (!Registers.IsCountryCodeValid(country.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                {
                    country.AddPropertyError(nameof(country.CountryCode), "Napačna šifra države v vrstici", ErrorType.Critical);
                }
                // The empty-list error is attached to CountryCode, so it is reported on the
                // country code field.
                if (country.IncomeList.Count == 0)
                {
                    country.AddPropertyError(nameof(country.CountryCode), "Država nima nobene vrstice s podatki", ErrorType.Critical);
                }
                // Only countries of the same table are compared, so a code listed once in A and
                // once in B is not flagged, while both copies inside one table are.
                foreach (var country2 in att04.TableA.CountryList)
                {
                    if (country != country2 && country.CountryCode == country2.CountryCode)
                    {
                        country.AddPropertyError(nameof(country.CountryCode), "Ista država se ne sme ponoviti v več vrsticah", ErrorType.Critical);
                    }
                }

                foreach (var income in country.IncomeList)
                {
                    // A null IncomeType and one shorter than three characters get the same
                    // message; an empty string takes the length branch, and abc passes while ab
                    // fails.
                    if (income.IncomeType == null)
                    {
                        income.AddPropertyError(nameof(income.IncomeType), "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                    }
                    else if (income.IncomeType.Length < 3)
                    {
                        income.AddPropertyError(nameof(income.IncomeType), "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                    }
                }
            }

            //Table B validations

            foreach (var country in att04.TableB.CountryList)
            {
                // Table B applies the same country and income rules as table A, with duplicates
                // sought only within table B.
                if (!Registers.IsCountryCodeValid(country.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                {
                    country.AddPropertyError(nameof(country.CountryCode), "Napačna šifra države v vrstici", ErrorType.Critical);
                }
                if (country.IncomeList.Count == 0)
                {
                    country.AddPropertyError(nameof(country.CountryCode), "Država nima nobene vrstice s podatki", ErrorType.Critical);
                }
                foreach (var country2 in att04.TableB.CountryList)
                {
                    if (country != country2 && country.CountryCode == country2.CountryCode)
                    {
                        country.AddPropertyError(nameof(country.CountryCode), "Ista država se ne sme ponoviti v več vrsticah", ErrorType.Critical);
                    }
                }

                foreach (var income in country.IncomeList)
                {
                    if (income.IncomeType == null)
                    {
                        income.AddPropertyError(nameof(income.IncomeType), "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                    }
                    else if (income.IncomeType.Length < 3)
                    {
                        income.AddPropertyError(nameof(income.IncomeType), "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                    }
                }
            }
        }
    }
}
