/*
 * Completes the AttZDavP4 advance-payment schedule from the return. It writes fixed labels, copies
 * the return's period, totals each table row and fills in any missing due, self-report and payment
 * dates.
 */
using System;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V005;

namespace Quataza.Validation.Ddd.V005
{
    public class AttZDavP4Calculator : Calculator
    {
        public AttZDavP4Calculator()
        {

        }

        protected override void CalculateInternal()
        {
            var r = (Root)Root;
            var ddd = r.Envelope.Body.DDD_DDD;
            var atte = r.Envelope.Body.DDD_DDD.AttZDavP4;

			atte.Settlement = "Obračun DohDej";
			atte.PeriodStart = ddd.PeriodStart;
			atte.PeriodEnd = ddd.PeriodEnd;

            // E30 is overwritten on every row with E10 plus E20, with nulls counted as zero.
            foreach(var rd in atte.Table)
            {
				rd.KindOfObligation = "Akontacija dohodnine od dohodka iz dejavnosti";
				rd.E30 = NullToZero(rd.E10) + NullToZero(rd.E20);
            }

            #region SDARuleSets
            // An existing DueDate is kept. A new one is derived only when both Submited and
            // Deadline are set; otherwise DueDate stays empty.
            if (!atte.DueDate.HasValue)
            {
                if (atte.Submited.HasValue && atte.Deadline.HasValue)
                {
                    if (atte.WasReceived)
                    {
                        // Filing before the deadline counts 30 days from submission. Filing on or
                        // after the deadline, or a submission not received, counts 30 days from
                        // the deadline; each result is moved by ThisOrNextWorkdayDate.
                        if (atte.Submited < atte.Deadline)
                        {
                            atte.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(atte.Submited.Value.AddDays(30));
                        }
                        else
                        {
                            atte.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(atte.Deadline.Value.AddDays(30));
                        }
                    }
                    else
                    {
                        atte.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(atte.Deadline.Value.AddDays(30));
                    }
                }
            }

            // In OLP mode, missing self-report and payment dates stay empty. In other modes they
            // default to today, and existing values are kept.
            if (ValidationMode != ValidationMode.BackEnd)
            {
                if (!atte.SelfReportDate.HasValue)
                {
                    atte.SelfReportDate = DateTime.Today;
                }
                if (!atte.PaymentDate.HasValue)
                {
                    atte.PaymentDate = DateTime.Today;
                }
            }

            #endregion
        }
    }
}
