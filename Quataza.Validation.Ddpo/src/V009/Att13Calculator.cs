/*
 * Fills in attachment 13. Each row's E50 is E10 plus E20 minus E30 and E40, with missing values
 * counted as zero. The attachment gets totals of E20, E30, E40 and the computed E50, but E10 has
 * no total here. For example, 100 + 20 - 5 - 15 gives E50 = 100, and an empty table sets all four
 * totals to 0.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    public class Att13Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root r = (Root)this.Root;

            Att13 att = r.Envelope.Body.DOD_DDPO.Att13;

            
            decimal? suma1 = 0;
            decimal? suma2 = 0;
            decimal? suma3 = 0;
            decimal? suma4 = 0;

            foreach (Att13.RowData row in att.Table)
            {
                row.E50 = NullToZero(row.E10) + NullToZero(row.E20) - NullToZero(row.E30) - NullToZero(row.E40);
                suma1 += NullToZero(row.E20);
                suma2 += NullToZero(row.E30);
                suma3 += NullToZero(row.E40);
                suma4 += NullToZero(row.E50);
            }

            att.E20Sum = suma1;
            att.E30Sum = suma2;
            att.E40Sum = suma3;
            att.E50Sum = suma4;
        }
    }
}
