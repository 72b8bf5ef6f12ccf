/*
 * Checks attachment 4 of the DDPO return: first that the income and expense totals of TableA plus
 * TableB equal E90 and E280 of the main return, then, for each table separately, that every
 * country row has a valid code, at least one income row, no repeated code, and an income type of
 * at least three characters. The totals are read as stored, so they come from Att04Calculator when
 * it has run; null totals and null return fields count as zero. Errors on the tables, countries
 * and income rows are the only output.
 */
using Quataza.Classes.Ddpo.V005;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V005
{
    internal class Att04Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root        root                      = (Root)this.Root;
            Att04       Att4                      = root.Envelope.Body.DOD_DDPO.Att04;
            DOD_DDPO    dodDDPO                   = root.Envelope.Body.DOD_DDPO;




            #region 90

            // Example: TableA 100 plus TableB 50 against an E90 of 150 passes; against 140 both
            // tables get the same error, as the mismatch belongs to their sum rather than to one
            // table.
            if (this.NullToZero(Att4.TableA.ExcludedIncomeSum) + this.NullToZero(Att4.TableB.ExcludedIncomeSum) != this.NullToZero(dodDDPO.E90))
            {
                dodDDPO.Att04.TableA.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) (Tabela A+B) mora biti enak 2.9 obračuna", this.WarningForBackEndAndErrorForOther);
                dodDDPO.Att04.TableB.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) (Tabela A+B) mora biti enak 2.9 obračuna", this.WarningForBackEndAndErrorForOther);
            }
            // The same check for expenses against E280.
            if (this.NullToZero(Att4.TableA.ExcludedExpensesSum) + this.NullToZero(Att4.TableB.ExcludedExpensesSum) != this.NullToZero(dodDDPO.E280))
            {
                dodDDPO.Att04.TableA.AddPropertyError("ExcludedExpensesSum", "Skupaj znesek izvzetega odhodka(4) (Tabela A+B) mora biti enak 6.11 obračuna", this.WarningForBackEndAndErrorForOther);
                dodDDPO.Att04.TableB.AddPropertyError("ExcludedExpensesSum", "Skupaj znesek izvzetega odhodka(4) (Tabela A+B) mora biti enak 6.11 obračuna", this.WarningForBackEndAndErrorForOther);
            }

            #endregion



            #region TABELA A

            foreach (var country in Att4.TableA.CountryList)
            {
                // The code is checked against the country register for this form's version number
                // and application type, so validity depends on both.
                if (!Registers.IsCountryCodeValid(country.CountryCode, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
                {
                    country.AddPropertyError("CountryCode", "Napačna šifra države v vrstici", ErrorType.Critical);
                }
                if (country.IncomeList.Count == 0)
                {
                    // The empty-list error goes on the CountryCode property of the country row.
                    country.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki", ErrorType.Critical);
                }

                // Each country is compared with every other in the same table, so with two rows of
                // one code each row gets the error once, and with three rows each gets it twice;
                // the same code in TableA and TableB is allowed.
                foreach (var country2 in Att4.TableA.CountryList)
                {
                    if (country != country2)
                    {
                        if (country.CountryCode == country2.CountryCode)
                        {
                            country.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah", ErrorType.Critical);
                        }
                    }
                }
                foreach (var income in country.IncomeList)
                {
                    // A null IncomeType and one shorter than three characters get the same
                    // message; the null test comes first, so Length is never read on null.
                    if (income.IncomeType == null)
                    {
                        income.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                    }
                    else if (income.IncomeType.Length < 3)
                    {
                        income.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                    }
                }
            }
            #endregion


            #region TABELA B

            // TableB gets the same four row checks as TableA, independently of it.
            foreach (var country in Att4.TableB.CountryList)
            {
                if (!Registers.IsCountryCodeValid(country.CountryCode, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
                {
                    country.AddPropertyError("CountryCode", "Napačna šifra države v vrstici", ErrorType.Critical);
                }
                if (country.IncomeList.Count == 0)
                {
                    country.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki", ErrorType.Critical);
                }

                foreach (var country2 in Att4.TableB.CountryList)
                {
                    if (country != country2)
                    {
                        if (country.CountryCode == country2.CountryCode)
                        {
                            country.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah", ErrorType.Critical);
                        }
                    }
                }
                foreach (var income in country.IncomeList)
                {
                    if (income.IncomeType == null)
                    {
                        income.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                    }
                    else if (income.IncomeType.Length < 3)
                    {
                        income.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                    }
                }
            }
            #endregion

        }
    }
}
