/*
 * Validates the Att07a attachment of a DOD_DDPO form by recording property errors on its rows
 * rather than throwing or returning a result. ValidateInternal reads the attachment and the form
 * from the Root object, then first checks that certain cells in fixed rows are empty. It then
 * compares the attachment total with two fields of the main form. Finally it builds an ordered
 * array of the eight period rows, passes it to NPeriodValidationHelper and runs per-row checks,
 * including one that compares each row with the row before it.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V003;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V003
{
    /// <summary>
    /// Does all its work in the ValidateInternal override, reporting findings through
    /// AddPropertyError on the row or attachment that owns the field.
    /// </summary>
    internal class Att07aValidator : Validator
    {
        /// <summary>
        /// Shared message for every check that a cell must be left empty.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";

        private DOD_DDPO ddpo;

        public override void ValidateInternal()
        {
            // The cast throws if Root is not a Root instance, and the property chain on the next
            // lines dereferences Envelope and Body without null checks.
            Root r = (Root)Root;
            Att07a att = r.Envelope.Body.DOD_DDPO.Att07a;
            DOD_DDPO ddpo = r.Envelope.Body.DOD_DDPO;
            // Cells that must stay empty: E10 on rows N7 to N1, E20 and E40 on row N, and E30 on
            // rows N7 to N4 and on N; a value of zero still counts as filled in.
            if (att.N7.E10 != null)
            {
                att.N7.AddPropertyError("E10", _mustBeNull);
            }
            if (att.N6.E10 != null)
            {
                att.N6.AddPropertyError("E10", _mustBeNull);
            }
            if (att.N5.E10 != null)
            {
                att.N5.AddPropertyError("E10", _mustBeNull);
            }
            if (att.N4.E10 != null)
            {
                att.N4.AddPropertyError("E10", _mustBeNull);
            }
            if (att.N3.E10 != null)
            {
                att.N3.AddPropertyError("E10", _mustBeNull);
            }
            if (att.N2.E10 != null)
            {
                att.N2.AddPropertyError("E10", _mustBeNull);
            }
            if (att.N1.E10 != null)
            {
                att.N1.AddPropertyError("E10", _mustBeNull);
            }
            if (att.N.E20 != null)
            {
                att.N.AddPropertyError("E20", _mustBeNull);
            }
            if (att.N7.E30 != null)
            {
                att.N7.AddPropertyError("E30", _mustBeNull);
            }
            if (att.N6.E30 != null)
            {
                att.N6.AddPropertyError("E30", _mustBeNull);
            }
            if (att.N5.E30 != null)
            {
                att.N5.AddPropertyError("E30", _mustBeNull);
            }
            if (att.N4.E30 != null)
            {
                att.N4.AddPropertyError("E30", _mustBeNull);
            }
            if (att.N.E30 != null)
            {
                att.N.AddPropertyError("E30", _mustBeNull);
            }
            if (att.N.E40 != null)
            {
                att.N.AddPropertyError("E40", _mustBeNull);
            }
            // Compares values after NullToZero, so a missing total equals a missing sum; for
            // example, E850 = 300, E843 = 200 and E70Sum = 400 gives 400 ≠ 500, so an error is
            // recorded on E70Sum.
            if (NullToZero(att.E70Sum) != NullToZero(ddpo.E850) + NullToZero(ddpo.E843))
            {
                ddpo.Att07a.AddPropertyError("E70Sum", "Skupni znesek koriščenja davčne olajšave (kolona 9) mora biti enak vsoti 15.5 in 15.6 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
            }
            // Array order matters: the loop below treats index i - 1 as the row before row i,
            // running from N7 down to N.
            INPeriodRow[] periods = new INPeriodRow[]
            {
                att.N7,
                att.N6,
                att.N5,
                att.N4,
                att.N3,
                att.N2,
                att.N1,
                att.N
            };
            // Forwards the rows, the severity, the attachment, the constants 72 and 2005, and the
            // form's PeriodEnd to the shared period helper before the row-specific checks.
            NPeriodValidationHelper.ValidatePeriods(periods, WarningForBackEndAndErrorForOther, att, 72, 2005, ddpo.PeriodEnd);
            for (int i = 0; i < periods.Length; i++)
            {
                // Throws InvalidCastException if any row is not a PeriodAtt07aData.
                Quataza.Classes.Ddpo.V003.Att07a.PeriodAtt07aData period = (Quataza.Classes.Ddpo.V003.Att07a.PeriodAtt07aData)periods[i];
                if (i > 0)
                {
                    Quataza.Classes.Ddpo.V003.Att07a.PeriodAtt07aData lastPeriod = (Quataza.Classes.Ddpo.V003.Att07a.PeriodAtt07aData)periods[i - 1];
                    // For example, if N7 has E80 = 100 and N6 has E70 = 50, the error goes on N6's
                    // E70; the first row has no predecessor, so this check skips it.
                    if (NullToZero(lastPeriod.E80) > 0.0m && NullToZero(period.E70) > 0.0m)
                    {
                        period.AddPropertyError("E70", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.", WarningForBackEndAndErrorForOther);
                    }
                }
                // E60 and E80 are not in this list, so a row holding only those values does not
                // require PeriodStart; the next check applies the same rule to PeriodEnd.
                if ((period.PeriodEnd != null || period.E10 != null || period.E20 != null || period.E30 != null || period.E40 != null || period.E50 != null || period.E55 != null || period.E70 != null) && period.PeriodStart == null)
                {
                    period.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                }
                if ((period.PeriodStart != null || period.E10 != null || period.E20 != null || period.E30 != null || period.E40 != null || period.E50 != null || period.E55 != null || period.E70 != null) && period.PeriodEnd == null)
                {
                    period.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                }
                // A null E60 counts as zero, so any positive E70 without an E60 fails, for example
                // 10 > 0.
                if (NullToZero(period.E70) > NullToZero(period.E60))
                {
                    period.AddPropertyError("E70", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8", WarningForBackEndAndErrorForOther);
                }
                // A null value compares as false with <, so empty cells never produce the
                // negative-value error; E40 and E50 are not checked for sign.
                if (period.E10 < 0.0m && period.E10 != null)
                {
                    period.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (period.E20 < 0.0m && period.E20 != null)
                {
                    period.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (period.E30 < 0.0m && period.E30 != null)
                {
                    period.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (period.E55 < 0.0m && period.E55 != null)
                {
                    period.AddPropertyError("E55", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (period.E60 < 0.0m && period.E60 != null)
                {
                    period.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (period.E70 < 0.0m && period.E70 != null)
                {
                    period.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (period.E80 < 0.0m && period.E80 != null)
                {
                    period.AddPropertyError("E80", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
