/*
 * Sets each row's E50 to E10 + E20 − E30 − E40, with each term passed through NullToZero. For
 * example, 100 + 30 − 20 − 10 gives 100. The calculator also totals E20 to E50 over all rows into
 * Att13's sum fields; E10 has no total.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.Validation.Ddpo.V006
{
    public class Att13Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = Root as Root;
            Att13 mattable = root.Envelope.Body.DOD_DDPO.Att13;

            // The totals start at 0, so an empty table stores zero sums rather than null.
            decimal? E20Sum = 0;
            decimal? E30Sum = 0;
            decimal? E40Sum = 0;
            decimal? E50Sum = 0;

            foreach (Att13.RowData row in mattable.Table)
            {
                row.E50 = NullToZero(row.E10) + NullToZero(row.E20) - NullToZero(row.E30) - NullToZero(row.E40);
                E20Sum = E20Sum + NullToZero(row.E20);
                E30Sum = E30Sum + NullToZero(row.E30);
                E40Sum = E40Sum + NullToZero(row.E40);
                E50Sum = E50Sum + NullToZero(row.E50);
            }

            mattable.E20Sum = E20Sum;
            mattable.E30Sum = E30Sum;
            mattable.E40Sum = E40Sum;
            mattable.E50Sum = E50Sum;
        }
    }
}
