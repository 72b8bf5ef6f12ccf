/*
 * Fills the derived fields of AttZDavP4 from the DOD_DDPO document. It sets a fixed settlement
 * text and copies the period, then sets a fixed obligation text on each row with E30 = E10 + E20.
 * It computes a missing due date from the submission and deadline dates. Outside BackEnd mode it
 * sets missing self-report and payment dates to today.
 */
using System;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V005;
using Quataza.Common.Helpers;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddpo.V005
{
    public class AttZDavP4Calculator : Calculator
    {

        override protected void CalculateInternal()
        {
            Root root = (Root)this.Root;

            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
            AttZDavP4 attZDavP4 = root.Envelope.Body.DOD_DDPO.AttZDavP4;


            attZDavP4.Settlement = "Obračun DDPO";
            attZDavP4.PeriodStart = ddpo.PeriodStart;
            attZDavP4.PeriodEnd = ddpo.PeriodEnd;

            foreach (AttZDavP4.RowData row in attZDavP4.Table)
            {
                row.KindOfObligation = "Davek od dohodkov pravnih oseb";
                // For example, E10 = 100 and a null E20 give E30 = 100 after NullToZero.
                row.E30 = NullToZero(row.E10) + NullToZero(row.E20);
            }


            // An existing DueDate is never overwritten; the calculation runs only when it is
            // empty.
            if (!attZDavP4.DueDate.HasValue)
            {

                // Without both Submited and Deadline no due date is computed and DueDate stays
                // null.
                if (attZDavP4.Submited.HasValue && attZDavP4.Deadline.HasValue)
                {
                    if (attZDavP4.WasReceived == true)
                    {
                        // The base date is the earlier of submission and deadline; equal dates
                        // take the deadline branch, which gives the same result. Thirty days are
                        // then added before ThisOrNextWorkdayDate is applied.
                        if (attZDavP4.Submited.Value < attZDavP4.Deadline.Value)
                        {
                            attZDavP4.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(
                                                                    attZDavP4.Submited.Value.AddDays(30));
                        }
                        else
                        {
                            attZDavP4.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(
                                                                    attZDavP4.Deadline.Value.AddDays(30));
                        }
                    }
                    else
                    {
                        // When WasReceived is false or null, the submission date is ignored and
                        // the deadline alone is the base.
                        attZDavP4.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(attZDavP4.Deadline.Value.AddDays(30));
                    }
                }

            }

            // In BackEnd mode missing self-report and payment dates stay null; in other modes each
            // missing date becomes today.
            if (ValidationMode != ValidationMode.BackEnd)
            {
                if (!attZDavP4.SelfReportDate.HasValue)
                {
                    attZDavP4.SelfReportDate = DateTime.Today;
                }
                if (!attZDavP4.PaymentDate.HasValue)
                {
                    attZDavP4.PaymentDate = DateTime.Today;
                }
            }

        }






    }



}
