/*
 * Validates attachment 10. It checks that return field E960 does not exceed the attachment's
 * E100Sum. It then runs one shared table check over the main country list and over the country
 * list of each correction. Correction rows also need both period dates, with the end not before
 * the start. The period text built here is put in front of the table-check messages so they show
 * which correction they belong to.
 */
#region Using-stavki


using Quataza.Classes.Ddpo.V001;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
#endregion

namespace Quataza.Validation.Ddpo.V001
{
    class Att10Validator : Validator
    {
        #region ValidateInternal
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            Att10 priloga = root.Envelope.Body.DOD_DDPO.Att10;
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            // Priloga E960 > Att10.E100 se normalni validaciji.
            // Ce je Priloga E960 > Att10Sum se pri ddpo obrazcih pri preverjanju podanih 
            // nezgodnih pravil hendla warning, drugje pa error.
            if (NullToZero(ddpo.E960) > NullToZero(priloga.E100Sum))
            {
                priloga.AddPropertyError("E100Sum", "Podatek v 18 obračuna ne sme biti večji od zneska Skupaj priznani odbitek priloge 10", WarningForBackEndAndErrorForOther);
            }

            // Prva tabela v prilogi.
            CheckTable(priloga.CountryList, null);

            // Iteracija cez rowse.
            foreach (Att10.CorrectionsRowData correction in priloga.Corrections)
            {
                // Preveri se, ali sta datum zacetka in konca obdobja podana.
                if (correction.PeriodStart == null)
                {
                    correction.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", ErrorType.Critical);
                }

                if (correction.PeriodEnd == null)
                {
                    correction.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan", ErrorType.Critical);
                }

                // A lifted comparison is false when either date is null, so a missing date gives
                // only the "must be entered" error above, not this one as well.
                if (correction.PeriodEnd < correction.PeriodStart)
                {
                    correction.AddPropertyError("PeriodEnd", "Datum konca obdobja ne sme biti manjši od datuma začetka obdobja", ErrorType.Critical);
                }

                string obdobje;

                if (correction.PeriodStart == null || correction.PeriodEnd == null)
                {
                    obdobje = "(napačno obdobje)";
                }
                else
                {
                    // The "d" format gives the short date pattern of the current culture, so the
                    // prefix text depends on that culture.
                    obdobje = "(Od " + correction.PeriodStart.Value.ToString("d") + " Do " + correction.PeriodEnd.Value.ToString("d") + ") ";
                }

                CheckTable(correction.CountryList, obdobje);
            }
        }
        #endregion

        #region CheckTable

        /// <summary>
        /// Applies the country, duplicate, empty-row and IncomeType rules to one country table. The
        /// obdobje prefix is added to most messages, but not to the duplicate-country message.
        /// </summary>
        private void CheckTable(Att10.CountryTableData countryTableData, string obdobje)
        {
            // Iteracija cez state list.
            int countryCounter;

            foreach (Att10.CountryRowData countryRowData in countryTableData)
            {
                if (!Registers.IsCountryCodeValid(countryRowData.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                {
                    countryRowData.AddPropertyError
                        (
                        "CountryCode", string.Format("{0}Napačna šifra države", obdobje), ErrorType.Critical
                        );
                }

                // Ista drzava se ne sme ponoviti vec krat od skupnega gibanja.
                countryCounter = 0;

                // The count includes the row itself, so a value above 1 means a duplicate. Unlike
                // the attachment 4 check, each affected row gets exactly one error, whatever the
                // number of repeats.
                foreach (Att10.CountryRowData innerCountryRowData in countryTableData)
                {
                    if (countryRowData.CountryCode == innerCountryRowData.CountryCode)
                    {
                        countryCounter += 1;
                    }
                }

                // A country without any deduction rows is reported on its CountryCode field.
                if (countryRowData.DeducationList.Count == 0)
                {
                    countryRowData.AddPropertyError
                        (
                        "CountryCode", string.Format("{0}Država nima nobene vrstice s podatki", obdobje), ErrorType.Critical
                        );
                }

                if (countryCounter > 1)
                {
                    countryRowData.AddPropertyError
                        (
                        "CountryCode", "Ista država se ne sme ponoviti v več tabelah", ErrorType.Critical
                        );
                }

                foreach (Att10.DeducationRowData deducation in countryRowData.DeducationList)
                {
                    // Same rule as in attachment 4: null is tested before Length. Codes shorter
                    // than three characters are rejected with the period prefix.
                    if (deducation.IncomeType == null)
                    {
                        deducation.AddPropertyError
                            (
                            "IncomeType", string.Format("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje), ErrorType.Critical
                            );
                    }
                    else
                    {
                        if (deducation.IncomeType.Length < 3)
                        {
                            deducation.AddPropertyError
                            (
                            "IncomeType", string.Format("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje), ErrorType.Critical
                            );
                        }
                    }
                }
            }
        }
        #endregion

    }
}
