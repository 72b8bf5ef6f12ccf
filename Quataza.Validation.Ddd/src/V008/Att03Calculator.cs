/*
 * Fills the two section totals of attachment 03 from their line items, separately for the current
 * year and the last year. Group 1's total E160 is the sum of E10 through E150, and group 2's total
 * E100 is the sum of E10 through E90. The validator for this attachment then requires these two
 * totals to be equal.
 */
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes.Common;
using static Quataza.Classes.Ddd.V008.Att03;

namespace Quataza.Validation.Ddd.V008
{
    class Att03Calculator : Quataza.Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            Quataza.Classes.Ddd.V008.Root root = (Quataza.Classes.Ddd.V008.Root)base.Root;
            Quataza.Classes.Ddd.V008.Att03.Group1Data g1 = root.Envelope.Body.DDD_DDD.Att03.Group1;
            Quataza.Classes.Ddd.V008.Att03.Group2Data g2 = root.Envelope.Body.DDD_DDD.Att03.Group2;

            // The total is overwritten on every run, so a value typed into E160 is replaced. For
            // example, E10 = 100, E20 = 40 and E150 = 10, with every other item at 0, give E160 =
            // 150.
            g1.E160.CurrentYear = NullToZero(g1.E10.CurrentYear) + NullToZero(g1.E20.CurrentYear) + NullToZero(g1.E30.CurrentYear) +
                    NullToZero(g1.E40.CurrentYear) + NullToZero(g1.E50.CurrentYear) + NullToZero(g1.E60.CurrentYear) +
                    NullToZero(g1.E70.CurrentYear) + NullToZero(g1.E80.CurrentYear) + NullToZero(g1.E90.CurrentYear) +
                    NullToZero(g1.E100.CurrentYear) + NullToZero(g1.E110.CurrentYear) + NullToZero(g1.E120.CurrentYear) +
                    NullToZero(g1.E130.CurrentYear) + NullToZero(g1.E140.CurrentYear) + NullToZero(g1.E150.CurrentYear);
            g1.E160.LastYear = NullToZero(g1.E10.LastYear) + NullToZero(g1.E20.LastYear) + NullToZero(g1.E30.LastYear) +
                    NullToZero(g1.E40.LastYear) + NullToZero(g1.E50.LastYear) + NullToZero(g1.E60.LastYear) +
                    NullToZero(g1.E70.LastYear) + NullToZero(g1.E80.LastYear) + NullToZero(g1.E90.LastYear) +
                    NullToZero(g1.E100.LastYear) + NullToZero(g1.E110.LastYear) + NullToZero(g1.E120.LastYear) +
                    NullToZero(g1.E130.LastYear) + NullToZero(g1.E140.LastYear) + NullToZero(g1.E150.LastYear);

            // Group 2 has nine items, E10 to E90, and writes E100. A group 1 total of 150 matches
            // only if these also add to 150, such as E10 = 120 and E90 = 30.
            g2.E100.CurrentYear = NullToZero(g2.E10.CurrentYear) + NullToZero(g2.E20.CurrentYear) + NullToZero(g2.E30.CurrentYear) +
                NullToZero(g2.E40.CurrentYear) + NullToZero(g2.E50.CurrentYear) + NullToZero(g2.E60.CurrentYear) +
                NullToZero(g2.E70.CurrentYear) + NullToZero(g2.E80.CurrentYear) + NullToZero(g2.E90.CurrentYear);
            g2.E100.LastYear = NullToZero(g2.E10.LastYear) + NullToZero(g2.E20.LastYear) + NullToZero(g2.E30.LastYear) +
                    NullToZero(g2.E40.LastYear) + NullToZero(g2.E50.LastYear) + NullToZero(g2.E60.LastYear) +
                    NullToZero(g2.E70.LastYear) + NullToZero(g2.E80.LastYear) + NullToZero(g2.E90.LastYear);


        }

    }
}
