/*
 * Computes the derived lines of attachment Att04 for both years, in dependency order. It sets
 * three subtotals first (E50, E80 and E130), then the two grand totals E260 and E270, and finally
 * puts their difference into E280 or E290 depending on which total is larger. Each year column is
 * handled separately, and every read goes through NullToZero so that empty lines count as zero.
 */
using Quataza.Classes.Ddd.V002;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V002
{
    internal class Att04Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            Att04 group1 = root.Envelope.Body.DDD_DDD.Att04;
            // E50, E80 and E130 must be set before E270, which adds them. If the E270 lines moved
            // above these, E270 would read old or empty subtotals.
            group1.E50.CurrentYear = NullToZero(group1.E60.CurrentYear) + NullToZero(group1.E70.CurrentYear);
            group1.E50.LastYear = NullToZero(group1.E60.LastYear) + NullToZero(group1.E70.LastYear);
            group1.E80.CurrentYear = NullToZero(group1.E90.CurrentYear) + NullToZero(group1.E100.CurrentYear) + NullToZero(group1.E110.CurrentYear) + NullToZero(group1.E120.CurrentYear);
            group1.E80.LastYear = NullToZero(group1.E90.LastYear) + NullToZero(group1.E100.LastYear) + NullToZero(group1.E110.LastYear) + NullToZero(group1.E120.LastYear);
            group1.E130.CurrentYear = NullToZero(group1.E140.CurrentYear) + NullToZero(group1.E150.CurrentYear) + NullToZero(group1.E160.CurrentYear);
            group1.E130.LastYear = NullToZero(group1.E140.LastYear) + NullToZero(group1.E150.LastYear) + NullToZero(group1.E160.LastYear);
            // E260 adds only direct lines and no subtotals.
            group1.E260.CurrentYear = NullToZero(group1.E10.CurrentYear) + NullToZero(group1.E20.CurrentYear) + NullToZero(group1.E30.CurrentYear) + NullToZero(group1.E40.CurrentYear) + NullToZero(group1.E180.CurrentYear) + NullToZero(group1.E190.CurrentYear) + NullToZero(group1.E200.CurrentYear) + NullToZero(group1.E240.CurrentYear);
            group1.E260.LastYear = NullToZero(group1.E10.LastYear) + NullToZero(group1.E20.LastYear) + NullToZero(group1.E30.LastYear) + NullToZero(group1.E40.LastYear) + NullToZero(group1.E180.LastYear) + NullToZero(group1.E190.LastYear) + NullToZero(group1.E200.LastYear) + NullToZero(group1.E240.LastYear);
            // E270 adds the three subtotals plus E170, E210, E220, E230 and E250. The lines under
            // E50, E80 and E130 are therefore counted once, through their subtotal.
            group1.E270.CurrentYear = NullToZero(group1.E50.CurrentYear) + NullToZero(group1.E80.CurrentYear) + NullToZero(group1.E130.CurrentYear) + NullToZero(group1.E170.CurrentYear) + NullToZero(group1.E210.CurrentYear) + NullToZero(group1.E220.CurrentYear) + NullToZero(group1.E230.CurrentYear) + NullToZero(group1.E250.CurrentYear);
            group1.E270.LastYear = NullToZero(group1.E50.LastYear) + NullToZero(group1.E80.LastYear) + NullToZero(group1.E130.LastYear) + NullToZero(group1.E170.LastYear) + NullToZero(group1.E210.LastYear) + NullToZero(group1.E220.LastYear) + NullToZero(group1.E230.LastYear) + NullToZero(group1.E250.LastYear);

            // At most one of E280 and E290 is non-zero. For example, E260 = 1000 and E270 = 1200
            // gives E280 = 0 and E290 = 200, while E260 = 1200 and E270 = 1000 gives E280 = 200
            // and E290 = 0.
            if (NullToZero(group1.E260.CurrentYear) < NullToZero(group1.E270.CurrentYear))
            {
                group1.E280.CurrentYear = 0;
                group1.E290.CurrentYear = NullToZero(group1.E270.CurrentYear) - NullToZero(group1.E260.CurrentYear);
            }
            else
            {
                // Equal totals also land here, so both results come out as zero.
                group1.E280.CurrentYear = NullToZero(group1.E260.CurrentYear) - NullToZero(group1.E270.CurrentYear);
                group1.E290.CurrentYear = 0;
            }

            // The previous-year split follows the same rule on its own totals, independent of the
            // current-year result.
            if (NullToZero(group1.E260.LastYear) < NullToZero(group1.E270.LastYear))
            {
                group1.E280.LastYear = 0;
                group1.E290.LastYear = NullToZero(group1.E270.LastYear) - NullToZero(group1.E260.LastYear);
            }
            else
            {
                group1.E280.LastYear = NullToZero(group1.E260.LastYear) - NullToZero(group1.E270.LastYear);
                group1.E290.LastYear = 0;
            }
        }
    }
}
