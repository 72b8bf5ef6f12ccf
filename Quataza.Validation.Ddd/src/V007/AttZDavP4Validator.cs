/*
 * Validates the self-reporting attachment's period, filing deadline, payment due date, self-report
 * date and payment date. The expected due date depends on WasReceived: 30 days after the earlier of
 * submission and deadline if the return was received, otherwise 30 days after the deadline, each moved to this or the next
 * working day. Each failed rule adds an error to the named property, and validation carries on, so
 * several errors can be reported together.
 */
using System;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V007;

namespace Quataza.Validation.Ddd.V007
{
    class AttZDavP4Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            AttZDavP4 attachment = root.Envelope.Body.DDD_DDD.AttZDavP4;

            if (attachment.PeriodStart == null)
                attachment.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", WarningForBackEndAndErrorForOther);

            if (attachment.PeriodEnd == null)
                attachment.AddPropertyError("PeriodEnd", $"Datum konca obdobja mora biti vpisan", WarningForBackEndAndErrorForOther);

            if (attachment.PeriodEnd != null && attachment.PeriodStart != null && attachment.PeriodEnd.Value < attachment.PeriodStart.Value)
                attachment.AddPropertyError("PeriodStart", $"Datum pričetka obdobja mora biti pred datumom konca obdobja", WarningForBackEndAndErrorForOther);

            // The period must be shorter than one year. 1 Jan 2023 to 31 Dec 2023 passes. 1 Jan
            // 2023 to 1 Jan 2024 equals the start plus one year and is rejected.
            if (attachment.PeriodEnd != null && attachment.PeriodStart != null && attachment.PeriodStart.Value.AddYears(1) <= attachment.PeriodEnd.Value)
                attachment.AddPropertyError("PeriodStart", $"Obdobje obračuna ne sme biti daljše kot 1 leto", WarningForBackEndAndErrorForOther);

            if (attachment.Deadline == null)
                attachment.AddPropertyError("Deadline", "Rok za predložitev obračuna mora biti vpisan", WarningForBackEndAndErrorForOther);
            else
            {
                // A deadline is flagged when JeDelaProstDan returns true for it. The message says
                // such a deadline runs on to the following working day.
                if (WorkdayHelper.JeDelaProstDan(attachment.Deadline.Value))
                    attachment.AddPropertyError("Deadline",
                        "Vpisani datum je sobota, nedelja ali praznik. Rok za predložitev obračuna davka se izteče na dan po prazniku oz. dela prostem dnevu.",
                        WarningForBackEndAndErrorForOther);
            }

            if (attachment.WasReceived)
            {
                if (attachment.Submited == null)
                    attachment.AddPropertyError("Submited", "Datum predložitve obračuna mora biti vpisan", WarningForBackEndAndErrorForOther);

                // The due date is compared only when all three dates are present. A missing
                // DueDate is reported once further down instead.
                if (attachment.Submited != null && attachment.Deadline != null && attachment.DueDate != null)
                {
                    // A due date on a non-working day gets only this error. The exact-date
                    // comparison runs only for working days.
                    if (WorkdayHelper.JeDelaProstDan(attachment.DueDate.Value))
                        attachment.AddPropertyError("DueDate",
                            "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.",
                            WarningForBackEndAndErrorForOther);
                    else
                    {
                        // For a received return, the expected date is the earlier of the submission
                        // date and Deadline plus 30 days, moved to this or the next working day: submitted
                        // 10 March before the deadline gives 9 April. The date is shown in the message as day.month.year.
                        var baseDate = attachment.Submited.Value < attachment.Deadline.Value ? attachment.Submited.Value : attachment.Deadline.Value;
                        var date = WorkdayHelper.ThisOrNextWorkdayDate(baseDate.AddDays(30));
                        if (attachment.DueDate != date)
                            attachment.AddPropertyError("DueDate",
                                $"Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: {date.Day}.{date.Month}.{date.Year}",
                                WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                // For a return that was not received, the expected date counts from Deadline
                // instead, and Submited is not needed.
                if (attachment.Deadline != null && attachment.DueDate != null && WorkdayHelper.JeDelaProstDan(attachment.DueDate.Value))
                    attachment.AddPropertyError("DueDate",
                        "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.",
                        WarningForBackEndAndErrorForOther);
                else if (attachment.Deadline != null && attachment.DueDate != null)
                {
                    var date = WorkdayHelper.ThisOrNextWorkdayDate(attachment.Deadline.Value.AddDays(30));
                    if (attachment.DueDate != date)
                        attachment.AddPropertyError("DueDate",
                            $"Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: {date.Day}.{date.Month}.{date.Year}",
                            WarningForBackEndAndErrorForOther);
                }
            }

            if (attachment.SelfReportDate == null)
                attachment.AddPropertyError("SelfReportDate", $"Datum predložitve obračuna na podlagi samoprijave mora biti vpisan", WarningForBackEndAndErrorForOther);
            if (attachment.DueDate == null)
                attachment.AddPropertyError("DueDate", $"Rok za plačilo oz. vračilo davka mora biti vpisan", WarningForBackEndAndErrorForOther);
            if (attachment.PaymentDate == null)
                attachment.AddPropertyError("PaymentDate", "Datum plačila obveznosti mora biti vpisan", WarningForBackEndAndErrorForOther);

            // The self-report date may not be earlier than Deadline. If either date is null, the
            // check is skipped.
            if (attachment.SelfReportDate != null && attachment.Deadline != null && (attachment.SelfReportDate < attachment.Deadline))
                attachment.AddPropertyError("SelfReportDate", "Samoprijave ne morete vložiti pred rokom za predložitev obračuna", WarningForBackEndAndErrorForOther);

            // Both payment rules compare the payment date with today, so the result depends on the
            // day validation runs. A payment dated tomorrow gets only the back-end warning, and
            // one two days ahead also gets the error. A null PaymentDate fails both comparisons,
            // so it is reported only by the required-date check above.
            if (attachment.PaymentDate > DateTime.Today)
                attachment.AddPropertyError("PaymentDate", "Učinki samoprijave nastopijo le v primeru plačila obveznosti. Obveznosti morajo biti plačane najkasneje dan po datumu, do katerega ste obračunali obresti in ki se šteje kot dan predložitve obračuna davka na podlagi samoprijave!", ErrorType.NonCritical);

            if (attachment.PaymentDate > DateTime.Today.AddDays(1))
                attachment.AddPropertyError("PaymentDate", "Obveznost mora biti plačana najkasneje dan po predložitvi samoprijave", WarningForBackEndAndErrorForOther);
        }
    }
}
