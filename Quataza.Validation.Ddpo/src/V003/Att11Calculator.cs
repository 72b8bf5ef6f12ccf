/*
 * Fills each attachment 11 row's E30 with E10 minus E20 and stores the total of those E30 values
 * in E30Sum. For example, E10 500 and E20 120 give E30 380.
 */
using Quataza.Validations;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V003
{
    /// <summary>
    /// Povecanje ali zmanjsanje davka - Priloga 11
    /// </summary>
    public class Att11Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Classes.Ddpo.V003.Root root = (Classes.Ddpo.V003.Root)Root;
            Classes.Ddpo.V003.Att11.TableData att11Table = root.Envelope.Body.DOD_DDPO.Att11.Table;
            Classes.Ddpo.V003.Att11 att11 = root.Envelope.Body.DOD_DDPO.Att11;

            decimal? e30Sum = 0;
            foreach (Classes.Ddpo.V003.Att11.RowData rowData in att11Table)
            {
                rowData.E30 = NullToZero(rowData.E10) - NullToZero(rowData.E20);
                e30Sum = e30Sum + NullToZero(rowData.E30);
            }

            att11.E30Sum = e30Sum;
        }
    }
}
