/*
 * Checks the self-report attachment's dates. The period, deadline, due date, self-report date and
 * payment date must be filled in, and the period must run forward and stay under a year. The due
 * date must match a value recomputed from the submission date or the deadline. Each finding is
 * added to the attachment with AddPropertyError and no check returns early, so one field can
 * collect several messages. Comparisons are guarded by HasValue, so a missing date yields only its
 * own required-field message. Workday rules come from WorkdayHelper, and the payment checks depend
 * on the local date when the validator runs.
 */
using System;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V006
{
    /// <summary>
    /// Validates periods and dates of the self-report attachment.
    /// </summary>
    class AttZDavP4Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)base.Root;
            AttZDavP4 att = root.Envelope.Body.DOD_DDPO.AttZDavP4;

            if (!att.PeriodStart.HasValue) att.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", WarningForBackEndAndErrorForOther);
            if (!att.PeriodEnd.HasValue) att.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan", WarningForBackEndAndErrorForOther);

            // An end before the start is reported on PeriodStart, not PeriodEnd. Such a period
            // cannot also fail the one-year check below, because start plus a year is then later
            // than the end.
            if (att.PeriodEnd.HasValue && att.PeriodStart.HasValue && att.PeriodEnd.Value < att.PeriodStart.Value)
                att.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti pred datumom konca obdobja", WarningForBackEndAndErrorForOther);

            // Adding a year and using <= rejects a period of a full year or more. Example:
            // 1.1.2012 to 1.1.2013 fails, 1.1.2012 to 31.12.2012 passes.
            if (att.PeriodEnd.HasValue && att.PeriodStart.HasValue && att.PeriodStart.Value.AddYears(1) <= att.PeriodEnd.Value)
                att.AddPropertyError("PeriodStart", "Obdobje obračuna ne sme biti daljše kot 1 leto", WarningForBackEndAndErrorForOther);

            if (!att.Deadline.HasValue) att.AddPropertyError("Deadline", "Rok za predložitev obračuna mora biti vpisan", WarningForBackEndAndErrorForOther);
            else
            {
                // Deadlines must fall on workdays, as the calculator shifts dates to the next
                // workday.
                if (WorkdayHelper.JeDelaProstDan(att.Deadline.Value)) att.AddPropertyError("Deadline", "Vpisani datum je sobota, nedelja ali praznik. Rok za predložitev obračuna davka se izteče na dan po prazniku oz. dela prostem dnevu.", WarningForBackEndAndErrorForOther);
            }
            // WasReceived decides how the expected due date is derived: from submission and
            // deadline when received, from the deadline alone otherwise.
            if (att.WasReceived)
            {
                if (!att.Submited.HasValue) att.AddPropertyError("Submited", "Datum predložitve obračuna mora biti vpisan", WarningForBackEndAndErrorForOther);
                // All three dates are needed for the due-date comparison. If any is missing, the
                // comparison is skipped and only the required-field messages appear.
                if (att.Submited.HasValue && att.Deadline.HasValue && att.DueDate.HasValue)
                {
                    // A due date on a non-workday gets only this message, and the comparison with
                    // the recomputed date in the else branch is not made.
                    if (WorkdayHelper.JeDelaProstDan(att.DueDate.Value)) att.AddPropertyError("DueDate", "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.", WarningForBackEndAndErrorForOther);
                    else
                    {
                        // The check uses submission plus 30 days, or the deadline plus 30 days when
                        // submission is after the deadline, as the calculator does.
                        var baseDate = att.Submited.Value > att.Deadline.Value ? att.Deadline.Value : att.Submited.Value;
                        // If the return is submitted two days before the deadline, the base is the
                        // submission date. If it is submitted two days after the deadline, the
                        // base is the deadline. Either way 30 calendar days are added, and
                        // ThisOrNextWorkdayDate then adjusts the result.
                        var test = WorkdayHelper.ThisOrNextWorkdayDate(baseDate.AddDays(30));
                        // The lifted != compares whole DateTime values, so a due date carrying a
                        // time of day would not match. The message prints the expected date as
                        // day.month.year without leading zeros.
                        if (att.DueDate != test)
                            att.AddPropertyError("DueDate", "Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: " + test.Day + "." + test.Month + "." + test.Year, WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                // In this branch Submited is not consulted, even when it holds a value.
                if (att.Deadline.HasValue && att.DueDate.HasValue)
                {
                    if (WorkdayHelper.JeDelaProstDan(att.DueDate.Value)) att.AddPropertyError("DueDate", "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.", WarningForBackEndAndErrorForOther);
                    else
                    {
                        if (att.Deadline.HasValue)
                        {
                            // Without receipt, the expected due date is the deadline plus 30 days,
                            // moved to a workday.
                            var test = WorkdayHelper.ThisOrNextWorkdayDate(att.Deadline.Value.AddDays(30));
                            if (att.DueDate != test)
                                att.AddPropertyError("DueDate", "Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: " + test.Day + "." + test.Month + "." + test.Year, WarningForBackEndAndErrorForOther);
                        }
                    }
                }
            }

            // These required-field checks run after the due-date comparison. A missing DueDate is
            // therefore reported here, and the comparisons above were skipped.
            if (!att.SelfReportDate.HasValue) att.AddPropertyError("SelfReportDate", "Datum predložitve obračuna na podlagi samoprijave mora biti vpisan", WarningForBackEndAndErrorForOther);
            if (!att.DueDate.HasValue) att.AddPropertyError("DueDate", "Rok za plačilo oz. vračilo davka mora biti vpisan", WarningForBackEndAndErrorForOther);
            if (!att.PaymentDate.HasValue) att.AddPropertyError("PaymentDate", "Datum plačila obveznosti mora biti vpisan", WarningForBackEndAndErrorForOther);


            // The self-report date may not be before the submission deadline.
            if (att.SelfReportDate.HasValue && att.Deadline.HasValue && att.SelfReportDate < att.Deadline)
                att.AddPropertyError("SelfReportDate", "Samoprijave ne morete vložiti pred rokom za predložitev obračuna", WarningForBackEndAndErrorForOther);

            // Payment after today only warns; payment more than one day after today is an error in
            // the next check.
            if (att.PaymentDate.HasValue && att.PaymentDate > DateTime.Today)
                att.AddPropertyError("PaymentDate", "Učinki samoprijave nastopijo le v primeru plačila obveznosti. Obveznosti morajo biti plačane najkasneje dan po datumu, do katerega ste obračunali obresti in ki se šteje kot dan predložitve obračuna davka na podlagi samoprijave!", ErrorType.NonCritical);
            // A payment date later than tomorrow fails both this check and the previous one, so it
            // gets both the non-critical message and this one.
            if (att.PaymentDate.HasValue && att.PaymentDate > DateTime.Today.AddDays(1))
                att.AddPropertyError("PaymentDate", "Obveznost mora biti plačana najkasneje dan po predložitvi samoprijave", WarningForBackEndAndErrorForOther);
        }
    }
}
