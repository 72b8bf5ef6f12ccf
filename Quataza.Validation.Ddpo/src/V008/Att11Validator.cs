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
			Att10 att2 = root.Envelope.Body.DOD_DDPO.Att10;
			DOD_DDPO dOD_DDPO = root.Envelope.Body.DOD_DDPO;
			// Needs an exact match after nulls become zero. The back end gets only a warning.
			if (base.NullToZero(dOD_DDPO.E970) != base.NullToZero(att.E30Sum))
			{
				att.AddPropertyError("E30Sum", "Podatek v 19 obračuna mora biti enak znesku Skupaj povečanje ali zmanjšanje davka priloge 11", base.WarningForBackEndAndErrorForOther);
			}
			foreach (Att11.RowData item in att.Table)
			{
				if (!item.PeriodStart.HasValue)
				{
					item.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici mora biti vpisan");
				}
				if (!item.PeriodEnd.HasValue)
				{
					item.AddPropertyError("PeriodEnd", "Datum DO obdobja v vrstici mora biti vpisan");
				}
				// The comparison runs first, on default dates, but it can flag something only when
				// both dates are present.
				if (item.PeriodStart.GetValueOrDefault() > item.PeriodEnd.GetValueOrDefault() && item.PeriodStart.HasValue && item.PeriodEnd.HasValue)
				{
					item.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja", base.WarningForBackEndAndErrorForOther);
				}
				foreach (Att11.RowData item2 in att.Table)
				{
					// Compares by reference, so a row is never checked against itself.
					if ((object)item == item2)
					{
						continue;
					}
					DateTime? periodStart = item.PeriodStart;
					DateTime? periodStart2 = item2.PeriodStart;
					// An identical period, with both dates null counted as equal, is flagged once.
					// The break then skips the overlap checks against the remaining rows.
					if ((periodStart.HasValue == periodStart2.HasValue && (!periodStart.HasValue || periodStart.GetValueOrDefault() == periodStart2.GetValueOrDefault())) && (item.PeriodEnd.HasValue == item2.PeriodEnd.HasValue && (!item.PeriodEnd.HasValue || item.PeriodEnd.GetValueOrDefault() == item2.PeriodEnd.GetValueOrDefault())))
					{
						item.AddPropertyError("PeriodStart", "Eno obdobje je lahko vpisano samo enkrat", base.WarningForBackEndAndErrorForOther);
						item.AddPropertyError("PeriodEnd", "Eno obdobje je lahko vpisano samo enkrat", base.WarningForBackEndAndErrorForOther);
						break;
					}
					// Lifted comparisons with a null date give false, so rows with a missing date
					// are skipped here.
					if (item.PeriodStart.HasValue && item.PeriodEnd.HasValue && item2.PeriodStart.HasValue && item2.PeriodEnd.HasValue
						&& !(item.PeriodStart > item2.PeriodEnd) && !(item.PeriodEnd < item2.PeriodStart))
					{
						item.AddPropertyError("PeriodStart", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", base.WarningForBackEndAndErrorForOther);
						item.AddPropertyError("PeriodEnd", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", base.WarningForBackEndAndErrorForOther);
					}
				}
				// A row whose period is exactly the return's period needs no matching attachment
				// 10 correction.
				DateTime? periodStart4 = item.PeriodStart;
				DateTime? periodStart5 = dOD_DDPO.PeriodStart;
				if (periodStart4.HasValue == periodStart5.HasValue && (!periodStart4.HasValue || periodStart4.GetValueOrDefault() == periodStart5.GetValueOrDefault()))
				{
					DateTime? periodEnd2 = item.PeriodEnd;
					DateTime? periodEnd3 = dOD_DDPO.PeriodEnd;
					if (periodEnd2.HasValue == periodEnd3.HasValue && (!periodEnd2.HasValue || periodEnd2.GetValueOrDefault() == periodEnd3.GetValueOrDefault()))
					{
						continue;
					}
				}
				bool flag = false;
				// Any other period must match the period of some attachment 10 correction exactly.
				foreach (Att10.CorrectionsRowData corrections in att2.Corrections)
				{
					DateTime? periodStart6 = item.PeriodStart;
					DateTime? periodStart7 = corrections.PeriodStart;
					if ((periodStart6.HasValue == periodStart7.HasValue && (!periodStart6.HasValue || periodStart6.GetValueOrDefault() == periodStart7.GetValueOrDefault())) && (item.PeriodEnd.HasValue == corrections.PeriodEnd.HasValue && (!item.PeriodEnd.HasValue || item.PeriodEnd.GetValueOrDefault() == corrections.PeriodEnd.GetValueOrDefault())))
					{
						flag = true;
					}
				}
				if (!flag)
				{
					item.AddObjectError("Vrstica nima ustrezne priloge 10", base.WarningForBackEndAndErrorForOther);
				}
			}
		}
	}
}
