/*
 * Checks the self-report attachment: period dates, the submission deadline, the payment due date,
 * the self-report date and the payment date, each error attached to the named property. The
 * expected due date is built the same way AttZDavP4Calculator builds it, so a DueDate filled by
 * the calculator matches the expected value. It can still get the error for a day flagged by
 * JeDelaProstDan.
 */
using System;

using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V007;
using Quataza.Validations.Common;


namespace Quataza.Validation.Ddpo.V007
{
	class AttZDavP4Validator : Validator
	{
		public override void ValidateInternal()
		{
			Root root = (Root)Root;
            AttZDavP4 att = root.Envelope.Body.DOD_DDPO.AttZDavP4;

            if (att.PeriodStart == null) att.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan");
            if (att.PeriodEnd == null) att.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan");
            if (att.PeriodEnd != null && att.PeriodStart != null && att.PeriodEnd < att.PeriodStart) att.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti pred datumom konca obdobja");
            // The period must be shorter than a year. Start 2010-01-01 with end 2010-12-31 passes,
            // while end 2011-01-01 equals start plus one year and is rejected.
            if (att.PeriodEnd != null && att.PeriodStart != null && ((DateTime)att.PeriodStart).AddYears(1) <= att.PeriodEnd) att.AddPropertyError("PeriodStart", "Obdobje obračuna ne sme biti daljše kot 1 leto");

            if (att.Deadline == null)
            {
                att.AddPropertyError("Deadline", "Rok za predložitev obračuna mora biti vpisan");
            }
            else if (WorkdayHelper.JeDelaProstDan((DateTime)att.Deadline))
            {
                att.AddPropertyError("Deadline", "Vpisani datum je sobota, nedelja ali praznik. Rok za predložitev obračuna davka se izteče na dan po prazniku oz. dela prostem dnevu.");
            }

			if (att.WasReceived)
			{
                if (att.Submited == null) att.AddPropertyError("Submited", "Datum predložitve obračuna mora biti vpisan");
                // For received returns, the expected date is Submited plus 30 days, capped at the
                // deadline plus 30 days, as the calculator applies it.
                if (att.Submited != null && att.Deadline != null && att.DueDate != null)
                {
                    // When Submited equals Deadline, the Deadline branch is taken, which gives the
                    // same date.
                    DateTime expectedDueDate = WorkdayHelper.ThisOrNextWorkdayDate((att.Submited < att.Deadline ? (DateTime)att.Submited : (DateTime)att.Deadline).AddDays(30));
                    // A flagged DueDate gets only the day error. The mismatch message, which
                    // prints the expected date as day.month.year, appears only for an unflagged
                    // DueDate.
                    if (WorkdayHelper.JeDelaProstDan((DateTime)att.DueDate))
                    {
                        att.AddPropertyError("DueDate", "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.");
                    }
                    else if (att.DueDate != expectedDueDate)
                    {
                        att.AddPropertyError("DueDate", String.Format("Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: {0}.{1}.{2}", expectedDueDate.Day, expectedDueDate.Month, expectedDueDate.Year));
                    }
                }
			}
			else
			{
                // A return not received is measured from Deadline plus 30 days only, with the same
                // order: flagged day first, then mismatch.
                if (att.Deadline != null && att.DueDate != null && WorkdayHelper.JeDelaProstDan((DateTime)att.DueDate))
                {
                    att.AddPropertyError("DueDate", "Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.");
                }
                else if (att.Deadline != null && att.DueDate != null && att.DueDate != WorkdayHelper.ThisOrNextWorkdayDate(((DateTime)att.Deadline).AddDays(30)))
                {
                    att.AddPropertyError("DueDate", String.Format("Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: {0}.{1}.{2}", WorkdayHelper.ThisOrNextWorkdayDate(((DateTime)att.Deadline).AddDays(30)).Day, WorkdayHelper.ThisOrNextWorkdayDate(((DateTime)att.Deadline).AddDays(30)).Month, WorkdayHelper.ThisOrNextWorkdayDate(((DateTime)att.Deadline).AddDays(30)).Year));
                }
			}

			if (att.SelfReportDate == null) att.AddPropertyError("SelfReportDate", "Datum predložitve obračuna na podlagi samoprijave mora biti vpisan");
			// The comparisons above are skipped when DueDate is empty, so an empty DueDate gets
			// only this error.
			if (att.DueDate == null) att.AddPropertyError("DueDate", "Rok za plačilo oz. vračilo davka mora biti vpisan");
			if (att.PaymentDate == null) att.AddPropertyError("PaymentDate", "Datum plačila obveznosti mora biti vpisan");

			// Compares with the deadline that the message mentions.
			if (att.SelfReportDate != null && att.Deadline != null && att.SelfReportDate < att.Deadline) att.AddPropertyError("SelfReportDate", "Samoprijave ne morete vložiti pred rokom za predložitev obračuna");

			// The two payment checks overlap. With today the 10th, a payment on the 11th gets only
			// the non-critical notice, while one on the 12th gets both the notice and the
			// following error.
			if (att.PaymentDate != null && att.PaymentDate > DateTime.Today) att.AddPropertyError("PaymentDate", "Učinki samoprijave nastopijo le v primeru plačila obveznosti. Obveznosti morajo biti plačane najkasneje dan po datumu, do katerega ste obračunali obresti in ki se šteje kot dan predložitve obračuna davka na podlagi samoprijave!", ErrorType.NonCritical);
			if (att.PaymentDate != null && att.PaymentDate > DateTime.Today.AddDays(1)) att.AddPropertyError("PaymentDate", "Obveznost mora biti plačana najkasneje dan po predložitvi samoprijave");
		}
	}
}
