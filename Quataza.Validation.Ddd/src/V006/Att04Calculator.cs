/*
 * Computes the derived amounts of attachment 04 in the V006 model for the current and the last
 * year. Three subtotals are built first, then two grand totals, one of which reuses those
 * subtotals. Finally, the difference between the grand totals is split into two fields, and at
 * most one of them is non-zero.
 */
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V006
{
  internal class Att04Calculator : Calculator
  {
    protected override void CalculateInternal()
    {
      var root = (Quataza.Classes.Ddd.V006.Root)Root;
      var att04 = root.Envelope.Body.DDD_DDD.Att04;

      // E50, E80 and E130 are sums of the items listed with them. They must be computed before
      // E270, which adds them in.
      att04.E50.CurrentYear = NullToZero(att04.E60.CurrentYear) + NullToZero(att04.E70.CurrentYear);
      att04.E50.LastYear = NullToZero(att04.E60.LastYear) + NullToZero(att04.E70.LastYear);

      att04.E80.CurrentYear = NullToZero(att04.E90.CurrentYear) + NullToZero(att04.E100.CurrentYear) +
                              NullToZero(att04.E110.CurrentYear) + NullToZero(att04.E120.CurrentYear);
      att04.E80.LastYear = NullToZero(att04.E90.LastYear) + NullToZero(att04.E100.LastYear) +
                           NullToZero(att04.E110.LastYear) + NullToZero(att04.E120.LastYear);

      att04.E130.CurrentYear = NullToZero(att04.E140.CurrentYear) + NullToZero(att04.E150.CurrentYear) +
                               NullToZero(att04.E160.CurrentYear);
      att04.E130.LastYear = NullToZero(att04.E140.LastYear) + NullToZero(att04.E150.LastYear) +
                            NullToZero(att04.E160.LastYear);

      // E260 sums E10 to E40 together with E180, E190, E200 and E240. None of the three subtotals
      // is part of it.
      att04.E260.CurrentYear = NullToZero(att04.E10.CurrentYear) + NullToZero(att04.E20.CurrentYear) +
                               NullToZero(att04.E30.CurrentYear) + NullToZero(att04.E40.CurrentYear) +
                               NullToZero(att04.E180.CurrentYear) + NullToZero(att04.E190.CurrentYear) +
                               NullToZero(att04.E200.CurrentYear) + NullToZero(att04.E240.CurrentYear);
      att04.E260.LastYear = NullToZero(att04.E10.LastYear) + NullToZero(att04.E20.LastYear) + NullToZero(att04.E30.LastYear) +
                            NullToZero(att04.E40.LastYear) + NullToZero(att04.E180.LastYear) +
                            NullToZero(att04.E190.LastYear) + NullToZero(att04.E200.LastYear) +
                            NullToZero(att04.E240.LastYear);

      // E270 adds the fresh subtotals E50, E80 and E130 to E170, E210, E220, E230 and E250. Moving
      // this block above the subtotal lines would sum their old values.
      att04.E270.CurrentYear = NullToZero(att04.E50.CurrentYear) + NullToZero(att04.E80.CurrentYear) +
                               NullToZero(att04.E130.CurrentYear) + NullToZero(att04.E170.CurrentYear) +
                               NullToZero(att04.E210.CurrentYear) + NullToZero(att04.E220.CurrentYear) +
                               NullToZero(att04.E230.CurrentYear) + NullToZero(att04.E250.CurrentYear);
      att04.E270.LastYear = NullToZero(att04.E50.LastYear) + NullToZero(att04.E80.LastYear) + NullToZero(att04.E130.LastYear) +
                            NullToZero(att04.E170.LastYear) + NullToZero(att04.E210.LastYear) +
                            NullToZero(att04.E220.LastYear) + NullToZero(att04.E230.LastYear) +
                            NullToZero(att04.E250.LastYear);

      // Only one of E280 and E290 holds the difference. E260 = 500 and E270 = 700 give E280 = 0
      // and E290 = 200, while E260 = 700 and E270 = 500 give E280 = 200 and E290 = 0. Equal totals
      // fall into the else branch and set both to zero.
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
      // The last-year split follows the same rule, independently of the current-year result.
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
