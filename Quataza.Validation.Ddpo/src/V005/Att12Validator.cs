/*
 * Validates Att12's two tables, TableA for gains and TableB for losses, applying the same rules to
 * each row. E10, E20, E30 and the sale date E50 must be filled in, and E50 must fall within the
 * return's period. E90 must not be negative, and E40 must be one of the sale types A to F. A table
 * with more than ten rows gets one table-level error. Only the messages differ between the two
 * tables.
 */
namespace Quataza.Validation.Ddpo.V005
{
	using Quataza.Validations.Common;
	using Quataza.Classes.Ddpo.V005;
	using Quataza.Common;

	internal class Att12Validator : Validator
	{
		public override void ValidateInternal ()
		{
			Root root = (Root) Root;
			Att12 att12 = root.Envelope.Body.DOD_DDPO.Att12;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			// A table of exactly ten rows passes. With eleven rows the error is added once to the
			// table, not to any row, and every row is still validated.
			if (att12.TableA.Count > 10)
			{
				att12.TableA.AddObjectError ("Dovolj je vpisati 10 najvišjih dobičkov");
			}
			foreach (var row in att12.TableA)
			{
				if (row.E10 == null)
				{
					row.AddPropertyError (NameOf (() => row.E10), "Vrednostni papir oz. delež mora biti vpisan", ErrorType.Critical);
				}
				if (row.E20 == null)
				{
					row.AddPropertyError (NameOf (() => row.E20), "Izdajatelj mora biti vpisan", ErrorType.Critical);
				}
				if (row.E30 == null)
				{
					row.AddPropertyError (NameOf (() => row.E30), "Oznaka mora biti vpisana", ErrorType.Critical);
				}
				if (row.E50 == null)
				{
					row.AddPropertyError (NameOf (() => row.E50), "Datum prodaje mora biti vpisan", ErrorType.Critical);
				}
				// Both bounds are inclusive, so a sale on the first or last day of the return's
				// period passes. When E50 or a period bound is null the comparisons are false, so
				// only the missing-date error applies.
				if (row.E50 < ddpo.PeriodStart || row.E50 > ddpo.PeriodEnd)
				{
					row.AddPropertyError (NameOf (() => row.E50), "Datum prodaje mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther);
				}
				if (NullToZero (row.E90) < 0)
				{
					row.AddPropertyError (NameOf (() => row.E90), "Ustvarjeni dobiček mora biti pozitivno število", WarningForBackEndAndErrorForOther);
				}
				// Any E40 other than the six named members A to F gets this error, including a
				// numeric value the enum does not name.
				if (row.E40 != Att12.SaleTypeEnum.A && row.E40 != Att12.SaleTypeEnum.B && row.E40 != Att12.SaleTypeEnum.C && row.E40 != Att12.SaleTypeEnum.D && row.E40 != Att12.SaleTypeEnum.E && row.E40 != Att12.SaleTypeEnum.F)
				{
					row.AddPropertyError (NameOf (() => row.E40), "Napačna vrsta prodaje v vrstici", WarningForBackEndAndErrorForOther);
				}
			}

			if (att12.TableB.Count > 10)
			{
				att12.TableB.AddObjectError ("Dovolj je vpisati 10 najvišjih izgub");
			}

			foreach (var row in att12.TableB)
			{
				if (row.E10 == null)
				{
					row.AddPropertyError (NameOf (() => row.E10), "Vrednostni papir oz. delež mora biti vpisan", ErrorType.Critical);
				}
				if (row.E20 == null)
				{
					row.AddPropertyError (NameOf (() => row.E20), "Izdajatelj mora biti vpisan", ErrorType.Critical);
				}
				if (row.E30 == null)
				{
					row.AddPropertyError (NameOf (() => row.E30), "Oznaka mora biti vpisana", ErrorType.Critical);
				}
				if (row.E50 == null)
				{
					row.AddPropertyError (NameOf (() => row.E50), "Datum prodaje mora biti vpisan", ErrorType.Critical);
				}
				if (row.E50 < ddpo.PeriodStart || row.E50 > ddpo.PeriodEnd)
				{
					row.AddPropertyError (NameOf (() => row.E50), "Datum prodaje mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther);
				}
				// Zero passes; only amounts below zero are rejected.
				if (NullToZero (row.E90) < 0)
				{
					row.AddPropertyError (NameOf (() => row.E90), "Ustvarjena izguba mora biti pozitivno število", WarningForBackEndAndErrorForOther);
				}
				if (row.E40 != Att12.SaleTypeEnum.A && row.E40 != Att12.SaleTypeEnum.B && row.E40 != Att12.SaleTypeEnum.C && row.E40 != Att12.SaleTypeEnum.D && row.E40 != Att12.SaleTypeEnum.E && row.E40 != Att12.SaleTypeEnum.F)
				{
					row.AddPropertyError (NameOf (() => row.E40), "Napačna vrsta prodaje v vrstici", WarningForBackEndAndErrorForOther);
				}
			}
		}
	}
}
