/*
 * Fills the self-report attachment from the main return: it copies the period, sets fixed texts,
 * totals each row and derives DueDate when it is empty. Outside back-end mode it also defaults an
 * empty SelfReportDate and PaymentDate to today.
 */
using System;

using Quataza.Common.Helpers;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V007;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V007
{
    public class AttZDavP4Calculator : Calculator
	{
		protected override void CalculateInternal()
		{
			Root root = (Root)Root;
			DOD_DDPO obr = root.Envelope.Body.DOD_DDPO;
			AttZDavP4 att = root.Envelope.Body.DOD_DDPO.AttZDavP4;

            att.Settlement = "Obračun DDPO";
			att.PeriodStart = obr.PeriodStart;
            att.PeriodEnd = obr.PeriodEnd;

            foreach (var row in att.Table)
            {
                row.KindOfObligation = "Davek od dohodkov pravnih oseb";
                // E30 is E10 plus E20, so 120 and 30 give 150.
                row.E30 = NullToZero(row.E10) + NullToZero(row.E20);
            }

            // DueDate is derived only when it is empty and both Submited and Deadline exist, so an
            // entered date is kept. For a received return submitted before Deadline, the 30 days
            // start from Submited: Submited 1 March with Deadline 31 March gives 31 March before
            // ThisOrNextWorkdayDate. Every other case starts from Deadline.
            if (att.DueDate == null && att.Submited != null && att.Deadline != null)
			{
                if (att.WasReceived)
                {
                    if (att.Submited < att.Deadline)
                    {
                        att.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(((DateTime)att.Submited).AddDays(30));
                    }
                    else
                    {
                        att.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(((DateTime)att.Deadline).AddDays(30));
                    }
                }
                else
                {
                    att.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(((DateTime)att.Deadline).AddDays(30));
                }
            }

			if (ValidationMode != ValidationMode.BackEnd)
			{
				if (att.SelfReportDate == null)
				{
					att.SelfReportDate = DateTime.Today;
				}

				if (att.PaymentDate == null)
				{
					att.PaymentDate = DateTime.Today;
				}
			}
		}
	}
}
