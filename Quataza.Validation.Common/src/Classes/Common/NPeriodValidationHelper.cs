/*
 * Checks a table of period rows and adds errors to the rows themselves or, for the overall span,
 * to the attachment, without changing any dates. ValidatePeriods walks the rows in order. Each row
 * is checked for continuity with the row before it, and each row that has a start date also gets
 * its own range checks. The first and last filled rows of the first unbroken block are kept so
 * that the whole span can be measured after the loop. Every error uses the caller's errorType.
 */
using System;
using Quataza.Common.Interfaces;
using Quataza.Common;


namespace Quataza.Classes.Common
{
    public class NPeriodValidationHelper
    {
        
         /// <summary>
         /// The start must be exactly one day after the previous row's end: a row ending on the
         /// 31st of March must be followed by one starting on the 1st of April. If either date is
         /// missing, nothing is checked.
         /// </summary>
         static private void ValidateToPreviousPeriod(INPeriodRow previousPeriod, INPeriodRow period, Quataza.Common.ErrorType errorType)
        {
            if (previousPeriod.PeriodEnd != null && period.PeriodStart != null)
            {
                if (previousPeriod.PeriodEnd.Value.AddDays(1) != period.PeriodStart)
                {
                    period.AddPropertyError("PeriodStart", "OD mora biti naslednji dan za DO v prejšnji vrstici.", errorType);
                }
            }
        } 

		static private void ValidatePeriod(INPeriodRow n, ErrorType errorType, int oldestYear, DateTime? periodEnd)
		{
            // Lifted nullable comparisons are false when either side is null, so this check and
            // the periodEnd checks below add no error for missing dates.
            if (n.PeriodStart > n.PeriodEnd)
            {
                n.AddPropertyError("PeriodStart", "Datum OD obdobja ne sme biti večji kot datum DO obdobja", errorType);
            }
            if (n.PeriodStart != null && n.PeriodStart < new DateTime(oldestYear, 1, 1))
            {
                n.AddPropertyError("PeriodStart", string.Format("Najstarejši datum je lahko 1.1.{0}.", oldestYear), errorType);
            }
            if (n.PeriodEnd != null && n.PeriodEnd < new DateTime(oldestYear, 1, 1))
            {
                n.AddPropertyError("PeriodEnd", string.Format("Najstarejši datum je lahko 1.1.{0}.", oldestYear), errorType);
            }
            if (n.PeriodStart != null && n.PeriodStart > periodEnd)
            {
                n.AddPropertyError("PeriodStart", "Datum začetka obdobja v vrstici ne sme biti po zaključku obdobja obračuna", errorType);
            }
            if (n.PeriodEnd != null && n.PeriodEnd > periodEnd)
            {
                n.AddPropertyError("PeriodEnd", "Datum konca obdobja v vrstici ne sme biti po zaključku obdobja obračuna", errorType);
            }
            if (n.PeriodStart != null && n.PeriodEnd != null)
            {
                // The span stays within a year by subtracting 12 months from the end. A start of 1
                // January with an end of 1 January a year later passes, and an end of 2 January
                // fails.
                if (n.PeriodEnd.Value.AddMonths(-12) > n.PeriodStart.Value)
                {
                    n.AddPropertyError("PeriodEnd", "Posamezno obdobje ne sme biti daljše od 12 mesecev.", errorType);
                }
            }
		}


        

        static public void ValidatePeriods(INPeriodRow[] periods, ErrorType errorType, AttachmentBaseClass attachment, int maxMonthsDiference, int oldestYear, DateTime? periodEnd)
        {

            INPeriodRow firstPeriod=null;
            INPeriodRow lastPeriod=null;
            // entered turns true at the first row with a start date. enteredEnd turns true at the
            // first empty row after that, which closes the first block of filled rows.
            bool entered = false;
            bool enteredEnd = false;
            for (int i = 0; i < periods.Length; i++)
            {
                INPeriodRow period = periods[i];
                if (i > 0)
                {
					ValidateToPreviousPeriod(periods[i - 1], period, errorType);
                }
                if (period.PeriodStart != null)
                {
                    ValidatePeriod(period, errorType, oldestYear, periodEnd);
                }
                if (entered)
                {
                    if (enteredEnd)
                    {
                        // A filled row after that gap is flagged, so blank rows are only allowed
                        // after all the filled ones.
                        if (period.PeriodStart != null)
                        {
                            period.AddObjectError("Med obdobji ne sme biti praznih vrstic", errorType);
                        }
                    }
                }
                if (!entered)
                {
                    if (period.PeriodStart != null)
                    {
                        firstPeriod = period;
                        entered = true;
                    }
                }
                if (!enteredEnd)
                {
                    if (period.PeriodStart != null)
                    {
                        lastPeriod = period;
                    }
                }
                if (entered)
                {
                    if (period.PeriodStart == null)
                    {
                        enteredEnd = true;
                    }
                }
            }
          
            // A maxMonthsDiference of 99999 or more turns this check off. Otherwise the span from
            // the first row's start to the end of the block's last row uses the same month
            // subtraction as ValidatePeriod.
            if (lastPeriod != null && firstPeriod != null && firstPeriod.PeriodStart != null && firstPeriod.PeriodEnd != null && lastPeriod.PeriodStart != null && lastPeriod.PeriodEnd!=null)
                if (maxMonthsDiference < 99999)
                {
                    if (lastPeriod.PeriodEnd.Value.AddMonths(-maxMonthsDiference) > firstPeriod.PeriodStart.Value)
                    {
                        attachment.AddObjectError(string.Format("Celotno obdobje ne sme biti daljše od {0} mesecev.", maxMonthsDiference), errorType);
                    }
                }
        }
    }
}
