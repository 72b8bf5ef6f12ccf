/*
 * Validates the per-period tax increase or decrease table. It checks the table total against the
 * form's E800, each row's date range, and repeated or overlapping periods between rows. Any period
 * that differs from the form's own must have a matching correction row in Att11. Errors are only
 * added; nothing is changed.
 */
namespace Quataza.Validation.Ddd.V007
{

	internal class Att12Validator : Quataza.Validations.Common.Validator
	{

		public override void ValidateInternal()
		{
			Classes.Ddd.V007.Root r = (Classes.Ddd.V007.Root)Root;
			Classes.Ddd.V007.Att12 a12 = r.Envelope.Body.DDD_DDD.Att12;
			Classes.Ddd.V007.Att11 a11 = r.Envelope.Body.DDD_DDD.Att11;
			Classes.Ddd.V007.DDD_DDD ddd = r.Envelope.Body.DDD_DDD;

			if (!(NullToZero(ddd.E800) == NullToZero(a12.E30Sum)))
			{
				a12.AddPropertyError("E30Sum", "Podatek v 22 obračuna mora biti enak znesku Skupaj povečanje ali zmanjšanje davka priloge 12", WarningForBackEndAndErrorForOther);
			}
			foreach (Classes.Ddd.V007.Att12.RowData vrstica in a12.Table)
			{
				if (!vrstica.PeriodStart.HasValue)
				{
					vrstica.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici mora biti vpisan", Quataza.Common.ErrorType.Critical);
				}
				if (!vrstica.PeriodEnd.HasValue)
				{
					vrstica.AddPropertyError("PeriodEnd", "Datum DO obdobja v vrstici mora biti vpisan", Quataza.Common.ErrorType.Critical);
				}
				// A reversed range gets the WarningForBackEndAndErrorForOther severity, unlike the
				// fixed errors for missing dates above.
				if (vrstica.PeriodStart.HasValue & vrstica.PeriodEnd.HasValue && vrstica.PeriodStart > vrstica.PeriodEnd)
				{
					vrstica.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja", WarningForBackEndAndErrorForOther);
				}

				// Each row is compared with every other row, so both members of a clashing pair
				// get flagged. An identical range ends the inner loop for that row. Otherwise,
				// ranges where neither starts after nor ends before the other are marked as
				// overlapping, as 1 Jan–30 Jun and 1 Jun–31 Dec would be.
				foreach (Classes.Ddd.V007.Att12.RowData vrsticaPreveri in a12.Table)
				{
					if (!(vrstica == vrsticaPreveri))
					{
						if (vrstica.PeriodStart == vrsticaPreveri.PeriodStart && vrstica.PeriodEnd == vrsticaPreveri.PeriodEnd)
						{
							vrstica.AddPropertyError("PeriodStart", "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
							vrstica.AddPropertyError("PeriodEnd", "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
							break;
						}
						else if (vrstica.PeriodStart == null || vrstica.PeriodEnd == null || vrsticaPreveri.PeriodStart == null || vrsticaPreveri.PeriodEnd == null ||
							vrstica.PeriodStart > vrsticaPreveri.PeriodEnd | vrstica.PeriodEnd < vrsticaPreveri.PeriodStart)
						{
						}
						else
						{
							vrstica.AddPropertyError("PeriodStart", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
							vrstica.AddPropertyError("PeriodEnd", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
						}
					}
				}

				// Rows covering exactly the form's period need nothing more; any other row must
				// match start and end of some Att11 correction row.
				if (vrstica.PeriodStart != ddd.PeriodStart | vrstica.PeriodEnd != ddd.PeriodEnd)
				{
					bool jeVpisan = false;
					foreach (Classes.Ddd.V007.Att11.CorrectionsRowData vrsticaPreveri in a11.Corrections)
					{
						if (vrstica.PeriodStart == vrsticaPreveri.PeriodStart && vrstica.PeriodEnd == vrsticaPreveri.PeriodEnd)
						{
							jeVpisan = true;
						}
					}
					if (jeVpisan == false)
					{
						vrstica.AddPropertyError("PeriodStart", "Vrstica nima ustrezne priloge 11", WarningForBackEndAndErrorForOther);
					}
				}
			}
		}
	}
}
