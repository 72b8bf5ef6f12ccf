/*
 * Validates one attachment of a form against itself and against the main form it belongs to,
 * recording each finding on the offending row or property through AddPropertyError rather than
 * throwing. It first requires three row N fields to be empty, then cross-checks row N and the
 * attachment total against fields of the main form. It then puts the fifteen period rows into a
 * fixed order and runs them through the shared period helper. Finally it loops over those rows for
 * row-to-row, completeness, ownership-change and sign rules.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V005;
using Quataza.Validations.Common;
using System;

namespace Quataza.Validation.Ddpo.V005 {
    internal class Att05Validator : Validator {
        #region Error messages
        /// <summary>
        /// Shared message for the three must-be-empty checks, which are the only Critical findings
        /// here.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";
        #endregion

        /// <summary>
        /// Assigned on every ValidateInternal run and read only during that run.
        /// </summary>
        private DOD_DDPO ddpo;

        /// <summary>
        /// Root must be the V005 root type or the cast throws; Envelope, Body, DOD_DDPO, Att05 and
        /// N must be non-null or the member accesses throw.
        /// </summary>
        public override void ValidateInternal() {
            var root = (Quataza.Classes.Ddpo.V005.Root)Root;

            var att05 = root.Envelope.Body.DOD_DDPO.Att05;
            ddpo = root.Envelope.Body.DOD_DDPO;

            #region Prilagoditev novemu formatu
            if (att05.N.E20 != null) att05.N.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            if (att05.N.E35 != null) att05.N.AddPropertyError("E35", _mustBeNull, ErrorType.Critical);
            if (att05.N.E50 != null) att05.N.AddPropertyError("E50", _mustBeNull, ErrorType.Critical);
            #endregion

            // Runs only when ChangeOfOwnership50 is false; att05 and ddpo.Att05 are the same
            // object, so the error lands on the row that was compared.
            if (!att05.ChangeOfOwnership50 && (NullToZero(att05.N.E10) != NullToZero(ddpo.E790)))
                ddpo.Att05.N.AddPropertyError("E10", "Če je sprememba lastništva NE, mora biti kolona 2 v vrstici n enaka 14 obračuna", WarningForBackEndAndErrorForOther);

            if (NullToZero(att05.E50Sum) != NullToZero(ddpo.E820)) {
                ddpo.Att05.AddPropertyError("E50Sum", "Skupni znesek pokrivanje davčne izgube (kolona 7) mora biti enak polju 15.3 na osnovnem obrazcu." , WarningForBackEndAndErrorForOther);
            }

            // Checked only when both dates of row N are set; a row missing one date is caught by
            // the completeness checks in the loop instead.
            if (att05.N.PeriodStart != null && att05.N.PeriodEnd != null && (att05.N.PeriodStart != ddpo.PeriodStart || att05.N.PeriodEnd != ddpo.PeriodEnd)) {
                att05.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
            }

            // The order matters, because the loop compares each row with the one before it in this
            // array, so N14 has no predecessor and N is compared last.
            INPeriodRow[] periods = new INPeriodRow[]
            {
                att05.N14,
                att05.N13,
                att05.N12,
                att05.N11,
                att05.N10,
                att05.N9,
                att05.N8,
                att05.N7,
                att05.N6,
                att05.N5,
                att05.N4,
                att05.N3,
                att05.N2,
                att05.N1,
                att05.N
            };

            // The two numeric limits and the form's period end are passed as they stand; how they
            // are applied lies in the helper.
            NPeriodValidationHelper.ValidatePeriods(periods, WarningForBackEndAndErrorForOther, att05, 99999, 2000, ddpo.PeriodEnd);

            for (int i = 0; i < periods.Length; i++) {
                // Throws InvalidCastException if any row is not PeriodAtt05Data.
                var item = (Att05.PeriodAtt05Data)periods[i];
                if (i > 0) {
                    var previous = (Att05.PeriodAtt05Data)periods[i - 1];
                    // Example: previous E60 = 100 and this row's E50 = 30 gives an error on E50; a
                    // previous E60 of 0 allows any E50.
                    if (NullToZero(previous.E60) > 0 && NullToZero(item.E50) > 0) {
                        item.AddPropertyError("E50", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti pokrivanja.", WarningForBackEndAndErrorForOther);
                    }
                }

                // E40 and E60 are not in this list, so a row holding only those values does not
                // require dates.
                if ((item.PeriodEnd != null || item.E10 != null || item.E20 != null || item.E30 != null || item.E35 != null || item.E50 != null) &&
                    item.PeriodStart == null) {
                    item.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                }
                if ((item.PeriodStart != null || item.E10 != null || item.E20 != null || item.E30 != null || item.E35 != null || item.E50 != null) &&
                    item.PeriodEnd == null) {
                    item.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                }


                if (ddpo.Att05.ChangeOfOwnership50) {
                    // Only a start strictly after the cut-off fails, and only when E10, E20, E35
                    // or E50 is positive; E30 is allowed after it.
                    if (item.PeriodStart != null && item.PeriodStart.Value > new DateTime(2004, 12, 31)) {
                        if (item.E10 > 0 || item.E20 > 0 || item.E35 > 0 || item.E50 > 0) {
                            item.AddPropertyError("PeriodStart", "Pri spremembi lastništva se lahko (razen v kolono 4) vpisuje le obdobja do 31.12.2004", WarningForBackEndAndErrorForOther);
                        }
                    }

                    // Checked independently of the start date, so a single row can get both
                    // errors.
                    if (item.PeriodEnd != null && item.PeriodEnd.Value > new DateTime(2004, 12, 31)) {
                        if (item.E10 > 0 || item.E20 > 0 || item.E35 > 0 || item.E50 > 0) {

                            item.AddPropertyError("PeriodEnd", "Pri spremembi lastništva se lahko (razen v kolono 4) vpisuje le podatki za obdobja do 31.12.2004", WarningForBackEndAndErrorForOther);
                        }
                    }

                }

                // Example: E40 = 50 and E50 = 60 gives an error; both values go through NullToZero
                // first.
                if (NullToZero(item.E50) > NullToZero(item.E40)) {
                    item.AddPropertyError("E50", "Podatek v koloni 7 ne sme biti večji od podatka v koloni 6", WarningForBackEndAndErrorForOther);
                }
                // For a nullable value the lifted comparison is false on null, so an empty field
                // passes; E20 and E30 get no sign check.
                if (item.E10 < 0) {
                    item.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (item.E35 < 0) {
                    item.AddPropertyError("E35", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (item.E40 < 0) {
                    item.AddPropertyError("E40", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (item.E50 < 0) {
                    item.AddPropertyError("E50", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (item.E60 < 0) {
                    item.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
