/*
 * Validates the AttZDavP4 self-report attachment: required dates, a period at most a year long,
 * and deadline and due date on working days. When the return was received, the due date counts 30
 * days from the earlier of submission and deadline; otherwise it counts from the deadline. The
 * self-report must not predate the deadline, and the payment date is limited relative to today. It
 * repeats the due-date rule of AttZDavP4Calculator, so a value the calculator fills passes unless
 * it was entered by hand differently.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using System;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddpo.V004
{
    internal class AttZDavP4Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (Root)this.Root;
            var o = root.Envelope.Body.DOD_DDPO.AttZDavP4;

            if (o.PeriodStart == null)
                o.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", this.WarningForBackEndAndErrorForOther);

            if (o.PeriodEnd == null)
                o.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan", this.WarningForBackEndAndErrorForOther);

            if (o.PeriodEnd != null && (o.PeriodStart != null) && (o.PeriodEnd < o.PeriodStart))
                o.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti pred datumom konca obdobja", this.WarningForBackEndAndErrorForOther);

            // Example: a start of 1 February and an end of 1 February one year later is flagged,
            // because AddYears(1) equals the end; an end of 31 January passes.
            if (o.PeriodEnd != null && (o.PeriodStart != null) && o.PeriodStart.Value.AddYears(1) <= o.PeriodEnd.Value)
                o.AddPropertyError("PeriodStart", "Obdobje obračuna ne sme biti daljše kot 1 leto", this.WarningForBackEndAndErrorForOther);

            if (o.Deadline == null)
            {
                o.AddPropertyError("Deadline", "Rok za predložitev obračuna mora biti vpisan", this.WarningForBackEndAndErrorForOther);
            }
            else
            {
                // JeDelaProstDan is the helper's test for a non-working day; such a deadline is
                // reported, not moved.
                if (WorkdayHelper.JeDelaProstDan(o.Deadline.Value))
                    o.AddPropertyError("Deadline", "Vpisani datum je sobota, nedelja ali praznik. Rok za predložitev obračuna davka se izteče na dan po prazniku oz. dela prostem dnevu.", this.WarningForBackEndAndErrorForOther);
            }

            if (o.WasReceived)
            {
                //obračun je bil dejansko predložen
                if (o.Submited == null)
                {
                    o.AddPropertyError("Submited", "Datum predložitve obračuna mora biti vpisan", this.WarningForBackEndAndErrorForOther);
                }

                // Recomputes the due date from the submission date, or from the deadline when the
                // return was submitted after it, the same rule the calculator uses.
                if (o.Submited != null && o.Deadline != null && o.DueDate != null)
                    {
                    // A DueDate on a non-working day is reported, and the comparison with the
                    // recomputed date is skipped.
                    if (WorkdayHelper.JeDelaProstDan(o.DueDate.Value))
                    {
                        o.AddPropertyError("DueDate", "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.", this.WarningForBackEndAndErrorForOther);
                    }
                    else
                    { 
                        // The <= here picks the same date as the calculator's <, since equal dates
                        // give the same base either way.
                        var correctDate = WorkdayHelper.ThisOrNextWorkdayDate((o.Submited.Value <= o.Deadline.Value ? o.Submited.Value : o.Deadline.Value).AddDays(30));
                        if (o.DueDate != correctDate)
                            o.AddPropertyError("DueDate", string.Format("Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: {0}.{1}.{2}", correctDate.Day, correctDate.Month, correctDate.Year), this.WarningForBackEndAndErrorForOther);
                        
                    }
                }


            }
            else
            {
                // Without a receipt, only the deadline sets the base, so the submission date is
                // ignored.
                if (o.Deadline != null && o.DueDate != null)
                {
                    //obračun je bil predložen po poteku roka predložitve oziroma nikoli
                    if (WorkdayHelper.JeDelaProstDan(o.DueDate.Value))
                    {
                        o.AddPropertyError("DueDate", "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.", this.WarningForBackEndAndErrorForOther);
                    }
                    else
                    {
                        if (o.Deadline != null)
                        {
                            var correctDate = WorkdayHelper.ThisOrNextWorkdayDate(o.Deadline.Value.AddDays(30));
                            if (o.DueDate != correctDate)
                                o.AddPropertyError("DueDate", string.Format("Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: {0}.{1}.{2}", correctDate.Day, correctDate.Month, correctDate.Year), this.WarningForBackEndAndErrorForOther);

                        }
                    }
                }
            }

            // Outside BackEnd mode, AttZDavP4Calculator fills SelfReportDate and PaymentDate when
            // empty, so if it ran first, these required checks matter mostly for BackEnd input.
            if (o.SelfReportDate == null)
                o.AddPropertyError("SelfReportDate", "Datum predložitve obračuna na podlagi samoprijave mora biti vpisan", this.WarningForBackEndAndErrorForOther);

            if (o.DueDate == null)
                o.AddPropertyError("DueDate", "Rok za plačilo oz. vračilo davka mora biti vpisan", this.WarningForBackEndAndErrorForOther);
            
            if (o.PaymentDate == null)
                o.AddPropertyError("PaymentDate", "Datum plačila obveznosti mora biti vpisan", this.WarningForBackEndAndErrorForOther);

            // A self-report dated before the filing deadline is rejected.
            if ((o.SelfReportDate != null) && (o.Deadline != null) && (o.SelfReportDate < o.Deadline))
                o.AddPropertyError("SelfReportDate", "Samoprijave ne morete vložiti pred rokom za predložitev obračuna", this.WarningForBackEndAndErrorForOther);

            // Example: payment today passes both checks. Tomorrow gets only this non-critical
            // note. The day after tomorrow also fails the next check.
            if ((o.PaymentDate != null) && (o.PaymentDate > DateTime.Today))
                o.AddPropertyError("PaymentDate", "Učinki samoprijave nastopijo le v primeru plačila obveznosti. Obveznosti morajo biti plačane najkasneje dan po datumu, do katerega ste obračunali obresti in ki se šteje kot dan predložitve obračuna davka na podlagi samoprijave!", ErrorType.NonCritical);

            if ((o.PaymentDate != null) && (o.PaymentDate > DateTime.Today.AddDays(1)))
                o.AddPropertyError("PaymentDate", "Obveznost mora biti plačana najkasneje dan po predložitvi samoprijave", this.WarningForBackEndAndErrorForOther);

        }
    }
}
