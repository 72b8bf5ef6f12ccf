/*
 * Checks each attachment 13 row: a custom-type row needs a TypeDescription, E50 must not be
 * negative, and each predefined type may appear in only one row.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V008
{
	internal class Att13Validator : Validator
	{
		public override void ValidateInternal()
		{
			Root root = (Root)base.Root;
			Att13 att = root.Envelope.Body.DOD_DDPO.Att13;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			foreach (Att13.RowData row in att.Table)
			{
				if (row.Type == Att13.TypeEnum.CustomType && row.TypeDescription == null)
				{
					row.AddPropertyError("TypeDescription", "Vrsta dolgoročne rezervacije mora biti vpisana");
				}
				if (base.NullToZero(row.E50) < new decimal(0))
				{
					row.AddPropertyError("E50", "Stanje na koncu davčnega obdobja ne sme biti negativno", base.WarningForBackEndAndErrorForOther);
				}
				// Each other row with the same predefined type adds one more error, so a type used
				// in three rows puts two errors on each of those rows.
				foreach (Att13.RowData otherRow in att.Table)
				{
					if (row.Type != Att13.TypeEnum.CustomType && row != otherRow && row.Type == otherRow.Type)
					{
						row.AddPropertyError("TypeDescription", "Vnaprej predpisane vrstice morajo biti vsaka natanko enkrat");
					}
				}
				if (base.NullToZero(row.E50) < new decimal(0))
				{
					row.AddPropertyError("E50", "Znesek v koloni 6 ne sme biti negativen", base.WarningForBackEndAndErrorForOther);
				}
			}
		}
	}
}
