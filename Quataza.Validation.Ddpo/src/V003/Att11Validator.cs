/*
 * Checks the attachment 11 rows against the return and against each other. The total E30Sum must
 * equal the return's E970. Each row needs both period dates in order and a period that neither
 * repeats nor overlaps another row's. That period must also equal either the return's own period
 * or one of the attachment 10 correction periods. Rows are compared pairwise, so each pair is
 * visited from both sides and both rows receive the message.
 */
using Quataza.Validations;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V003
{
    /// <summary>
    /// Povecanje ali zmanjsanje davka - Priloga 11
    /// </summary>
    internal class Att11Validator : Validator
    {
        public override void ValidateInternal()
        {
            Classes.Ddpo.V003.Root root = (Classes.Ddpo.V003.Root)Root;
            Classes.Ddpo.V003.Att11 att11 = root.Envelope.Body.DOD_DDPO.Att11;
            Classes.Ddpo.V003.Att10 att10 = root.Envelope.Body.DOD_DDPO.Att10;
            Classes.Ddpo.V003.DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            // E30Sum is the total that Att11Calculator builds from the rows, so this check ties
            // the return's E970 to that sum.
            if (NullToZero(ddpo.E970) != NullToZero(att11.E30Sum))
            {
                att11.AddPropertyError("E30Sum", "Podatek v 19 obračuna mora biti enak znesku Skupaj povečanje ali zmanjšanje davka priloge 11", WarningForBackEndAndErrorForOther);
            }

            foreach (Classes.Ddpo.V003.Att11.RowData rowData1 in att11.Table)
            {
                if (rowData1.PeriodStart == null)
                {
                    rowData1.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici mora biti vpisan");
                }

                if (rowData1.PeriodEnd == null)
                {
                    rowData1.AddPropertyError("PeriodEnd", "Datum DO obdobja v vrstici mora biti vpisan");
                }

                // If either date is null the lifted comparison is false, so a missing date does
                // not also raise the order error.
                if (rowData1.PeriodStart > rowData1.PeriodEnd)
                {
                    rowData1.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja", WarningForBackEndAndErrorForOther);
                }

                foreach (Classes.Ddpo.V003.Att11.RowData rowData2 in att11.Table)
                {
                    // This excludes the row itself from the pairwise comparison.
                    if (rowData1 != rowData2)
                    {
                        // Nullable equality treats two nulls as equal, so two rows that lack the
                        // same dates count as the same period here.
                        if (rowData1.PeriodStart == rowData2.PeriodStart && rowData1.PeriodEnd == rowData2.PeriodEnd)
                        {
                            rowData1.AddPropertyError("PeriodStart", "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
                            rowData1.AddPropertyError("PeriodEnd", "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
                            // The break ends the scan for rowData1 at its first duplicate, so no
                            // overlap errors are added for it against any later rows. It also
                            // keeps the identical pair, which would pass the overlap test too,
                            // from being reported twice.
                            break;
                        }

                        // Inclusive overlap test: rows ending and starting on the same day
                        // overlap. A null date makes both comparisons false, so rows with a null
                        // date are skipped here.
                        if (rowData1.PeriodStart != null && rowData1.PeriodEnd != null && rowData2.PeriodStart != null && rowData2.PeriodEnd != null
                            && !(rowData1.PeriodStart > rowData2.PeriodEnd) && !(rowData1.PeriodEnd < rowData2.PeriodStart))
                        {
                            rowData1.AddPropertyError("PeriodStart", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
                            rowData1.AddPropertyError("PeriodEnd", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
                        }
                    }
                }

                // A row matches when both of its dates equal the return's period. Otherwise the
                // loop below looks for an attachment 10 correction with the same start and end.
                // Only if none matches does the row get an object-level error.
                bool foundCorrespondingPeriodInAtt10 = ((rowData1.PeriodStart == ddpo.PeriodStart) && (rowData1.PeriodEnd == ddpo.PeriodEnd));
                if (foundCorrespondingPeriodInAtt10 == false)
                {
                    foreach (Classes.Ddpo.V003.Att10.CorrectionsRowData correctionRowData in att10.Corrections)
                    {
                        if (rowData1.PeriodStart == correctionRowData.PeriodStart && rowData1.PeriodEnd == correctionRowData.PeriodEnd)
                        {
                            foundCorrespondingPeriodInAtt10 = true;
                        }
                    }

                    if (foundCorrespondingPeriodInAtt10 == false)
                    {
                        rowData1.AddObjectError("Vrstica nima ustrezne priloge 10", WarningForBackEndAndErrorForOther);
                    }
                }
            }
        }
    }
}
