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
			DOD_DDPO dOD_DDPO = root.Envelope.Body.DOD_DDPO;
			// More than ten rows gives only a warning and does not stop the per-row checks.
			if (att.TableA.Count > 10)
			{
				att.TableA.AddObjectError("Dovolj je vpisati 10 najvišjih dobičkov", ErrorType.NonCritical);
			}
			foreach (Att12.RowData item in att.TableA)
			{
				if (item.E10 == null)
				{
					item.AddPropertyError("E10", "Vrednostni papir oz. delež mora biti vpisan");
				}
				if (item.E20 == null)
				{
					item.AddPropertyError("E20", "Izdajatelj mora biti vpisan");
				}
				if (item.E30 == null)
				{
					item.AddPropertyError("E30", "Oznaka mora biti vpisana");
				}
				if (!item.E50.HasValue)
				{
					item.AddPropertyError("E50", "Datum prodaje mora biti vpisan");
				}
				// Compared against the return's period, ends included. A missing bound skips only
				// its own side of the check.
				if ((item.E50.GetValueOrDefault() < dOD_DDPO.PeriodStart.GetValueOrDefault() && item.E50.HasValue && dOD_DDPO.PeriodStart.HasValue) || (item.E50.GetValueOrDefault() > dOD_DDPO.PeriodEnd.GetValueOrDefault() && item.E50.HasValue && dOD_DDPO.PeriodEnd.HasValue))
				{
					item.AddPropertyError("E50", "Datum prodaje mora biti v obdobju obračuna", base.WarningForBackEndAndErrorForOther);
				}
				decimal? gain = item.E90;
				decimal zero = new decimal(0);
				// Zero is allowed and null passes.
				if (gain.GetValueOrDefault() < zero && gain.HasValue)
				{
					item.AddPropertyError("E90", "Ustvarjeni dobiček mora biti pozitivno število", base.WarningForBackEndAndErrorForOther);
				}
				// Any value outside A to F is rejected, which covers undefined enum values.
				if (item.E40 != Att12.SaleTypeEnum.A && item.E40 != Att12.SaleTypeEnum.B && item.E40 != Att12.SaleTypeEnum.C && item.E40 != Att12.SaleTypeEnum.D && item.E40 != Att12.SaleTypeEnum.E && item.E40 != Att12.SaleTypeEnum.F)
				{
					item.AddPropertyError("E40", "Napačna vrsta prodaje v vrstici", base.WarningForBackEndAndErrorForOther);
				}
			}
			if (att.TableB.Count > 10)
			{
				att.TableB.AddObjectError("Dovolj je vpisati 10 najvišjih izgub", ErrorType.NonCritical);
			}
			// Same rules as table A, but with the loss wording.
			foreach (Att12.RowData item2 in att.TableB)
			{
				if (item2.E10 == null)
				{
					item2.AddPropertyError("E10", "Vrednostni papir oz. delež mora biti vpisan");
				}
				if (item2.E20 == null)
				{
					item2.AddPropertyError("E20", "Izdajatelj mora biti vpisan");
				}
				if (item2.E30 == null)
				{
					item2.AddPropertyError("E30", "Oznaka mora biti vpisana");
				}
				if (!item2.E50.HasValue)
				{
					item2.AddPropertyError("E50", "Datum prodaje mora biti vpisan");
				}
				if ((item2.E50.GetValueOrDefault() < dOD_DDPO.PeriodStart.GetValueOrDefault() && item2.E50.HasValue && dOD_DDPO.PeriodStart.HasValue) || (item2.E50.GetValueOrDefault() > dOD_DDPO.PeriodEnd.GetValueOrDefault() && item2.E50.HasValue && dOD_DDPO.PeriodEnd.HasValue))
				{
					item2.AddPropertyError("E50", "Datum prodaje mora biti v obdobju obračuna", base.WarningForBackEndAndErrorForOther);
				}
				decimal? loss = item2.E90;
				decimal zero = new decimal(0);
				if (loss.GetValueOrDefault() < zero && loss.HasValue)
				{
					item2.AddPropertyError("E90", "Ustvarjena izguba mora biti pozitivno število", base.WarningForBackEndAndErrorForOther);
				}
				if (item2.E40 != Att12.SaleTypeEnum.A && item2.E40 != Att12.SaleTypeEnum.B && item2.E40 != Att12.SaleTypeEnum.C && item2.E40 != Att12.SaleTypeEnum.D && item2.E40 != Att12.SaleTypeEnum.E && item2.E40 != Att12.SaleTypeEnum.F)
				{
					item2.AddPropertyError("E40", "Napačna vrsta prodaje v vrstici", base.WarningForBackEndAndErrorForOther);
				}
			}
		}
	}
}
