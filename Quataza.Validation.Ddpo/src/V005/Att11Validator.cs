/*
 * Checks the Att11 table of a DOD_DDPO return. Its tax total must equal field E970 of the return,
 * and every row needs a start and end date in the right order. No two rows may share or overlap a
 * period. A row whose period differs from the return's own period must have an Att10 correction
 * row with exactly the same start and end. Errors are attached to the row or field concerned, so
 * one pass reports every problem it finds.
 */
namespace Quataza.Validation.Ddpo.V005
{
	using Quataza.Validations.Common;
	using Quataza.Classes.Ddpo.V005;
	using Quataza.Common;

	internal class Att11Validator : Validator
	{
		public override void ValidateInternal ()
		{
			Root root = (Root) Root;
			Att11 att11 = root.Envelope.Body.DOD_DDPO.Att11;
			Att10 att10 = root.Envelope.Body.DOD_DDPO.Att10;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

			// Both values pass through NullToZero before they are compared, and the error is
			// placed on E30Sum, not on E970.
			if (NullToZero (ddpo.E970) != NullToZero (att11.E30Sum))
			{
				att11.AddPropertyError (NameOf (() => att11.E30Sum), "Podatek v 19 obračuna mora biti enak znesku Skupaj povečanje ali zmanjšanje davka priloge 11", WarningForBackEndAndErrorForOther);
			}
			foreach (var row in att11.Table)
			{
				if (row.PeriodStart == null)
				{
					row.AddPropertyError (NameOf (() => row.PeriodStart), "Datum OD obdobja v vrstici mora biti vpisan", ErrorType.Critical);
				}
				if (row.PeriodEnd == null)
				{
					row.AddPropertyError (NameOf (() => row.PeriodEnd), "Datum DO obdobja v vrstici mora biti vpisan", ErrorType.Critical);
				}
				// A comparison on nullable dates is false when either side is null, so a row with
				// a missing date gets only the critical error above, not this one.
				if (row.PeriodStart > row.PeriodEnd)
				{
					row.AddPropertyError (NameOf (() => row.PeriodStart), "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja", WarningForBackEndAndErrorForOther);
				}
				foreach (var row2 in att11.Table)
				{
					// Rows are compared by reference, so only the row itself is skipped and two
					// different rows with equal dates are still matched.
					if (row != row2)
					{
						if (row.PeriodStart == row2.PeriodStart && row.PeriodEnd == row2.PeriodEnd)
						{
							row.AddPropertyError (NameOf (() => row.PeriodStart), "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
							row.AddPropertyError (NameOf (() => row.PeriodEnd), "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
							// The break ends the scan of other rows for this row, so it gets at
							// most one pair of duplicate errors and no overlap errors after its
							// first exact match.
							break;
						}

						// Two ranges overlap unless one ends before the other starts; endpoints
						// are inclusive, so sharing a single day counts as overlap. Rows with a
						// missing date are not checked for overlap.
						if (row.PeriodStart != null && row.PeriodEnd != null && row2.PeriodStart != null && row2.PeriodEnd != null
							&& !(row.PeriodStart > row2.PeriodEnd || row.PeriodEnd < row2.PeriodStart))
						{
							row.AddPropertyError (NameOf (() => row.PeriodStart), "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
							row.AddPropertyError (NameOf (() => row.PeriodEnd), "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
						}

					}
				}
				// Equality on nullable dates treats two nulls as equal, so a row is exempt only
				// when both of its dates equal the return's own dates, nulls included.
				if (row.PeriodStart != ddpo.PeriodStart || row.PeriodEnd != ddpo.PeriodEnd)
				{
					var findRow = false;
					foreach (var row2 in att10.Corrections)
					{
						if (row.PeriodStart == row2.PeriodStart && row.PeriodEnd == row2.PeriodEnd)
						{
							findRow = true;
						}
					}
					if (!findRow)
					{
						row.AddObjectError ("Vrstica nima ustrezne priloge 10", WarningForBackEndAndErrorForOther);
					}
				}
			}
		}
	}
}
