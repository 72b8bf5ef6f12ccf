/*
 * Checks one attachment of the parsed document and records errors on the offending objects rather
 * than throwing. It first compares the combined excluded-income and excluded-expense sums of
 * tables A and B with the body fields E90 and E280. It then walks each table's country list. For
 * each country it checks the code against the registers for the form's version and application
 * type, requires at least one income row, rejects repeated codes and requires every income type to
 * have at least three characters.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V009;
using static Quataza.Classes.Common.V009.DoubleTaxTableData;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V009
{
    internal class Att04Validator : Validator
    {
        public override void ValidateInternal()
        {
            // The cast throws InvalidCastException if Root holds another type; test is the Att04
            // part of the same body object that test2 refers to.
            var r = (Root)this.Root;
            var test = r.Envelope.Body.DOD_DDPO.Att04;
            var test2 = r.Envelope.Body.DOD_DDPO;

            // Each operand passes through NullToZero before adding, and on a mismatch the same
            // error goes on both tables because the combined total cannot show which table is off.
            if (NullToZero(test.TableA.ExcludedIncomeSum) + NullToZero(test.TableB.ExcludedIncomeSum) != NullToZero(test2.E90))
            {
                test2.Att04.TableA.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) (Tabela A+B) mora biti enak 2.9 obračuna");
                test2.Att04.TableB.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) (Tabela A+B) mora biti enak 2.9 obračuna");
            }

            // Same pattern as the income check, with expenses compared against E280.
            if (NullToZero(test.TableA.ExcludedExpensesSum) + NullToZero(test.TableB.ExcludedExpensesSum) != NullToZero(test2.E280))
            {
                test2.Att04.TableA.AddPropertyError("ExcludedExpensesSum", "Skupaj znesek izvzetega odhodka(4) (Tabela A+B) mora biti enak 6.11 obračuna");
                test2.Att04.TableB.AddPropertyError("ExcludedExpensesSum", "Skupaj znesek izvzetega odhodka(4) (Tabela A+B) mora biti enak 6.11 obračuna");
            }



            foreach (var c in test.TableA.CountryList)
            {
                if (!Registers.IsCountryCodeValid(c.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                {
                    c.AddPropertyError("CountryCode", "Napačna šifra države v vrstici");
                }

                // An empty country is still passed through the duplicate check, and its income
                // loop simply does nothing.
                if (c.IncomeList.Count == 0)
                {
                    c.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki");
                }

                // Every other entry with the same code adds one more error, so three rows sharing
                // a code each get two errors. The object casts compare by reference so an entry is
                // never matched with itself, while codes are compared with ==.
                foreach (var c1 in test.TableA.CountryList)
                {
                    if ((object)c != (object)c1)
                    {
                        if (c.CountryCode == c1.CountryCode)
                        {
                            c.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah");
                        }
                    }
                }

                foreach (var i in c.IncomeList)
                {
                    // Null is tested first so Length is never read on null; both branches record
                    // the same message, so "AB" and a missing value fail alike.
                    if (i.IncomeType == null)
                    {
                        i.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    }
                    else if (i.IncomeType.Length < 3)
                    {
                        i.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    }
                }
            }

            // Table B gets exactly table A's checks, but duplicates are sought only within table
            // B, so one code may appear once in each table.
            foreach (var c in test.TableB.CountryList)
            {
                if (!Registers.IsCountryCodeValid(c.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                {
                    c.AddPropertyError("CountryCode", "Napačna šifra države v vrstici");
                }

                if (c.IncomeList.Count == 0)
                {
                    c.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki");
                }

                foreach (var c1 in test.TableB.CountryList)
                {
                    if ((object)c != (object)c1)
                    {
                        if (c.CountryCode == c1.CountryCode)
                        {
                            c.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah");
                        }
                    }
                }

                foreach (var i in c.IncomeList)
                {
                    if (i.IncomeType == null)
                    {
                        i.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    }
                    else if (i.IncomeType.Length < 3)
                    {
                        i.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    }
                }
            }
        }
    }
}
