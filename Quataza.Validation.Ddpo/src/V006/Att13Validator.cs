/*
 * Checks each Att13 row. A CustomType row needs a TypeDescription, and a negative E50 is flagged.
 * Each type other than CustomType may appear in only one row; a repeat is a critical error
 * attached to TypeDescription.
 */
using System;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.Validation.Ddpo.V006
{
    class Att13Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = Root as Root;
            Att13 check = root.Envelope.Body.DOD_DDPO.Att13;
            DOD_DDPO parent = root.Envelope.Body.DOD_DDPO;

            decimal temp1 = 0;
            foreach (Att13.RowData row in check.Table)
            {

                // Only CustomType requires the description; for the predefined types it is not
                // checked.
                if (row.Type == Att13.TypeEnum.CustomType && row.TypeDescription == null)
                {
                    row.AddPropertyError("TypeDescription", "Vrsta dolgoročne rezervacije mora biti vpisana", ErrorType.Critical);
                }

                if (NullToZero(row.E50) < 0)
                {
                    row.AddPropertyError("E50", "Stanje na koncu davčnega obdobja ne sme biti negativno", WarningForBackEndAndErrorForOther);
                }

                if (row.Type == Att13.TypeEnum.StandardType4 || row.Type == Att13.TypeEnum.StandardType5 || row.Type == Att13.TypeEnum.StandardType6)
                {
                    temp1 += NullToZero(row.E20);
                }

                // One error is added for every other row with the same non-custom type. So if a
                // type appears in three rows, each of those rows gets two errors.
                foreach (Att13.RowData row1 in check.Table)
                {
                    if (row.Type != Att13.TypeEnum.CustomType && row != row1 && row.Type == row1.Type)
                    {
                        row.AddPropertyError("TypeDescription", "Vnaprej predpisane vrstice morajo biti vsaka natanko enkrat", ErrorType.Critical);
                    }
                }

                if (NullToZero(row.E50) < 0)
                {
                    row.AddPropertyError("E50", "Znesek v koloni 6 ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
