/*
 * Computes attachment 13's closing balance for each row as E50 = E10 + E20 - E30 - E40. It then
 * totals E20 through E50 into the attachment's sum fields; E10 has no total. For example, 1000 +
 * 200 - 150 - 50 gives E50 = 1000.
 */
using Quataza.Validations;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V003
{
    /// <summary>
    /// Dolgorocne rezervacije - Priloga 13
    /// </summary>
    public class Att13Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Classes.Ddpo.V003.Root root = (Classes.Ddpo.V003.Root)Root;
            Classes.Ddpo.V003.Att13 att13 = root.Envelope.Body.DOD_DDPO.Att13;

            decimal? e20Sum = 0;
            decimal? e30Sum = 0;
            decimal? e40Sum = 0;
            decimal? e50Sum = 0;

            foreach (Classes.Ddpo.V003.Att13.RowData rowData in att13.Table)
            {
                // E50 is assigned before the sums are updated, so e50Sum adds the value just
                // computed.
                rowData.E50 = NullToZero(rowData.E10) + NullToZero(rowData.E20) - NullToZero(rowData.E30) - NullToZero(rowData.E40);
                e20Sum = e20Sum + NullToZero(rowData.E20);
                e30Sum = e30Sum + NullToZero(rowData.E30);
                e40Sum = e40Sum + NullToZero(rowData.E40);
                e50Sum = e50Sum + NullToZero(rowData.E50);
            }

            att13.E20Sum = e20Sum;
            att13.E30Sum = e30Sum;
            att13.E40Sum = e40Sum;
            att13.E50Sum = e50Sum;
        }
    }
}
