/*
 * Checks attachment 4. The combined Table A and Table B totals of excluded income and expenses
 * must match E90 and E280 on the main return. Each country row in either table is checked for a
 * valid code, at least one income row, no repeat within its table, and an IncomeType of at least
 * three characters. The table totals read here are the ones Att04Calculator stores.
 */
using Quataza.Classes.Ddpo.V006;
using Quataza.Validations.Common;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V006
{
    internal class Att04Validator : Validator
    {
        public override void ValidateInternal()
        {

            var root = (Quataza.Classes.Ddpo.V006.Root)Root;
            var att04 = root.Envelope.Body.DOD_DDPO.Att04;
            var ddpo = root.Envelope.Body.DOD_DDPO;

            // Both tables share one comparison, so a mismatch is reported on each table's total.
            // For example, 100 in Table A and 40 in Table B against E90 = 150 flags both tables.
            if (NullToZero(att04.TableA.ExcludedIncomeSum) + NullToZero(att04.TableB.ExcludedIncomeSum) != NullToZero(ddpo.E90))
            {
                att04.TableA.AddPropertyError("ExcludedIncomeSum","Skupaj znesek izvzetega prihodka(3) (Tabela A+B) mora biti enak 2.9 obračuna", WarningForBackEndAndErrorForOther);
                att04.TableB.AddPropertyError("ExcludedIncomeSum","Skupaj znesek izvzetega prihodka(3) (Tabela A+B) mora biti enak 2.9 obračuna", WarningForBackEndAndErrorForOther);
            }
          
            if (NullToZero(att04.TableA.ExcludedExpensesSum) + NullToZero(att04.TableB.ExcludedExpensesSum) != NullToZero(ddpo.E280))
            {
                att04.TableA.AddPropertyError("ExcludedExpensesSum","Skupaj znesek izvzetega odhodka(4) (Tabela A+B) mora biti enak 6.11 obračuna", WarningForBackEndAndErrorForOther);
                att04.TableB.AddPropertyError("ExcludedExpensesSum","Skupaj znesek izvzetega odhodka(4) (Tabela A+B) mora biti enak 6.11 obračuna", WarningForBackEndAndErrorForOther);
            }

            foreach (var priloga in att04.TableA.CountryList)
            {
                // The code is checked against the register for this form's version and application
                // type, so the same code can pass or fail depending on FormDescription.
                if ( !Quataza.Common.Registers.Registers.IsCountryCodeValid(priloga.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType) )
                { 
                    priloga.AddPropertyError("CountryCode", "Napačna šifra države v vrstici");
                }

                // An empty country is reported on its CountryCode property, the same property used
                // for the code and repeat errors.
                if (priloga.IncomeList.Count== 0)
                { 
                   priloga.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki");
                }

                // Every pair within Table A is compared, so both rows of a repeated code get an
                // error. A code used in both Table A and Table B is not compared across the
                // tables.
                foreach (var priloga1 in att04.TableA.CountryList)
                {
                    if (priloga != priloga1 && priloga.CountryCode == priloga1.CountryCode)
                    {
                        priloga.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah");
                        
                    }
                }

                foreach (var dohodek in priloga.IncomeList)
                {
                    // The null test comes first so Length is never read on null. Both cases give
                    // the same message, and a two-character value such as "ab" fails.
                    if (dohodek.IncomeType == null)
                    { 
                        dohodek.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    }
                    else if (dohodek.IncomeType.Length < 3)
                    {
                        dohodek.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    }

                }

            }

            // Table B gets the same rules as Table A, so a change to one loop has to be repeated
            // in the other to keep the two tables consistent.
            foreach (var priloga in att04.TableB.CountryList)
            {

                if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(priloga.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                {
                    priloga.AddPropertyError("CountryCode", "Napačna šifra države v vrstici");
                }

                if (priloga.IncomeList.Count == 0)
                {
                    priloga.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki");
                }

                foreach (var priloga1 in att04.TableB.CountryList)
                {
                    if (priloga != priloga1 && priloga.CountryCode == priloga1.CountryCode)
                    {
                        priloga.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah");

                    }
                }

                foreach (var dohodek in priloga.IncomeList)
                {
                    if (dohodek.IncomeType == null)
                    {
                        dohodek.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    }
                    else if (dohodek.IncomeType.Length < 3)
                    {
                        dohodek.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    }

                }
            }


        }
    }
}
