/*
 * Fills the derived fields of the ZDavP-4 attachment from the DDPO return. It sets fixed
 * settlement and obligation texts, the return's period, a per-row total, a due date and, outside
 * back-end mode, default dates of today.
 */
using System;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V006
{
    public class AttZDavP4Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)base.Root;
            var doddpo = root.Envelope.Body.DOD_DDPO;
            var att = root.Envelope.Body.DOD_DDPO.AttZDavP4;

            att.Settlement = "Obračun DDPO";

            att.PeriodStart = doddpo.PeriodStart;
            att.PeriodEnd = doddpo.PeriodEnd;
            foreach (var item in att.Table)
            {
                item.KindOfObligation = "Davek od dohodkov pravnih oseb";
                // E30 is E10 plus E20, with nulls as zero, and it is overwritten on every run.
                item.E30 = NullToZero(item.E10) + NullToZero(item.E20);
            }
            // A due date that is already present is kept. Otherwise it is derived only when both
            // Submited and Deadline are set.
            if (!att.DueDate.HasValue)
                if (att.Submited.HasValue && att.Deadline.HasValue)
                {
                    if (att.WasReceived)
                    {
                        // When the return was received, the 30 days run from submission if it came
                        // before the deadline, and from the deadline otherwise. For example,
                        // submitting 10 days early gives 30 days after submission instead of 30
                        // days after the deadline. The result is passed through
                        // WorkdayHelper.ThisOrNextWorkdayDate.
                        if (att.Submited.Value < att.Deadline.Value)
                            att.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(att.Submited.Value.AddDays(30));
                        else
                            att.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(att.Deadline.Value.AddDays(30));
                    }
                    else
                        att.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(att.Deadline.Value.AddDays(30));
                }

            // In back-end mode, a missing SelfReportDate or PaymentDate stays empty. In any other
            // mode, each missing one defaults to today's date.
            if (ValidationMode != Quataza.Classes.Common.ValidationMode.BackEnd)
            {
                if (!att.SelfReportDate.HasValue)
                    att.SelfReportDate = DateTime.Today;
                if (!att.PaymentDate.HasValue)
                    att.PaymentDate = DateTime.Today;
            }
        }
    }
}
