/*
 * Checks the foreign tax deduction attachment of the return. ValidateInternal first compares the
 * attachment total E100Sum with E790 on the enclosing DDD_DDD element. It then sends the main
 * country table and each correction's country table through CheckTable. For corrections it first
 * checks the period dates and builds a "(Od … Do …)" prefix, so each error message names the
 * period it came from. Errors are attached to the row or property that failed rather than thrown,
 * so one pass reports every problem.
 */
namespace Quataza.Validation.Ddd.V002
{
    using Quataza.Classes.Common;
    using Quataza.Classes.Ddd.V002;
    using Quataza.Common;
    using Quataza.Common.Registers;
    using Quataza.Validations.Common;
    using System;

    internal class Att11Validator : Validator
    {
        /// <summary>
        /// ValidateInternal  
        /// </summary>
        public override void ValidateInternal()
        {
            // Att11 and its enclosing DDD_DDD element are read from the same envelope, because the
            // total check needs values from both.
            Root root = this.Root as Root;
            Att11 childRoot = root.Envelope.Body.DDD_DDD.Att11;
            DDD_DDD outerRoot = root.Envelope.Body.DDD_DDD;

            // NullToZero treats a missing amount as 0, so an absent E100Sum with E790 of 50 is
            // flagged. The severity comes from WarningForBackEndAndErrorForOther instead of a
            // fixed ErrorType.
            if (this.NullToZero(outerRoot.E790) > this.NullToZero(childRoot.E100Sum)) {
                childRoot.AddPropertyError("E100Sum", "Skupna vsota ne sme biti manjša od odbitka tujega davka iz obračuna (vr. 21)",
                   this.WarningForBackEndAndErrorForOther);
            }

            // A null prefix passed to String.Format prints as an empty string, so errors in the
            // main table carry no period text.
            string prefixError = null;
            this.CheckTable(childRoot.CountryList, prefixError);

            // Check corrected tables
            foreach (var correction in childRoot.Corrections) {
                if (correction.PeriodStart == null) {
                    correction.AddPropertyError(
                        "PeriodStart",
                        "Datum pričetka obdobja mora biti vpisan",
                        ErrorType.Critical);
                }

                if (correction.PeriodEnd == null) {
                    correction.AddPropertyError(
                        "PeriodEnd",
                        "Datum konca obdobja mora biti vpisan",
                        ErrorType.Critical);
                }

                // If either date is null, the lifted comparison is false, so only the missing-date
                // errors above are raised for that correction.
                if (correction.PeriodEnd < correction.PeriodStart) {
                    correction.AddPropertyError(
                        "PeriodEnd",
                        "Datum konca obdobja ne sme biti manjši od datuma pričetka obdobja",
                        ErrorType.Critical);
                }

                string prefixErrorCorrection;
                // A missing date cannot be formatted, so a fixed marker replaces the period text.
                // The "d" format gives the short date of the current culture.
                if (correction.PeriodStart == null || correction.PeriodEnd == null) {
                    prefixErrorCorrection = "(napačno obdobje)";
                } else {
                    prefixErrorCorrection = 
                        "(Od " + correction.PeriodStart.Value.ToString("d") +
                        " Do " + correction.PeriodEnd.Value.ToString("d") +
                        ") ";
                }

                // Each correction's table is checked on its own, so duplicate countries are found
                // only within one table and never across tables.
                this.CheckTable(correction.CountryList, prefixErrorCorrection);
            }
        }

        // Check deducations, errors in equal countries, equal countries in different tables (original and corrections)
        private void CheckTable(Att11.CountryTableData countryTableData, string obdobje)
        {
            int sameCountryCount;

            // For every country row, CheckTable checks the country code against the register for
            // this form version and application type. It also checks that the code appears only
            // once in the table, that the row has deduction lines, and that each line's IncomeType
            // is filled in.
            foreach (Att11.CountryRowData countryRow in countryTableData) {
                // Check is country code valid
                if (!Registers.IsCountryCodeValid(countryRow.CountryCode, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType)) {
                    countryRow.AddPropertyError(
                        "CountryCode",
                        String.Format("{0}Napačna šifra države", obdobje),
                        ErrorType.Critical);
                }

                // Count how much same countries record in multile rows
                sameCountryCount = 0;
                // The inner scan also counts the row itself, so a count above 1 means a duplicate.
                // Every row in a duplicate group gets the error. Two rows with null codes also
                // count as equal.
                foreach (Att11.CountryRowData countryRow2 in countryTableData) {
                    if (countryRow.CountryCode == countryRow2.CountryCode) {
                        sameCountryCount++;
                    }
                }

                if (sameCountryCount > 1) {
                    countryRow.AddPropertyError(
                        "CountryCode",
                        String.Format("{0}Ista država se ne sme ponoviti v več tabelah", obdobje),
                        ErrorType.Critical);
                }

                // Check if tabela 1 is empty
                if (countryRow.DeducationList.Count == 0) {
                    // A country with an empty DeducationList is reported on its CountryCode
                    // property, because the list has no row that could carry the error.
                    countryRow.AddPropertyError(
                        "CountryCode",
                        String.Format("{0}Država nima nobene vrstice s podatki", obdobje),
                        ErrorType.Critical);
                }

                // Check fileds in deducation list
                foreach (Att11.DeducationRowData deducationRow in countryRow.DeducationList) {
                    // Check IncomeType
                    if (deducationRow.IncomeType == null) {
                        // A null IncomeType and one shorter than three characters give the same
                        // message. Length counts every character, spaces included.
                        deducationRow.AddPropertyError(
                            "IncomeType",
                            String.Format("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje),
                            ErrorType.Critical);
                    } else if (deducationRow.IncomeType.Length < 3) {
                        deducationRow.AddPropertyError(
                            "IncomeType",
                            String.Format("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje),
                            ErrorType.Critical);
                    }

                }
            }
        }
    }
}
