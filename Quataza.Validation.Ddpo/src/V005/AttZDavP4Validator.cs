using Quataza.Validations.Common;
using System;
using Quataza.Classes.Ddpo.V005;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddpo.V005
{
    internal class AttZDavP4Validator : Validator
    {

        /// <summary>
        /// Checks the self-report attachment: period bounds, workday deadlines, the 30-day due
        /// date, and payment timing.
        /// </summary>
        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;

            AttZDavP4 obj = root.Envelope.Body.DOD_DDPO.AttZDavP4;

            if (obj.PeriodStart == null)
            {
                obj.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", WarningForBackEndAndErrorForOther);
            }

            if (obj.PeriodEnd == null)
            {
                obj.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan", WarningForBackEndAndErrorForOther);
            }

            if (obj.PeriodEnd != null && obj.PeriodStart != null && obj.PeriodEnd < obj.PeriodStart)
            {
                obj.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti pred datumom konca obdobja", WarningForBackEndAndErrorForOther);
            }

            // An exact one-year span fails too. Example: 2020-01-01 to 2021-01-01 fails, to
            // 2020-12-31 passes.
            if (obj.PeriodEnd != null && obj.PeriodStart != null && obj.PeriodStart.Value.AddYears(1) <= obj.PeriodEnd.Value)
            {
                obj.AddPropertyError("PeriodStart", "Obdobje obračuna ne sme biti daljše kot 1 leto", WarningForBackEndAndErrorForOther);
            }

            if (obj.Deadline == null)
            {
                obj.AddPropertyError("Deadline", "Rok za predložitev obračuna mora biti vpisan", WarningForBackEndAndErrorForOther);
            }
            else
            {
                if (WorkdayHelper.JeDelaProstDan(obj.Deadline.Value))
                {
                    obj.AddPropertyError("Deadline", "Vpisani datum je sobota, nedelja ali praznik. Rok za predložitev obračuna davka se izteče na dan po prazniku oz. dela prostem dnevu.", WarningForBackEndAndErrorForOther);
                }
            }

            if (obj.WasReceived == true)
            {
                if (obj.Submited == null)
                {
                    obj.AddPropertyError("Submited", "Datum predložitve obračuna mora biti vpisan", WarningForBackEndAndErrorForOther);
                }

                if (obj.Submited != null && obj.Deadline != null && obj.DueDate != null)
                {


                    if (WorkdayHelper.JeDelaProstDan(obj.DueDate.Value))
                    {
                        obj.AddPropertyError("DueDate", "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.", WarningForBackEndAndErrorForOther);
                    }
                    else
                    {
                        // The expected date counts from the earlier of submission and deadline,
                        // as the calculator does.
                        var deadline = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate((obj.Submited.Value < obj.Deadline.Value ? obj.Submited.Value : obj.Deadline.Value).AddDays(30));

                        // Runs only when DueDate is a workday; a non-workday gets just the message
                        // above.
                        if (obj.DueDate != deadline)
                        {
                            obj.AddPropertyError("DueDate", String.Format("Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: {0}.{1}.{2}",
                                    deadline.Day,
                                    deadline.Month,
                                    deadline.Year), WarningForBackEndAndErrorForOther);

                        }
                    }
                }
            }
            else
            {
                if (obj.Deadline != null && obj.DueDate != null)
                {
                    if (WorkdayHelper.JeDelaProstDan(obj.DueDate.Value))
                    {
                        obj.AddPropertyError("DueDate", "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.", WarningForBackEndAndErrorForOther);
                    }
                    else
                    {
                        if (obj.Deadline != null)
                        {
                            var deadline = Quataza.Common.Helpers.WorkdayHelper.ThisOrNextWorkdayDate(obj.Deadline.Value.AddDays(30));

                            if (obj.DueDate != deadline)
                            {
                                obj.AddPropertyError("DueDate", String.Format("Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: {0}.{1}.{2}",
                                        deadline.Day,
                                        deadline.Month,
                                        deadline.Year), WarningForBackEndAndErrorForOther);

                            }
                        }
                    }
                }
            }





            if (obj.SelfReportDate == null)
            {
                obj.AddPropertyError("SelfReportDate", "Datum predložitve obračuna na podlagi samoprijave mora biti vpisan", WarningForBackEndAndErrorForOther);
            }

            if (obj.DueDate == null)
            {
                obj.AddPropertyError("DueDate", "Rok za plačilo oz. vračilo davka mora biti vpisan", WarningForBackEndAndErrorForOther);
            }

            if (obj.PaymentDate == null)
            {
                obj.AddPropertyError("PaymentDate", "Datum plačila obveznosti mora biti vpisan", WarningForBackEndAndErrorForOther);
            }

            // The check is against the filing deadline, as the message says.
            if (obj.SelfReportDate != null && obj.Deadline != null && obj.SelfReportDate < obj.Deadline)
            {
                obj.AddPropertyError("SelfReportDate", "Samoprijave ne morete vložiti pred rokom za predložitev obračuna", WarningForBackEndAndErrorForOther);
            }

            // Any future date gives an info note; the next check makes a date more than one day
            // ahead a warning or error, so tomorrow gets only the note.
            if (obj.PaymentDate != null && obj.PaymentDate > DateTime.Today)
            {
                obj.AddPropertyError("PaymentDate", "Učinki samoprijave nastopijo le v primeru plačila obveznosti. Obveznosti morajo biti plačane najkasneje dan po datumu, do katerega ste obračunali obresti in ki se šteje kot dan predložitve obračuna davka na podlagi samoprijave!", ErrorType.NonCritical);
            }

            if (obj.PaymentDate != null && obj.PaymentDate > DateTime.Today.AddDays(1))
            {
                obj.AddPropertyError("PaymentDate", "Obveznost mora biti plačana najkasneje dan po predložitvi samoprijave", WarningForBackEndAndErrorForOther);
            }


        }

    }

}
