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
			DOD_DDPO dOD_DDPO = root.Envelope.Body.DOD_DDPO;
			foreach (Att13.RowData item in att.Table)
			{
				// Only Custom rows need their own description.
				if (item.Type == Att13.TypeEnum.CustomType && item.TypeDescription == null)
				{
					item.AddPropertyError("TypeDescription", "Vrsta dolgoročne rezervacije mora biti vpisana");
				}
				if (base.NullToZero(item.E50) < new decimal(0))
				{
					item.AddPropertyError("E50", "Stanje na koncu davčnega obdobja ne sme biti negativno", base.WarningForBackEndAndErrorForOther);
				}
				foreach (Att13.RowData item2 in att.Table)
				{
					// Each predefined type may appear only once. Every duplicate row is flagged
					// once for each other row of the same type.
					if (item.Type != Att13.TypeEnum.CustomType && item != item2 && item.Type == item2.Type)
					{
						item.AddPropertyError("TypeDescription", "Vnaprej predpisane vrstice morajo biti vsaka natanko enkrat");
					}
				}
				// Repeats the negative E50 condition above with other wording, so a negative E50
				// produces two messages.
				if (base.NullToZero(item.E50) < new decimal(0))
				{
					item.AddPropertyError("E50", "Znesek v koloni 6 ne sme biti negativen", base.WarningForBackEndAndErrorForOther);
				}
			}
		}
	}
}
