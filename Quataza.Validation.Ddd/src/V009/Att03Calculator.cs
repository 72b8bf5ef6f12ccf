/*
 * Fills the total row of each of the two Att03 groups by adding up their entered rows. Each row
 * holds separate CurrentYear and LastYear values, and each column is summed on its own. Nulls
 * count as zero, so every total is always assigned a number even when rows are empty.
 */
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V009;

namespace Quataza.Validation.Ddd.V009 {
    class Att03Calculator : Calculator {

        protected override void CalculateInternal() {
            Root root = (Root)Root;
            Att03.Group1Data a = root.Envelope.Body.DDD_DDD.Att03.Group1;
            Att03.Group2Data b = root.Envelope.Body.DDD_DDD.Att03.Group2;

            // The Group1 total E160 covers rows E10 through E150 in steps of ten, fifteen rows in
            // all. If a row is added to the group, it must be added to both this sum and the
            // LastYear sum below, or the two columns will disagree.
            a.E160.CurrentYear = NullToZero(a.E10.CurrentYear) +
                                 NullToZero(a.E20.CurrentYear) +
                                 NullToZero(a.E30.CurrentYear) +
                                 NullToZero(a.E40.CurrentYear) +
                                 NullToZero(a.E50.CurrentYear) +
                                 NullToZero(a.E60.CurrentYear) +
                                 NullToZero(a.E70.CurrentYear) +
                                 NullToZero(a.E80.CurrentYear) +
                                 NullToZero(a.E90.CurrentYear) +
                                 NullToZero(a.E100.CurrentYear) +
                                 NullToZero(a.E110.CurrentYear) +
                                 NullToZero(a.E120.CurrentYear) +
                                 NullToZero(a.E130.CurrentYear) +
                                 NullToZero(a.E140.CurrentYear) +
                                 NullToZero(a.E150.CurrentYear);

            // This mirrors the CurrentYear sum row for row; with only E10 = 100 and E50 = 20
            // filled, E160.LastYear is 120.
            a.E160.LastYear = NullToZero(a.E10.LastYear) +
                              NullToZero(a.E20.LastYear) +
                              NullToZero(a.E30.LastYear) +
                              NullToZero(a.E40.LastYear) +
                              NullToZero(a.E50.LastYear) +
                              NullToZero(a.E60.LastYear) +
                              NullToZero(a.E70.LastYear) +
                              NullToZero(a.E80.LastYear) +
                              NullToZero(a.E90.LastYear) +
                              NullToZero(a.E100.LastYear) +
                              NullToZero(a.E110.LastYear) +
                              NullToZero(a.E120.LastYear) +
                              NullToZero(a.E130.LastYear) +
                              NullToZero(a.E140.LastYear) +
                              NullToZero(a.E150.LastYear);

            // Group2 totals into E100 from rows E10 through E90, nine rows in all. E100 is the
            // total field here, while in Group1 it is an ordinary input row.
            b.E100.CurrentYear = NullToZero(b.E10.CurrentYear) +
                                 NullToZero(b.E20.CurrentYear) +
                                 NullToZero(b.E30.CurrentYear) +
                                 NullToZero(b.E40.CurrentYear) +
                                 NullToZero(b.E50.CurrentYear) +
                                 NullToZero(b.E60.CurrentYear) +
                                 NullToZero(b.E70.CurrentYear) +
                                 NullToZero(b.E80.CurrentYear) +
                                 NullToZero(b.E90.CurrentYear);

            b.E100.LastYear = NullToZero(b.E10.LastYear) +
                              NullToZero(b.E20.LastYear) +
                              NullToZero(b.E30.LastYear) +
                              NullToZero(b.E40.LastYear) +
                              NullToZero(b.E50.LastYear) +
                              NullToZero(b.E60.LastYear) +
                              NullToZero(b.E70.LastYear) +
                              NullToZero(b.E80.LastYear) +
                              NullToZero(b.E90.LastYear);
        }
    }
}
