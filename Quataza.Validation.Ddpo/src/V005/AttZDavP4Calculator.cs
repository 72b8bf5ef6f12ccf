using System;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V005;
using Quataza.Common.Helpers;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddpo.V005
{
    public class AttZDavP4Calculator : Calculator
    {

        /// <summary>
        /// Fills the self-report attachment: fixed labels, row totals, a derived due date, and
        /// today's date for empty self-report and payment dates outside Odmera mode.
        /// </summary>
        override protected void CalculateInternal()
        {
            Root root = (Root)this.Root;

            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
            AttZDavP4 obj = root.Envelope.Body.DOD_DDPO.AttZDavP4;


            obj.Settlement = "Obračun DDPO";
            obj.PeriodStart = ddpo.PeriodStart;
            obj.PeriodEnd = ddpo.PeriodEnd;

            foreach (AttZDavP4.RowData row in obj.Table)
            {
                row.KindOfObligation = "Davek od dohodkov pravnih oseb";
                // Row total is E10 plus E20 with nulls as zero, e.g. 120 + 30 = 150.
                row.E30 = NullToZero(row.E10) + NullToZero(row.E20);
            }


            // An entered due date is never overwritten; one is derived only when both submission
            // date and deadline exist.
            if (!obj.DueDate.HasValue)
            {

                if (obj.Submited.HasValue && obj.Deadline.HasValue)
                {
                    if (obj.WasReceived == true)
                    {
                        // Due date is 30 days after the earlier of submission and deadline, moved
                        // to the next workday. Example: submitted 1 March, deadline 31 March,
                        // gives 31 March.
                        if (obj.Submited.Value < obj.Deadline.Value)
                        {
                            obj.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(
                                                                    obj.Submited.Value.AddDays(30));
                        }
                        else
                        {
                            obj.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(
                                                                    obj.Deadline.Value.AddDays(30));
                        }
                    }
                    else
                    {
                        obj.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(obj.Deadline.Value.AddDays(30));
                    }
                }

            }

            // In Odmera mode the empty dates stay empty and the validator then reports them as
            // missing.
            if (ValidationMode != ValidationMode.BackEnd)
            {
                if (!obj.SelfReportDate.HasValue)
                {
                    obj.SelfReportDate = DateTime.Today;
                }
                if (!obj.PaymentDate.HasValue)
                {
                    obj.PaymentDate = DateTime.Today;
                }
            }

        }






    }



}
