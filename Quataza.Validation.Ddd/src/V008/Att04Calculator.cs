/*
 * Computes the derived lines of attachment 04 for the current and last year, in dependency order.
 * Three subtotals are built first: E50 from E60 and E70, E80 from E90 to E120, and E130 from E140
 * to E160. Next come the two side totals E260 and E270, and last the split of their difference
 * into E280 and E290. Every computed field is overwritten on each run.
 */
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddd.V008
{
    class Att04Calculator : Quataza.Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            Quataza.Classes.Ddd.V008.Root root = (Quataza.Classes.Ddd.V008.Root)base.Root;

            Quataza.Classes.Ddd.V008.Att04 att04 = root.Envelope.Body.DDD_DDD.Att04;

            att04.E50.CurrentYear = NullToZero(att04.E60.CurrentYear) + NullToZero(att04.E70.CurrentYear);
            att04.E50.LastYear = NullToZero(att04.E60.LastYear) + NullToZero(att04.E70.LastYear);

            att04.E80.CurrentYear = NullToZero(att04.E90.CurrentYear) + NullToZero(att04.E100.CurrentYear) + NullToZero(att04.E110.CurrentYear) +
                NullToZero(att04.E120.CurrentYear);
            att04.E80.LastYear = NullToZero(att04.E90.LastYear) + NullToZero(att04.E100.LastYear) + NullToZero(att04.E110.LastYear) +
                NullToZero(att04.E120.LastYear);

            att04.E130.CurrentYear = NullToZero(att04.E140.CurrentYear) + NullToZero(att04.E150.CurrentYear) + NullToZero(att04.E160.CurrentYear);
            att04.E130.LastYear = NullToZero(att04.E140.LastYear) + NullToZero(att04.E150.LastYear) + NullToZero(att04.E160.LastYear);

            // E260 adds E10 to E40, E180, E190, E200 and E240; none of these is one of the
            // subtotals computed above.
            att04.E260.CurrentYear = NullToZero(att04.E10.CurrentYear) + NullToZero(att04.E20.CurrentYear) + NullToZero(att04.E30.CurrentYear) +
                NullToZero(att04.E40.CurrentYear) + NullToZero(att04.E180.CurrentYear) + NullToZero(att04.E190.CurrentYear) + NullToZero(att04.E200.CurrentYear) +
                NullToZero(att04.E240.CurrentYear);
            att04.E260.LastYear = NullToZero(att04.E10.LastYear) + NullToZero(att04.E20.LastYear) + NullToZero(att04.E30.LastYear) +
                NullToZero(att04.E40.LastYear) + NullToZero(att04.E180.LastYear) + NullToZero(att04.E190.LastYear) + NullToZero(att04.E200.LastYear) +
                NullToZero(att04.E240.LastYear);

            // E270 adds the subtotals computed above, so these lines must stay after the E50, E80
            // and E130 assignments. If they were moved earlier, they would add the previous values
            // of those fields instead.
            att04.E270.CurrentYear = NullToZero(att04.E50.CurrentYear) + NullToZero(att04.E80.CurrentYear) + NullToZero(att04.E130.CurrentYear) +
                NullToZero(att04.E170.CurrentYear) + NullToZero(att04.E210.CurrentYear) + NullToZero(att04.E220.CurrentYear) + NullToZero(att04.E230.CurrentYear) +
                NullToZero(att04.E250.CurrentYear);
            att04.E270.LastYear = NullToZero(att04.E50.LastYear) + NullToZero(att04.E80.LastYear) + NullToZero(att04.E130.LastYear) +
                NullToZero(att04.E170.LastYear) + NullToZero(att04.E210.LastYear) + NullToZero(att04.E220.LastYear) + NullToZero(att04.E230.LastYear) +
                NullToZero(att04.E250.LastYear);

            // Exactly one of E280 and E290 gets the positive difference, and the other gets 0. For
            // example, E260 = 1000 and E270 = 1200 give E280 = 0 and E290 = 200, while E260 = 1200
            // and E270 = 1000 give 200 and 0. Equal sides fall to the else branch and set both to
            // 0.
            if (NullToZero(att04.E260.CurrentYear) < NullToZero(att04.E270.CurrentYear))
            {
                att04.E280.CurrentYear = 0;
                att04.E290.CurrentYear = NullToZero(att04.E270.CurrentYear) - NullToZero(att04.E260.CurrentYear);
            }
            else
            {
                att04.E280.CurrentYear = NullToZero(att04.E260.CurrentYear) - NullToZero(att04.E270.CurrentYear);
                att04.E290.CurrentYear = 0;
            }

            // Last year is split by the same rule, independently of the current-year outcome.
            if (NullToZero(att04.E260.LastYear) < NullToZero(att04.E270.LastYear))
            {
                att04.E280.LastYear = 0;
                att04.E290.LastYear = NullToZero(att04.E270.LastYear) - NullToZero(att04.E260.LastYear);
            }
            else
            {
                att04.E280.LastYear = NullToZero(att04.E260.LastYear) - NullToZero(att04.E270.LastYear);
                att04.E290.LastYear = 0;
            }

        }

    }
}
