/*
 * Checks the dates of the voluntary-disclosure attachment, reading it from the Root envelope and
 * attaching each problem to the named property through AddPropertyError. Most messages use the
 * base validator's WarningForBackEndAndErrorForOther severity, and one payment-date check is
 * always a plain warning. The checks run in a fixed sequence and never stop early, so one field
 * can collect several messages. The payment due date is recomputed from either the submission date
 * or the filing deadline, depending on WasReceived.
 */
namespace Quataza.Validation.Ddd.V005
{
    using System;

    using Quataza.Classes.Ddd.V005;
    using Quataza.Common.Helpers;
    using Quataza.Validations.Common;

    internal class AttZDavP4Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (Root)this.Root;
            var attachment = root.Envelope.Body.DDD_DDD.AttZDavP4;

            // A missing date is reported here, and every later comparison that needs both period
            // dates is skipped when either one is missing.
            if (!attachment.PeriodStart.HasValue)
            {
                attachment.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", this.WarningForBackEndAndErrorForOther);
            }

            if (!attachment.PeriodEnd.HasValue)
            {
                attachment.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan", this.WarningForBackEndAndErrorForOther);
            }

            // A reversed period is reported on PeriodStart, not on PeriodEnd.
            if (attachment.PeriodEnd != null && attachment.PeriodStart != null && attachment.PeriodEnd.Value < attachment.PeriodStart.Value)
            {
                attachment.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti pred datumom konca obdobja", this.WarningForBackEndAndErrorForOther);
            }

            if (attachment.PeriodEnd != null && attachment.PeriodStart != null)
            {
                // Start plus one year must be strictly later than the end. A period ending exactly
                // one year after its start is flagged, while one ending a day earlier passes.
                // AddYears moves a 29 February start to 28 February of the next year.
                var overYear = attachment.PeriodStart.Value.AddYears(1);
                if (!(overYear > attachment.PeriodEnd.Value))
                {
                    attachment.AddPropertyError("PeriodStart", "Obdobje obračuna ne sme biti daljše kot 1 leto", this.WarningForBackEndAndErrorForOther);
                }
            }

            if (!attachment.Deadline.HasValue)
            {
                attachment.AddPropertyError("Deadline", "Rok za predložitev obračuna mora biti vpisan", this.WarningForBackEndAndErrorForOther);
            }
            else if (WorkdayHelper.JeDelaProstDan(attachment.Deadline.Value))
            {
                attachment.AddPropertyError("Deadline", "Vpisani datum je sobota, nedelja ali praznik. Rok za predložitev obračuna davka se izteče na dan po prazniku oz. dela prostem dnevu.", this.WarningForBackEndAndErrorForOther);
            }

            // When WasReceived is set, the due date is counted from the actual submission date, or
            // from the filing deadline when that is earlier; otherwise from the filing deadline.
            if (attachment.WasReceived)
            {
                if (!attachment.Submited.HasValue)
                {
                    attachment.AddPropertyError("Submited", "Datum predložitve obračuna mora biti vpisan", this.WarningForBackEndAndErrorForOther);
                }

                // The recalculation runs only when submission date, deadline and due date are all
                // present; a missing due date in this branch gets only the required-field message
                // further down.
                if (attachment.Submited != null && attachment.Deadline != null && attachment.DueDate != null)
                {
                    if (WorkdayHelper.JeDelaProstDan(attachment.DueDate.Value))
                    {
                        attachment.AddPropertyError("DueDate", "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.", this.WarningForBackEndAndErrorForOther);
                    }
                    else
                    {
                        // Example: a submission on the 1st of a 31-day month gives the 31st after
                        // AddDays(30). DueDate must equal whatever ThisOrNextWorkdayDate returns
                        // for that day, and the message shows the expected date as day.month.year.
                        var checksum = WorkdayHelper.ThisOrNextWorkdayDate((attachment.Submited.Value < attachment.Deadline.Value ? attachment.Submited.Value : attachment.Deadline.Value).AddDays(30));
                        if (attachment.DueDate == null || attachment.DueDate != checksum)
                        {
                            attachment.AddPropertyError("DueDate", string.Format("Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: {0}.{1}.{2}", checksum.Day, checksum.Month, checksum.Year), this.WarningForBackEndAndErrorForOther);
                        }
                    }
                }
            }
            else
            {
                if (attachment.Deadline != null)
                {
                    // A missing DueDate skips this check and reaches the comparison below, where
                    // null never equals the computed date. It therefore gets both the
                    // corrected-date message and the required-field message later on.
                    if (attachment.DueDate.HasValue && WorkdayHelper.JeDelaProstDan(attachment.DueDate.Value))
                    {
                        attachment.AddPropertyError("DueDate", "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.", this.WarningForBackEndAndErrorForOther);
                    }
                    else
                    {
                        if (attachment.Deadline != null)
                        {
                            // Same rule as in the received branch, but the 30 days are counted
                            // from Deadline.
                            var checksum = WorkdayHelper.ThisOrNextWorkdayDate(attachment.Deadline.Value.AddDays(30));
                            if (attachment.DueDate == null || attachment.DueDate != checksum)
                            {
                                attachment.AddPropertyError("DueDate", string.Format("Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: {0}.{1}.{2}", checksum.Day, checksum.Month, checksum.Year), this.WarningForBackEndAndErrorForOther);
                            }
                        }
                    }
                }
            }

            // These required-field checks run after the due-date logic, whatever its outcome.
            if (!attachment.SelfReportDate.HasValue)
            {
                attachment.AddPropertyError("SelfReportDate", "Datum predložitve obračuna na podlagi samoprijave mora biti vpisan", this.WarningForBackEndAndErrorForOther);
            }

            if (!attachment.DueDate.HasValue)
            {
                attachment.AddPropertyError("DueDate", "Rok za plačilo oz. vračilo davka mora biti vpisan", this.WarningForBackEndAndErrorForOther);
            }

            if (!attachment.PaymentDate.HasValue)
            {
                attachment.AddPropertyError("PaymentDate", "Datum plačila obveznosti mora biti vpisan", this.WarningForBackEndAndErrorForOther);
            }

            // The comparison is against Deadline, so a self-report date on or after the filing
            // deadline passes.
            if (attachment.SelfReportDate.HasValue && attachment.Deadline.HasValue && attachment.SelfReportDate < attachment.Deadline)
            {
                attachment.AddPropertyError("SelfReportDate", "Samoprijave ne morete vložiti pred rokom za predložitev obračuna", this.WarningForBackEndAndErrorForOther);
            }

            // DateTime.Today makes these two checks depend on the day validation runs. A payment
            // date of tomorrow gets only this warning, while one two or more days ahead also gets
            // the stricter message below.
            if (attachment.PaymentDate.HasValue && attachment.PaymentDate > DateTime.Today)
            {
                attachment.AddPropertyError("PaymentDate", "Učinki samoprijave nastopijo le v primeru plačila obveznosti. Obveznosti morajo biti plačane najkasneje dan po datumu, do katerega ste obračunali obresti in ki se šteje kot dan predložitve obračuna davka na podlagi samoprijave!", Quataza.Common.ErrorType.NonCritical);
            }

            if (attachment.PaymentDate.HasValue && attachment.PaymentDate > DateTime.Today.AddDays(1))
            {
                attachment.AddPropertyError("PaymentDate", "Obveznost mora biti plačana najkasneje dan po predložitvi samoprijave", this.WarningForBackEndAndErrorForOther);
            }
        }
    }
}
