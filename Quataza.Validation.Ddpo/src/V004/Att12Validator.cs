/*
 * Applies the same row rules to both tables of attachment 12, where A holds gains and B holds
 * losses, as the messages say. Each row needs its fields filled in, a sale date inside the main
 * form's period, a non-negative E90 and a sale type from A to F. A table with more than ten rows
 * gets a non-critical error on the table itself, and all of its rows are still checked.
 */
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V004;

namespace Quataza.Validation.Ddpo.V004
{
	class Att12Validator : Validator
	{
		public override void ValidateInternal()
		{
			var root = this.Root as Root;
			Att12 att12 = root.Envelope.Body.DOD_DDPO.Att12;
			DOD_DDPO mainform = root.Envelope.Body.DOD_DDPO;

			if (att12.TableA.Count>10) { att12.TableA.AddObjectError("Dovolj je vpisati 10 najvišjih dobičkov", ErrorType.NonCritical); }

			foreach (Att12.RowData rowData in att12.TableA) {
				if (rowData.E10==null) { rowData.AddPropertyError("E10", "Vrednostni papir oz. delež mora biti vpisan"); }
				if (rowData.E20==null) { rowData.AddPropertyError("E20", "Izdajatelj mora biti vpisan"); }
				if (rowData.E30==null) { rowData.AddPropertyError("E30", "Oznaka mora biti vpisana"); }
				if (rowData.E50==null) { rowData.AddPropertyError("E50", "Datum prodaje mora biti vpisan"); }
				// With a null E50 or a null main-form date the comparisons are false, so no range
				// error is added. The bounds themselves count as inside the period.
				if (rowData.E50<mainform.PeriodStart || rowData.E50>mainform.PeriodEnd) { rowData.AddPropertyError("E50", "Datum prodaje mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther); }
				// A null E90 counts as zero, so it passes, as does zero.
				if (NullToZero(rowData.E90)<0) { rowData.AddPropertyError("E90", "Ustvarjeni dobiček mora biti pozitivno število", WarningForBackEndAndErrorForOther); }
				// Any E40 value that is not one of these six members is rejected.
				if (rowData.E40!=Att12.SaleTypeEnum.A
				 && rowData.E40!=Att12.SaleTypeEnum.B
				 && rowData.E40!=Att12.SaleTypeEnum.C
				 && rowData.E40!=Att12.SaleTypeEnum.D
				 && rowData.E40!=Att12.SaleTypeEnum.E
				 && rowData.E40!=Att12.SaleTypeEnum.F) { rowData.AddPropertyError("E40", "Napačna vrsta prodaje v vrstici", WarningForBackEndAndErrorForOther); }
			}

			// The same limit applies to table B, and rows beyond ten are kept.
			if (att12.TableB.Count>10) { att12.TableB.AddObjectError("Dovolj je vpisati 10 najvišjih izgub", ErrorType.NonCritical); }

			foreach (Att12.RowData rowData in att12.TableB) {
				if (rowData.E10==null) { rowData.AddPropertyError("E10", "Vrednostni papir oz. delež mora biti vpisan"); }
				if (rowData.E20==null) { rowData.AddPropertyError("E20", "Izdajatelj mora biti vpisan"); }
				if (rowData.E30==null) { rowData.AddPropertyError("E30", "Oznaka mora biti vpisana"); }
				if (rowData.E50==null) { rowData.AddPropertyError("E50", "Datum prodaje mora biti vpisan"); }
				if (rowData.E50<mainform.PeriodStart || rowData.E50>mainform.PeriodEnd) { rowData.AddPropertyError("E50", "Datum prodaje mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther); }
				if (NullToZero(rowData.E90)<0) { rowData.AddPropertyError("E90", "Ustvarjena izguba mora biti pozitivno število", WarningForBackEndAndErrorForOther); }
				if (rowData.E40!=Att12.SaleTypeEnum.A
				 && rowData.E40!=Att12.SaleTypeEnum.B
				 && rowData.E40!=Att12.SaleTypeEnum.C
				 && rowData.E40!=Att12.SaleTypeEnum.D
				 && rowData.E40!=Att12.SaleTypeEnum.E
				 && rowData.E40!=Att12.SaleTypeEnum.F) { rowData.AddPropertyError("E40", "Napačna vrsta prodaje v vrstici", WarningForBackEndAndErrorForOther); }
			}
		}
	}
}
