/*
 * Checks Att04 of the DDPO form and attaches errors to the objects at fault instead of stopping at
 * the first problem. First, the combined Table A and Table B excluded income and expense sums,
 * which Att04Calculator writes, are compared with the DOD_DDPO fields E90 and E280. Then every
 * country row in each table is checked. It needs a valid country code, at least one income row and
 * a code not repeated within its table. Each of its income rows needs an IncomeType of at least
 * three characters.
 */
using Quataza.Classes.Ddpo.V003;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V003
{
    class Att04Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)Root;

            Att04 att04 = root.Envelope.Body.DOD_DDPO.Att04;
            DOD_DDPO dod = root.Envelope.Body.DOD_DDPO;

            // The two tables are added before comparing, so an amount split between them can still
            // match. For example, A 300 plus B 200 passes against an E90 of 500. On a mismatch the
            // same error is put on both tables, so each one shows it.
            if ((NullToZero(att04.TableA.ExcludedIncomeSum) + NullToZero(att04.TableB.ExcludedIncomeSum)) != NullToZero(dod.E90))
            {
                dod.Att04.TableA.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) (Tabela A+B) mora biti enak 2.7 obračuna",WarningForBackEndAndErrorForOther);
                dod.Att04.TableB.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) (Tabela A+B) mora biti enak 2.7 obračuna", WarningForBackEndAndErrorForOther);
            }
			
			if ((NullToZero(att04.TableA.ExcludedExpensesSum) + NullToZero(att04.TableB.ExcludedExpensesSum)) != NullToZero(dod.E280))
			{
                dod.Att04.TableA.AddPropertyError("ExcludedExpensesSum", "Skupaj znesek izvzetega odhodka(4) (Tabela A+B) mora biti enak 6.11 obračuna", WarningForBackEndAndErrorForOther);
                dod.Att04.TableB.AddPropertyError("ExcludedExpensesSum", "Skupaj znesek izvzetega odhodka(4) (Tabela A+B) mora biti enak 6.11 obračuna", WarningForBackEndAndErrorForOther);
			}


            // Table A
            foreach (var country in att04.TableA.CountryList)
            {
                // The code is checked along with the form's version number and application type
                // from FormDescription.
                if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(country.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                {
                    country.AddPropertyError("CountryCode", "Napačna šifra države v vrstici");
                }

                // An empty country has no income row to carry the error, so the error goes on its
                // CountryCode.
                if (country.IncomeList.Count == 0)
                {
                    country.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki");
                }

                // This compares every pair in the list and reports on each member of a duplicate
                // group. With two rows using the same code, both get the error. With three,
                // AddPropertyError is called twice for each. The reference inequality stops a row
                // from matching itself.
                foreach (var anotherCountry in att04.TableA.CountryList)
                {
                    if (country != anotherCountry && country.CountryCode == anotherCountry.CountryCode)
                    {
                        country.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah");
                    }
                }

                foreach (var income in country.IncomeList)
                {
                    // Null is tested first so that the Length check never dereferences null. Both
                    // cases give the same message.
                    if (income.IncomeType == null)
                    {
                        income.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    }
                    else if (income.IncomeType.Length < 3)
                    {
                        income.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    }
                }
            }

            // Table B
            foreach (var country in att04.TableB.CountryList)
            {
                // Table B rows get the same checks as Table A. Duplicates are only found within
                // one table, so a code that appears in both A and B is not flagged here.
                if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(country.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                {
                    country.AddPropertyError("CountryCode", "Napačna šifra države v vrstici");
                }

                if (country.IncomeList.Count == 0)
                {
                    country.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki");
                }

                foreach (var anotherCountry in att04.TableB.CountryList)
                {
                    if (country != anotherCountry && country.CountryCode == anotherCountry.CountryCode)
                    {
                        country.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah");
                    }
                }

                foreach (var income in country.IncomeList)
                {
                    if (income.IncomeType == null)
                    {
                        income.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    }
                    else if (income.IncomeType.Length < 3)
                    {
                        income.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    }
                }
            }
        }
    }
}
