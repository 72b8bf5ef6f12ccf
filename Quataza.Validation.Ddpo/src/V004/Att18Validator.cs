/*
 * Checks each row of the Att18 table of a DDPO return, then the table totals, and records each
 * failure through AddPropertyError on the row, the table or the return instead of throwing. Each
 * row's period dates are tested against the return's period, its amount E20 against E10 and E30,
 * and its dates E70 and E80. After the loop, SumE90 is compared with the return's E870 and, at one
 * percent, with E648.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddpo.V004
{
	class Att18Validator : Validator
	{
		public override void ValidateInternal()
		{
			var root = (Root) base.Root;

			var att18 = root.Envelope.Body.DOD_DDPO.Att18;
			var ddpo = root.Envelope.Body.DOD_DDPO;


			foreach (var row in att18.Table)
			{
				if (!row.PeriodStart.HasValue)
					row.AddPropertyError(nameof (row.PeriodStart), "Poslovno leto mora biti vpisano", WarningForBackEndAndErrorForOther);

				if (!row.PeriodEnd.HasValue)
					row.AddPropertyError(nameof(row.PeriodEnd), "Poslovno leto mora biti vpisano", WarningForBackEndAndErrorForOther);
				else if (row.PeriodEnd.Value.Year < 2008)
					row.AddPropertyError(nameof(row.PeriodEnd), "Poslovno leto ne more biti v celoti pred letom 2008", WarningForBackEndAndErrorForOther);

				if (row.PeriodEnd != null && row.PeriodStart != null && row.PeriodStart > row.PeriodEnd)
					row.AddPropertyError(nameof(row.PeriodStart), "Začetek obdobja mora biti pred koncem obdobja", WarningForBackEndAndErrorForOther);


				// A lifted comparison on DateTime? is false when either side is null, so a missing
				// row start or a missing return end adds no error here.
				if (row.PeriodStart > ddpo.PeriodEnd)
					row.AddPropertyError(nameof(row.PeriodStart), "Poslovno leto v vrstici ne sme biti po obdobju obračuna", WarningForBackEndAndErrorForOther);

				// Null amounts count as zero; with E10 = 1000 the limit is 200, so E20 = 250 is
				// flagged and E20 = 200 passes.
				decimal maxLimit = NullToZero(row.E10)* (decimal)0.2;
				if (NullToZero(row.E20) > maxLimit)
					row.AddPropertyError(nameof(row.E20), "Znesek dobička za delitev ne sme biti več kot 20% dobička", WarningForBackEndAndErrorForOther);

				if (NullToZero(row.E20) > NullToZero(row.E30))
					row.AddPropertyError(nameof(row.E20), "Znesek dobička za delitev ne sme biti več kot 10% zneska letnih bruto plač", WarningForBackEndAndErrorForOther);

				// ce je E1 > kot E3 in je E4 > kot E2 je E20 = E579
				if (row.PeriodEnd != null && row.PeriodStart != null && !(ddpo.PeriodStart > row.PeriodEnd) && !(ddpo.PeriodEnd < row.PeriodStart))
				{
					if(NullToZero(ddpo.E579) != NullToZero(row.E20))
						if (ddpo.PeriodStart == row.PeriodStart && ddpo.PeriodEnd == row.PeriodEnd)
							row.AddPropertyError(nameof(row.E20), @"Če je obdobje v stolpcu 1 enako obdobju obračuna, mora biti 6.43 obračuna enako znesku v stolpcu 3.", WarningForBackEndAndErrorForOther);
						else
							row.AddPropertyError(nameof(row.E20), @"Če je v stolpcu 1 vsaj del obdobja enak obdobju obračuna, mora biti 6.43 obračuna enako znesku v stolpcu 3.", Quataza.Common.ErrorType.Critical);

				}


				if (
					(row.PeriodEnd < ddpo.PeriodStart) &&
					(row.E70 == null)
					)
				{
					row.AddPropertyError(nameof(row.E70), "Za obdobja, ki so v celoti pred obdobjem obračuna, naj bi bila izpolnjena tudi kolona 8", Quataza.Common.ErrorType.Critical);
				}

				if (row.E70 != null && row.E80 != null && row.E70 > row.E80)
					row.AddPropertyError(nameof(row.E80), "Datum izplačila ne more biti pred datumom sklepa", WarningForBackEndAndErrorForOther);

				if (row.E80 != null && (row.E80 > ddpo.PeriodEnd || row.E80 < ddpo.PeriodStart)) 
					row.AddPropertyError(nameof(row.E80), "Datum izplačila mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther);

			}

			// check 15.9
			if (NullToZero(att18.SumE90) < NullToZero(ddpo.E870))
				att18.AddPropertyError(nameof(att18.SumE90), "Skupaj znesek možne olajšave ne sme biti manjši kot 15.9 obračuna", WarningForBackEndAndErrorForOther);


			// check 7.12
			{
				// For example, SumE90 = 12345 gives 123.45 before rounding; the rounded value must
				// equal E648 exactly, with a null E648 taken as zero.
				var resultE648 = NullToZero(att18.SumE90) / 100;
				resultE648 = CurrencyHelper.EURRoundUp(resultE648);
				if(resultE648 != NullToZero(ddpo.E648))
					ddpo.AddPropertyError(nameof(ddpo.E648), "Vrednost v 7.12 obračuna mora biti enaka 1% vsote v koloni 10 priloge 18", WarningForBackEndAndErrorForOther);
			}
			
		}
	}
}
