/*
 * Checks the self-report attachment of the return, reached through the cast Root, and records a
 * message against a named attachment property for each rule that fails. It reads the period,
 * filing deadline, submission, due, self-report and payment dates. It recomputes the expected due
 * date with the same 30-day, next-workday rule that AttZDavP4Calculator uses when it fills an
 * empty due date. Every message except one payment note takes its severity from
 * WarningForBackEndAndErrorForOther. No check stops the method early, so one run can report
 * several problems on the same field.
 */
using Quataza.Validations.Common;
using System;
using Quataza.Classes.Ddpo.V005;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddpo.V005
{
    /// <summary>
    /// Reads the document through this.Root from the Validator base. It only adds messages and
    /// never changes a date, unlike the calculator, which fills missing ones.
    /// </summary>
    internal class AttZDavP4Validator : Validator
    {

        /// <summary>
        /// Checks the self-report attachment: period bounds, workday deadlines, the 30-day due
        /// date, and payment timing.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast assumes a V005 DDPO document. Any other root type throws
            // InvalidCastException here, before any check runs.
            Root root = (Root)this.Root;

            AttZDavP4 attZDavP4 = root.Envelope.Body.DOD_DDPO.AttZDavP4;

            // These presence checks only add messages. Each later rule tests its dates for null
            // again instead of relying on them, so a missing date only skips the comparisons that
            // need it.
            if (attZDavP4.PeriodStart == null)
            {
                attZDavP4.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", WarningForBackEndAndErrorForOther);
            }

            if (attZDavP4.PeriodEnd == null)
            {
                attZDavP4.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan", WarningForBackEndAndErrorForOther);
            }

            // Equal start and end dates pass, and only an end strictly before the start is
            // reported. The message goes on PeriodStart, not on PeriodEnd.
            if (attZDavP4.PeriodEnd != null && attZDavP4.PeriodStart != null && attZDavP4.PeriodEnd < attZDavP4.PeriodStart)
            {
                attZDavP4.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti pred datumom konca obdobja", WarningForBackEndAndErrorForOther);
            }

            // An exact one-year span fails too. Example: 2020-01-01 to 2021-01-01 fails, to
            // 2020-12-31 passes.
            if (attZDavP4.PeriodEnd != null && attZDavP4.PeriodStart != null && attZDavP4.PeriodStart.Value.AddYears(1) <= attZDavP4.PeriodEnd.Value)
            {
                attZDavP4.AddPropertyError("PeriodStart", "Obdobje obračuna ne sme biti daljše kot 1 leto", WarningForBackEndAndErrorForOther);
            }

            if (attZDavP4.Deadline == null)
            {
                attZDavP4.AddPropertyError("Deadline", "Rok za predložitev obračuna mora biti vpisan", WarningForBackEndAndErrorForOther);
            }
            else
            {
                // A deadline on a non-workday is reported but not moved. The due-date checks below
                // still count their 30 days from the entered value.
                if (WorkdayHelper.JeDelaProstDan(attZDavP4.Deadline.Value))
                {
                    attZDavP4.AddPropertyError("Deadline", "Vpisani datum je sobota, nedelja ali praznik. Rok za predložitev obračuna davka se izteče na dan po prazniku oz. dela prostem dnevu.", WarningForBackEndAndErrorForOther);
                }
            }

            // Only a value of true takes this branch and requires a submission date. In every
            // other case the due date is measured from the deadline alone, and Submited is neither
            // required nor read.
            if (attZDavP4.WasReceived == true)
            {
                if (attZDavP4.Submited == null)
                {
                    attZDavP4.AddPropertyError("Submited", "Datum predložitve obračuna mora biti vpisan", WarningForBackEndAndErrorForOther);
                }

                // The comparison needs all three dates. If any is missing it is skipped without a
                // message here, and a missing DueDate is reported by the presence check further
                // down.
                if (attZDavP4.Submited != null && attZDavP4.Deadline != null && attZDavP4.DueDate != null)
                {


                    if (WorkdayHelper.JeDelaProstDan(attZDavP4.DueDate.Value))
                    {
                        attZDavP4.AddPropertyError("DueDate", "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.", WarningForBackEndAndErrorForOther);
                    }
                    else
                    {
                        // The expected date counts from the earlier of submission and deadline,
                        // as the calculator does.
                        var deadline = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate((attZDavP4.Submited.Value < attZDavP4.Deadline.Value ? attZDavP4.Submited.Value : attZDavP4.Deadline.Value).AddDays(30));

                        // Runs only when DueDate is a workday; a non-workday gets just the message
                        // above.
                        if (attZDavP4.DueDate != deadline)
                        {
                            // The expected date is printed as day.month.year from the integer
                            // parts, without zero padding. For example, 5 April 2013 appears as
                            // 5.4.2013.
                            attZDavP4.AddPropertyError("DueDate", String.Format("Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: {0}.{1}.{2}",
                                    deadline.Day,
                                    deadline.Month,
                                    deadline.Year), WarningForBackEndAndErrorForOther);

                        }
                    }
                }
            }
            else
            {
                // Here only the deadline and the due date are needed. Example: a deadline of 31
                // March plus 30 days is 30 April, and that date moves to the next workday if it is
                // not one.
                if (attZDavP4.Deadline != null && attZDavP4.DueDate != null)
                {
                    if (WorkdayHelper.JeDelaProstDan(attZDavP4.DueDate.Value))
                    {
                        attZDavP4.AddPropertyError("DueDate", "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.", WarningForBackEndAndErrorForOther);
                    }
                    else
                    {
                        if (attZDavP4.Deadline != null)
                        {
                            var deadline = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(attZDavP4.Deadline.Value.AddDays(30));

                            if (attZDavP4.DueDate != deadline)
                            {
                                attZDavP4.AddPropertyError("DueDate", String.Format("Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: {0}.{1}.{2}",
                                        deadline.Day,
                                        deadline.Month,
                                        deadline.Year), WarningForBackEndAndErrorForOther);

                            }
                        }
                    }
                }
            }





            // These checks run in every validation mode. When AttZDavP4Calculator has run first,
            // it sets empty self-report and payment dates to today outside BackEnd mode, so these
            // two messages then come mainly from BackEnd validation.
            if (attZDavP4.SelfReportDate == null)
            {
                attZDavP4.AddPropertyError("SelfReportDate", "Datum predložitve obračuna na podlagi samoprijave mora biti vpisan", WarningForBackEndAndErrorForOther);
            }

            // Reported even when the due-date branch above skipped its comparison because DueDate
            // was empty. A missing due date therefore always gets exactly this one message.
            if (attZDavP4.DueDate == null)
            {
                attZDavP4.AddPropertyError("DueDate", "Rok za plačilo oz. vračilo davka mora biti vpisan", WarningForBackEndAndErrorForOther);
            }

            if (attZDavP4.PaymentDate == null)
            {
                attZDavP4.AddPropertyError("PaymentDate", "Datum plačila obveznosti mora biti vpisan", WarningForBackEndAndErrorForOther);
            }

            // The check is against the filing deadline, as the message says.
            if (attZDavP4.SelfReportDate != null && attZDavP4.Deadline != null && attZDavP4.SelfReportDate < attZDavP4.Deadline)
            {
                attZDavP4.AddPropertyError("SelfReportDate", "Samoprijave ne morete vložiti pred rokom za predložitev obračuna", WarningForBackEndAndErrorForOther);
            }

            // Any future date gives an info note; the next check makes a date more than one day
            // ahead a warning or error, so tomorrow gets only the note.
            if (attZDavP4.PaymentDate != null && attZDavP4.PaymentDate > DateTime.Today)
            {
                attZDavP4.AddPropertyError("PaymentDate", "Učinki samoprijave nastopijo le v primeru plačila obveznosti. Obveznosti morajo biti plačane najkasneje dan po datumu, do katerega ste obračunali obresti in ki se šteje kot dan predložitve obračuna davka na podlagi samoprijave!", ErrorType.NonCritical);
            }

            // Example: if today is 10 May, a payment date of 11 May gets only the informational
            // note above. A payment date of 12 May gets both the note and this message.
            if (attZDavP4.PaymentDate != null && attZDavP4.PaymentDate > DateTime.Today.AddDays(1))
            {
                attZDavP4.AddPropertyError("PaymentDate", "Obveznost mora biti plačana najkasneje dan po predložitvi samoprijave", WarningForBackEndAndErrorForOther);
            }


        }

    }

}
