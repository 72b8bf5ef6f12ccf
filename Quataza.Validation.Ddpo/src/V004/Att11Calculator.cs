/*
 * Sets each row's E30 to E10 minus E20 and stores the sum of those differences in E30Sum on
 * attachment 11.
 */
using Quataza.Classes.Ddpo.V004;

namespace Quataza.Validation.Ddpo.V004
{
    public class Att11Calculator : Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            Root ddpoRoot = (Root) Root;
            Att11.TableData att11 = ddpoRoot.Envelope.Body.DOD_DDPO.Att11.Table;
            Att11 ddpo = ddpoRoot.Envelope.Body.DOD_DDPO.Att11;
            decimal? mainSum = 0;

            foreach (Att11.RowData row in att11)
            {
                // For example, E10 = 500 and E20 = 120 give E30 = 380, which can be negative when
                // E20 is larger.
                row.E30 = NullToZero(row.E10) - NullToZero(row.E20);
                mainSum = mainSum + NullToZero(row.E30);
            }

            ddpo.E30Sum = mainSum;
        }
    }
}
