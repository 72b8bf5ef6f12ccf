/*
 * Checks the rows of attachment 13: each row's type, the description required for the custom type,
 * and the sign of E50. Rows are compared pairwise so that every predefined type appears at most
 * once, while the custom type may repeat.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Validations.Common;
using System;

namespace Quataza.Validation.Ddpo.V007
{
    class Att13Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root rootObject = (Root)Root;
            Att13 att13 = rootObject.Envelope.Body.DOD_DDPO.Att13;
            DOD_DDPO dod_ddpo = rootObject.Envelope.Body.DOD_DDPO;

            decimal sum_0808_0812 = 0;

            foreach (Att13.RowData row in att13.Table)
            {
                //TypeDescription je vpisan, če gre za 0808
                if (row.Type == Att13.TypeEnum.CustomType && row.TypeDescription == null)
                {
                    // Only the custom type needs a description; for predefined types a null
                    // TypeDescription is accepted.
                    row.AddPropertyError("TypeDescription", "Vrsta dolgoročne rezervacije mora biti vpisana", ErrorType.Critical);
                }

                //E50 ne sme biti negativen
                if (NullToZero(row.E50) < 0)
                {
                    row.AddPropertyError("E50", "Stanje na koncu davčnega obdobja ne sme biti negativno", WarningForBackEndAndErrorForOther);
                }

                // This subtotal is accumulated but is not read afterwards in this method.
                if (row.Type == Att13.TypeEnum.StandardType4 
                    || row.Type == Att13.TypeEnum.StandardType5
                    || row.Type == Att13.TypeEnum.StandardType6)
                {
                    sum_0808_0812 += NullToZero(row.E20);
                }

                foreach (Att13.RowData row2 in att13.Table)
                {
                    //Type mora biti natanko enkrat zapisan, razen za 0808
                    if (row.Type != Att13.TypeEnum.CustomType && row != row2  && row.Type == row2.Type)
                    {
                        // The message is added once for each other row with the same type, and it
                        // is placed on TypeDescription. A type entered three times gives each of
                        // those rows two copies.
                        row.AddPropertyError("TypeDescription", "Vnaprej predpisane vrstice morajo biti vsaka natanko enkrat", ErrorType.Critical);
                    }
                }

                //E50 mora biti nenegativen
                if (NullToZero(row.E50) < 0)
                {
                    // A negative E50 fails both this check and the earlier one, so it gets two
                    // messages.
                    row.AddPropertyError("E50", "Znesek v koloni 6 ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
