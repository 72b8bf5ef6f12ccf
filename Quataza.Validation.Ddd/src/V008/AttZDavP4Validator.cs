/*
 * Fills in and then checks the attachment for a self-reported correction of business income tax
 * advances. The calculator stamps a fixed label and the return's period onto the attachment,
 * totals each row and derives a missing payment due date from the submission date and the filing
 * deadline. In modes other than Fix it also defaults the self-report and payment dates to today.
 * The validator checks the period, the deadline, the due date against its own recomputation, and
 * the self-report and payment dates. It reports each failure on the matching property.
 */
using System;

using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddd.V008
{
    public class AttZDavP4Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root rd = (Root)this.Root;
            DDD_DDD ddd = rd.Envelope.Body.DDD_DDD;
            AttZDavP4 att = rd.Envelope.Body.DDD_DDD.AttZDavP4;

            // The label and the period are overwritten on every run, so values typed into these
            // fields never survive a calculation.
            att.Settlement = "Obračun DohDej";
            att.PeriodStart = ddd.PeriodStart;
            att.PeriodEnd = ddd.PeriodEnd;

            foreach (AttZDavP4.RowData rvd in att.Table)
            {
                rvd.KindOfObligation = "Akontacija dohodnine od dohodka iz dejavnosti";
                // E30 is recomputed on every row from E10 and E20; for example, 120 and 30 give
                // 150.
                rvd.E30 = NullToZero(rvd.E10) + NullToZero(rvd.E20);
            }

            {
                // An existing DueDate is never replaced, and nothing is derived unless both
                // Submited and Deadline are present.
                if (att.DueDate == null)
                {
                    if (att.Submited != null && att.Deadline != null)
                    {
                        if (att.WasReceived)
                        {
                            // A submission before the deadline counts from the submission day:
                            // submitted on day 5 with the deadline on day 10 gives day 35, moved
                            // forward by ThisOrNextWorkdayDate if needed. A submission on or after
                            // the deadline counts from the deadline instead.
                            if (att.Submited < att.Deadline)
                            {
                                att.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(att.Submited.Value.AddDays(30));
                            }
                            else
                            {
                                att.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(att.Deadline.Value.AddDays(30));
                            }
                        }
                        else
                        {
                            // When the return was not received, the 30 days always run from the
                            // deadline.
                            att.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(att.Deadline.Value.AddDays(30));
                        }
                    }
                }

                // In Fix mode both dates are left as they are, possibly empty, so the validator's
                // missing-date checks below can report them.
                if (ValidationMode != Classes.Common.ValidationMode.BackEnd)
                {
                    if (!att.SelfReportDate.HasValue)
                    {
                        att.SelfReportDate = DateTime.Today;
                    }

                    if (!att.PaymentDate.HasValue)
                    {
                        att.PaymentDate = DateTime.Today;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Only reads the attachment and adds messages; every check runs whatever the earlier ones
    /// found.
    /// </summary>
    class AttZDavP4Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root rd = (Root)this.Root;

            AttZDavP4 att = rd.Envelope.Body.DDD_DDD.AttZDavP4;


            if (att.PeriodStart == null)
            {
                att.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", WarningForBackEndAndErrorForOther);
            }


            if (att.PeriodEnd == null)
            {
                att.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan", WarningForBackEndAndErrorForOther);
            }


            if (att.PeriodEnd != null && att.PeriodStart != null && att.PeriodEnd < att.PeriodStart)
            {
                att.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti pred datumom konca obdobja", WarningForBackEndAndErrorForOther);
            }


            // A period reaching a full year is rejected: with a start on day 1 of a month, an end
            // one year later on the same day fails, while the day before passes.
            if (att.PeriodEnd != null && att.PeriodStart != null && att.PeriodEnd >= att.PeriodStart.Value.AddYears(1))
            {
                att.AddPropertyError("PeriodStart", "Obdobje obračuna ne sme biti daljše kot 1 leto", WarningForBackEndAndErrorForOther);
            }


            if (att.Deadline == null)
            {
                att.AddPropertyError("Deadline", "Rok za predložitev obračuna mora biti vpisan", WarningForBackEndAndErrorForOther);
            }
            else if (WorkdayHelper.JeDelaProstDan(att.Deadline.Value))
            {
                att.AddPropertyError("Deadline", "Vpisani datum je sobota, nedelja ali praznik. Rok za predložitev obračuna davka se izteče na dan po prazniku oz. dela prostem dnevu.", WarningForBackEndAndErrorForOther);
            }


            if (att.WasReceived)
            {
                if (att.Submited == null)
                {
                    att.AddPropertyError("Submited", "Datum predložitve obračuna mora biti vpisan", WarningForBackEndAndErrorForOther);
                }

                if (att.Submited != null && att.Deadline != null && att.DueDate != null)
                {
                    // A due date on such a day is reported on its own, and then the exact
                    // comparison is skipped.
                    if (WorkdayHelper.JeDelaProstDan(att.DueDate.Value))
                    {
                        att.AddPropertyError("DueDate", "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.", WarningForBackEndAndErrorForOther);
                    }
                    else
                    {
                        // For a received return the expected due date counts 30 days from
                        // Submited, or from Deadline when Submited falls after it, and is moved by
                        // ThisOrNextWorkdayDate; the message prints it as day.month.year.
                        DateTime DDL2 = WorkdayHelper.ThisOrNextWorkdayDate((att.Submited.Value > att.Deadline.Value ? att.Deadline.Value : att.Submited.Value).AddDays(30));

                        if (att.DueDate != DDL2)
                        {
                            att.AddPropertyError("DueDate", string.Format("Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: {0}.{1}.{2}", DDL2.Day, DDL2.Month, DDL2.Year), WarningForBackEndAndErrorForOther);
                        }
                    }
                }
            }
            else
            {
                // For a return that was not received, the same two checks count from Deadline, and
                // both need Deadline and DueDate to be present.
                if (att.Deadline != null && att.DueDate != null && WorkdayHelper.JeDelaProstDan(att.DueDate.Value))
                {
                    att.AddPropertyError("DueDate", "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.", WarningForBackEndAndErrorForOther);
                }
                else if (att.Deadline != null && att.DueDate != null)
                {
                    DateTime DDL2 = WorkdayHelper.ThisOrNextWorkdayDate(att.Deadline.Value.AddDays(30));

                    if (att.DueDate != DDL2)
                    {
                        att.AddPropertyError("DueDate", String.Format("Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: {0}.{1}.{2}", DDL2.Day, DDL2.Month, DDL2.Year), WarningForBackEndAndErrorForOther);
                    }
                }
            }


            if (att.SelfReportDate == null)
                att.AddPropertyError("SelfReportDate", "Datum predložitve obračuna na podlagi samoprijave mora biti vpisan", WarningForBackEndAndErrorForOther);

            // An empty DueDate is reported here even when the calculator could not derive it
            // because Submited or Deadline was missing.
            if (att.DueDate == null)
                att.AddPropertyError("DueDate", "Rok za plačilo oz. vračilo davka mora biti vpisan", WarningForBackEndAndErrorForOther);


            if (att.PaymentDate == null)
            {
                att.AddPropertyError("PaymentDate", "Datum plačila obveznosti mora biti vpisan", WarningForBackEndAndErrorForOther);
            }


            // The self-report date may not come before the filing deadline; the same day passes.
            if (att.SelfReportDate != null && att.Deadline != null && att.SelfReportDate < att.Deadline)
            {
                att.AddPropertyError("SelfReportDate", "Samoprijave ne morete vložiti pred rokom za predložitev obračuna", WarningForBackEndAndErrorForOther);
            }


            // Two overlapping limits apply. A payment date after today is a hard error, and a date
            // after tomorrow also adds the second message. A date two days ahead therefore gets
            // both messages, and a date of tomorrow gets only the hard error.
            if (att.PaymentDate != null && (att.PaymentDate > DateTime.Today))
            {
                att.AddPropertyError("PaymentDate", "Učinki samoprijave nastopijo le v primeru plačila obveznosti. Obveznosti morajo biti plačane najkasneje dan po datumu, do katerega ste obračunali obresti in ki se šteje kot dan predložitve obračuna davka na podlagi samoprijave!", ErrorType.Critical);
            }


            if (att.PaymentDate != null && (att.PaymentDate > DateTime.Today.AddDays(1)))
            {
                att.AddPropertyError("PaymentDate", "Obveznost mora biti plačana najkasneje dan po predložitvi samoprijave", WarningForBackEndAndErrorForOther);
            }

        }
    }
}
