/*
 * Checks each Att18 row against its own fields and against the period and amounts of the enclosing
 * DOD_DDPO. Problems are recorded with AddPropertyError, and the method does not stop at the first
 * one. The checks after the loop compare the stored SumE90, which Att18Calculator sums from the
 * rows, with E870 and E648.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.Validation.Ddpo.V006 {
	internal class Att18Validator : Validator {
		public override void ValidateInternal() {

			Root root = (Root)this.Root;
			Att18 att18 = root.Envelope.Body.DOD_DDPO.Att18;
			DOD_DDPO dod_ddpo = ((Root)this.Root).Envelope.Body.DOD_DDPO;

			foreach (Att18.RowData R in att18.Table) {
				
				if (R.PeriodStart == null) {
					R.AddPropertyError("PeriodStart", "Poslovno leto mora biti vpisano", WarningForBackEndAndErrorForOther);
				}
				if (R.PeriodEnd == null) {
					R.AddPropertyError("PeriodEnd", "Poslovno leto mora biti vpisano", WarningForBackEndAndErrorForOther);
				} else if (R.PeriodEnd.Value.Year < 2008) {
					R.AddPropertyError("PeriodEnd", "Poslovno leto ne more biti v celoti pred letom 2008", WarningForBackEndAndErrorForOther);
				}
				if (R.PeriodEnd != null && R.PeriodStart != null && R.PeriodStart > R.PeriodEnd) {
					R.AddPropertyError("PeriodStart", "Začetek obdobja mora biti pred koncem obdobja", WarningForBackEndAndErrorForOther);
				}

				// If PeriodStart or the DOD_DDPO PeriodEnd is null, the lifted comparison is
				// false, so no error is added.
				if (R.PeriodStart > dod_ddpo.PeriodEnd) {
					R.AddPropertyError("PeriodStart", "Poslovno leto v vrstici ne sme biti po obdobju obračuna", WarningForBackEndAndErrorForOther);
				}





				// The cap is 20% of E10, rounded up with EURRoundUp; for example, E10 of 1000
				// allows E20 up to 200.
				var elem = NullToZero(R.E10) * 2 / 10;
				elem = CurrencyHelper.EURRoundUp(elem);
				if (NullToZero(R.E20) > elem) {
					R.AddPropertyError("E20", "Znesek dobička za delitev ne sme biti več kot 20% dobička", WarningForBackEndAndErrorForOther);
				}

				// E20 is compared with E30 as it stands, with no percentage applied here.
				if (NullToZero(R.E20) > NullToZero(R.E30)) {
					R.AddPropertyError("E20", "Znesek dobička za delitev ne sme biti več kot 10% zneska letnih bruto plač", WarningForBackEndAndErrorForOther);
				}




				if (R.PeriodEnd != null && R.PeriodStart != null) {
					// The two periods overlap unless one ends before the other starts. Only
					// overlapping rows must have E20 equal to E579.
					if (!(
							dod_ddpo.PeriodStart > R.PeriodEnd ||
							dod_ddpo.PeriodEnd < R.PeriodStart
						) && NullToZero(dod_ddpo.E579) != NullToZero(R.E20)
					) {
						// An exact match of both period bounds uses the configured severity, while
						// a partial overlap is only NonCritical.
						if ((dod_ddpo.PeriodStart == R.PeriodStart) && (dod_ddpo.PeriodEnd == R.PeriodEnd)) {
							R.AddPropertyError("E20", "Če je obdobje v stolpcu 1 enako obdobju obračuna, mora biti 6.43 obračuna enako znesku v stolpcu 3.", WarningForBackEndAndErrorForOther);
						} else {
							R.AddPropertyError("E20", "Če je v stolpcu 1 vsaj del obdobja enak obdobju obračuna, mora biti 6.43 obračuna enako znesku v stolpcu 3.", ErrorType.NonCritical);
						}
					}
				} 
				




				// A row period that ends wholly before the return period starts should have an E70
				// date, but a missing one is only NonCritical.
				if(R.PeriodEnd != null) {
					if(R.PeriodEnd < dod_ddpo.PeriodStart){
						if(R.E70 == null){
							R.AddPropertyError("E70", "Za obdobja, ki so v celoti pred obdobjem obračuna, naj bi bila izpolnjena tudi kolona 8", ErrorType.NonCritical);
						}
						
					}
				}

				if (R.E70 != null && R.E80 != null) {
					if (R.E70 > R.E80) {
						R.AddPropertyError("E80", "Datum izplačila ne more biti pred datumom sklepa", WarningForBackEndAndErrorForOther);
					}
				}

				if(R.E80 != null) {
					if(R.E80 > dod_ddpo.PeriodEnd || R.E80 < dod_ddpo.PeriodStart) {
						R.AddPropertyError("E80", "Datum izplačila mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther);
					}
				}

			}

			if (NullToZero(att18.SumE90) < NullToZero(dod_ddpo.E870)) {
				att18.AddPropertyError("SumE90", "Skupaj znesek možne olajšave ne sme biti manjši kot 15.9 obračuna", WarningForBackEndAndErrorForOther);
			}

			// Example: SumE90 of 12345 gives an expected E648 of 123.45 before EURRoundUp.
			var e648 = NullToZero(att18.SumE90) / 100;
			e648 = CurrencyHelper.EURRoundUp(e648);
			if (e648 != NullToZero(dod_ddpo.E648)) {
				dod_ddpo.AddPropertyError("E648", "Vrednost v 7.12 obračuna mora biti enaka 1% vsote v koloni 10 priloge 18", WarningForBackEndAndErrorForOther);
			}

		}
		
	}
}
