/*
 * Checks the dates on the voluntary disclosure attachment and records each problem as an error on
 * the attachment, without stopping at the first one. The period must be present, in order and
 * shorter than a year, and the deadline and any entered due date must not be days off. The
 * expected due date is worked out with the same rule the calculator uses: 30 days, moved to the
 * next workday. The error message then states the correct date. Report and payment dates must be
 * present, the report may not precede the deadline, and payment is limited to today or tomorrow.
 */
using System;

using Quataza.Classes.Ddpo.V008;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V008
{
    internal class AttZDavP4Validator : Validator
    {
        public override void ValidateInternal()
        {

            Root Root = (Root)this.Root;
            AttZDavP4 AttZDavP4 = Root.Envelope.Body.DOD_DDPO.AttZDavP4;

            if (AttZDavP4.PeriodStart == null) AttZDavP4.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan");

            if (AttZDavP4.PeriodEnd == null) AttZDavP4.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan");
            // An end before the start is reported on PeriodStart, and equal dates pass.
            if (AttZDavP4.PeriodEnd != null && AttZDavP4.PeriodStart != null && (Convert.ToDateTime(AttZDavP4.PeriodEnd) < Convert.ToDateTime(AttZDavP4.PeriodStart))) AttZDavP4.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti pred datumom konca obdobja");
            // A period that reaches the same day one year after its start is rejected, because
            // start plus a year equals the end; a period ending one day earlier passes.
            if (AttZDavP4.PeriodEnd != null && AttZDavP4.PeriodStart != null && ((Convert.ToDateTime(AttZDavP4.PeriodStart).AddYears(1) <= Convert.ToDateTime(AttZDavP4.PeriodEnd)))) AttZDavP4.AddPropertyError("PeriodStart", "Obdobje obračuna ne sme biti daljše kot 1 leto");

            // The deadline is required, and if JeDelaProstDan returns true for it, it is reported
            // because the deadline itself moves to the next day.
            if (AttZDavP4.Deadline == null)
            {
                AttZDavP4.AddPropertyError("Deadline", "Rok za predložitev obračuna mora biti vpisan");
            }
            else if (WorkdayHelper.JeDelaProstDan(Convert.ToDateTime(AttZDavP4.Deadline)))
            {
                AttZDavP4.AddPropertyError("Deadline", "Vpisani datum je sobota, nedelja ali praznik. Rok za predložitev obračuna davka se izteče na dan po prazniku oz. dela prostem dnevu.");
            }

            // Only a received return needs Submited; without one, the expected due date depends on
            // the deadline alone.
            if (AttZDavP4.WasReceived)
            {
                if (AttZDavP4.Submited == null)
                {
                    AttZDavP4.AddPropertyError("Submited", "Datum predložitve obračuna mora biti vpisan");
                }

                // The due date is compared only when all three dates are present; a missing due
                // date is reported by the required check further down.
                if (AttZDavP4.Submited != null && AttZDavP4.Deadline != null && AttZDavP4.DueDate != null)
                {
                    // A due date on a day off gets that error alone, and the expected date is not
                    // computed.
                    if (WorkdayHelper.JeDelaProstDan(Convert.ToDateTime(AttZDavP4.DueDate)))
                    {
                        AttZDavP4.AddPropertyError("DueDate", "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.");
                    }
                    else
                    {
                        // Expected date is the earlier of submission and deadline, plus 30 days,
                        // moved to a workday; equal dates give the same result either way.
                        DateTime date = WorkdayHelper.ThisOrNextWorkdayDate((Convert.ToDateTime(AttZDavP4.Submited) > Convert.ToDateTime(AttZDavP4.Deadline) ? Convert.ToDateTime(AttZDavP4.Deadline) : Convert.ToDateTime(AttZDavP4.Submited)).AddDays(30));
                        if (AttZDavP4.DueDate == null || AttZDavP4.DueDate != date)
                        {
                            // The correct date is printed as day.month.year without zero padding.
                            AttZDavP4.AddPropertyError("DueDate", "Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: " + date.Day + "." + date.Month + "." + date.Year);
                        }
                    }
                }
            }
            else
            {
                // The else-if means a due date on a day off skips the expected-date comparison.
                if (AttZDavP4.Deadline != null && AttZDavP4.DueDate != null && WorkdayHelper.JeDelaProstDan(AttZDavP4.DueDate.Value))
                {

                    AttZDavP4.AddPropertyError("DueDate", "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.");
                }

                else if (AttZDavP4.Deadline != null)
                {
                    DateTime date = WorkdayHelper.ThisOrNextWorkdayDate(Convert.ToDateTime(AttZDavP4.Deadline).AddDays(30));
                    // Unlike the received branch, a null DueDate reaches this test, so it gets
                    // this error as well as the required-field error below.
                    if (AttZDavP4.DueDate == null || AttZDavP4.DueDate != date)
                    {
                        AttZDavP4.AddPropertyError("DueDate", "Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: " + date.Day + "." + date.Month + "." + date.Year);
                    }
                }
            }

            // These required checks run whether or not the return was received.
            if (AttZDavP4.SelfReportDate == null)
            {
                AttZDavP4.AddPropertyError("SelfReportDate", "Datum predložitve obračuna na podlagi samoprijave mora biti vpisan");
            }

            if (AttZDavP4.DueDate == null)
            {
                AttZDavP4.AddPropertyError("DueDate", "Rok za plačilo oz. vračilo davka mora biti vpisan");
            }

            if (AttZDavP4.PaymentDate == null)
            {
                AttZDavP4.AddPropertyError("PaymentDate", "Datum plačila obveznosti mora biti vpisan");
            }

            // A report on the deadline day itself passes.
            if (AttZDavP4.SelfReportDate != null && AttZDavP4.Deadline != null && AttZDavP4.SelfReportDate < AttZDavP4.Deadline)
            {
                AttZDavP4.AddPropertyError("SelfReportDate", "Samoprijave ne morete vložiti pred rokom za predložitev obračuna");
            }

            // Payment tomorrow gets only this non-critical warning; payment two or more days ahead
            // also gets the error below.
            if (AttZDavP4.PaymentDate != null && AttZDavP4.PaymentDate > DateTime.Today)
            {
                AttZDavP4.AddPropertyError("PaymentDate", "Učinki samoprijave nastopijo le v primeru plačila obveznosti. Obveznosti morajo biti plačane najkasneje dan po datumu, do katerega ste obračunali obresti in ki se šteje kot dan predložitve obračuna davka na podlagi samoprijave!", Quataza.Common.ErrorType.NonCritical);
            }

            if (AttZDavP4.PaymentDate != null && AttZDavP4.PaymentDate > DateTime.Today.AddDays(1))
            {
                AttZDavP4.AddPropertyError("PaymentDate", "Obveznost mora biti plačana najkasneje dan po predložitvi samoprijave");
            }
        }
    }
}
