/*
 * Checks attachment 11 against the return and against attachment 10. The return's E970 must equal
 * the attachment's E30Sum. For each row it then checks that both dates are present and in order,
 * that no other row has the same period or an overlapping one, and that a period other than the
 * return's own has a correction row in attachment 10 with the same start and end. Dates are
 * compared as nullable values, so two missing dates count as equal. Most of these errors are
 * passed WarningForBackEndAndErrorForOther.
 */
using System;
using System.Collections.Generic;

using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V008
{
	internal class Att11Validator : Validator
	{
		public override void ValidateInternal()
		{
			Root root = (Root)base.Root;
			Att11 att = root.Envelope.Body.DOD_DDPO.Att11;
			Att10 att10 = root.Envelope.Body.DOD_DDPO.Att10;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			if (base.NullToZero(ddpo.E970) != base.NullToZero(att.E30Sum))
			{
				att.AddPropertyError("E30Sum", "Podatek v 19 obračuna mora biti enak znesku Skupaj povečanje ali zmanjšanje davka priloge 11", base.WarningForBackEndAndErrorForOther);
			}
			foreach (Att11.RowData row in att.Table)
			{
				if (!row.PeriodStart.HasValue)
				{
					row.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici mora biti vpisan");
				}
				if (!row.PeriodEnd.HasValue)
				{
					row.AddPropertyError("PeriodEnd", "Datum DO obdobja v vrstici mora biti vpisan");
				}
				// The GetValueOrDefault comparison is only acted on when both HasValue checks also
				// hold.
				if (row.PeriodStart.GetValueOrDefault() > row.PeriodEnd.GetValueOrDefault() && row.PeriodStart.HasValue && row.PeriodEnd.HasValue)
				{
					row.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja", base.WarningForBackEndAndErrorForOther);
				}
				// Every ordered pair of rows is visited, so when two rows clash each of them gets
				// its own error.
				foreach (Att11.RowData otherRow in att.Table)
				{
					if ((object)row == otherRow)
					{
						continue;
					}
					DateTime? start = row.PeriodStart;
					DateTime? otherStart = otherRow.PeriodStart;
					// Two rows count as the same period when start and end each match, and a
					// missing date matches only another missing date. After such a match the loop
					// stops for this row, so no overlap error is added for it.
					if ((start.HasValue == otherStart.HasValue && (!start.HasValue || start.GetValueOrDefault() == otherStart.GetValueOrDefault())) && (row.PeriodEnd.HasValue == otherRow.PeriodEnd.HasValue && (!row.PeriodEnd.HasValue || row.PeriodEnd.GetValueOrDefault() == otherRow.PeriodEnd.GetValueOrDefault())))
					{
						row.AddPropertyError("PeriodStart", "Eno obdobje je lahko vpisano samo enkrat", base.WarningForBackEndAndErrorForOther);
						row.AddPropertyError("PeriodEnd", "Eno obdobje je lahko vpisano samo enkrat", base.WarningForBackEndAndErrorForOther);
						break;
					}
					// Lifted comparisons with a null date give false, so rows with a missing date
					// are skipped here.
					if (row.PeriodStart.HasValue && row.PeriodEnd.HasValue && otherRow.PeriodStart.HasValue && otherRow.PeriodEnd.HasValue
						&& !(row.PeriodStart > otherRow.PeriodEnd) && !(row.PeriodEnd < otherRow.PeriodStart))
					{
						// The bounds are inclusive. A row from 1 Jan to 31 Mar and another from 31
						// Mar to 30 Jun overlap, because 1 Jan is not after 31 Mar and 31 Mar is
						// not before 31 Mar.
						row.AddPropertyError("PeriodStart", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", base.WarningForBackEndAndErrorForOther);
						row.AddPropertyError("PeriodEnd", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", base.WarningForBackEndAndErrorForOther);
					}
				}
				DateTime? rowStart = row.PeriodStart;
				DateTime? returnStart = ddpo.PeriodStart;
				// A row whose start and end both equal the return's own period skips the
				// attachment 10 lookup.
				if (rowStart.HasValue == returnStart.HasValue && (!rowStart.HasValue || rowStart.GetValueOrDefault() == returnStart.GetValueOrDefault()))
				{
					DateTime? rowEnd = row.PeriodEnd;
					DateTime? returnEnd = ddpo.PeriodEnd;
					if (rowEnd.HasValue == returnEnd.HasValue && (!rowEnd.HasValue || rowEnd.GetValueOrDefault() == returnEnd.GetValueOrDefault()))
					{
						continue;
					}
				}
				bool hasMatchingCorrection = false;
				foreach (Att10.CorrectionsRowData corrections in att10.Corrections)
				{
					DateTime? rowStartForCorrection = row.PeriodStart;
					DateTime? correctionStart = corrections.PeriodStart;
					// Matching uses the same nullable equality, so a row with missing dates can
					// match a correction whose dates are also missing.
					if ((rowStartForCorrection.HasValue == correctionStart.HasValue && (!rowStartForCorrection.HasValue || rowStartForCorrection.GetValueOrDefault() == correctionStart.GetValueOrDefault())) && (row.PeriodEnd.HasValue == corrections.PeriodEnd.HasValue && (!row.PeriodEnd.HasValue || row.PeriodEnd.GetValueOrDefault() == corrections.PeriodEnd.GetValueOrDefault())))
					{
						hasMatchingCorrection = true;
					}
				}
				if (!hasMatchingCorrection)
				{
					// This error is attached to the whole row, not to a single date property.
					row.AddObjectError("Vrstica nima ustrezne priloge 10", base.WarningForBackEndAndErrorForOther);
				}
			}
		}
	}
}
