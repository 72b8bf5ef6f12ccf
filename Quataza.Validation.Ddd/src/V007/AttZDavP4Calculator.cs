/*
 * Fills derived and default values on the self-reporting attachment before it is checked. It
 * copies the return's period, sets fixed text and totals each table row. It then computes a
 * payment due date 30 days after submission or after the deadline, moved to a working day. Values
 * already entered are kept, and only empty dates are filled.
 */
using System;
using Quataza.Classes.Common;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V007;

namespace Quataza.Validation.Ddd.V007
{
    public class AttZDavP4Calculator:Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            var ddd = root.Envelope.Body.DDD_DDD;
            var attZDavP4 = root.Envelope.Body.DDD_DDD.AttZDavP4;
            attZDavP4.Settlement = "Obračun DohDej";
            attZDavP4.PeriodStart = ddd.PeriodStart;
            attZDavP4.PeriodEnd = ddd.PeriodEnd;
            foreach (var row in attZDavP4.Table)
            {
                row.KindOfObligation = "Akontacija dohodnine od dohodka iz dejavnosti";
                // E30 is the row total, with nulls counted as zero: E10 12.50 and a null E20 give
                // 12.50.
                row.E30 = NullToZero(row.E10) + NullToZero(row.E20);
            }

            // A due date the user entered is never overwritten. Both Submited and Deadline must be
            // present before one is computed.
            if (  attZDavP4.DueDate == null && attZDavP4.Submited != null && attZDavP4.Deadline != null)
            {
                if (attZDavP4.WasReceived)
                {
                    // The earlier of submission and deadline is the base. Submitted 10 March with
                    // a deadline of 31 March gives 9 April, moved forward if 9 April is not a
                    // working day. A submission on the deadline itself uses the deadline, which
                    // gives the same date.
                    if (attZDavP4.Submited != null && (attZDavP4.Submited.Value < attZDavP4.Deadline.Value))
                        attZDavP4.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(attZDavP4.Submited.Value.AddDays(30));
                    else
                        attZDavP4.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(attZDavP4.Deadline.Value.AddDays(30));
                }
                else
                {
                    attZDavP4.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(attZDavP4.Deadline.Value.AddDays(30));
                }
            }

            // Outside offline mode, an empty self-report date and an empty payment date both
            // default to today, so the validator's checks for these required dates then pass.
            if (ValidationMode != ValidationMode.BackEnd)
            {
                if (attZDavP4.SelfReportDate == null)
                    attZDavP4.SelfReportDate = DateTime.Today;
                if (attZDavP4.PaymentDate == null)
                    attZDavP4.PaymentDate = DateTime.Today;
            }
        }
    }
}
