/*
 * Fills the total rows of Att03's two groups, where each row keeps a CurrentYear and a LastYear
 * amount. Group1's E160 is the sum of rows E10 to E150, and Group2's E100 is the sum of rows E10
 * to E90. Each total is computed separately for the two years. Missing amounts count as zero, so
 * an empty row adds nothing to the totals.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Validations.Common;
using Quataza.Validation.Ddd.V001;

namespace Quataza.Validation.Ddd.V001
{
    internal class Att03Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            // The two groups' totals do not read each other, so the order in which the groups are
            // computed does not matter.
            var group1 = root.Envelope.Body.DDD_DDD.Att03.Group1;
            var group2 = root.Envelope.Body.DDD_DDD.Att03.Group2;

            // group1
            group1.E160.CurrentYear =
                NullToZero(group1.E10.CurrentYear)
                + NullToZero(group1.E20.CurrentYear)
                + NullToZero(group1.E30.CurrentYear)
                + NullToZero(group1.E40.CurrentYear)
                + NullToZero(group1.E50.CurrentYear)
                + NullToZero(group1.E60.CurrentYear)
                + NullToZero(group1.E70.CurrentYear)
                + NullToZero(group1.E80.CurrentYear)
                + NullToZero(group1.E90.CurrentYear)
                + NullToZero(group1.E100.CurrentYear)
                + NullToZero(group1.E110.CurrentYear)
                + NullToZero(group1.E120.CurrentYear)
                + NullToZero(group1.E130.CurrentYear)
                + NullToZero(group1.E140.CurrentYear)
                + NullToZero(group1.E150.CurrentYear);

            // LastYear is summed on its own and never mixes in CurrentYear: with only E10 filled,
            // 100 for CurrentYear and 80 for LastYear, E160 gets 100 and 80.
            group1.E160.LastYear =
                NullToZero(group1.E10.LastYear)
                + NullToZero(group1.E20.LastYear)
                + NullToZero(group1.E30.LastYear)
                + NullToZero(group1.E40.LastYear)
                + NullToZero(group1.E50.LastYear)
                + NullToZero(group1.E60.LastYear)
                + NullToZero(group1.E70.LastYear)
                + NullToZero(group1.E80.LastYear)
                + NullToZero(group1.E90.LastYear)
                + NullToZero(group1.E100.LastYear)
                + NullToZero(group1.E110.LastYear)
                + NullToZero(group1.E120.LastYear)
                + NullToZero(group1.E130.LastYear)
                + NullToZero(group1.E140.LastYear)
                + NullToZero(group1.E150.LastYear);

            // group2
            group2.E100.CurrentYear =
                NullToZero(group2.E10.CurrentYear)
                + NullToZero(group2.E20.CurrentYear)
                + NullToZero(group2.E30.CurrentYear)
                + NullToZero(group2.E40.CurrentYear)
                + NullToZero(group2.E50.CurrentYear)
                + NullToZero(group2.E60.CurrentYear)
                + NullToZero(group2.E70.CurrentYear)
                + NullToZero(group2.E80.CurrentYear)
                + NullToZero(group2.E90.CurrentYear);

            // As in Group1, the total row E100 is not among its own inputs, so running the
            // calculation again gives the same result instead of adding the previous total.
            group2.E100.LastYear =
                NullToZero(group2.E10.LastYear)
                + NullToZero(group2.E20.LastYear)
                + NullToZero(group2.E30.LastYear)
                + NullToZero(group2.E40.LastYear)
                + NullToZero(group2.E50.LastYear)
                + NullToZero(group2.E60.LastYear)
                + NullToZero(group2.E70.LastYear)
                + NullToZero(group2.E80.LastYear)
                + NullToZero(group2.E90.LastYear);
        }
    }
}
