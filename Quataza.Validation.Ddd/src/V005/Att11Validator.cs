/*
 * Checks attachment 11. First the total E100Sum must reach the return's E790. Then the main
 * country list and each correction's country list are checked by CheckTable. Each correction must
 * have valid start and end dates, and a label built from those dates is put in front of every
 * message from its table so that errors can be told apart by period. CheckTable checks codes
 * against the register, rejects repeated countries and countries with no rows, and requires each
 * income type to have at least 3 characters.
 */
using System;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Classes.Ddd.V005;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V005
{
    internal class Att11Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)Root;

            Att11 att11 = root.Envelope.Body.DDD_DDD.Att11;
            var eDavkiObrazec = root.Envelope.Body.DDD_DDD;

            // Att11.E100Sum must not be smaller than E790
            if (NullToZero(eDavkiObrazec.E790) > NullToZero(att11.E100Sum))
            {
                att11.AddPropertyError("E100Sum", "Skupna vsota ne sme biti manjša od odbitka tujega davka iz obračuna (vr. 21)", WarningForBackEndAndErrorForOther);
            }

            // For the main table this is passed as null; String.Format writes a null argument as
            // empty text, so those messages carry no period label.
            string datesForMessage = null;
            CheckTable(att11.CountryList, datesForMessage);

            foreach (Att11.CorrectionsRowData correction in att11.Corrections)
            {
                if (correction.PeriodStart == null)
                    correction.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", ErrorType.Critical);

                if (correction.PeriodEnd == null)
                    correction.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan", ErrorType.Critical);

                // A lifted comparison on nullable dates is false when either date is null, so this
                // only fires when both dates are set and in the wrong order.
                if (correction.PeriodEnd < correction.PeriodStart)
                    correction.AddPropertyError("PeriodEnd", "Datum konca obdobja ne sme biti manjši od datuma pričetka obdobja", ErrorType.Critical);

                // A missing date gives a fixed marker; otherwise the dates use the current
                // culture's short date format.
                if (correction.PeriodStart == null || correction.PeriodEnd == null)
                    datesForMessage = "(napačno obdobje)";
                else
                    datesForMessage = "(Od " + correction.PeriodStart.Value.ToString("d") + " Do " + correction.PeriodEnd.Value.ToString("d") + ") ";

                CheckTable(correction.CountryList, datesForMessage);
            }
        }

        private void CheckTable(Att11.CountryTableData countryTableData, string obdobje)
        {
            foreach (Att11.CountryRowData country in countryTableData)
            {
                // Att11.Country.CountryCode must be valid according to Sifrant
                if (!Registers.IsCountryCodeValid(country.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                {
                    // The register lookup depends on the form version and application type taken
                    // from FormDescription.
                    country.AddPropertyError("CountryCode", String.Format(@"{0} Napačna šifra države", obdobje), ErrorType.Critical);
                }

                // This code is refused with its own message even when the register accepts it.
                if (country.CountryCode == "705")
                {
                    country.AddPropertyError("CountryCode", String.Format(@"{0}Podatkov za Slovenijo ne vnašate v to prilogo", obdobje), ErrorType.Critical);
                }

                // Att11.Country.CountryCode can be used only once
                int c = 0;
                // Matches are counted over the whole table, including the row itself, so c is at
                // least 1. Every duplicate row gets its own error, and null codes count as equal
                // to each other.
                foreach (Att11.CountryRowData rowCountry in countryTableData)
                {
                    if (country.CountryCode == rowCountry.CountryCode)
                        c++;
                }
                if (c > 1)
                {
                    country.AddPropertyError("CountryCode", String.Format(@"{0}Ista država se ne sme ponoviti v več tabelah", obdobje), ErrorType.Critical);
                }

                if (country.DeducationList.Count == 0)
                {
                    // An empty deduction list is flagged on the CountryCode property, because
                    // there is no row to attach it to.
                    country.AddPropertyError("CountryCode", String.Format(@"{0}Država nima nobene vrstice s podatki", obdobje), ErrorType.Critical);
                }

                // Deducation.IncomeType must at least 3 chars in length
                foreach (Att11.DeducationRowData deducation in country.DeducationList)
                {
                    // Null and strings shorter than 3 characters get the same message, and
                    // whitespace counts toward the length.
                    if (deducation.IncomeType == null)
                        deducation.AddPropertyError("IncomeType", String.Format(@"{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje), ErrorType.Critical);
                    else
                    {
                        if (deducation.IncomeType.Length < 3)
                            deducation.AddPropertyError("IncomeType", String.Format(@"{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje), ErrorType.Critical);
                    }
                }
            }
        }
    }
}
