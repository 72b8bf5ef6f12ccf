/*
 * Fills the two total rows of attachment 3 in a V004 return: Group 1 line E160 and Group 2 line
 * E100, each for both the current-year and last-year columns. Each total is recomputed from its
 * lines on every run and overwrites any value that was entered.
 */
using Quataza.Classes.Common;
using static Quataza.Classes.Ddd.V004.Att03;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V004
{
    class Att03Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Classes.Ddd.V004.Root root = (Classes.Ddd.V004.Root)Root;
            Group1Data gr1 = root.Envelope.Body.DDD_DDD.Att03.Group1;
            Group2Data gr2 = root.Envelope.Body.DDD_DDD.Att03.Group2;
            // E160 is the sum of E10 to E150 in steps of ten, with empty lines counted as zero.
            // For example, E10 of 100, E30 of 50 and all other lines empty give 150.
            gr1.E160.CurrentYear = NullToZero(gr1.E10.CurrentYear) + NullToZero(gr1.E20.CurrentYear) + NullToZero(gr1.E30.CurrentYear) + NullToZero(gr1.E40.CurrentYear) + NullToZero(gr1.E50.CurrentYear) + NullToZero(gr1.E60.CurrentYear) + NullToZero(gr1.E70.CurrentYear) + NullToZero(gr1.E80.CurrentYear) + NullToZero(gr1.E90.CurrentYear) + NullToZero(gr1.E100.CurrentYear) + NullToZero(gr1.E110.CurrentYear) + NullToZero(gr1.E120.CurrentYear) + NullToZero(gr1.E130.CurrentYear) + NullToZero(gr1.E140.CurrentYear) + NullToZero(gr1.E150.CurrentYear);
            gr1.E160.LastYear = NullToZero(gr1.E10.LastYear) + NullToZero(gr1.E20.LastYear) + NullToZero(gr1.E30.LastYear) + NullToZero(gr1.E40.LastYear) + NullToZero(gr1.E50.LastYear) + NullToZero(gr1.E60.LastYear) + NullToZero(gr1.E70.LastYear) + NullToZero(gr1.E80.LastYear) + NullToZero(gr1.E90.LastYear) + NullToZero(gr1.E100.LastYear) + NullToZero(gr1.E110.LastYear) + NullToZero(gr1.E120.LastYear) + NullToZero(gr1.E130.LastYear) + NullToZero(gr1.E140.LastYear) + NullToZero(gr1.E150.LastYear);
            // Group 2 sums only E10 to E90 into E100. The last-year column is totalled separately
            // and is never mixed with the current year.
            gr2.E100.CurrentYear = NullToZero(gr2.E10.CurrentYear) + NullToZero(gr2.E20.CurrentYear) + NullToZero(gr2.E30.CurrentYear) + NullToZero(gr2.E40.CurrentYear) + NullToZero(gr2.E50.CurrentYear) + NullToZero(gr2.E60.CurrentYear) + NullToZero(gr2.E70.CurrentYear) + NullToZero(gr2.E80.CurrentYear) + NullToZero(gr2.E90.CurrentYear);
            gr2.E100.LastYear = NullToZero(gr2.E10.LastYear) + NullToZero(gr2.E20.LastYear) + NullToZero(gr2.E30.LastYear) + NullToZero(gr2.E40.LastYear) + NullToZero(gr2.E50.LastYear) + NullToZero(gr2.E60.LastYear) + NullToZero(gr2.E70.LastYear) + NullToZero(gr2.E80.LastYear) + NullToZero(gr2.E90.LastYear);
        }
    }
}
