/*
 * Validates both securities-sale tables of attachment 12, table A for gains and table B for
 * losses, applying the same row rules to each. Each row must name the security, the issuer and the
 * label, and have a sale date inside the return's period. Its E90 amount must not be negative, and
 * its sale type must be one of A to F. The missing-field messages use the two-argument overload,
 * while most other row messages use WarningForBackEndAndErrorForOther.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V008
{
	internal class Att12Validator : Validator
	{
		public override void ValidateInternal()
		{
			Root root = (Root)base.Root;
			Att12 att = root.Envelope.Body.DOD_DDPO.Att12;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			// More than ten rows gives only a warning and does not stop the per-row checks.
			if (att.TableA.Count > 10)
			{
				// The message goes on the table, not on a row, so an oversized table gets it only
				// once.
				att.TableA.AddObjectError("Dovolj je vpisati 10 najvišjih dobičkov", ErrorType.NonCritical);
			}
			foreach (Att12.RowData rowA in att.TableA)
			{
				// Only null is tested for these three fields, so any non-null value passes.
				if (rowA.E10 == null)
				{
					rowA.AddPropertyError("E10", "Vrednostni papir oz. delež mora biti vpisan");
				}
				if (rowA.E20 == null)
				{
					rowA.AddPropertyError("E20", "Izdajatelj mora biti vpisan");
				}
				if (rowA.E30 == null)
				{
					rowA.AddPropertyError("E30", "Oznaka mora biti vpisana");
				}
				// A missing date is reported here and then skips the period check below, which
				// needs E50 to have a value.
				if (!rowA.E50.HasValue)
				{
					rowA.AddPropertyError("E50", "Datum prodaje mora biti vpisan");
				}
				// Compared against the return's period, ends included. A missing bound skips only
				// its own side of the check.
				if ((rowA.E50.GetValueOrDefault() < ddpo.PeriodStart.GetValueOrDefault() && rowA.E50.HasValue && ddpo.PeriodStart.HasValue) || (rowA.E50.GetValueOrDefault() > ddpo.PeriodEnd.GetValueOrDefault() && rowA.E50.HasValue && ddpo.PeriodEnd.HasValue))
				{
					// A sale on the period's last day passes, but one a day later fails.
					rowA.AddPropertyError("E50", "Datum prodaje mora biti v obdobju obračuna", base.WarningForBackEndAndErrorForOther);
				}
				decimal? gain = rowA.E90;
				decimal zero = new decimal(0);
				// Zero is allowed and null passes.
				if (gain.GetValueOrDefault() < zero && gain.HasValue)
				{
					rowA.AddPropertyError("E90", "Ustvarjeni dobiček mora biti pozitivno število", base.WarningForBackEndAndErrorForOther);
				}
				// Any value outside A to F is rejected, which covers undefined enum values.
				if (rowA.E40 != Att12.SaleTypeEnum.A && rowA.E40 != Att12.SaleTypeEnum.B && rowA.E40 != Att12.SaleTypeEnum.C && rowA.E40 != Att12.SaleTypeEnum.D && rowA.E40 != Att12.SaleTypeEnum.E && rowA.E40 != Att12.SaleTypeEnum.F)
				{
					rowA.AddPropertyError("E40", "Napačna vrsta prodaje v vrstici", base.WarningForBackEndAndErrorForOther);
				}
			}
			// Each table is counted on its own, so A and B may each hold ten rows before the
			// warning.
			if (att.TableB.Count > 10)
			{
				att.TableB.AddObjectError("Dovolj je vpisati 10 najvišjih izgub", ErrorType.NonCritical);
			}
			// Same rules as table A, but with the loss wording.
			foreach (Att12.RowData rowB in att.TableB)
			{
				if (rowB.E10 == null)
				{
					rowB.AddPropertyError("E10", "Vrednostni papir oz. delež mora biti vpisan");
				}
				if (rowB.E20 == null)
				{
					rowB.AddPropertyError("E20", "Izdajatelj mora biti vpisan");
				}
				if (rowB.E30 == null)
				{
					rowB.AddPropertyError("E30", "Oznaka mora biti vpisana");
				}
				if (!rowB.E50.HasValue)
				{
					rowB.AddPropertyError("E50", "Datum prodaje mora biti vpisan");
				}
				if ((rowB.E50.GetValueOrDefault() < ddpo.PeriodStart.GetValueOrDefault() && rowB.E50.HasValue && ddpo.PeriodStart.HasValue) || (rowB.E50.GetValueOrDefault() > ddpo.PeriodEnd.GetValueOrDefault() && rowB.E50.HasValue && ddpo.PeriodEnd.HasValue))
				{
					rowB.AddPropertyError("E50", "Datum prodaje mora biti v obdobju obračuna", base.WarningForBackEndAndErrorForOther);
				}
				decimal? loss = rowB.E90;
				decimal zero = new decimal(0);
				// Losses are also entered as non-negative amounts, so the sign rule is the same as
				// for gains in table A.
				if (loss.GetValueOrDefault() < zero && loss.HasValue)
				{
					rowB.AddPropertyError("E90", "Ustvarjena izguba mora biti pozitivno število", base.WarningForBackEndAndErrorForOther);
				}
				if (rowB.E40 != Att12.SaleTypeEnum.A && rowB.E40 != Att12.SaleTypeEnum.B && rowB.E40 != Att12.SaleTypeEnum.C && rowB.E40 != Att12.SaleTypeEnum.D && rowB.E40 != Att12.SaleTypeEnum.E && rowB.E40 != Att12.SaleTypeEnum.F)
				{
					rowB.AddPropertyError("E40", "Napačna vrsta prodaje v vrstici", base.WarningForBackEndAndErrorForOther);
				}
			}
		}
	}
}
