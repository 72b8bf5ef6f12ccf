/*
 * Fills the two total rows of attachment 3. Row E160 of the first group becomes the sum of rows
 * E10 through E150, and row E100 of the second group becomes the sum of rows E10 through E90. The
 * current-year and last-year columns are summed separately, each addend passes through NullToZero,
 * and whatever the totals held before is overwritten.
 */
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using Quataza.Validations.Common;
using Att03 = Quataza.Classes.Ddd.V003.Att03;

namespace Quataza.Validation.Ddd.V003
{
    class Att03Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            Att03.Group1Data group = root.Envelope.Body.DDD_DDD.Att03.Group1;
            Att03.Group2Data secondGroup = root.Envelope.Body.DDD_DDD.Att03.Group2;
            // The first group's total row sums fifteen rows. For example, E10 = 100, E20 = 50 and
            // the rest 0 give 150 in the current-year column.
            var calc = group.E160;
            calc.CurrentYear = NullToZero(group.E10.CurrentYear) +
                NullToZero(group.E20.CurrentYear) +
                NullToZero(group.E30.CurrentYear) +
                NullToZero(group.E40.CurrentYear) +
                NullToZero(group.E50.CurrentYear) +
                NullToZero(group.E60.CurrentYear) +
                NullToZero(group.E70.CurrentYear) +
                NullToZero(group.E80.CurrentYear) +
                NullToZero(group.E90.CurrentYear) +
                NullToZero(group.E100.CurrentYear) +
                NullToZero(group.E110.CurrentYear) +
                NullToZero(group.E120.CurrentYear) +
                NullToZero(group.E130.CurrentYear) +
                NullToZero(group.E140.CurrentYear) +
                NullToZero(group.E150.CurrentYear);

            // The last-year column is totalled from the LastYear values of the same fifteen rows
            // and never mixes in the current year.
            calc.LastYear = NullToZero(group.E10.LastYear) +
                NullToZero(group.E20.LastYear) +
                NullToZero(group.E30.LastYear) +
                NullToZero(group.E40.LastYear) +
                NullToZero(group.E50.LastYear) +
                NullToZero(group.E60.LastYear) +
                NullToZero(group.E70.LastYear) +
                NullToZero(group.E80.LastYear) +
                NullToZero(group.E90.LastYear) +
                NullToZero(group.E100.LastYear) +
                NullToZero(group.E110.LastYear) +
                NullToZero(group.E120.LastYear) +
                NullToZero(group.E130.LastYear) +
                NullToZero(group.E140.LastYear) +
                NullToZero(group.E150.LastYear);
            // The second group's total row sums nine rows, E10 through E90. E100 itself is never
            // an addend, so rerunning the calculation gives the same result.
            var calcx = secondGroup.E100;
            calcx.CurrentYear = NullToZero(secondGroup.E10.CurrentYear) +
                NullToZero(secondGroup.E20.CurrentYear) +
                NullToZero(secondGroup.E30.CurrentYear) +
                NullToZero(secondGroup.E40.CurrentYear) +
                NullToZero(secondGroup.E50.CurrentYear) +
                NullToZero(secondGroup.E60.CurrentYear) +
                NullToZero(secondGroup.E70.CurrentYear) +
                NullToZero(secondGroup.E80.CurrentYear) +
                NullToZero(secondGroup.E90.CurrentYear);

            // The last-year values of the same nine rows give the last-year total.
            calcx.LastYear = NullToZero(secondGroup.E10.LastYear) +
                NullToZero(secondGroup.E20.LastYear) +
                NullToZero(secondGroup.E30.LastYear) +
                NullToZero(secondGroup.E40.LastYear) +
                NullToZero(secondGroup.E50.LastYear) +
                NullToZero(secondGroup.E60.LastYear) +
                NullToZero(secondGroup.E70.LastYear) +
                NullToZero(secondGroup.E80.LastYear) +
                NullToZero(secondGroup.E90.LastYear);

        }
    }
}
