/*
 * Prepares the self-report attachment in four steps. It sets its fixed texts and copies the period
 * from the return. It fills each row's E30 as E10 plus E20, treating nulls as zero. It derives a
 * payment due date when none is entered. Outside WorkBook mode it defaults the self-report and
 * payment dates to today.
 */
namespace Quataza.Validation.Ddd.V006
{
	#region

	using System;

	using Quataza.Classes.Ddd.V006;
	using Quataza.Common.Helpers;
	using Quataza.Validations.Common;

	#endregion

	public class AttZDavP4Calculator : Calculator
	{
		#region Protected Methods ///////////////////////////////////////////////////////////

		protected override void CalculateInternal()
		{
			var root = (Root)this.Root;
			var body = root.Envelope.Body.DDD_DDD;
			var attZDavP4 = root.Envelope.Body.DDD_DDD.AttZDavP4;

			attZDavP4.Settlement = "Obračun DohDej";
			attZDavP4.PeriodStart = body.PeriodStart;
			attZDavP4.PeriodEnd = body.PeriodEnd;

			foreach (AttZDavP4.RowData rowData in attZDavP4.Table)
			{
				rowData.KindOfObligation = "Akontacija dohodnine od dohodka iz dejavnosti";
				rowData.E30 = this.NullToZero(rowData.E10) + this.NullToZero(rowData.E20);
			}

			// A due date is derived only when none is entered and both the submission date and the
			// deadline are known. For a received return submitted before its deadline it is 30
			// days after submission. Otherwise it is 30 days after the deadline. Either result is
			// moved to the next workday, so a submission on 1 March gives 31 March or the
			// following workday.
			if (attZDavP4.DueDate == null && attZDavP4.Submited != null && attZDavP4.Deadline != null)
			{
				if (attZDavP4.WasReceived)
				{
					if (attZDavP4.Submited < attZDavP4.Deadline)
					{
						attZDavP4.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(attZDavP4.Submited.Value.AddDays(30));
					}
					else
					{
						attZDavP4.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(attZDavP4.Deadline.Value.AddDays(30));
					}
				}
				else
				{
					attZDavP4.DueDate = WorkdayHelper.ThisOrNextWorkdayDate(attZDavP4.Deadline.Value.AddDays(30));
				}
			}

			// In WorkBook mode the two dates stay empty, so the validator reports them as missing.
			if (this.ValidationMode != Quataza.Classes.Common.ValidationMode.BackEnd)
			{
				if (attZDavP4.SelfReportDate == null)
				{
					attZDavP4.SelfReportDate = DateTime.Today;
				}

				if (attZDavP4.PaymentDate == null)
				{
					attZDavP4.PaymentDate = DateTime.Today;
				}
			}
		}

		#endregion
	}
}
