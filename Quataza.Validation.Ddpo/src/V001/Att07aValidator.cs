/*
 * Validates the Att07a attachment of the DOD_DDPO body, recording each problem on the affected row
 * or attachment through AddPropertyError rather than stopping at the first one. It first requires
 * certain columns of certain rows to be empty, then checks that the attachment's E70Sum matches
 * the body's E840. The seven period rows go to NPeriodValidationHelper before the per-row checks
 * run. Rows are visited from N6 to N, so each row can be compared with the row before it.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo.V001;
using Quataza.Validations.Common;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddpo.V001
{
    internal class Att07aValidator : Validator
    {
        private const string _mustBeNull = "Polje mora biti prazno.";

        private DOD_DDPO ddpo;

        public override void ValidateInternal()
        {
            // The cast throws InvalidCastException if base.Root is not a Root.
            Root root = (Root)base.Root;
            Att07a att07a = root.Envelope.Body.DOD_DDPO.Att07a;
            DOD_DDPO body = root.Envelope.Body.DOD_DDPO;

            // Empty-field rules: E10 in every row except N, E20 only in N, E30 in N6, N5, N4 and
            // N, and E40 only in N. These calls pass no severity argument, unlike every later
            // check.
            if (att07a.N6.E10 != null)
                att07a.N6.AddPropertyError("E10", _mustBeNull);

            if (att07a.N5.E10 != null)
                att07a.N5.AddPropertyError("E10", _mustBeNull);

            if (att07a.N4.E10 != null)
                att07a.N4.AddPropertyError("E10", _mustBeNull);

            if (att07a.N3.E10 != null)
                att07a.N3.AddPropertyError("E10", _mustBeNull);

            if (att07a.N2.E10 != null)
                att07a.N2.AddPropertyError("E10", _mustBeNull);

            if (att07a.N1.E10 != null)
                att07a.N1.AddPropertyError("E10", _mustBeNull);

            if (att07a.N.E20 != null)
                att07a.N.AddPropertyError("E20", _mustBeNull);

            if (att07a.N6.E30 != null)
                att07a.N6.AddPropertyError("E30", _mustBeNull);

            if (att07a.N5.E30 != null)
                att07a.N5.AddPropertyError("E30", _mustBeNull);

            if (att07a.N4.E30 != null)
                att07a.N4.AddPropertyError("E30", _mustBeNull);

            if (att07a.N.E30 != null)
                att07a.N.AddPropertyError("E30", _mustBeNull);

            if (att07a.N.E40 != null)
                att07a.N.AddPropertyError("E40", _mustBeNull);

            // Both sides go through NullToZero before being compared, so for example an E70Sum of
            // 500 against an E840 of 480 raises the error on E70Sum.
            if (NullToZero(att07a.E70Sum)!= NullToZero(body.E840))
            {
                body.Att07a.AddPropertyError("E70Sum", "Skupni znesek koriščenja davčne olajšave mora biti enak polju 15.4 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
            }

            // The order matters: the loop below treats index i−1 as the preceding row, so N6 has
            // no predecessor and N is compared with N1.
            INPeriodRow[] rows = new INPeriodRow[] { att07a.N6, att07a.N5, att07a.N4, att07a.N3, att07a.N2, att07a.N1, att07a.N };

            // The array, the severity, the attachment and the body's PeriodEnd are passed on
            // together with the literals 72 and 2005, which are used only by the helper.
            NPeriodValidationHelper.ValidatePeriods(rows, WarningForBackEndAndErrorForOther, att07a, 72, 2005, body.PeriodEnd);

            for (int i = 0; i < rows.Length; i++)
            {
                // The cast throws if a row is not a PeriodAtt07aData.
                Att07a.PeriodAtt07aData dt = (Att07a.PeriodAtt07aData)rows[i];

                if (i > 0)
                {
                    Att07a.PeriodAtt07aData dtPrev = (Att07a.PeriodAtt07aData)rows[i - 1];

                    // Example: if N6.E80 is 100 and N5.E70 is 20, N5 gets an E70 error. The first
                    // row is skipped because it has no predecessor.
                    if (NullToZero(dtPrev.E80) > 0 && NullToZero(dt.E70) > 0)
                        dt.AddPropertyError("E70", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti črpanja.", WarningForBackEndAndErrorForOther);
                }

                // Any filled field in a row, including the other date, requires PeriodStart. The
                // next check mirrors this for PeriodEnd, so a row with only dates filled is
                // flagged once for the missing date.
                if ((dt.PeriodEnd != null || dt.E10 != null || dt.E20 != null || dt.E30 != null ||
                    dt.E40 != null || dt.E50 != null || dt.E70 != null) && dt.PeriodStart == null)
                {
                    dt.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                }

                if ((dt.PeriodStart != null || dt.E10 != null || dt.E20 != null || dt.E30 != null ||
                    dt.E40 != null || dt.E50 != null || dt.E70 != null) && dt.PeriodEnd == null)
                {
                    dt.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                }

                // Example: E60 of 50 with E70 of 60 raises the error on E70.
                if (NullToZero(dt.E70) > NullToZero(dt.E60))
                    dt.AddPropertyError("E70", "Podatek v koloni 8 ne sme biti večji od podatka v koloni 7", WarningForBackEndAndErrorForOther);
                // A lifted comparison against a null decimal? is false, so null values never
                // trigger these sign checks.
                if (dt.E10 < 0 && dt.E10 != null)
                    dt.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (dt.E20 < 0 && dt.E20 != null)
                    dt.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (dt.E30 < 0 && dt.E30 != null)
                    dt.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (dt.E60 < 0 && dt.E60 != null)
                    dt.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (dt.E70 < 0 && dt.E70 != null)
                    dt.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (dt.E80 < 0 && dt.E80 != null)
                    dt.AddPropertyError("E80", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
            }
        }
    }
}
