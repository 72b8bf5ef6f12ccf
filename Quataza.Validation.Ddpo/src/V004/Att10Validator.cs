/*
 * Validates attachment 10. First, E960 of the form must not exceed the calculated E100Sum. Then
 * the main country table and each correction's country table go through the same row checks in
 * CheckTable. For corrections, both period dates are required and the end must not be before the
 * start. Their country-level and deduction-level messages are prefixed with the correction's
 * period, or with a marker text when a date is missing.
 */
using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V004
{
    internal class Att10Validator : Validations.Common.Validator
    {
        public override void ValidateInternal()
        {
            Root ddpoRoot = (Root) Root;
            Att10 att10 = ddpoRoot.Envelope.Body.DOD_DDPO.Att10;
            DOD_DDPO ddpo = ddpoRoot.Envelope.Body.DOD_DDPO;

            if (NullToZero(ddpo.E960) > NullToZero(att10.E100Sum))
                att10.AddPropertyError("E100Sum", "Podatek v 18 obračuna ne sme biti večji od zneska Skupaj priznani odbitek priloge 10",
                                       WarningForBackEndAndErrorForOther);

            //glavna tabela
            string obdobje = null;
            // obdobje is null for the main table, and concatenating null adds nothing, so
            // main-table messages carry no prefix.
            CheckTable(att10.CountryList, obdobje);

            foreach (Att10.CorrectionsRowData correction in att10.Corrections)
            {
                if (correction.PeriodStart == null)
                    correction.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan");
                if (correction.PeriodEnd == null)
                    correction.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan");
                // When either date is null, the lifted comparison is false, so only the
                // missing-date errors above are raised for that correction.
                if (correction.PeriodEnd < correction.PeriodStart)
                    correction.AddPropertyError("PeriodEnd", "Datum konca obdobja ne sme biti manjši od datuma začetka obdobja");

                if (correction.PeriodStart == null || correction.PeriodEnd == null)
                    obdobje = "(napačno obdobje)";
                else
                    obdobje = "(Od " + correction.PeriodStart.Value.ToString("d") + " Do " + correction.PeriodEnd.Value.ToString("d") + ") ";

                CheckTable(correction.CountryList, obdobje);
            }
        }

        private void CheckTable(Att10.CountryTableData countryTableData, string obdobje)
        {
            int count;
            foreach (Att10.CountryRowData countryRow in countryTableData)
            {
                // A country code is checked against the register for the form's version number and
                // application type.
                if (!Registers.IsCountryCodeValid(countryRow.CountryCode, FormDescription.VersionNumber,FormDescription.ApplicationType))
                    countryRow.AddPropertyError("CountryCode", obdobje + "Napačna šifra države");

                // Each row is compared with every row in the same table, itself included, so a
                // count above 1 means the code is repeated. Every row with that code gets its own
                // error, and the work grows with the square of the row count.
                count = 0;
                foreach (Att10.CountryRowData countryRow2 in countryTableData)
                {
                    if (countryRow.CountryCode == countryRow2.CountryCode)
                        count++;
                }

                if (countryRow.DeducationList.Count == 0)
                    countryRow.AddPropertyError("CountryCode", obdobje + "Država nima nobene vrstice s podatki");
                if (count > 1)
                    countryRow.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več tabelah");

                foreach (Att10.DeducationRowData deductionRow in countryRow.DeducationList)
                {
                    // A null IncomeType and one shorter than three characters give the same
                    // message, which is placed on every deduction row of the country.
                    if (deductionRow.IncomeType == null)
                        deductionRow.AddPropertyError("IncomeType", obdobje + "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    else if (deductionRow.IncomeType.Length < 3)
                        deductionRow.AddPropertyError("IncomeType", obdobje + "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                }
            }
        }
    }
}
