/*
 * Fills in the two totals of attachment Att03 for the current and the previous year. Group1.E160
 * becomes the sum of Group1 items E10 through E150, and Group2.E100 becomes the sum of Group2
 * items E10 through E90. The results are written back onto the Root, where Att03Validator compares
 * the two totals.
 */
using Quataza.Classes.Ddd.V002;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V002
{
    internal class Att03Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            // Both groups come from the same Att03 object. The sums overwrite whatever E160 and
            // E100 held before.
            Att03.Group1Data group1 = root.Envelope.Body.DDD_DDD.Att03.Group1;
            Att03.Group2Data group2 = root.Envelope.Body.DDD_DDD.Att03.Group2;

            // V RAZKRIVANJU
            group1.E160.CurrentYear = NullToZero(group1.E10.CurrentYear) + NullToZero(group1.E20.CurrentYear) + NullToZero(group1.E30.CurrentYear)
                + NullToZero(group1.E40.CurrentYear) + NullToZero(group1.E50.CurrentYear) + NullToZero(group1.E60.CurrentYear) + NullToZero(group1.E70.CurrentYear)
                + NullToZero(group1.E80.CurrentYear) + NullToZero(group1.E90.CurrentYear) + NullToZero(group1.E100.CurrentYear) + NullToZero(group1.E110.CurrentYear)
                + NullToZero(group1.E120.CurrentYear) + NullToZero(group1.E130.CurrentYear) + NullToZero(group1.E140.CurrentYear) + NullToZero(group1.E150.CurrentYear);
            // Every term goes through NullToZero so that one empty item cannot make the whole
            // total null under C# lifted arithmetic. For example, E10 = 500 with every other item
            // empty gives E160 = 500.
            group1.E160.LastYear = NullToZero(group1.E10.LastYear) + NullToZero(group1.E20.LastYear) + NullToZero(group1.E30.LastYear)
                + NullToZero(group1.E40.LastYear) + NullToZero(group1.E50.LastYear) + NullToZero(group1.E60.LastYear) + NullToZero(group1.E70.LastYear)
                + NullToZero(group1.E80.LastYear) + NullToZero(group1.E90.LastYear) + NullToZero(group1.E100.LastYear) + NullToZero(group1.E110.LastYear)
                + NullToZero(group1.E120.LastYear) + NullToZero(group1.E130.LastYear) + NullToZero(group1.E140.LastYear) + NullToZero(group1.E150.LastYear);

            // V RAZKRIVANJU - OBJEKTI
            group2.E100.CurrentYear = NullToZero(group2.E10.CurrentYear) + NullToZero(group2.E20.CurrentYear) + NullToZero(group2.E30.CurrentYear)
                + NullToZero(group2.E40.CurrentYear) + NullToZero(group2.E50.CurrentYear) + NullToZero(group2.E60.CurrentYear) + NullToZero(group2.E70.CurrentYear)
                + NullToZero(group2.E80.CurrentYear) + NullToZero(group2.E90.CurrentYear);
            // The same nine-item sum for Group2 in the previous-year column. The current-year and
            // previous-year columns are computed separately and never mixed.
            group2.E100.LastYear = NullToZero(group2.E10.LastYear) + NullToZero(group2.E20.LastYear) + NullToZero(group2.E30.LastYear)
                + NullToZero(group2.E40.LastYear) + NullToZero(group2.E50.LastYear) + NullToZero(group2.E60.LastYear) + NullToZero(group2.E70.LastYear)
                + NullToZero(group2.E80.LastYear) + NullToZero(group2.E90.LastYear);
        }
    }
}
