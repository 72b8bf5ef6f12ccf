/*
 * Fills the computed lines of the Att04 section for both CurrentYear and LastYear, overwriting
 * whatever they held. It computes three subtotals first, then two grand totals that include those
 * subtotals, then splits the difference of the grand totals into E280 or E290. Every term passes
 * through NullToZero before it is added.
 */
#region Usings

using Quataza.Classes.Ddd.V001;
using Quataza.Validations.Common;

#endregion Usings

namespace Quataza.Validation.Ddd.V001
{
  internal class Att04Calculator : Calculator
  {
    #region Protected Methods (1)

    /// <summary>
    /// The subtotal assignments must stay before E270, which reads E50, E80 and E130. Moving them
    /// later would make E270 sum stale values.
    /// </summary>
    protected override void CalculateInternal()
    {
      var root = (Root)Root;
      var att04 = root.Envelope.Body.DDD_DDD.Att04;
      // E50 is E60 plus E70, so 200 and 300 give 500.
      att04.E50.CurrentYear = NullToZero(att04.E60.CurrentYear) + NullToZero(att04.E70.CurrentYear);
      att04.E50.LastYear = NullToZero(att04.E60.LastYear) + NullToZero(att04.E70.LastYear);

      att04.E80.CurrentYear = NullToZero(att04.E90.CurrentYear) + NullToZero(att04.E100.CurrentYear) + NullToZero(att04.E110.CurrentYear) + NullToZero(att04.E120.CurrentYear);
      att04.E80.LastYear = NullToZero(att04.E90.LastYear) + NullToZero(att04.E100.LastYear) + NullToZero(att04.E110.LastYear) + NullToZero(att04.E120.LastYear);

      att04.E130.CurrentYear = NullToZero(att04.E140.CurrentYear) + NullToZero(att04.E150.CurrentYear) + NullToZero(att04.E160.CurrentYear);
      att04.E130.LastYear = NullToZero(att04.E140.LastYear) + NullToZero(att04.E150.LastYear) + NullToZero(att04.E160.LastYear);

      // None of the terms of E260 is written by this method, so its place in the order does not
      // matter.
      att04.E260.CurrentYear = NullToZero(att04.E10.CurrentYear) + NullToZero(att04.E20.CurrentYear) + NullToZero(att04.E30.CurrentYear) +
                           NullToZero(att04.E40.CurrentYear) + NullToZero(att04.E180.CurrentYear) + NullToZero(att04.E190.CurrentYear) +
                           NullToZero(att04.E200.CurrentYear) + NullToZero(att04.E240.CurrentYear);
      att04.E260.LastYear = NullToZero(att04.E10.LastYear) + NullToZero(att04.E20.LastYear) + NullToZero(att04.E30.LastYear) +
                        NullToZero(att04.E40.LastYear) + NullToZero(att04.E180.LastYear) + NullToZero(att04.E190.LastYear) +
                        NullToZero(att04.E200.LastYear) + NullToZero(att04.E240.LastYear);

      // E270 adds the three subtotals computed above to lines E170, E210, E220, E230 and E250.
      att04.E270.CurrentYear = NullToZero(att04.E50.CurrentYear) + NullToZero(att04.E80.CurrentYear) + NullToZero(att04.E130.CurrentYear) +
                           NullToZero(att04.E170.CurrentYear) + NullToZero(att04.E210.CurrentYear) + NullToZero(att04.E220.CurrentYear) +
                           NullToZero(att04.E230.CurrentYear) + NullToZero(att04.E250.CurrentYear);
      att04.E270.LastYear = NullToZero(att04.E50.LastYear) + NullToZero(att04.E80.LastYear) + NullToZero(att04.E130.LastYear) +
                        NullToZero(att04.E170.LastYear) + NullToZero(att04.E210.LastYear) + NullToZero(att04.E220.LastYear) +
                        NullToZero(att04.E230.LastYear) + NullToZero(att04.E250.LastYear);

      // Exactly one of E280 and E290 gets the non-negative difference and the other is set to 0.
      // E260 500 with E270 800 gives E280 0 and E290 300, while equal totals fall to the else
      // branch and set both to 0.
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

      // The same split is decided separately for LastYear, so the two columns can land in
      // different fields.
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

    #endregion Protected Methods
  }
}
