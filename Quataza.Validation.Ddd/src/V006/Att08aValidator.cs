/*
 * Runs the Att08a checks in three stages: fixed empty-field rules, cross-checks of row N against
 * the main DDD_DDD form, and a loop over the six period rows from oldest (N5) to current (N). Each
 * finding is recorded through AddPropertyError on the row or attachment, and nothing stops early,
 * so one row can collect several errors.
 */
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V006;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddd.V006
{
    class Att08aValidator : Validator
    {
	    private const string _mustBeNull = "Polje mora biti prazno.";    
        
        #region Basic

        public override void ValidateInternal()
        {
            var root = (Root)Root;
            var dddData = root.Envelope.Body.DDD_DDD.Att08a;
            var mainDdd = root.Envelope.Body.DDD_DDD;

            // Column E10 must be empty only on the earlier rows N5 to N1, while row N instead
            // requires E20 and E30 to be empty; N's E10 is covered only by the loop's
            // negative-value check.
            if (dddData.N5.E10 != null)
            {
                dddData.N5.AddPropertyError("E10", _mustBeNull);
            }

            if (dddData.N4.E10 != null)
            {
                dddData.N4.AddPropertyError("E10", _mustBeNull);
            }

            if (dddData.N3.E10 != null)
            {
                dddData.N3.AddPropertyError("E10", _mustBeNull);
            }

            if (dddData.N2.E10 != null)
            {
                dddData.N2.AddPropertyError("E10", _mustBeNull);
            }

            if (dddData.N1.E10 != null)
            {
                dddData.N1.AddPropertyError("E10", _mustBeNull);
            }

            if (dddData.N.E20 != null)
            {
                dddData.N.AddPropertyError("E20", _mustBeNull);
            }

            if (dddData.N.E30 != null)
            {
                dddData.N.AddPropertyError("E30", _mustBeNull);
            }

            // The period comparison runs only when both of N's dates are filled; a row missing one
            // date is reported by the presence checks in the loop instead.
            if (dddData.N.PeriodStart != null && dddData.N.PeriodEnd != null &&
                (dddData.N.PeriodStart != mainDdd.PeriodStart || dddData.N.PeriodEnd != mainDdd.PeriodEnd))
            {
                dddData.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
            }
            
            // Nulls count as zero on both sides, so an empty E60Sum with an empty E666 passes, but
            // an empty E60Sum against an E666 of 250 fails; the error is attached to Att08a
            // itself, not to a row.
            if (NullToZero(dddData.E60Sum) != NullToZero(mainDdd.E666))
            {
                mainDdd.Att08a.AddPropertyError("E60Sum", "Skupni znesek koriščenja davčne olajšave v dav. obd. n (kolona 7) mora biti enak polju 15.4 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
            }

            // The order matters: index i-1 must hold the period just before index i, because the
            // loop compares each row's usage with the previous row's remaining E70.
            INPeriodRow[] periodRows = { dddData.N5, dddData.N4, dddData.N3, dddData.N2, dddData.N1, dddData.N, };

            NPeriodValidationHelper.ValidatePeriods(periodRows, WarningForBackEndAndErrorForOther, dddData, 99999, 2007, mainDdd.PeriodEnd);

	        for(var i=0; i<periodRows.Length; i++)
            {
                // Every element must be an Att08a.PeriodAtt008aData, since the array is typed only
                // by the INPeriodRow interface and the explicit cast throws otherwise.
                var currentRow = (Att08a.PeriodAtt008aData)periodRows[i];
                if (i > 0)
                {
                    var previousRow = (Att08a.PeriodAtt008aData)periodRows[i - 1];
                    // Row N5 at index 0 has no predecessor and skips this check; e.g. N2.E70 = 500
                    // with N1.E60 = 100 flags N1.E60, while an N2.E70 of 0 or empty allows any
                    // usage in N1.
                    if (NullToZero(previousRow.E70) > 0 && NullToZero(currentRow.E60) > 0)
                    {
                        currentRow.AddPropertyError("E60", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.", WarningForBackEndAndErrorForOther);
                    }
                }
                // The two presence checks mirror each other: any filled value among the listed
                // columns, or the other date, makes a missing date an error, so a completely empty
                // row passes both.
                if (currentRow.PeriodEnd != null || currentRow.E10 != null || currentRow.E20 != null ||
                        currentRow.E30 != null || currentRow.E40 != null || currentRow.E60 != null)
                {
                    if (currentRow.PeriodStart == null)
                    {
                        currentRow.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                    }
                }
                if (currentRow.PeriodStart != null || currentRow.E10 != null || currentRow.E20 != null ||
                        currentRow.E30 != null || currentRow.E40 != null || currentRow.E60 != null)
                {
                    if (currentRow.PeriodEnd == null)
                    {
                        currentRow.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                    }
                }
                // Both sides default to zero, so E60 = 100 with E50 empty is flagged (100 > 0),
                // while both empty passes.
                if (NullToZero(currentRow.E60) > NullToZero(currentRow.E50))
                {
                    currentRow.AddPropertyError("E60", "Podatek v koloni 7 ne sme biti večji od podatka v koloni 6", WarningForBackEndAndErrorForOther);
                }
                // For nullable operands the < comparison is false when the value is null, so empty
                // columns always pass these negative-value checks.
                if (currentRow.E10 < 0 && currentRow.E10 != null)
                {
                    currentRow.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (currentRow.E20 < 0 && currentRow.E20 != null)
                {
                    currentRow.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (currentRow.E40 < 0 && currentRow.E40 != null)
                {
                    currentRow.AddPropertyError("E40", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (currentRow.E50 < 0 && currentRow.E50 != null)
                {
                    currentRow.AddPropertyError("E50", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (currentRow.E60 < 0 && currentRow.E60 != null)
                {
                    currentRow.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (currentRow.E70 < 0 && currentRow.E70 != null)
                {
                    currentRow.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
            }
        }

            #endregion Basic
    }
}
