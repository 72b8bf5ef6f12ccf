/*
 * Checks attachment Att07a of a DDPO return and records errors on the model objects that hold the
 * fields, rather than returning a result. ValidateInternal first requires certain period-row cells
 * to be empty and matches the column-9 total against two fields of the main form. It then passes
 * the eight period rows, in order N7 down to N, to NPeriodValidationHelper. Finally it applies
 * per-row checks: a carry-over rule between adjacent rows, required start and end dates, an upper
 * bound on E70, and non-negative amounts.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo.V002;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V002
{
    /// <summary>
    /// Depends on the Validator base for Root, NullToZero and the WarningForBackEndAndErrorForOther
    /// severity.
    /// </summary>
    internal class Att07aValidator : Validator
    {

        /// <summary>
        /// Shared message for every must-be-empty check; only those checks use ErrorType.Critical.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";

        #region Assignments

        private DOD_DDPO ddpo;

        #endregion

        #region Validations

        #region Generic obrazec znesek

        /// <summary>
        /// Assumes Root is a Root whose Envelope.Body.DOD_DDPO and its Att07a are set; otherwise
        /// the cast or member access throws.
        /// </summary>
        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            Att07a att07a = root.Envelope.Body.DOD_DDPO.Att07a;
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
 
            #region Columns

            #region N7
            // E10 must be empty in rows N7 through N1, while the current row N is checked on E20
            // instead.
            if (att07a.N7.E10.HasValue)
                att07a.N7.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            #endregion

            #region N6
            if (att07a.N6.E10.HasValue)
                att07a.N6.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            #endregion

            #region N5
            if (att07a.N5.E10.HasValue)
                att07a.N5.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            #endregion

            #region N4
            if (att07a.N4.E10.HasValue)
                att07a.N4.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            #endregion

            #region N3
            if (att07a.N3.E10.HasValue)
                att07a.N3.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            #endregion

            #region N2
            if (att07a.N2.E10.HasValue)
                att07a.N2.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            #endregion

            #region N1
            if (att07a.N1.E10.HasValue)
                att07a.N1.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            #endregion

            #region N
            if (att07a.N.E20.HasValue)
                att07a.N.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            #endregion

            #region N7
            // E30 must be empty only in rows N7 to N4 and N, so rows N3 to N1 may carry E30.
            if (att07a.N7.E30.HasValue)
                att07a.N7.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            #endregion

            #region N6
            if (att07a.N6.E30.HasValue)
                att07a.N6.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            #endregion

            #region N5
            if (att07a.N5.E30.HasValue)
                att07a.N5.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            #endregion

            #region N4
            if (att07a.N4.E30.HasValue)
                att07a.N4.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            #endregion

            #region N
            if (att07a.N.E30.HasValue)
                att07a.N.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            #endregion

            #region N
            if (att07a.N.E40.HasValue)
                att07a.N.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);
            #endregion

            // Missing values count as zero, so with E850 = 100 and E843 = 50, E70Sum must be 150,
            // and an empty E70Sum fails.
            if (NullToZero(att07a.E70Sum) != NullToZero(ddpo.E850) + NullToZero(ddpo.E843))
                ddpo.Att07a.AddPropertyError("E70Sum", "Skupni znesek koriščenja davčne olajšave (kolona 9) mora biti enak vsoti 15.5 in 15.6 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
            #endregion

            #region Period validations

            // This array order defines which row counts as previous in the loop below.
            INPeriodRow[] rows = new INPeriodRow[]
                {
                    att07a.N7,
                    att07a.N6,
                    att07a.N5,
                    att07a.N4,
                    att07a.N3,
                    att07a.N2,
                    att07a.N1,
                    att07a.N
                };

            // The helper runs before the per-row checks.
            NPeriodValidationHelper.ValidatePeriods(rows, this.WarningForBackEndAndErrorForOther, att07a, 72, 2005, ddpo.PeriodEnd);

            for (int i = 0; i < rows.Length; i++)
            {
                // Each row must be a PeriodAtt07aData, or the cast throws InvalidCastException.
                Att07a.PeriodAtt07aData row = (Att07a.PeriodAtt07aData)rows[i];

                // The first row, N7, has no predecessor and skips the carry-over check.
                if (i > 0)
                {
                    Att07a.PeriodAtt07aData prevRow = (Att07a.PeriodAtt07aData)rows[i - 1];
                    // If the previous row has E80 = 10 and this row has E70 = 5, an error is
                    // added; a previous E80 of 0 or null skips the check.
                    if (NullToZero(prevRow.E80) > 0)
                        if (NullToZero(row.E70) > 0)
                            row.AddPropertyError("E70", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.", WarningForBackEndAndErrorForOther);
                }

                // E60 and E80 are not in this list, so either can be present without dates.
                if ((row.PeriodEnd.HasValue || row.E10.HasValue || row.E20.HasValue || row.E30.HasValue || row.E40.HasValue || row.E50.HasValue || row.E55.HasValue || row.E70.HasValue) && (!row.PeriodStart.HasValue))
                    row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                if ((row.PeriodStart.HasValue || row.E10.HasValue || row.E20.HasValue || row.E30.HasValue || row.E40.HasValue || row.E50.HasValue || row.E55.HasValue || row.E70.HasValue) && (!row.PeriodEnd.HasValue))
                    row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);

                // Nulls count as zero, so E70 = 5 with an empty E60 fails, and both empty passes.
                if (NullToZero(row.E70) > NullToZero(row.E60))
                    row.AddPropertyError("E70", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8", WarningForBackEndAndErrorForOther);

                // A comparison with null is false, so empty fields never fail these checks; E40
                // and E50 have no sign check.
                if (row.E10 < 0 && row.E10.HasValue)
                    row.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

                if (row.E20 < 0 && row.E20.HasValue)
                    row.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

                if (row.E30 < 0 && row.E30.HasValue)
                    row.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

                if (row.E55 < 0 && row.E55.HasValue)
                    row.AddPropertyError("E55", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

                if (row.E60 < 0 && row.E60.HasValue)
                    row.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

                if (row.E70 < 0 && row.E70.HasValue)
                    row.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

                if (row.E80 < 0 && row.E80.HasValue)
                    row.AddPropertyError("E80", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
            }
            #endregion
        }

        #endregion

        #endregion
    }
}
