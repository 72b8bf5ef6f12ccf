/*
 * Prepares the AttZDavP4 attachment from the DDPO data. It copies the period, sets fixed label
 * texts and makes each row's E30 the sum of E10 and E20. A due date is derived when none is set.
 * Outside back-end mode, empty self-report and payment dates default to today.
 */
using System;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddpo.V008;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddpo.V008
{
  public class AttZDavP4Calculator: Quataza.Validations.Common.Calculator
  {
    protected override void CalculateInternal()
    {
      Classes.Ddpo.V008.Root Root = (Classes.Ddpo.V008.Root)this.Root;
      Classes.Ddpo.V008.DOD_DDPO dod_ddpo = Root.Envelope.Body.DOD_DDPO;
      AttZDavP4 Att = Root.Envelope.Body.DOD_DDPO.AttZDavP4;

      Att.Settlement = "Obračun DDPO";
      Att.PeriodStart = dod_ddpo.PeriodStart;
      Att.PeriodEnd = dod_ddpo.PeriodEnd;
      
      foreach (AttZDavP4.RowData Row in Att.Table)
      {
        Row.KindOfObligation = "Davek od dohodkov pravnih oseb";
        Row.E30 = NullToZero(Row.E10) + NullToZero(Row.E20);
      }

      // A due date is derived only when it is empty and both Submited and Deadline are set. A
      // received filing submitted before the deadline is due 30 days after submission. Every other
      // case, including submission on the deadline, is due 30 days after the deadline, passed
      // through ThisOrNextWorkdayDate.
      if (Att.DueDate == null && Att.Submited != null && Att.Deadline != null)
      {
        if (Att.WasReceived)
        {
          if (Att.Submited < Att.Deadline)
          {
            Att.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(Att.Submited.Value.AddDays(30));
          }
          else
          {
            Att.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(Att.Deadline.Value.AddDays(30));
          }
        }
        else
        {
          Att.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(Att.Deadline.Value.AddDays(30));
        }               
      }

      // In back-end mode, empty dates stay null.
      if (ValidationMode != Classes.Common.ValidationMode.BackEnd)
      {
        if (Att.SelfReportDate == null)
        {
          Att.SelfReportDate = DateTime.Today;
        }

        if (Att.PaymentDate == null)
        {
          Att.PaymentDate = DateTime.Today;
        }
      }      
    }
  }
}
