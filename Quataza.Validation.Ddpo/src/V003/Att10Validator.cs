/*
 * Validates attachment 10 once its amounts exist. The return's E960 must not exceed the
 * attachment's E100Sum, and the main country table and every correction's country table go through
 * the same CheckTable rules. Each correction also needs a start date and an end date in the right
 * order. Its table's messages get a prefix naming that period, or a fixed text when a date is
 * missing. Problems are recorded as errors on the offending row and property rather than thrown.
 */
using Quataza.Validations;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V003
{
    /// <summary>
    /// Priznani odbitek - Priloga 10
    /// </summary>
    internal class Att10Validator : Validator
    {
        public override void ValidateInternal()
        {
            Classes.Ddpo.V003.Root root = (Classes.Ddpo.V003.Root)Root;
            Classes.Ddpo.V003.Att10 att10 = root.Envelope.Body.DOD_DDPO.Att10;
            Classes.Ddpo.V003.DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            // E100Sum is the total that Att10Calculator caps at E950, so this compares the
            // return's E960 against that capped figure. The severity comes from
            // WarningForBackEndAndErrorForOther.
            if (NullToZero(ddpo.E960) > NullToZero(att10.E100Sum))
            {
                att10.AddPropertyError("E100Sum", "Podatek v 18 obračuna ne sme biti večji od zneska Skupaj priznani odbitek priloge 10", WarningForBackEndAndErrorForOther);
            }

            // The main table passes null as the prefix, and string.Format renders a null argument
            // as an empty string, so its messages carry no period text.
            CheckTable(att10.CountryList, null);

            foreach (Classes.Ddpo.V003.Att10.CorrectionsRowData corrections in att10.Corrections)
            {
                if (corrections.PeriodStart == null)
                {
                    corrections.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan");
                }

                if (corrections.PeriodEnd == null)
                {
                    corrections.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan");
                }

                // A lifted comparison on nullable dates is false when either date is null, so a
                // missing date raises only the required-date error and not this one as well.
                if (corrections.PeriodEnd < corrections.PeriodStart)
                {
                    corrections.AddPropertyError("PeriodEnd", "Datum konca obdobja ne sme biti manjši od datuma začetka obdobja");
                }

                string fromToText;
                // The "d" format is the current culture's short date pattern, so the prefix text
                // depends on the culture the validator runs under.
                if (!corrections.PeriodStart.HasValue || !corrections.PeriodEnd.HasValue)
                {
                    fromToText = "(napačno obdobje)";
                }
                else
                {
                    fromToText = string.Concat("(Od ", corrections.PeriodStart.Value.ToString("d"), " Do ", corrections.PeriodEnd.Value.ToString("d"), ") ");
                }

                CheckTable(corrections.CountryList, fromToText);
            }
        }

        private void CheckTable(Classes.Ddpo.V003.Att10.CountryTableData countryTableData, string obdobje)
        {
            int same;
            // Each row is compared with every row in the table, itself included, so same is at
            // least 1. A code that appears twice therefore marks both rows, and the work grows
            // with the square of the row count.
            foreach (Classes.Ddpo.V003.Att10.CountryRowData countryRowData in countryTableData)
            {
                if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(countryRowData.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                {
                    countryRowData.AddPropertyError("CountryCode", string.Format("{0}Napačna šifra države", obdobje));
                }

                same = 0;
                foreach (Classes.Ddpo.V003.Att10.CountryRowData countryRowDataSame in countryTableData)
                {
                    if (countryRowData.CountryCode == countryRowDataSame.CountryCode)
                    {
                        same++;
                    }
                }

                if (countryRowData.DeducationList.Count == 0)
                {
                    countryRowData.AddPropertyError("CountryCode", string.Format("{0}Država nima nobene vrstice s podatki", obdobje));
                }

                // Unlike the other messages in this method, the duplicate-country message gets no
                // period prefix.
                if (same > 1)
                {
                    countryRowData.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več tabelah");
                }

                // A null IncomeType and one shorter than three characters get the same message.
                // The null test comes first, so Length is never read on null.
                foreach (Classes.Ddpo.V003.Att10.DeducationRowData deducationRowData in countryRowData.DeducationList)
                {
                    if (deducationRowData.IncomeType == null)
                    {
                        deducationRowData.AddPropertyError("IncomeType", string.Format("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje));
                    }
                    else if (deducationRowData.IncomeType.Length < 3)
                    {
                        deducationRowData.AddPropertyError("IncomeType", string.Format("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje));
                    }
                }
            }
        }
    }
}
