/*
 * Validates the self-report attachment. The period dates must be present, in order and shorter
 * than a year. The deadline must be present and on a workday. The due date must fall on a workday
 * and equal the date recomputed with the 30-day rule. The self-report, due and payment dates are
 * required. The self-report and payment dates are checked against the deadline and today. Every
 * finding is added to the attachment as a property error.
 */
namespace Quataza.Validation.Ddd.V006
{
	#region

	using System;
	using Quataza.Classes.Ddd.V006;
	using Quataza.Common;
	using Quataza.Common.Helpers;
	using Quataza.Validations.Common;

	#endregion

	internal class AttZDavP4Validator : Validator
	{
		#region Public Methods /////////////////////////////////////////////////////////////

		public override void ValidateInternal()
		{
			var root = (Root) this.Root;

			var attZDavP4 = root.Envelope.Body.DDD_DDD.AttZDavP4;

			DateTime d;
			DateTime e;

			if (attZDavP4.PeriodStart == null)
			{
				attZDavP4.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", this.WarningForBackEndAndErrorForOther);
			}

			if (attZDavP4.PeriodEnd == null)
			{
				attZDavP4.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan", this.WarningForBackEndAndErrorForOther);
			}

			if (attZDavP4.PeriodEnd != null && attZDavP4.PeriodStart != null)
			{
				if (attZDavP4.PeriodEnd < attZDavP4.PeriodStart)
				{
					attZDavP4.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti pred datumom konca obdobja", this.WarningForBackEndAndErrorForOther);
				}
			}

			if (attZDavP4.PeriodEnd != null && attZDavP4.PeriodStart != null)
			{
				// A period of a full year or longer is rejected, because the start plus one year
				// must land after the end. 1 January to 31 December passes, but 1 January to the
				// next 1 January fails.
				if ((attZDavP4.PeriodStart.Value.AddYears(1)) <= attZDavP4.PeriodEnd)
				{
					attZDavP4.AddPropertyError("PeriodStart", "Obdobje obračuna ne sme biti daljše kot 1 leto", this.WarningForBackEndAndErrorForOther);
				}
			}

			if (attZDavP4.Deadline == null)
			{
				attZDavP4.AddPropertyError("Deadline", "Rok za predložitev obračuna mora biti vpisan", this.WarningForBackEndAndErrorForOther);
			}
			else
			{
				if (WorkdayHelper.JeDelaProstDan((DateTime)attZDavP4.Deadline))
				{
					attZDavP4.AddPropertyError("Deadline", "Vpisani datum je sobota, nedelja ali praznik. Rok za predložitev obračuna davka se izteče na dan po prazniku oz. dela prostem dnevu.", this.WarningForBackEndAndErrorForOther);
				}
			}

// ReSharper disable PossibleInvalidOperationException
			if (attZDavP4.WasReceived)
			{
				if (attZDavP4.Submited == null)
				{
					attZDavP4.AddPropertyError("Submited", "Datum predložitve obračuna mora biti vpisan", this.WarningForBackEndAndErrorForOther);
				}

				// For a received return the expected date is the earlier of the submission date and
				// the deadline, plus 30 days, moved to the next workday. A due date that falls on a non-working day gets only
				// the workday error, not the mismatch error.
				if (attZDavP4.Submited != null && attZDavP4.Deadline != null && attZDavP4.DueDate != null)
				{
					if (WorkdayHelper.JeDelaProstDan((DateTime)attZDavP4.DueDate))
					{
						attZDavP4.AddPropertyError("DueDate",
							"Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo " + "oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.",
							this.WarningForBackEndAndErrorForOther);
					}
					else
					{
						d = WorkdayHelper.ThisOrNextWorkdayDate((attZDavP4.Submited.Value < attZDavP4.Deadline.Value ? attZDavP4.Submited.Value : attZDavP4.Deadline.Value).AddDays(30));
						// The message shows the expected date as day.month.year without zero
						// padding, for example 5.4.2021.
						if (attZDavP4.DueDate != d)
						{
							attZDavP4.AddPropertyError("DueDate",
								String.Format("Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne " + "kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: {0}.{1}.{2}", d.Day, d.Month, d.Year),
								this.WarningForBackEndAndErrorForOther);
						}
					}
				}
			}
			else
			{
				// For a return that was not received, the submission date is not required and the
				// expected date is the deadline plus 30 days, moved to the next workday.
				if (attZDavP4.Deadline != null && attZDavP4.DueDate != null)
				{
					if (WorkdayHelper.JeDelaProstDan((DateTime)attZDavP4.DueDate))
					{
						attZDavP4.AddPropertyError("DueDate",
							"Vpisani datum je sobota, nedelja ali praznik. Rok za plačilo " + "oz. vračilo davka po tem obračunu se izteče na dan po prazniku oz. dela prostem dnevu.",
							this.WarningForBackEndAndErrorForOther);
					}
					else
					{
// ReSharper restore PossibleInvalidOperationException
						e = WorkdayHelper.ThisOrNextWorkdayDate(attZDavP4.Deadline.Value.AddDays(30));
						if (attZDavP4.DueDate != e)
						{
							attZDavP4.AddPropertyError("DueDate",
								String.Format("Rok za plačilo poteče 30 dni od dejanske predložitve obračuna oz. ne " + "kasneje kot 30 dni od zadnjega roka za predložitev obračuna. Pravilen datum je: {0}.{1}.{2}", e.Day, e.Month, e.Year),
								this.WarningForBackEndAndErrorForOther);
						}
					}
				}
			}

			if (attZDavP4.SelfReportDate == null)
			{
				attZDavP4.AddPropertyError("SelfReportDate", "Datum predložitve obračuna na podlagi samoprijave mora biti vpisan", this.WarningForBackEndAndErrorForOther);
			}

			// The comparisons above skip a null due date, so a missing one produces only this
			// error.
			if (attZDavP4.DueDate == null)
			{
				attZDavP4.AddPropertyError("DueDate", "Rok za plačilo oz. vračilo davka mora biti vpisan", this.WarningForBackEndAndErrorForOther);
			}

			if (attZDavP4.PaymentDate == null)
			{
				attZDavP4.AddPropertyError("PaymentDate", "Datum plačila obveznosti mora biti vpisan", this.WarningForBackEndAndErrorForOther);
			}


			// A comparison of nullable dates is false when either side is null, so missing dates
			// get only the required-field errors above.
			if (attZDavP4.SelfReportDate < attZDavP4.Deadline)
			{
				attZDavP4.AddPropertyError("SelfReportDate", "Samoprijave ne morete vložiti pred rokom za predložitev obračuna", this.WarningForBackEndAndErrorForOther);
			}

			// A payment date after today gives a plain warning. A date more than one day after
			// today also gets the stronger error below, so tomorrow gives only the warning and the
			// day after tomorrow gives both.
			if (attZDavP4.PaymentDate > DateTime.Today)
			{
				attZDavP4.AddPropertyError("PaymentDate", "Učinki samoprijave nastopijo le v primeru plačila obveznosti. " + "Obveznosti morajo biti plačane najkasneje dan po datumu, do katerega ste obračunali obresti in ki se šteje kot dan predložitve obračuna davka na podlagi samoprijave!", ErrorType.NonCritical);

			}
			if (attZDavP4.PaymentDate > DateTime.Today.AddDays(1))
			{
				attZDavP4.AddPropertyError("PaymentDate", "Obveznost mora biti plačana najkasneje dan po predložitvi samoprijave", this.WarningForBackEndAndErrorForOther);
			}
		}

		#endregion
	}
}
