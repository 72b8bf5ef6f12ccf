/*
 * Fills the derived total lines of Att03 in both year columns by adding up entered lines, with
 * NullToZero reading a missing amount as 0. Subtotals are assigned first, and the higher totals
 * read them back afterwards, so the assignment order follows the dependencies: E30, E80, E140 and
 * E200 feed E20 and E120, which feed E10, while E280, E360, E390 and E420 feed E270. Every line
 * assigned here ends up holding a number, never null. E10 and E270 are the pair that
 * Att03Validator requires to be equal.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V010;
using Quataza.Classes.Common;
using Quataza.Common;

namespace Quataza.Validation.Ddd.V010
{
    class Att03Calculator: Quataza.Validations.Common.Calculator
    {
        /// <summary>
        /// Works only on the Att03 section of the envelope body; the cast to the V010 Root type
        /// throws InvalidCastException if this.Root is of another type.
        /// </summary>
        protected override void CalculateInternal()
        {
            Root korenLocal = (Root)this.Root;

            Att03 attForCalc = korenLocal.Envelope.Body.DDD_DDD.Att03;

            // Each pair of statements applies the same formula to LastYear and then to
            // CurrentYear, and a missing input adds 0; e.g. E40.LastYear null and E50.LastYear 250
            // give E30.LastYear 250.
            attForCalc.E30.LastYear = NullToZero(attForCalc.E40.LastYear) + NullToZero(attForCalc.E50.LastYear);
            attForCalc.E30.CurrentYear = NullToZero(attForCalc.E40.CurrentYear) + NullToZero(attForCalc.E50.CurrentYear);

            attForCalc.E80.LastYear = NullToZero(attForCalc.E90.LastYear) + NullToZero(attForCalc.E100.LastYear);
            attForCalc.E80.CurrentYear = NullToZero(attForCalc.E90.CurrentYear) + NullToZero(attForCalc.E100.CurrentYear);

            attForCalc.E140.LastYear = NullToZero(attForCalc.E150.LastYear) + NullToZero(attForCalc.E160.LastYear)
                + NullToZero(attForCalc.E170.LastYear) + NullToZero(attForCalc.E180.LastYear) + NullToZero(attForCalc.E190.LastYear);
            attForCalc.E140.CurrentYear = NullToZero(attForCalc.E150.CurrentYear) + NullToZero(attForCalc.E160.CurrentYear)
                + NullToZero(attForCalc.E170.CurrentYear) + NullToZero(attForCalc.E180.CurrentYear) + NullToZero(attForCalc.E190.CurrentYear);

            attForCalc.E200.LastYear = NullToZero(attForCalc.E210.LastYear) + NullToZero(attForCalc.E220.LastYear);
            attForCalc.E200.CurrentYear = NullToZero(attForCalc.E210.CurrentYear) + NullToZero(attForCalc.E220.CurrentYear);

            // This is the only subtraction in the method, so E280 can come out negative; e.g. 100
            // + 0 + 0 + 0 + 0 + 20 - 150 = -30. Att03Validator does not run its non-negative check
            // on E280.
            attForCalc.E280.LastYear = NullToZero(attForCalc.E290.LastYear) + NullToZero(attForCalc.E300.LastYear) + NullToZero(attForCalc.E310.LastYear)
                + NullToZero(attForCalc.E320.LastYear) + NullToZero(attForCalc.E330.LastYear) + NullToZero(attForCalc.E340.LastYear)
                - NullToZero(attForCalc.E350.LastYear);
            attForCalc.E280.CurrentYear = NullToZero(attForCalc.E290.CurrentYear) + NullToZero(attForCalc.E300.CurrentYear) + NullToZero(attForCalc.E310.CurrentYear)
                + NullToZero(attForCalc.E320.CurrentYear) + NullToZero(attForCalc.E330.CurrentYear) + NullToZero(attForCalc.E340.CurrentYear)
                - NullToZero(attForCalc.E350.CurrentYear);

            attForCalc.E360.LastYear = NullToZero(attForCalc.E370.LastYear) + NullToZero(attForCalc.E380.LastYear);
            attForCalc.E360.CurrentYear = NullToZero(attForCalc.E370.CurrentYear) + NullToZero(attForCalc.E380.CurrentYear);

            attForCalc.E390.LastYear = NullToZero(attForCalc.E400.LastYear) + NullToZero(attForCalc.E410.LastYear);
            attForCalc.E390.CurrentYear = NullToZero(attForCalc.E400.CurrentYear) + NullToZero(attForCalc.E410.CurrentYear);

            attForCalc.E420.LastYear = NullToZero(attForCalc.E430.LastYear) + NullToZero(attForCalc.E440.LastYear) + NullToZero(attForCalc.E450.LastYear);
            attForCalc.E420.CurrentYear = NullToZero(attForCalc.E430.CurrentYear) + NullToZero(attForCalc.E440.CurrentYear) + NullToZero(attForCalc.E450.CurrentYear);

            // From here on the totals read the subtotals assigned above, with E20 using E30 and
            // E80 and E120 using E140 and E200. Moving these statements earlier would add up
            // subtotals that have not yet been recomputed.
            attForCalc.E20.LastYear = NullToZero(attForCalc.E30.LastYear) + NullToZero(attForCalc.E60.LastYear)
                + NullToZero(attForCalc.E70.LastYear) + NullToZero(attForCalc.E80.LastYear) + NullToZero(attForCalc.E110.LastYear);
            attForCalc.E20.CurrentYear = NullToZero(attForCalc.E30.CurrentYear) + NullToZero(attForCalc.E60.CurrentYear)
                + NullToZero(attForCalc.E70.CurrentYear) + NullToZero(attForCalc.E80.CurrentYear) + NullToZero(attForCalc.E110.CurrentYear);

            attForCalc.E120.LastYear = NullToZero(attForCalc.E130.LastYear) + NullToZero(attForCalc.E140.LastYear) + NullToZero(attForCalc.E200.LastYear)
                + NullToZero(attForCalc.E230.LastYear) + NullToZero(attForCalc.E240.LastYear);
            attForCalc.E120.CurrentYear = NullToZero(attForCalc.E130.CurrentYear) + NullToZero(attForCalc.E140.CurrentYear) + NullToZero(attForCalc.E200.CurrentYear)
                + NullToZero(attForCalc.E230.CurrentYear) + NullToZero(attForCalc.E240.CurrentYear);

            // E270 adds E280, which may be negative, to E360, E390 and E420, and takes E460 as
            // entered; the result is the side that must equal E10.
            attForCalc.E270.LastYear = NullToZero(attForCalc.E280.LastYear) + NullToZero(attForCalc.E360.LastYear)
                + NullToZero(attForCalc.E390.LastYear) + NullToZero(attForCalc.E420.LastYear) + NullToZero(attForCalc.E460.LastYear);
            attForCalc.E270.CurrentYear = NullToZero(attForCalc.E280.CurrentYear) + NullToZero(attForCalc.E360.CurrentYear)
                + NullToZero(attForCalc.E390.CurrentYear) + NullToZero(attForCalc.E420.CurrentYear) + NullToZero(attForCalc.E460.CurrentYear);

            // Computed last because it needs E20 and E120, which are only ready now; E250 is taken
            // as entered.
            attForCalc.E10.LastYear = NullToZero(attForCalc.E20.LastYear) + NullToZero(attForCalc.E120.LastYear) + NullToZero(attForCalc.E250.LastYear);
            attForCalc.E10.CurrentYear = NullToZero(attForCalc.E20.CurrentYear) + NullToZero(attForCalc.E120.CurrentYear) + NullToZero(attForCalc.E250.CurrentYear);
        }
    }
}
