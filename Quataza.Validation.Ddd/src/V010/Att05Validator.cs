/*
 * Checks the Att05 table against the main form and its own rules, adding property errors rather
 * than stopping at the first failure. The branch on VrstaOdhodkov picks which attachment, Att01d
 * or Att01n, supplies the E50 figure, and whether expense figures may appear at all. Each country
 * row is then checked for its code, for being empty and for repeats. Each income row is checked
 * for its type text and its expenses. The table totals compared here are the ones Att05Calculator
 * writes.
 */
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Classes.Common.V010;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V010
{
    internal class Att05Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root localModelBase = (Root)Root;
            var localAtt05 = localModelBase.Envelope.Body.DDD_DDD.Att05;
            var localDDD_DDD_type = localModelBase.Envelope.Body.DDD_DDD;
            var localAtt01d = localDDD_DDD_type.Att01d;
            var localAtt01n = localDDD_DDD_type.Att01n;

            // For Dejanski both totals must match Att01d, income against E50 and expenses against
            // E210. Blanks count as zero on both sides, so an empty total equals a zero field.
            if(localDDD_DDD_type.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                if (NullToZero(localAtt01d.E50) != NullToZero(localAtt05.Table.ExcludedIncomeSum))
                    localDDD_DDD_type.Att05.Table.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) mora biti enak 2.2 na osnovnem obrazcu");
                if (NullToZero(localAtt01d.E210) != NullToZero(localAtt05.Table.ExcludedExpensesSum))
                    localDDD_DDD_type.Att05.Table.AddPropertyError("ExcludedExpensesSum", "Skupaj znesek izvzetega odhodka (4) mora biti enak 6.7 na osnovnem obrazcu");
            }
            else
            {
                // Otherwise only income is compared, against Att01n.E50, and any positive expense
                // total is an error.
                if (NullToZero(localAtt01n.E50) != NullToZero(localAtt05.Table.ExcludedIncomeSum))
                    localDDD_DDD_type.Att05.Table.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) mora biti enak 2.2 na osnovnem obrazcu");

                if (NullToZero(localAtt05.Table.ExcludedExpensesSum) > 0)
                    localDDD_DDD_type.Att05.Table.AddPropertyError("ExcludedExpensesSum", "Za obračune po normiranih stroških se stolpec 4 ne izpolnjuje");
            }

            foreach (var localCountryRow in localAtt05.Table.CountryList)
            {
                // The code is looked up in the register for this form's version number and
                // application type.
                if (!Registers.IsCountryCodeValid(localCountryRow.CountryCode, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
                    localCountryRow.AddPropertyError("CountryCode", "Napačna šifra države v vrstici");

                if (localCountryRow.CountryCode == "705")  // Slovenia
                    localCountryRow.AddPropertyError("CountryCode", "Podatkov za Slovenijo ne vnašate v to prilogo");

                // Only Sweden allowed from 1.1.2012
                if (localCountryRow.CountryCode != "752")
                    localCountryRow.AddPropertyError("CountryCode", "Od 1.1.2012 dalje se lahko dohodke iz dejavnosti dosežene izven RS po metodi izvzetja obravnava samo še na podlagi mednarodne pogodbe sklenjen s Švedsko.");
                
                // A country row with no income rows gets its error on the CountryCode property.
                if (localCountryRow.IncomeList.Count == 0)
                    localCountryRow.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki");

                // Rows are compared by reference with every other row, so each row sharing a code
                // is flagged once per matching partner; e.g. three rows with one code get two
                // errors each.
                foreach (var otherLocalCountryRod in localAtt05.Table.CountryList)
                {
                    if (localCountryRow != otherLocalCountryRod && localCountryRow.CountryCode == otherLocalCountryRod.CountryCode)
                        localCountryRow.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah");
                }

                foreach (var localIncomeRow in localCountryRow.IncomeList)
                {
                    // A null IncomeType and one under three characters get the same error; the
                    // length check sits in the else branch so it never runs on null.
                    if (localIncomeRow.IncomeType == null)
                        localIncomeRow.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    else
                    {
                        if (localIncomeRow.IncomeType.Length < 3)
                            localIncomeRow.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");

                        // This per-row expense check is also inside the else branch, so a row with
                        // a null IncomeType is not checked for expenses.
                        if (localDDD_DDD_type.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani && NullToZero(localIncomeRow.ExcludedExpenses) > 0)
                            localIncomeRow.AddPropertyError("ExcludedExpenses", "Znesek izvzetih odhodkov se ne vpisuje. Vsebovan je v skupni višini normiranih odhodkov za obdobje obračuna.");
                    }
                }
            }
        }
    }
}
