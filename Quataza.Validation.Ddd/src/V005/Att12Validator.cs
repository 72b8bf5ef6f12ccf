/*
 * Checks attachment 12 against the main return and checks each of its period rows. The return's
 * E800 and the attachment's E30Sum must agree, with a null on either side counted as zero. Each
 * row must have a start and an end date, with the start not after the end. It must not repeat or
 * overlap another row's period. If its period is not the return's own period, attachment 11 must
 * hold a correction row with the same start and end. Errors are attached to the row fields, and
 * most of them take WarningForBackEndAndErrorForOther as their severity argument.
 */
namespace Quataza.Validation.Ddd.V005
{
    using System.Collections.Generic;
    using Quataza.Classes.Ddd.V005;
    using Quataza.Validations.Common;

    /// <summary>
    /// Validator for priloga 12.
    /// </summary>
    internal class Att12Validator : Validator
    {
        /// <summary>
        /// Validates class.
        /// </summary>
        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            Att12 att12 = root.Envelope.Body.DDD_DDD.Att12;
            Att11 att11 = root.Envelope.Body.DDD_DDD.Att11;
            DDD_DDD d_ddd = root.Envelope.Body.DDD_DDD;

            // NullToZero makes a missing value and zero the same, so E800 null with E30Sum 0
            // raises no error.
            if (this.NullToZero(d_ddd.E800) != this.NullToZero(att12.E30Sum))
            {
                att12.AddPropertyError("E30Sum", "Podatek v 22 obračuna mora biti enak znesku Skupaj povečanje ali zmanjšanje davka priloge 12", this.WarningForBackEndAndErrorForOther);
            }

            foreach (Att12.RowData rowData in att12.Table)
            {
                if (!rowData.PeriodStart.HasValue)
                {
                    rowData.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici mora biti vpisan");
                }

                if (!rowData.PeriodEnd.HasValue)
                {
                    rowData.AddPropertyError("PeriodEnd", "Datum DO obdobja v vrstici mora biti vpisan");
                }

                // The order is compared only when both dates are present, because a missing date
                // has already been reported above.
                if ((rowData.PeriodStart.HasValue && rowData.PeriodEnd.HasValue) && 
                   (rowData.PeriodStart.GetValueOrDefault() > rowData.PeriodEnd.GetValueOrDefault()))
                {
                    rowData.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja", this.WarningForBackEndAndErrorForOther);
                }

                // Each row is compared with every other row, so both rows of a clashing pair are
                // reported, each on its own pass.
                foreach (Att12.RowData rowData2 in att12.Table)
                {
                    if (rowData != rowData2)
                    {
                        // Lifted nullable equality treats two missing dates as equal, so two rows
                        // with no dates at all also count as duplicates. The break stops the scan
                        // after the first duplicate, but overlap errors found before it stay on
                        // the row.
                        if (rowData.PeriodStart == rowData2.PeriodStart && 
                            rowData.PeriodEnd == rowData2.PeriodEnd)
                        {
                            rowData.AddPropertyError("PeriodStart", "Eno obdobje je lahko vpisano samo enkrat", this.WarningForBackEndAndErrorForOther);
                            rowData.AddPropertyError("PeriodEnd", "Eno obdobje je lahko vpisano samo enkrat", this.WarningForBackEndAndErrorForOther);

                            break;
                        }
                        else
                        {
                            // Two periods are kept apart only if this row starts after the other
                            // ends or ends before the other starts. Example: Jan–Mar against
                            // Mar–Jun fails both tests because they share March, so it is an
                            // overlap. A row with a missing date is not tested here; it gets the
                            // error for the missing date.
                            if (  rowData.PeriodStart.HasValue && rowData.PeriodEnd.HasValue && rowData2.PeriodStart.HasValue && rowData2.PeriodEnd.HasValue &&
                                !(rowData.PeriodStart.HasValue && rowData2.PeriodEnd.HasValue && rowData.PeriodStart.GetValueOrDefault() > rowData2.PeriodEnd.GetValueOrDefault()) &&
                                !(rowData.PeriodEnd.HasValue && rowData2.PeriodStart.HasValue && rowData.PeriodEnd.GetValueOrDefault() < rowData2.PeriodStart.GetValueOrDefault()))
                            {
                                 rowData.AddPropertyError("PeriodStart", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", this.WarningForBackEndAndErrorForOther);
                                 rowData.AddPropertyError("PeriodEnd", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", this.WarningForBackEndAndErrorForOther);
                            }
                        }
                    }
                }

                // A row covering exactly the return's period needs no attachment 11 entry. Any
                // other row, including one with a missing date, must match a correction row on
                // both dates.
                if (rowData.PeriodStart != d_ddd.PeriodStart || rowData.PeriodEnd != d_ddd.PeriodEnd)
                {
                    bool found = false;
                    // The loop does not stop at the first match, and found never goes back to
                    // false. If attachment 11 has no correction rows, every row checked here is
                    // reported.
                    foreach (Att11.CorrectionsRowData correctionsRowData in att11.Corrections)
                    {
                        if (rowData.PeriodStart == correctionsRowData.PeriodStart && rowData.PeriodEnd == correctionsRowData.PeriodEnd)
                        {
                            found = true;
                        }
                    }

                    if (!found)
                    {
                        rowData.AddPropertyError("PeriodStart", "Vrstica nima ustrezne priloge 11", this.WarningForBackEndAndErrorForOther);
                    }
                }
            }
        }
    }
}
