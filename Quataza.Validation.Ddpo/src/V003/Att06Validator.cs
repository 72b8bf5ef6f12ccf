/*
 * Checks the Att06 attachment of a DOD_DDPO submission and attaches property errors to the row or
 * to the attachment that breaks a rule. It first rejects values in cells that must stay empty,
 * including N.E20 when both of N's period years are after 2006. It compares the E80 total with
 * E830 on the enclosing DOD_DDPO. It then passes the seven rows, ordered N6 to N, to
 * NPeriodValidationHelper.ValidatePeriods and loops over the same array for per-row rules and a
 * rule linking each row to the one before it. Several checks read E70, E90 and E80Sum, which
 * Att06Calculator writes.
 */
namespace Quataza.Validation.Ddpo.V003
{
    using Quataza.Validations.Common;
    using Quataza.Common.Interfaces;
    using Quataza.Classes.Ddpo.V003;
    using Quataza.Classes.Common;
    using Quataza.Common;
    

    class Att06Validator : Quataza.Validations.Common.Validator
    {
        /// <summary>
        /// Assigned at the start of each ValidateInternal call and read only within that call.
        /// </summary>
        DOD_DDPO ddpo;
        /// <summary>
        /// Message attached whenever a cell that has to stay empty holds a value; these checks use
        /// the two-argument AddPropertyError overload with no severity argument.
        /// </summary>
        const string _mustBeNull = "Polje mora biti prazno.";

        public override void ValidateInternal()
        {
            //create shortcut
            Root envelope = (Root)this.Root;
            Att06 att06 = envelope.Envelope.Body.DOD_DDPO.Att06;
            this.ddpo = envelope.Envelope.Body.DOD_DDPO;

            // Any value at all is rejected here, zero included, because the test is HasValue
            // rather than a comparison.
            if (att06.N6.E30.HasValue)
            {
                att06.N6.AddPropertyError("E30", _mustBeNull);
            }

            if (att06.N5.E30.HasValue)
            {
                att06.N5.AddPropertyError("E30", _mustBeNull);
            }

            if (att06.N4.E30.HasValue)
            {
                att06.N4.AddPropertyError("E30", _mustBeNull);
            }


            // The E20 check applies only when both dates are present and both years are later than
            // 2006; if either date is missing, N.E20 may hold a value.
            if (att06.N.PeriodStart != null && att06.N.PeriodEnd != null &&
                att06.N.PeriodStart.Value.Year > 2006 &&
                att06.N.PeriodEnd.Value.Year > 2006)
            {
                if (att06.N.E20.HasValue)
                {
                    att06.N.AddPropertyError("E20", _mustBeNull);
                }
            }

            if (att06.N.E30.HasValue)
            {
                att06.N.AddPropertyError("E30", _mustBeNull);
            }

            if (att06.N.E40.HasValue)
            {
                att06.N.AddPropertyError("E40", _mustBeNull);
            }


            // Compares the E80Sum stored by Att06Calculator with E830 on the enclosing DOD_DDPO,
            // and attaches the error to Att06 itself rather than to a row.
            if (base.NullToZero(att06.E80Sum) != base.NullToZero(ddpo.E830))
            {
                ddpo.Att06.AddPropertyError("E80Sum", "Skupni znesek koriščenja davčne olajšave (kolona 8) mora biti enak polju 15.4 na osnovnem obrazcu.", base.WarningForBackEndAndErrorForOther);
            }

            // The loop below treats rows[i - 1] as the row before rows[i], so this array's order
            // (N6 first, N last) decides which rows are compared.
            INPeriodRow[] rows = new INPeriodRow[] { att06.N6, att06.N5, att06.N4, att06.N3, att06.N2, att06.N1, att06.N };
            NPeriodValidationHelper.ValidatePeriods(rows, base.WarningForBackEndAndErrorForOther, att06, 72, 2005, ddpo.PeriodEnd);

            for (int i = 0; i < rows.Length; i++)
            {
                // The cast throws InvalidCastException if an array element is not an
                // Att06.PeriodAtt06Data.
                Att06.PeriodAtt06Data a06 = (Att06.PeriodAtt06Data)rows[i];

                if (i > 0)
                {
                    Att06.PeriodAtt06Data a06Previous = (Att06.PeriodAtt06Data)rows[i - 1];

                    // For example, if N5.E90 is 10 and N4.E80 is 5, N4 gets an E80 error. A zero
                    // or negative E90 in the previous row allows E80 here. The first row has no
                    // predecessor and skips this rule.
                    if (base.NullToZero(a06Previous.E90) > 0 && base.NullToZero(a06.E80) > 0)
                    {
                        a06.AddPropertyError("E80", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti črpanja.", base.WarningForBackEndAndErrorForOther);
                    }
                }

                // E70 and E90 are left out of this presence test, so the values Att06Calculator
                // writes do not by themselves require period dates.
                if ((a06.PeriodEnd != null || a06.E20 != null || a06.E30 != null || a06.E40 != null || a06.E50 != null || a06.E60 != null || a06.E80 != null) && a06.PeriodStart == null)
                {
                    a06.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", base.WarningForBackEndAndErrorForOther);
                }

                if ((a06.PeriodStart != null || a06.E20 != null || a06.E30 != null || a06.E40 != null || a06.E50 != null || a06.E60 != null || a06.E80 != null) && a06.PeriodEnd == null)
                {
                    a06.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", base.WarningForBackEndAndErrorForOther);
                }

                // Because Att06Calculator clamps a negative candidate to an E70 of 0, any positive
                // E80 on such a row fails this check.
                if (base.NullToZero(a06.E80) > base.NullToZero(a06.E70))
                {
                    a06.AddPropertyError("E80", "Podatek v koloni 8 ne sme biti večji od podatka v koloni 7", base.WarningForBackEndAndErrorForOther);
                }

                // Only E20, E30, E60, E70, E80 and E90 are checked for negatives; this method
                // accepts negative E40 and E50 values.
                if (a06.E20 < 0 && a06.E20 != null)
                {
                    a06.AddPropertyError("E20", "Podatek ne sme biti negativen", base.WarningForBackEndAndErrorForOther);
                }

                if (a06.E30 < 0 && a06.E30 != null)
                {
                    a06.AddPropertyError("E30", "Podatek ne sme biti negativen", base.WarningForBackEndAndErrorForOther);
                }

                if (a06.E60 < 0 && a06.E60 != null)
                {
                    a06.AddPropertyError("E60", "Podatek ne sme biti negativen", base.WarningForBackEndAndErrorForOther);
                }

                if (a06.E70 < 0 && a06.E70 != null)
                {
                    a06.AddPropertyError("E70", "Podatek ne sme biti negativen", base.WarningForBackEndAndErrorForOther);
                }

                if (a06.E80 < 0 && a06.E80 != null)
                {
                    a06.AddPropertyError("E80", "Podatek ne sme biti negativen", base.WarningForBackEndAndErrorForOther);
                }

                if (a06.E90 < 0 && a06.E90 != null)
                {
                    a06.AddPropertyError("E90", "Podatek ne sme biti negativen", base.WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
