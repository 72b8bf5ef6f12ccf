/*
 * Checks attachment 10's main country list and each correction period. The main E100Sum may not be
 * smaller than E790 from the return. Each correction needs a start and end date in order.
 * CheckTable runs the same country and row rules on every list and prefixes each message with the
 * period text, so findings from different corrections can be told apart. All findings from the
 * table checks are hard errors.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V001
{
    internal class Att10Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (Quataza.Classes.Ddd.V001.Root)Root;

            var att10 = root.Envelope.Body.DDD_DDD.Att10;
            var ddd = root.Envelope.Body.DDD_DDD;


            if (NullToZero(ddd.E790) > NullToZero(att10.E100Sum))
            {
                att10.AddPropertyError("E100Sum", "Vrednost ne sme biti manjša od odbitka tujega davka iz obračuna (vr. 18)", WarningForBackEndAndErrorForOther);
            }

            // Interpolating a null string yields nothing, so main-table messages carry no period
            // prefix.
            string obdobje = null;
            CheckTable(att10.CountryList, obdobje);

            foreach (var corrections in att10.Corrections)
            {
                if (corrections.PeriodStart == null)
                {
                    corrections.AddPropertyError(nameof(corrections.PeriodStart), "Datum pričetka obdobja mora biti vpisan", ErrorType.Critical);
                }
                if (corrections.PeriodEnd == null)
                {
                    corrections.AddPropertyError(nameof(corrections.PeriodEnd), "Datum konca obdobja mora biti vpisan", ErrorType.Critical);
                }
                // Lifted comparison on nullable dates is false when either side is null, so a
                // missing date reports only the missing-date error above.
                if (corrections.PeriodEnd < corrections.PeriodStart)
                {
                    corrections.AddPropertyError(nameof(corrections.PeriodEnd), "Datum konca obdobja ne sme biti manjši od datuma začetka obdobja", ErrorType.Critical);
                }

                // The "d" format gives the short date pattern of the current culture.
                string obdobjePopraviki = corrections.PeriodStart == null || corrections.PeriodEnd == null ? "(napačno obdobje)" : $"(Od {corrections.PeriodStart.Value:d} Do {corrections.PeriodEnd.Value:d}) ";

                CheckTable(corrections.CountryList, obdobjePopraviki);
            }
        }

        /// <summary>
        /// Country rows are checked for a valid code in the register for this form version and
        /// application type, for uniqueness within the list and for at least one deduction row, and
        /// each deduction row needs an income type of at least three characters.
        /// </summary>
        private void CheckTable(Att10.CountryTableData countryTableData, string obdobje)
        {
            foreach (var countryRow in countryTableData)
            {
                if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(countryRow.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                {
                    countryRow.AddPropertyError(nameof(countryRow.CountryCode), $"{obdobje}Napačna šifra države", ErrorType.Critical);
                }

                // The inner loop counts the row itself, so stevec is at least 1; a code that
                // appears twice flags both rows, and two null codes also compare equal and are
                // flagged.
                int stevec = 0;
                foreach (var item in countryTableData)
                {
                    if (countryRow.CountryCode == item.CountryCode)
                    {
                        stevec++;
                    }
                }

                if (stevec > 1)
                {
                    countryRow.AddPropertyError(nameof(countryRow.CountryCode), $"{obdobje}Ista država se ne sme ponoviti v več tabelah", ErrorType.Critical);
                }

                // An empty country is reported on CountryCode because the row has no deduction row
                // to hold the message.
                if (countryRow.DeducationList.Count == 0)
                {
                    countryRow.AddPropertyError(nameof(countryRow.CountryCode), $"{obdobje}Država nima nobene vrstice s podatki", ErrorType.Critical);
                }
                foreach (var deducationRow in countryRow.DeducationList)
                {
                    // A null and a too-short income type get the same message; the null check
                    // comes first so that Length is never read on null.
                    if (deducationRow.IncomeType == null)
                    {
                        deducationRow.AddPropertyError(nameof(deducationRow.IncomeType), $"{obdobje}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                    }
                    else if (deducationRow.IncomeType.Length < 3)
                    {
                        deducationRow.AddPropertyError(nameof(deducationRow.IncomeType), $"{obdobje}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                    }
                }
            }
        }
    }
}
