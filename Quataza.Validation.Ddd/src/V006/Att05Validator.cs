/*
 * Checks the Att05 attachment against the main form and checks each of its country rows. Both
 * table sums must equal the matching main-form line. Every country needs a valid code that is
 * neither "705" nor repeated, and at least one income row. Every income row needs an IncomeType of
 * at least three characters.
 */
using Quataza.Classes.Common.V006;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V006;

using ErrorType = Quataza.Common.ErrorType;

namespace Quataza.Validation.Ddd.V006
{
    internal class Att05Validator : Validator
    {
        public override void ValidateInternal()
        {
            var r = (Root) Root;
            var a5 = r.Envelope.Body.DDD_DDD.Att05;
            var d = r.Envelope.Body.DDD_DDD;

            // The table sums are read as stored and not recomputed here, so this compares whatever
            // Att05Calculator last wrote.
            if (NullToZero(d.E50) != NullToZero(a5.Table.ExcludedIncomeSum))
            {
                d.Att05.Table.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) mora biti enak 2.2 na osnovnem obrazcu",
                                               WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(d.E210) != NullToZero(a5.Table.ExcludedExpensesSum))
            {
                d.Att05.Table.AddPropertyError("ExcludedExpensesSum", "Skupaj znesek izvzetega odhodka (4) mora biti enak 6.7 na osnovnem obrazcu",
                                               WarningForBackEndAndErrorForOther);
            }

            foreach (var ct in a5.Table.CountryList)
            {
                // Validity is looked up for this form's version and application type, so the same
                // code can pass under one version and fail under another.
                if(!Registers.IsCountryCodeValid(ct.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                {
                    ct.AddPropertyError("CountryCode", "Napačna šifra države v vrstici", ErrorType.Critical);
                }
                // Checked separately from the register lookup, so a "705" row that the register
                // accepts still gets an error.
                if (ct.CountryCode == "705")
                {
                    ct.AddPropertyError("CountryCode", "Podatkov za Slovenijo ne vnašate v to prilogo", ErrorType.Critical);
                }

                if (ct.IncomeList.Count == 0)
                {
                    ct.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki", ErrorType.Critical);
                }

                // Every row is compared against every other row, so each member of a duplicate
                // group gets its own error. For example, three rows sharing a code get two errors
                // each.
                foreach (var ctL in a5.Table.CountryList)
                {
                    if (ct != ctL && ct.CountryCode == ctL.CountryCode)
                    {
                        ct.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah", ErrorType.Critical);
                    }
                }

                foreach (var incData in ct.IncomeList)
                {
                    // A null IncomeType and one shorter than three characters get the same
                    // message. A three-character value made of spaces passes.
                    if (incData.IncomeType == null)
                    {
                        incData.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                    }
                    else if (incData.IncomeType.Length < 3)
                    {
                        incData.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                    }
                }
            }
        }
    }
}
