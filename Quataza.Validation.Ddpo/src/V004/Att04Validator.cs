/*
 * Checks the double-taxation attachment against the main form and checks each country row in both
 * tables. The table totals, computed by Att04Calculator, are added as A plus B and compared with
 * E90 for income and E280 for expenses; a mismatch is reported on both tables. Each country row is
 * then checked for a valid country code, at least one income line and no repeat of its code in the
 * same table. Each income line must have an IncomeType of at least three characters.
 */
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Common.Registers;
using Quataza.Classes.Ddpo.V004;
using Quataza.Classes.Common.V004;

namespace Quataza.Validation.Ddpo.V004
{
    class Att04Validator : Validator
    {
        #region Internal Methods

        /// <summary>
        /// Calls all validation implementations relative to the current form
        /// </summary>
        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            Quataza.Classes.Ddpo.V004.Att04 att04 = root.Envelope.Body.DOD_DDPO.Att04;
            Quataza.Classes.Ddpo.V004.DOD_DDPO dod = root.Envelope.Body.DOD_DDPO;

            // Missing totals and a missing E90 count as zero, so an empty attachment matches an
            // empty E90. Example: A of 300 plus B of 200 against an E90 of 500 passes.
            if ((NullToZero(att04.TableA.ExcludedIncomeSum) + NullToZero(att04.TableB.ExcludedIncomeSum)) != NullToZero(dod.E90))
            {
                dod.Att04.TableA.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) (Tabela A+B) mora biti enak 2.9 obračuna", WarningForBackEndAndErrorForOther);
                dod.Att04.TableB.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) (Tabela A+B) mora biti enak 2.9 obračuna", WarningForBackEndAndErrorForOther);
            }

            if ((NullToZero(att04.TableA.ExcludedExpensesSum) + NullToZero(att04.TableB.ExcludedExpensesSum)) != NullToZero(dod.E280))
            {
                dod.Att04.TableA.AddPropertyError("ExcludedExpensesSum", "Skupaj znesek izvzetega odhodka(4) (Tabela A+B) mora biti enak 6.11 obračuna", WarningForBackEndAndErrorForOther);
                dod.Att04.TableB.AddPropertyError("ExcludedExpensesSum", "Skupaj znesek izvzetega odhodka(4) (Tabela A+B) mora biti enak 6.11 obračuna", WarningForBackEndAndErrorForOther);
            }

            foreach (Quataza.Classes.Common.V004.DoubleTaxTableData.CountryRowData row in att04.TableA.CountryList)
            {
                // Validity is looked up in Registers using this form's version number and
                // application type.
                if (!Registers.IsCountryCodeValid(row.CountryCode, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
                    row.AddPropertyError("CountryCode", "Napačna šifra države v vrstici");

                // A country with no income lines is reported on its CountryCode property.
                if (row.IncomeList.Count == 0)
                    row.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki");

                //Preverimo, da se država ne ponovi večkrat
                foreach (Quataza.Classes.Common.V004.DoubleTaxTableData.CountryRowData rowx in att04.TableA.CountryList)
                {
                    // Rows are compared by reference for identity and by code for equality, so
                    // when a code is repeated in two rows, both rows are flagged.
                    if (row != rowx && row.CountryCode == rowx.CountryCode)
                        row.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah");
                }

                foreach (Quataza.Classes.Common.V004.DoubleTaxTableData.IncomeRowData rowi in row.IncomeList)
                {
                    // A null value and a string shorter than three characters share one message;
                    // the else branch keeps Length from being read on null.
                    if (rowi.IncomeType == null)
                        rowi.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    else
                        if (rowi.IncomeType.Length < 3)
                            rowi.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                }
            }

            // TableB gets the same checks as TableA, but duplicates are looked for only within
            // TableB, so a country may appear once in each table.
            foreach (Quataza.Classes.Common.V004.DoubleTaxTableData.CountryRowData row in att04.TableB.CountryList)
            {
                if (!Registers.IsCountryCodeValid(row.CountryCode, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
                    row.AddPropertyError("CountryCode", "Napačna šifra države v vrstici");

                if (row.IncomeList.Count == 0)
                    row.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki");

                //Preverimo, da se država ne ponovi večkrat
                foreach (Quataza.Classes.Common.V004.DoubleTaxTableData.CountryRowData rowx in att04.TableB.CountryList)
                {
                    if (row != rowx && row.CountryCode == rowx.CountryCode)
                        row.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah");
                }

                foreach (Quataza.Classes.Common.V004.DoubleTaxTableData.IncomeRowData rowi in row.IncomeList)
                {
                    if (rowi.IncomeType == null)
                        rowi.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    else
                        if (rowi.IncomeType.Length < 3)
                            rowi.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                }
            }
        }
        #endregion
    }
}
