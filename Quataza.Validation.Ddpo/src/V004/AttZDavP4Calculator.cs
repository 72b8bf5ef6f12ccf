/*
 * Fills derived fields of the AttZDavP4 attachment before validation. It sets fixed labels, copies
 * the return's period, and sets each row's E30 as E10 plus E20 with missing values as zero. If the
 * due date is empty, it counts 30 days from the submission or the deadline and moves the result to
 * a workday. Outside BackEnd mode, it sets empty self-report and payment dates to today.
 */
using Quataza.Common.Helpers;
using Quataza.Classes.Ddpo.V004;
using Quataza.Validations.Common;
using System;

namespace Quataza.Validation.Ddpo.V004
{
    public class AttZDavP4Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)this.Root;
            var DODDDPO = root.Envelope.Body.DOD_DDPO;
            var o = root.Envelope.Body.DOD_DDPO.AttZDavP4;
            o.Settlement = "Obračun DDPO";
            o.PeriodStart = DODDDPO.PeriodStart;
            o.PeriodEnd = DODDDPO.PeriodEnd;
           
            foreach (var row in o.Table)
            {
                row.KindOfObligation = "Davek od dohodkov pravnih oseb"; 
                row.E30 = NullToZero(row.E10) + NullToZero(row.E20);
            }

            // A DueDate already entered is never replaced, and without both Submited and Deadline
            // it stays empty.
            if (o.DueDate == null)
                if (o.Submited != null && o.Deadline != null)
                {
                    if (o.WasReceived)
                    {
                        // The earlier of submission and deadline is the base. Example: submitted 1
                        // March with a 31 March deadline gives 31 March, then
                        // ThisOrNextWorkdayDate. Equal dates give the same result from either
                        // branch.
                        if (o.Submited < o.Deadline) o.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(o.Submited.Value.AddDays(30));
                        else o.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(o.Deadline.Value.AddDays(30));
                    }
                    else o.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(o.Deadline.Value.AddDays(30));
                }

            // In BackEnd mode the two dates stay empty, so the validator's required-field checks
            // report them.
            if (ValidationMode != Classes.Common.ValidationMode.BackEnd)
            {
                if (o.SelfReportDate == null)
                    o.SelfReportDate = DateTime.Today;
                
                if (o.PaymentDate == null)
                    o.PaymentDate = DateTime.Today;
            }
        }
    }
}
