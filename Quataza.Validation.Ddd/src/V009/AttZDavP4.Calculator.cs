/*
 * Prepares the self-report attachment. Fixed labels and the period dates are copied in, and each
 * row's E30 becomes E10 plus E20. A missing due date is derived from the submission date or the
 * deadline, and outside back-end mode empty self-report and payment dates default to today.
 */
using System;
using Quataza.Classes.Ddd;
using Quataza.Validations.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddd.V009
{
    public class AttZDavP4Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Quataza.Classes.Ddd.V009.Root)this.Root;
            var lists = root.Envelope.Body.DDD_DDD;

            var sourceData = lists;
            var data = root.Envelope.Body.DDD_DDD.AttZDavP4;

            data.Settlement = "Obračun DohDej";
            data.PeriodStart = sourceData.PeriodStart;
            data.PeriodEnd = sourceData.PeriodEnd;

            foreach (var row in data.Table)
            {
                row.KindOfObligation = "Akontacija dohodnine od dohodka iz dejavnosti";
                row.E30 = NullToZero(row.E10) + NullToZero(row.E20);
            }

            // A due date that is already present is never overwritten. When the return was
            // received and submitted before the deadline, the 30 days run from submission;
            // otherwise they run from the deadline. A submission 10 days early moves the due date
            // 10 days earlier before it is rolled to a workday.
            if (data.DueDate == null && data.Submited != null && data.Deadline != null)
            {
                if (data.WasReceived == true)
                {
                    if (data.Submited < data.Deadline)
                        data.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(data.Submited.Value.AddDays(30));
                    else
                        data.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(data.Deadline.Value.AddDays(30));
                }
                else
                {
                    data.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(data.Deadline.Value.AddDays(30));
                }
            }

            if (this.ValidationMode != ValidationMode.BackEnd) // na backendu datuma samoprijave in plačila ne vnasamo avtomatsko
            {
                if (data.SelfReportDate == null)
                    data.SelfReportDate = DateTime.Today;
                if (data.PaymentDate == null)
                    data.PaymentDate = DateTime.Today;
            }
        }
    }
}
