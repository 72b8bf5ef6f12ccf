/*
 * Fills the derived lines of Att04 for the current and previous year. It first builds three
 * subtotals, E50, E80 and E130, then two totals, E260 and E270, where E270 includes those
 * subtotals. Finally it splits the difference between the totals into E280 and E290. Every
 * computed field is overwritten on each call, whatever was entered there.
 */
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V003
{
    internal class Att04Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Quataza.Classes.Ddd.V003.Root root = (Quataza.Classes.Ddd.V003.Root)this.Root;
            Quataza.Classes.Ddd.V003.Att04 att = root.Envelope.Body.DDD_DDD.Att04;

            // Each operand is passed through NullToZero before adding; with plain nullable
            // addition, one null operand would make the whole sum null. These subtotals must be
            // set before E270 below, which reads them.
            att.E50.CurrentYear = NullToZero(att.E60.CurrentYear) + NullToZero(att.E70.CurrentYear);
            att.E50.LastYear = NullToZero(att.E60.LastYear) + NullToZero(att.E70.LastYear);

            att.E80.CurrentYear = NullToZero(att.E90.CurrentYear) + NullToZero(att.E100.CurrentYear) + NullToZero(att.E110.CurrentYear) + NullToZero(att.E120.CurrentYear);
            att.E80.LastYear = NullToZero(att.E90.LastYear) + NullToZero(att.E100.LastYear) + NullToZero(att.E110.LastYear) + NullToZero(att.E120.LastYear);

            att.E130.CurrentYear = NullToZero(att.E140.CurrentYear) + NullToZero(att.E150.CurrentYear) + NullToZero(att.E160.CurrentYear);
            att.E130.LastYear = NullToZero(att.E140.LastYear) + NullToZero(att.E150.LastYear) + NullToZero(att.E160.LastYear);

            att.E260.CurrentYear = NullToZero(att.E10.CurrentYear) + NullToZero(att.E20.CurrentYear) + NullToZero(att.E30.CurrentYear) + NullToZero(att.E40.CurrentYear) + NullToZero(att.E180.CurrentYear) + NullToZero(att.E190.CurrentYear) + NullToZero(att.E200.CurrentYear) + NullToZero(att.E240.CurrentYear);
            att.E260.LastYear = NullToZero(att.E10.LastYear) + NullToZero(att.E20.LastYear) + NullToZero(att.E30.LastYear) + NullToZero(att.E40.LastYear) + NullToZero(att.E180.LastYear) + NullToZero(att.E190.LastYear) + NullToZero(att.E200.LastYear) + NullToZero(att.E240.LastYear);

            // Reads E50, E80 and E130 as just computed. Moving those assignments after this line
            // would make E270 use the previously stored values.
            att.E270.CurrentYear = NullToZero(att.E50.CurrentYear) + NullToZero(att.E80.CurrentYear) + NullToZero(att.E130.CurrentYear) + NullToZero(att.E170.CurrentYear) + NullToZero(att.E210.CurrentYear) + NullToZero(att.E220.CurrentYear) + NullToZero(att.E230.CurrentYear) + NullToZero(att.E250.CurrentYear);
            att.E270.LastYear = NullToZero(att.E50.LastYear) + NullToZero(att.E80.LastYear) + NullToZero(att.E130.LastYear) + NullToZero(att.E170.LastYear) + NullToZero(att.E210.LastYear) + NullToZero(att.E220.LastYear) + NullToZero(att.E230.LastYear) + NullToZero(att.E250.LastYear);

            // Example: E260 = 1000 and E270 = 1200 give E280 = 0 and E290 = 200, while E260 = 1200
            // and E270 = 1000 give E280 = 200 and E290 = 0. Equal totals take the else branch and
            // set both to 0, so at most one of the two is nonzero and neither is negative.
            if(NullToZero(att.E260.CurrentYear) < NullToZero(att.E270.CurrentYear))
            {
             att.E280.CurrentYear = 0;
                att.E290.CurrentYear = NullToZero(att.E270.CurrentYear) - NullToZero(att.E260.CurrentYear); 
            }
            else
            {
                att.E280.CurrentYear = NullToZero(att.E260.CurrentYear) - NullToZero(att.E270.CurrentYear);
                att.E290.CurrentYear = 0;
            }

            // The previous year is split by the same rule, independently of the current-year
            // result.
            if (NullToZero(att.E260.LastYear) < NullToZero(att.E270.LastYear))
            {
                att.E280.LastYear = 0;
                att.E290.LastYear = NullToZero(att.E270.LastYear) - NullToZero(att.E260.LastYear);
            }
            else
            {
                att.E280.LastYear = NullToZero(att.E260.LastYear) - NullToZero(att.E270.LastYear);
                att.E290.LastYear = 0;
            }
        }
    }
}
