/*
 * Fills in the derived lines of attachment Att04 by overwriting them, separately for the current
 * year and the previous year. Three subtotals are summed from their detail lines first. Then two
 * side totals are summed, and the second of these includes those subtotals. Finally, the
 * difference between the two side totals goes into one of two result lines, and the other is set
 * to zero. Every operand passes through NullToZero before it is added or compared.
 */
namespace Quataza.Validation.Ddd.V009
{

    using Quataza.Validations.Common;
    using Quataza.Classes.Ddd.V009;

    /// <summary>
    /// Holds no state. All inputs and outputs are fields of the Att04 node reached through Root.
    /// </summary>
    internal class Att04Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = ((Root)this.Root);

            var att04 = root.Envelope.Body.DDD_DDD.Att04;

            // Any value already entered in a subtotal line is replaced. For example, E60 = 300 and
            // E70 = 200 give E50 = 500.
            att04.E50.CurrentYear = NullToZero(att04.E60.CurrentYear) + NullToZero(att04.E70.CurrentYear);
            att04.E50.LastYear = NullToZero(att04.E60.LastYear) + NullToZero(att04.E70.LastYear);

            att04.E80.CurrentYear = NullToZero(att04.E90.CurrentYear) + NullToZero(att04.E100.CurrentYear) +
                NullToZero(att04.E110.CurrentYear) + NullToZero(att04.E120.CurrentYear);

            att04.E80.LastYear = NullToZero(att04.E90.LastYear) + NullToZero(att04.E100.LastYear) +
                NullToZero(att04.E110.LastYear) + NullToZero(att04.E120.LastYear);

            att04.E130.CurrentYear = NullToZero(att04.E140.CurrentYear) + NullToZero(att04.E150.CurrentYear) + NullToZero(att04.E160.CurrentYear);
            att04.E130.LastYear = NullToZero(att04.E140.LastYear) + NullToZero(att04.E150.LastYear) + NullToZero(att04.E160.LastYear);

            att04.E260.CurrentYear = NullToZero(att04.E10.CurrentYear) + NullToZero(att04.E20.CurrentYear) +
                NullToZero(att04.E30.CurrentYear) + NullToZero(att04.E40.CurrentYear) +
                NullToZero(att04.E180.CurrentYear) + NullToZero(att04.E190.CurrentYear) +
                NullToZero(att04.E200.CurrentYear) + NullToZero(att04.E240.CurrentYear);

            att04.E260.LastYear = NullToZero(att04.E10.LastYear) + NullToZero(att04.E20.LastYear) +
                NullToZero(att04.E30.LastYear) + NullToZero(att04.E40.LastYear) +
                NullToZero(att04.E180.LastYear) + NullToZero(att04.E190.LastYear) +
                NullToZero(att04.E200.LastYear) + NullToZero(att04.E240.LastYear);

            // E270 must be computed after E50, E80 and E130 because it adds those subtotals.
            // Computing it earlier would pick up whatever values they held before this run.
            att04.E270.CurrentYear = NullToZero(att04.E50.CurrentYear) + NullToZero(att04.E80.CurrentYear) +
                NullToZero(att04.E130.CurrentYear) + NullToZero(att04.E170.CurrentYear) +
                NullToZero(att04.E210.CurrentYear) + NullToZero(att04.E220.CurrentYear) +
                NullToZero(att04.E230.CurrentYear) + NullToZero(att04.E250.CurrentYear);

            att04.E270.LastYear = NullToZero(att04.E50.LastYear) + NullToZero(att04.E80.LastYear) +
                NullToZero(att04.E130.LastYear) + NullToZero(att04.E170.LastYear) +
                NullToZero(att04.E210.LastYear) + NullToZero(att04.E220.LastYear) +
                NullToZero(att04.E230.LastYear) + NullToZero(att04.E250.LastYear);

            // Exactly one result line carries the nonnegative difference. With E260 = 1,000 and
            // E270 = 1,200, E280 becomes 0 and E290 becomes 200. When the totals are equal, the
            // else branch sets both to 0.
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

            // The previous-year split is decided on its own, so one year can show a result in E280
            // while the other shows one in E290.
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
