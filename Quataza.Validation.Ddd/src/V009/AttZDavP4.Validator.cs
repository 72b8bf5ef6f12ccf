/*
 * Checks the self-report attachment. Period dates must exist, be in order and span less than a
 * year, and the deadline and due date must fall on working days. The due date must equal 30 days
 * after the submission or the deadline, rolled to a workday. The self-report and payment dates
 * must exist and be consistent with the period end and today.
 */
using System;
using Quataza.Classes.Ddd;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddd.V009
{
    internal class AttZDavP4Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (Quataza.Classes.Ddd.V009.Root)this.Root;
            var data = root.Envelope.Body.DDD_DDD.AttZDavP4;
            System.Diagnostics.Debug.Assert(data != null);

            if (data.PeriodStart == null)               // kontrola PeriodStart
            {
                data.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", this.WarningForBackEndAndErrorForOther);
            }
            if (data.PeriodEnd == null)                 // kontrola PeriodEnd
            {
                data.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan", this.WarningForBackEndAndErrorForOther);
            }
            if (data.PeriodEnd != null && data.PeriodStart != null)                 // kontrola za pravilnost istih datumov
            {
                if (data.PeriodEnd < data.PeriodStart)
                    data.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti pred datumom konca obdobja", this.WarningForBackEndAndErrorForOther);
            }
            if (data.PeriodEnd != null && data.PeriodStart != null)                 // kontrola za dolžino obdobja - ne sme biti daljše od 12 mesecev
            {
                // The period must end strictly before the same day one year after it starts. A
                // period ending the day before its anniversary passes, while one ending on the
                // anniversary fails.
                if (!(data.PeriodStart.Value.AddYears(1) > data.PeriodEnd))
                    data.AddPropertyError("PeriodStart", "Obdobje obračuna ne sme biti daljše kot 1 leto", this.WarningForBackEndAndErrorForOther);
            }

            if (data.Deadline == null)                  // kontrola Deadline
            {
                data.AddPropertyError("Deadline", "Rok za predložitev obračuna mora biti vpisan", this.WarningForBackEndAndErrorForOther);
            }
            else 
            {
                // A deadline that JeDelaProstDan reports as a non-working day is flagged, and the
                // date itself is left unchanged.
                if (WorkdayHelper.JeDelaProstDan(data.Deadline.Value))             // kontrola pravilnosti dela prostega dneva
                    data.AddPropertyError("Deadline", "Vpisani datum je sobota, nedelja ali praznik. Rok za predložitev obračuna davka se izteče na dan po prazniku oz. dela prostem dnevu.", this.WarningForBackEndAndErrorForOther);
            }

            // Only WasReceived equal to true takes the submission branch; any other value falls to
            // the deadline branch.
            if (data.WasReceived == true) 
            {
                if (data.Submited == null)                  // kontrola Submited
                {
                    data.AddPropertyError("Submited", "Datum predložitve obračuna mora biti vpisan", this.WarningForBackEndAndErrorForOther);
                }
                else if (data.Deadline != null && data.DueDate != null)
                {
                    // The due date is compared with the recomputed date only after it passes the
                    // working-day check, so a non-working due date reports just one error.
                    if (WorkdayHelper.JeDelaProstDan(data.DueDate.Value))             // kontrola pravilnosti dela prostega dneva
                        data.AddPropertyError("DueDate", "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.", this.WarningForBackEndAndErrorForOther);
                    else
                    {
                        // Here the 30 days count from Submited, or from Deadline when Submited
                        // falls after it.
                        var manualCalc = WorkdayHelper.ThisOrNextWorkdayDate((data.Submited.Value > data.Deadline.Value ? data.Deadline.Value : data.Submited.Value).AddDays(30));
                        if (data.DueDate != manualCalc)
                        {
                            data.AddPropertyError("DueDate", $"Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: {manualCalc.Day}.{manualCalc.Month}.{manualCalc.Year}", this.WarningForBackEndAndErrorForOther);
                        }
                    }
                }
            }
            else 
            {
                if (data.Deadline != null && data.DueDate != null)
                {
                    if (WorkdayHelper.JeDelaProstDan(data.DueDate.Value))             // kontrola pravilnosti dela prostega dneva
                        data.AddPropertyError("DueDate", "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.", this.WarningForBackEndAndErrorForOther);
                    else
                    {
                        // Without a received submission, the expected due date is 30 days after
                        // Deadline, moved to a working day if needed.
                        var manualCalc = WorkdayHelper.ThisOrNextWorkdayDate(data.Deadline.Value.AddDays(30));
                        if (data.DueDate != manualCalc)
                        {
                            data.AddPropertyError("DueDate", $"Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: {manualCalc.Day}.{manualCalc.Month}.{manualCalc.Year}", this.WarningForBackEndAndErrorForOther);
                        }
                    }
                }
            }

            // These presence checks run regardless of the branches above, so a missing DueDate is
            // reported here even when the due-date comparison was skipped.
            if (data.SelfReportDate == null)                    // kontrola datuma predložitve obračuna po samoprijavi
            {
                data.AddPropertyError("SelfReportDate", "Datum predložitve obračuna na podlagi samoprijave mora biti vpisan", this.WarningForBackEndAndErrorForOther);
            }

            if (data.DueDate == null)                           // kontrola datuma roka za plačilo oz. vračilo davka
            {
                data.AddPropertyError("DueDate", "Rok za plačilo oz. vračilo davka mora biti vpisan", this.WarningForBackEndAndErrorForOther);
            }

            if (data.PaymentDate == null)                       // kontrola datuma plačila obveznosti
            {
                data.AddPropertyError("PaymentDate", "Datum plačila obveznosti mora biti vpisan", this.WarningForBackEndAndErrorForOther);
            }


            // logika učinkov
            if (data.SelfReportDate < data.Deadline)                                                                // samoprijave ni dopustno predložiti pred rokom za predlozitev!!!
                data.AddPropertyError("SelfReportDate", "Samoprijave ne morete vložiti pred rokom za predložitev obračuna", this.WarningForBackEndAndErrorForOther);

            // Lifted comparisons are false when either date is null, so a missing date adds only
            // its required-field error. A payment dated tomorrow gets this warning alone, while
            // any later date also trips the check below.
            if (data.PaymentDate > DateTime.Today)                                                                  // datum plačila ne sme biti v bodočnosti (bi moralo biti že plačano)
                data.AddPropertyError("PaymentDate", "Učinki samoprijave nastopijo le v primeru plačila obveznosti. Obveznosti morajo biti plačane najkasneje dan po datumu, do katerega ste obračunali obresti in ki se šteje kot dan predložitve obračuna davka na podlagi samoprijave!", ErrorType.NonCritical);

            // The extra day allows payment on the day after the self-report. A later date is
            // reported with the WarningForBackEndAndErrorForOther severity.
            if (data.PaymentDate > DateTime.Today.AddDays(1))                                                       // datum plačila ne sme biti v bodočnosti (bi moralo biti že plačano) + dan, ki se upošteva kot dan predložitve samoprijave
                data.AddPropertyError("PaymentDate", "Obveznost mora biti plačana najkasneje dan po predložitvi samoprijave", this.WarningForBackEndAndErrorForOther);
        }
    }
}
