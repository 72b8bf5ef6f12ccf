/*
 * Validates attachment 11's period rows against the main form and attachment 10, adding errors
 * rather than throwing. The attachment total must equal the main form's E970. Each row needs a
 * start not after its end, a period that neither repeats nor overlaps another row's, and, if it
 * differs from the main form's period, a correction row in attachment 10 with the same dates.
 */
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V004;

namespace Quataza.Validation.Ddpo.V004
{
	class Att11Validator : Validator
	{
		public override void ValidateInternal()
		{
			var root = this.Root as Root;
			var form = root.Envelope.Body.DOD_DDPO.Att11;
			var form10 = root.Envelope.Body.DOD_DDPO.Att10;
			var mainform = root.Envelope.Body.DOD_DDPO;

			// NullToZero is applied to both sides, so a missing value counts as zero.
			if (NullToZero(mainform.E970)!=NullToZero(form.E30Sum)) { form.AddPropertyError("E30Sum", "Podatek v 19 obračuna mora biti enak znesku Skupaj povečanje ali zmanjšanje davka priloge 11", WarningForBackEndAndErrorForOther); }

			foreach (Att11.RowData rowData in form.Table) {
				if (rowData.PeriodStart==null) { rowData.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici mora biti vpisan"); }
				if (rowData.PeriodEnd == null) { rowData.AddPropertyError("PeriodEnd", "Datum DO obdobja v vrstici mora biti vpisan"); }
				// If either date is null this comparison is false, so only the missing-date error
				// is added.
				if (rowData.PeriodStart>rowData.PeriodEnd) { rowData.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja", WarningForBackEndAndErrorForOther); }

				foreach (Att11.RowData rowData2 in form.Table) {
					if (rowData!=rowData2) {
						if (rowData.PeriodStart==rowData2.PeriodStart && rowData.PeriodEnd==rowData2.PeriodEnd) {
							rowData.AddPropertyError("PeriodStart", "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
							rowData.AddPropertyError("PeriodEnd", "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
							// This leaves only the inner loop, so after an exact duplicate is
							// found the row is not checked against later rows for overlap.
							break;
						}
						else {
							// Periods are disjoint only when one starts strictly after the other
							// ends, so a row ending on the day another starts overlaps it. Rows
							// with any missing date are skipped.
							if (rowData.PeriodStart==null || rowData.PeriodEnd==null || rowData2.PeriodStart==null || rowData2.PeriodEnd==null
								|| (rowData.PeriodStart>rowData2.PeriodEnd) || (rowData.PeriodEnd<rowData2.PeriodStart)) {} // ok
							else {
								rowData.AddPropertyError("PeriodStart", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
								rowData.AddPropertyError("PeriodEnd", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
							}
						}
					}
				}

				// When attachment 10 has no correction rows, found stays false and every row whose
				// period differs from the main form's gets the error.
				if ((rowData.PeriodStart!=mainform.PeriodStart) || (rowData.PeriodEnd!=mainform.PeriodEnd)) {
					bool found=false;
					foreach (Att10.CorrectionsRowData rowData10 in form10.Corrections) {
						if (rowData.PeriodStart==rowData10.PeriodStart
						&& rowData.PeriodEnd==rowData10.PeriodEnd) {
							found = true;
						}
					}

					if (!found) {
						rowData.AddObjectError("Vrstica nima ustrezne priloge 10", WarningForBackEndAndErrorForOther);
					}
				}
			}
		}
	}
}
