/*
 * Fills the derived columns of the Att08b attachment from the entered ones across six rows, N5
 * through N. It first totals the entered columns E20, E30 and E40. It then sets each row's E50 to
 * that row's sum of the three, floored at zero, and totals E50 and E60. Each row's E70 becomes E50
 * minus E60, and the E70 values are totalled last. Each block reads values written by the one
 * before it, so the blocks must stay in this order, and every result is written straight back onto
 * the shared attachment object.
 */
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
    internal class Att08bCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            var data = root.Envelope.Body.DDD_DDD.Att08b;

            // Running totals, one per summed column, start at zero rather than null so that adding
            // the cells keeps each sum defined.
            var sums0 = new decimal?(0);
            var sums1 = new decimal?(0);
            var sums2 = new decimal?(0);
            var sums3 = new decimal?(0);
            var sums4 = new decimal?(0);
            var sums5 = new decimal?(0);

            // The E20 and E30 totals take rows N5 to N1 only, while the E40 total below also adds
            // row N.
            sums0 += NullToZero(data.N5.E20);
            sums0 += NullToZero(data.N4.E20);
            sums0 += NullToZero(data.N3.E20);
            sums0 += NullToZero(data.N2.E20);
            sums0 += NullToZero(data.N1.E20);
            data.E20Sum = sums0;

            sums1 += NullToZero(data.N5.E30);
            sums1 += NullToZero(data.N4.E30);
            sums1 += NullToZero(data.N3.E30);
            sums1 += NullToZero(data.N2.E30);
            sums1 += NullToZero(data.N1.E30);
            data.E30Sum = sums1;

            sums2 += NullToZero(data.N5.E40);
            sums2 += NullToZero(data.N4.E40);
            sums2 += NullToZero(data.N3.E40);
            sums2 += NullToZero(data.N2.E40);
            sums2 += NullToZero(data.N1.E40);
            sums2 += NullToZero(data.N.E40);
            data.E40Sum = sums2;

            decimal? total50 = new decimal?(0);
            decimal? total51 = new decimal?(0);
            decimal? total52 = new decimal?(0);
            decimal? total53 = new decimal?(0);
            decimal? total54 = new decimal?(0);
            decimal? total55 = new decimal?(0);

            // Each row's three entered columns are summed; for example, a row with E20 100, E30
            // -300 and E40 50 gives -150.
            total50 = NullToZero(data.N5.E20) + NullToZero(data.N5.E30) + NullToZero(data.N5.E40);
            total51 = NullToZero(data.N4.E20) + NullToZero(data.N4.E30) + NullToZero(data.N4.E40);
            total52 = NullToZero(data.N3.E20) + NullToZero(data.N3.E30) + NullToZero(data.N3.E40);
            total53 = NullToZero(data.N2.E20) + NullToZero(data.N2.E30) + NullToZero(data.N2.E40);
            total54 = NullToZero(data.N1.E20) + NullToZero(data.N1.E30) + NullToZero(data.N1.E40);
            total55 = NullToZero(data.N.E20) + NullToZero(data.N.E30) + NullToZero(data.N.E40);

            decimal? check;

            // A negative row total is stored as zero, so the -150 example yields E50 = 0 while a
            // total of 150 is stored unchanged; a null total fails the test and is copied as it
            // is.
            check = total50;
            if (check < 0 && check.HasValue) data.N5.E50 = new decimal?(0);
            else data.N5.E50 = total50;

            check = total51;
            if (check < 0 && check.HasValue) data.N4.E50 = new decimal?(0);
            else data.N4.E50 = total51;

            check = total52;
            if (check < 0 && check.HasValue) data.N3.E50 = new decimal?(0);
            else data.N3.E50 = total52;

            check = total53;
            if (check < 0 && check.HasValue) data.N2.E50 = new decimal?(0);
            else data.N2.E50 = total53;

            check = total54;
            if (check < 0 && check.HasValue) data.N1.E50 = new decimal?(0);
            else data.N1.E50 = total54;

            check = total55;
            if (check < 0 && check.HasValue) data.N.E50 = new decimal?(0);
            else data.N.E50 = total55;

            // This must run after every row's E50 is set, since it totals the floored values
            // rather than the raw row sums.
            sums3 += NullToZero(data.N5.E50);
            sums3 += NullToZero(data.N4.E50);
            sums3 += NullToZero(data.N3.E50);
            sums3 += NullToZero(data.N2.E50);
            sums3 += NullToZero(data.N1.E50);
            sums3 += NullToZero(data.N.E50);
            data.E50Sum = sums3;

            // E60 is entered rather than derived, so it is summed as given, including row N.
            sums4 += NullToZero(data.N5.E60);
            sums4 += NullToZero(data.N4.E60);
            sums4 += NullToZero(data.N3.E60);
            sums4 += NullToZero(data.N2.E60);
            sums4 += NullToZero(data.N1.E60);
            sums4 += NullToZero(data.N.E60);
            data.E60Sum = sums4;

            // The remainder per row is E50 minus E60 with no floor, so E50 150 and E60 40 gives
            // 110, while an E60 above E50 yields a negative E70 that the validator reports.
            data.N5.E70 = new decimal?(NullToZero(data.N5.E50) - NullToZero(data.N5.E60));
            data.N4.E70 = new decimal?(NullToZero(data.N4.E50) - NullToZero(data.N4.E60));
            data.N3.E70 = new decimal?(NullToZero(data.N3.E50) - NullToZero(data.N3.E60));
            data.N2.E70 = new decimal?(NullToZero(data.N2.E50) - NullToZero(data.N2.E60));
            data.N1.E70 = new decimal?(NullToZero(data.N1.E50) - NullToZero(data.N1.E60));
            data.N.E70 = new decimal?(NullToZero(data.N.E50) - NullToZero(data.N.E60));

            // This totals the E70 values just written, so it has to follow the block above.
            sums5 += NullToZero(data.N5.E70);
            sums5 += NullToZero(data.N4.E70);
            sums5 += NullToZero(data.N3.E70);
            sums5 += NullToZero(data.N2.E70);
            sums5 += NullToZero(data.N1.E70);
            sums5 += NullToZero(data.N.E70);
            data.E70Sum = sums5;
        }
    }
}
