/*
 * Sets each Att11 row's E30 to E10 minus E20 and stores the total of those values in the
 * attachment's E30Sum.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V007
{
    public class Att11Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root rootObject = (Root)Root;
            Att11.TableData table = rootObject.Envelope.Body.DOD_DDPO.Att11.Table;
            Att11 att11 = rootObject.Envelope.Body.DOD_DDPO.Att11;

            decimal? e30Sum = 0;

            foreach (Att11.RowData row in table)
            {
                row.E30 = NullToZero(row.E10) - NullToZero(row.E20);
                decimal row30 = NullToZero(row.E30);

                e30Sum = e30Sum + row30;
            }

            // An empty table gives E30Sum zero rather than null; for example, rows 100−30 and
            // 50−60 sum to 60.
            att11.E30Sum = e30Sum;
        }
    }
}
