/*
 * Checks Att11 against the return header and against Att10, adding errors to the attachment or its
 * rows and never stopping early. E970 on the return must equal Att11's E30Sum, with both values
 * passed through NullToZero before they are compared. Each row needs both period dates, a start no
 * later than its end, and a period that no other row repeats or overlaps. A row whose period
 * differs from the return's own period must have an Att10 correction row with exactly the same
 * start and end.
 */
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.Validation.Ddpo.V006
{
    class Att11Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = Root as Root;
            Att11 check = root.Envelope.Body.DOD_DDPO.Att11;
            // Att10 is read only as a lookup table for the correction match at the end of the row
            // loop.
            Att10 att10 = root.Envelope.Body.DOD_DDPO.Att10;
            DOD_DDPO parent = root.Envelope.Body.DOD_DDPO;

            if (NullToZero(parent.E970) != NullToZero(check.E30Sum))
            {
                check.AddPropertyError("E30Sum", "Podatek v 19 obračuna mora biti enak znesku Skupaj povečanje ali zmanjšanje davka priloge 11", WarningForBackEndAndErrorForOther);
            }

            foreach (Att11.RowData row in check.Table)
            {
                if (row.PeriodStart == null)
                {
                    row.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici mora biti vpisan", ErrorType.Critical);
                }
                if (row.PeriodEnd == null)
                {
                    row.AddPropertyError("PeriodEnd", "Datum DO obdobja v vrstici mora biti vpisan", ErrorType.Critical);
                }
                // Lifted nullable comparison is false when either date is null, so this fires only
                // when both dates are set.
                if (row.PeriodStart > row.PeriodEnd)
                {
                    row.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja", WarningForBackEndAndErrorForOther);
                }
                // Each row is compared with every other row, so a clash is reported on both rows,
                // each when it is the outer row.
                foreach (Att11.RowData tempRow1 in check.Table)
                {
                    if (row != tempRow1)
                    {
                        // Nullable == treats two nulls as equal, so two rows that both lack both
                        // dates are reported as duplicates. The break stops after the first
                        // duplicate, but overlap errors are added once for every other row that
                        // overlaps.
                        if (row.PeriodStart == tempRow1.PeriodStart && row.PeriodEnd == tempRow1.PeriodEnd)
                        {
                            row.AddPropertyError("PeriodStart", "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
                            row.AddPropertyError("PeriodEnd", "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
                            break;
                        }
                        else
                        {
                            // Both bounds are inclusive: periods ending and starting on the same
                            // day overlap. With a null bound both comparisons are false, so such
                            // rows are skipped here.
                            if (row.PeriodStart != null && row.PeriodEnd != null && tempRow1.PeriodStart != null && tempRow1.PeriodEnd != null
                                && !(row.PeriodStart > tempRow1.PeriodEnd) && !(row.PeriodEnd < tempRow1.PeriodStart))
                            {
                                row.AddPropertyError("PeriodStart", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
                                row.AddPropertyError("PeriodEnd", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
                            }
                        }
                    }
                }

                // Nullable != is true when only one side is null, so a row with a missing date
                // still needs a matching Att10 row unless the header date is missing too.
                if (row.PeriodStart != parent.PeriodStart || row.PeriodEnd != parent.PeriodEnd)
                {
                    bool check1 = false;
                    // The scan does not break on a match; the flag only records whether any Att10
                    // row had the same start and end.
                    foreach (Att10.CorrectionsRowData row1 in att10.Corrections)
                    {
                        if (row.PeriodStart == row1.PeriodStart && row.PeriodEnd == row1.PeriodEnd)
                        {
                            check1 = true;
                        }
                    }
                    if (!check1)
                    {
                        row.AddObjectError("Vrstica nima ustrezne priloge 10", WarningForBackEndAndErrorForOther);
                    }
                }

            }

        }
    }
}
