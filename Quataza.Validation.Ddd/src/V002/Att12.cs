/*
 * Fills in and checks the tax increase/decrease attachment. Att12Calculator computes each row's
 * E30 as E10 minus E20 and stores their total in E30Sum. Att12Validator requires E800 on DDD_DDD
 * to equal that stored total. It then checks each row's period for missing dates, wrong order,
 * exact repeats and overlaps with other rows. Any row whose period is not the return's own period
 * must match the period of a correction in Att11.
 */
namespace Quataza.Validation.Ddd.V002
{
    using Quataza.Classes.Ddd.V002;
    using Quataza.Common;
    using Quataza.Validations.Common;

    internal class Att12Calculator : Calculator
    {
        /// <summary>
        /// Calculate Att12 fields
        /// </summary>
        protected override void CalculateInternal()
        {
            Root documentRoot = this.Root as Root;
            Att12.TableData att12Table = documentRoot.Envelope.Body.DDD_DDD.Att12.Table;
            Att12 childRoot = documentRoot.Envelope.Body.DDD_DDD.Att12;

            // Because NullToZero is applied to every term, the nullable sum never becomes null.
            // For example, rows with E10 100 and E20 30, then E10 0 and E20 20, give E30 values of
            // 70 and -20 and an E30Sum of 50.
            decimal? sum = 0m;
            foreach (Att12.RowData att12RowData in att12Table) {
                // E30 is always overwritten, so a value entered for it is replaced by the computed
                // difference.
                att12RowData.E30 = this.NullToZero(att12RowData.E10) - this.NullToZero(att12RowData.E20);
                sum = sum + this.NullToZero(att12RowData.E30);
            }
            childRoot.E30Sum = sum;
        }
    }

    internal class Att12Validator : Validator
    {
        /// <summary>
        /// ValidateInternal  
        /// </summary>
        public override void ValidateInternal()
        {
            Root rootDocument = this.Root as Root;
            Att12 att12 = rootDocument.Envelope.Body.DDD_DDD.Att12;
            Att11 att11 = rootDocument.Envelope.Body.DDD_DDD.Att11;
            DDD_DDD rootDDD = rootDocument.Envelope.Body.DDD_DDD;

            // The comparison uses the stored E30Sum, which is the total that Att12Calculator
            // writes. Null values on either side count as 0.
            if (this.NullToZero(rootDDD.E800) != this.NullToZero(att12.E30Sum)) {
                att12.AddPropertyError("E30Sum", "Podatek v 22 obračuna mora biti enak znesku Skupaj povečanje ali zmanjšanje davka priloge 12",
                    this.WarningForBackEndAndErrorForOther);
            }

            // Check Att12 orig table
            foreach (Att12.RowData a_row in att12.Table)
            {
                // Check form PrefixPeriod - In Att 12 this is mandatory
                if (a_row.PeriodStart == null)
                {
                    a_row.AddPropertyError(
                        "PeriodStart",
                        "Datum OD obdobja v vrstici mora biti vpisan",
                        ErrorType.Critical);
                }
                if (a_row.PeriodEnd == null)
                {
                    a_row.AddPropertyError(
                        "PeriodEnd",
                        "Datum DO obdobja v vrstici mora biti vpisan",
                        ErrorType.Critical);
                }
                // If either date is null, this lifted comparison is false, so rows missing a date
                // get only the missing-date errors.
                if (a_row.PeriodStart > a_row.PeriodEnd)
                {
                    a_row.AddPropertyError(
                        "PeriodStart",
                        "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja",
                        this.WarningForBackEndAndErrorForOther);
                }

                // Check if there are different rows with occurance in same period
                foreach (Att12.RowData internalRow in att12.Table)
                {
                    // Skips comparing the row with itself. Every other row in the table is
                    // compared with it.
                    if (a_row != internalRow)
                    {
                        // 1.) Check if there is equal PeriodStart and PeriodEnd couple
                        if (a_row.PeriodStart == internalRow.PeriodStart && a_row.PeriodEnd == internalRow.PeriodEnd)
                        {
                            // An exact repeat of a period is reported on both dates of the current
                            // row. Its twin row gets the same errors when the outer loop reaches
                            // it.
                            a_row.AddPropertyError(
                                "PeriodStart",
                                "Eno obdobje je lahko vpisano samo enkrat",
                                this.WarningForBackEndAndErrorForOther);
                            a_row.AddPropertyError(
                                "PeriodEnd",
                                "Eno obdobje je lahko vpisano samo enkrat",
                                this.WarningForBackEndAndErrorForOther);
                            // The break stops the scan of further rows for this row. After an
                            // exact repeat, no overlap errors against later rows are added to it.
                            break;
                        }

                        // 2.) Check if period is overlapping with another row
                        if (a_row.PeriodStart != null && a_row.PeriodEnd != null && internalRow.PeriodStart != null && internalRow.PeriodEnd != null
                            && !(a_row.PeriodStart > internalRow.PeriodEnd || a_row.PeriodEnd < internalRow.PeriodStart))
                        {
                            // Two periods overlap unless one starts after the other ends. For
                            // example, periods ending on a day X and starting on that same day X
                            // do overlap. A pair with a missing date is not compared; the missing
                            // date is reported on its own.
                            a_row.AddPropertyError(
                                    "PeriodStart",
                                    "Obdobja iz različnih vrstic tabele se ne smejo prekrivati",
                                    this.WarningForBackEndAndErrorForOther);
                            a_row.AddPropertyError(
                                "PeriodEnd",
                                "Obdobja iz različnih vrstic tabele se ne smejo prekrivati",
                                this.WarningForBackEndAndErrorForOther);
                        }
                    }
                }

                // Check if period is identical with tax rate, otherwise warning occurs
                if (a_row.PeriodStart != rootDDD.PeriodStart || a_row.PeriodEnd != rootDDD.PeriodEnd)
                {
                    // A row whose period differs from the return's period needs an Att11
                    // correction with exactly the same start and end. The Nullable equality used
                    // here treats two null dates as equal.
                    bool overlapFound = false;
                    foreach (Att11.CorrectionsRowData att11Row in att11.Corrections)
                    {
                        if (a_row.PeriodStart == att11Row.PeriodStart && a_row.PeriodEnd == att11Row.PeriodEnd)
                        {
                            overlapFound = true;
                        }
                    }

                    if (!overlapFound)
                    {
                        a_row.AddPropertyError(
                            "PeriodStart",
                            "Vrstica nima ustrezne priloge 11",
                            this.WarningForBackEndAndErrorForOther);
                    } 


                }
            }
        }
    }
}
