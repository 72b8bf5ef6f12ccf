/*
 * Validates attachment 4 in two stages. First, the combined Table A and Table B totals must match
 * return fields E90 and E280. Then each country row in both tables is checked for a valid country
 * code, a code not used by another row, and income rows with an IncomeType of at least three
 * characters. Table B also requires each country to have at least one income row. Totals errors
 * are added to both tables; row errors use ErrorType.Critical and attach to the row concerned.
 */
#region Using-stavki


using Quataza.Classes.Common.V001;
using Quataza.Classes.Ddpo.V001;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
#endregion

namespace Quataza.Validation.Ddpo.V001
{
    class Att04Validator : Validator
    {
        #region ValidateInternal
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            Att04 priloga4 = root.Envelope.Body.DOD_DDPO.Att04;
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;


            // Table A + B sum 3
            if (!(NullToZero(priloga4.TableA.ExcludedIncomeSum) + NullToZero(priloga4.TableB.ExcludedIncomeSum) == NullToZero(ddpo.E90)))
            {
                ddpo.Att04.TableA.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) (Tabela A+B) mora biti enak 2.6 obračuna", WarningForBackEndAndErrorForOther);
                ddpo.Att04.TableB.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) (Tabela A+B) mora biti enak 2.6 obračuna", WarningForBackEndAndErrorForOther);
            }

            // Table A + B sum 4
            if (!(NullToZero(priloga4.TableA.ExcludedExpensesSum) + NullToZero(priloga4.TableB.ExcludedExpensesSum) == NullToZero(ddpo.E280)))
            {
                ddpo.Att04.TableA.AddPropertyError("ExcludedExpensesSum", "Skupaj znesek izvzetega odhodka(4) (Tabela A+B) mora biti enak 6.9 obračuna", WarningForBackEndAndErrorForOther);
                ddpo.Att04.TableB.AddPropertyError("ExcludedExpensesSum", "Skupaj znesek izvzetega odhodka(4) (Tabela A+B) mora biti enak 6.9 obračuna", WarningForBackEndAndErrorForOther);
            }


            {
                foreach (DoubleTaxTableData.CountryRowData countryData in priloga4.TableA.CountryList)
                {
                    // Validity of a country code depends on the form version and application type
                    // from FormDescription, not only on the code itself.
                    if (!Registers.IsCountryCodeValid(countryData.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                    {
                        countryData.AddPropertyError
                            (
                                "CountryCode", "Napačna šifra države v vrstici", ErrorType.Critical
                            );
                    }

                    // Ista drzava se ne sme ponoviti vec krat od skupnega gibanja.
                    foreach (DoubleTaxTableData.CountryRowData innerCountryData in priloga4.TableA.CountryList)
                    {
                        if (countryData != innerCountryData)
                        {
                            if (countryData.CountryCode == innerCountryData.CountryCode)
                            {
                                countryData.AddPropertyError
                                    (
                                        "CountryCode", "Ista država se ne sme ponoviti v več vrsticah", ErrorType.Critical
                                    );
                            }
                        }
                    }

                    foreach (DoubleTaxTableData.IncomeRowData innerCountryData in countryData.IncomeList)
                    {
                        // Null is tested first so that Length is read only on a non-null string.
                        // Both failures give the same message.
                        if (innerCountryData.IncomeType == null)
                        {
                            innerCountryData.AddPropertyError
                                (
                                    "IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical
                                );
                        }
                        else
                        {
                            if (innerCountryData.IncomeType.Length < 3)
                            {
                                innerCountryData.AddPropertyError
                                (
                                "IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical
                                );
                            }
                        }
                    }
                }
            }

            {
                foreach (DoubleTaxTableData.CountryRowData countryData in priloga4.TableB.CountryList)
                {
                    if (!Registers.IsCountryCodeValid(countryData.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                    {
                        countryData.AddPropertyError
                            (
                                "CountryCode", "Napačna šifra države v vrstici", ErrorType.Critical
                            );
                    }

                    // Only Table B rejects a country with no income rows. Table A has no such
                    // check.
                    if (countryData.IncomeList.Count == 0)
                    {
                        countryData.AddPropertyError
                            (
                                "CountryCode", "Država nima nobene vrstice s podatki", ErrorType.Critical
                            );
                    }

                    // Ista drzava se ne sme ponoviti vec krat od skupnega gibanja.
                    foreach (DoubleTaxTableData.CountryRowData innerCountryData in priloga4.TableB.CountryList)
                    {
                        if (countryData != innerCountryData)
                        {
                            if (countryData.CountryCode == innerCountryData.CountryCode)
                            {
                                countryData.AddPropertyError
                                    (
                                        "CountryCode", "Ista država se ne sme ponoviti v več vrsticah", ErrorType.Critical
                                    );
                            }
                        }
                    }

                    foreach (DoubleTaxTableData.IncomeRowData incomeData in countryData.IncomeList)
                    {
                        if (incomeData.IncomeType == null)
                        {
                            incomeData.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                        }
                        else
                        {
                            if (incomeData.IncomeType.Length < 3)
                            {
                                incomeData.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
