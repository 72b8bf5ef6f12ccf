/*
 * Checks attachment 12 against the return. E30Sum must equal the return's E800. Every row needs
 * both period dates, in order. No two rows may share or overlap a period. A row whose period
 * differs from the return's own period needs a correction in attachment 11 with the same two
 * dates. Rows are compared pairwise over the same table, so a clash is reported on each row
 * involved.
 */
using Quataza.Validation.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V006
{
	internal class Att12Validator : Validator
	{
		public override void ValidateInternal()
		{
			var r = (Quataza.Classes.Ddd.V006.Root)Root;
			var p12 = r.Envelope.Body.DDD_DDD.Att12;
			var p11 = r.Envelope.Body.DDD_DDD.Att11;
			var bo = r.Envelope.Body.DDD_DDD;

			// NullToZero makes a missing value count as 0, so two empty values pass.
			if (NullToZero(bo.E800) != NullToZero(p12.E30Sum))
				p12.AddPropertyError(nameof(p12.E30Sum), "Podatek v 22 obračuna mora biti enak znesku Skupaj povečanje ali zmanjšanje davka priloge 12", WarningForBackEndAndErrorForOther);

			foreach (var row in p12.Table)
			{
				if (row.PeriodStart == null)
					row.AddPropertyError(nameof(row.PeriodStart), "Datum OD obdobja v vrstici mora biti vpisan");
				if (row.PeriodEnd == null)
					row.AddPropertyError(nameof(row.PeriodEnd), "Datum DO obdobja v vrstici mora biti vpisan");

				if (row.PeriodStart != null && row.PeriodEnd != null && row.PeriodStart > row.PeriodEnd)
					row.AddPropertyError(nameof(row.PeriodStart), "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja", WarningForBackEndAndErrorForOther);

				foreach (var row1 in p12.Table)
				{
					if (row != row1) // ne primerjaj na istem objektu
					{
						// An identical period is reported and break ends the scan of the remaining
						// rows for this row, so later partners are not checked against it.
						if (row.PeriodStart == row1.PeriodStart && row.PeriodEnd == row1.PeriodEnd)
						{
							row.AddPropertyError(nameof(row.PeriodStart), "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
							row.AddPropertyError(nameof(row.PeriodEnd), "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
							break;
						}
						// Two closed ranges overlap unless one starts after the other ends, so
						// touching ends count, e.g. 1 Jan–31 Mar and 31 Mar–30 Jun; a row with a missing date is not
						// tested here, as it gets the error for the missing date.
						if (row.PeriodStart != null && row.PeriodEnd != null && row1.PeriodStart != null && row1.PeriodEnd != null &&
							!(row.PeriodStart > row1.PeriodEnd) && !(row.PeriodEnd < row1.PeriodStart))
						{
							row.AddPropertyError(nameof(row.PeriodStart), "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
							row.AddPropertyError(nameof(row.PeriodEnd), "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
						}
					}
				}

				// Only rows whose period differs from the return's own period need a matching
				// correction.
				if (row.PeriodStart != bo.PeriodStart || row.PeriodEnd != bo.PeriodEnd)
				{
					bool isOk = false;
					// Both dates must match; scanning continues after a hit but the outcome is the
					// same.
					foreach (var row1 in p11.Corrections)
					{
						if (row.PeriodStart == row1.PeriodStart && row.PeriodEnd == row1.PeriodEnd)
							isOk = true;
					}
					if (!isOk)
						row.AddPropertyError(nameof(row.PeriodStart), "Vrstica nima ustrezne priloge 11", WarningForBackEndAndErrorForOther);
				}
			}

		}
	}
}
