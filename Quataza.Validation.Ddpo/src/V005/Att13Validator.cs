/*
 * Checks each Att13 row. A CustomType row needs a TypeDescription, and the closing balance E50
 * must not be negative. Each prescribed type other than CustomType may appear in only one row.
 */
namespace Quataza.Validation.Ddpo.V005
{
	using System;
	using Quataza.Validations.Common;
	using Quataza.Classes.Ddpo.V005;
	using Quataza.Common;

	internal class Att13Validator : Validator
	{
		public override void ValidateInternal ()
		{
			Root root = (Root) Root;
			Att13 att13 = root.Envelope.Body.DOD_DDPO.Att13;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			decimal e20SumPred = 0;
			foreach (var row in att13.Table)
			{
				if (row.Type == Att13.TypeEnum.CustomType && row.TypeDescription == null)
				{
					row.AddPropertyError (NameOf (() => row.TypeDescription), "Vrsta dolgoročne rezervacije mora biti vpisana", ErrorType.Critical);
				}
				// E50 is the balance that Att13Calculator writes to the row, and zero passes.
				if (NullToZero (row.E50) < 0)
				{
					row.AddPropertyError (NameOf (() => row.E50), "Stanje na koncu davčnega obdobja ne sme biti negativno", WarningForBackEndAndErrorForOther);
				}
				if (row.Type == Att13.TypeEnum.StandardType4 || row.Type == Att13.TypeEnum.StandardType5 || 
						row.Type == Att13.TypeEnum.StandardType6
				)
				{
					e20SumPred += NullToZero (row.E20);
				}
				foreach (var row2 in att13.Table)
				{
					// Each row is compared with every other row, so a prescribed type used three
					// times adds this error twice to each of those rows, once per other matching
					// row. CustomType rows may repeat freely.
					if (row.Type != Att13.TypeEnum.CustomType && row != row2 && row.Type == row2.Type)
					{
						row.AddPropertyError (NameOf (() => row.TypeDescription), "Vnaprej predpisane vrstice morajo biti vsaka natanko enkrat", ErrorType.Critical);
					}
				}

				if (NullToZero (row.E50) < 0)
				{
					row.AddPropertyError (NameOf (() => row.E50), "Znesek v koloni 6 ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
			}
		}
	}
}
