/*
 * Checks each attachment 13 row. A custom-type row needs a TypeDescription, the closing balance
 * E50 must not be negative, and each predefined type may appear on only one row.
 */
using System;
using Quataza.Validations;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V003
{
    /// <summary>
    /// Dolgorocne rezervacije - Priloga 13
    /// </summary>
    internal class Att13Validator : Validator
    {
        public override void ValidateInternal()
        {
            Classes.Ddpo.V003.Root root = (Classes.Ddpo.V003.Root)Root;
            Classes.Ddpo.V003.Att13 att13 = root.Envelope.Body.DOD_DDPO.Att13;
            Classes.Ddpo.V003.DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            decimal odpisani = 0;
            foreach (Classes.Ddpo.V003.Att13.RowData rowData in att13.Table)
            {
                if (rowData.Type == Classes.Ddpo.V003.Att13.TypeEnum.CustomType && rowData.TypeDescription == null)
                {
                    rowData.AddPropertyError("TypeDescription", "Vrsta dolgoročne rezervacije mora biti vpisana");
                }

                // E50 is the balance that Att13Calculator sets to E10 + E20 - E30 - E40. This
                // flags rows whose decreases exceed the opening balance plus the increases.
                if (NullToZero(rowData.E50) < 0)
                {
                    rowData.AddPropertyError("E50", "Stanje na koncu davčnega obdobja ne sme biti negativno", WarningForBackEndAndErrorForOther);
                }

                if (rowData.Type == Classes.Ddpo.V003.Att13.TypeEnum.StandardType4 || rowData.Type == Classes.Ddpo.V003.Att13.TypeEnum.StandardType5
                    || rowData.Type == Classes.Ddpo.V003.Att13.TypeEnum.StandardType6)
                {
                    odpisani += NullToZero(rowData.E20);
                }

                // Each non-custom row gets one message, on TypeDescription, for every other row of
                // the same type. Three StandardType4 rows give each of them two messages.
                foreach (Classes.Ddpo.V003.Att13.RowData rowData2 in att13.Table)
                {
                    if (rowData.Type != Classes.Ddpo.V003.Att13.TypeEnum.CustomType && rowData != rowData2 && rowData.Type == rowData2.Type)
                    {
                        rowData.AddPropertyError("TypeDescription", "Vnaprej predpisane vrstice morajo biti vsaka natanko enkrat");
                    }
                }
            }
        }
    }
}
