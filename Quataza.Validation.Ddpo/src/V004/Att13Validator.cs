/*
 * Validates attachment 13's rows: a custom-type row needs a description, E50 must not be negative,
 * and each predefined type may appear in only one row.
 */
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V004;

namespace Quataza.Validation.Ddpo.V004
{
	class Att13Validator : Validator
	{
		public override void ValidateInternal()
		{
			var root = this.Root as Root;
			Att13 content = root.Envelope.Body.DOD_DDPO.Att13;
			var baseForm = root.Envelope.Body.DOD_DDPO;

			decimal sum57 = 0;

			foreach (Att13.RowData rowData in content.Table) {
				if (rowData.Type==Att13.TypeEnum.CustomType && rowData.TypeDescription==null) { rowData.AddPropertyError("TypeDescription", "Vrsta dolgoročne rezervacije mora biti vpisana"); }
				if (NullToZero(rowData.E50) < 0) { rowData.AddPropertyError("E50", "Stanje na koncu davčnega obdobja ne sme biti negativno", WarningForBackEndAndErrorForOther); }
				if (rowData.Type == Att13.TypeEnum.StandardType4 || rowData.Type == Att13.TypeEnum.StandardType5 || rowData.Type == Att13.TypeEnum.StandardType6) {
					sum57 += NullToZero(rowData.E20);
				}

				foreach (Att13.RowData rowData2 in content.Table) {
					// A row is flagged once for each other row of the same predefined type, so a
					// type used three times puts two errors on each of its rows. Custom rows may
					// repeat.
					if (rowData.Type!=Att13.TypeEnum.CustomType && rowData!=rowData2 && rowData.Type==rowData2.Type) {
						rowData.AddPropertyError("TypeDescription", "Vnaprej predpisane vrstice morajo biti vsaka natanko enkrat");
					}
				}

				if (NullToZero(rowData.E50) < 0) { rowData.AddPropertyError("E50", "Znesek v koloni 6 ne sme biti negativen", WarningForBackEndAndErrorForOther); }
			}
		}
	}
}
