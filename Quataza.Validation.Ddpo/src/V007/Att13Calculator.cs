/*
 * For each Att13 row, computes E50 as E10 plus E20 minus E30 minus E40, then totals E20 through
 * E50 over the table into the attachment's sum fields.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V007
{
    public class Att13Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root rootObject = (Root)Root;
            Att13 att13 = rootObject.Envelope.Body.DOD_DDPO.Att13;

            decimal? e20Sum = 0;
            decimal? e30Sum = 0;
            decimal? e40Sum = 0;
            decimal? e50Sum = 0;

            foreach (Att13.RowData row in att13.Table)
            {
                // For example, E10 100, E20 20, E30 30 and E40 10 give E50 80.
                row.E50 = NullToZero(row.E10) + NullToZero(row.E20) - NullToZero(row.E30) - NullToZero(row.E40);

                decimal row20 = NullToZero(row.E20);
                decimal row30 = NullToZero(row.E30);
                decimal row40 = NullToZero(row.E40);
                decimal row50 = NullToZero(row.E50);

                e20Sum = e20Sum + row20;
                e30Sum = e30Sum + row30;
                e40Sum = e40Sum + row40;
                e50Sum = e50Sum + row50;
            }

            // E10 has no total, and an empty table leaves all four sums at zero rather than null.
            att13.E20Sum = e20Sum;
            att13.E30Sum = e30Sum;
            att13.E40Sum = e40Sum;
            att13.E50Sum = e50Sum;
        }
    }
}
