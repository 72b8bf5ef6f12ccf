/*
 * Fills the attachment's derived fields from the entered ones. It writes column totals across the
 * rows N6 (oldest) through N, each row's available relief E50 as its E10 to E40 total floored at
 * zero, and each row's remainder E70 as E50 minus E60. It reads and writes only the Att08a object
 * reached from Root and overwrites E50, E70 and the Sum fields on every run. Any later check of
 * those fields therefore sees the values written here.
 */
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V010;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddd.V010
{
    internal class Att08aCalculator : Validations.Common.Calculator
    {
        /// <summary>
        /// The steps must run in this order: E50 is written before E50Sum and E70 are derived from
        /// it, and E70 before E70Sum.
        /// </summary>
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            Att08a A = root.Envelope.Body.DDD_DDD.Att08a;

            // Each slot starts at 0 rather than null, because a lifted += on a null decimal? gives
            // null and would lose the whole total.
            decimal?[] sums = new decimal?[8];
            sums[0] = 0;
            sums[1] = 0;
            sums[2] = 0;
            sums[3] = 0;
            sums[4] = 0;
            sums[5] = 0;
            sums[6] = 0;
            sums[7] = 0;

            // Only row N is summed for E10, which matches the validator's rule that E10 stays
            // empty in rows N6 through N1.
            sums[0] += NullToZero(A.N.E10);
            A.E10Sum = sums[0];

            // The E20 and E30 totals cover rows N6 through N1 only, since the validator requires
            // both fields to be empty in row N.
            sums[1] += NullToZero(A.N6.E20);
            sums[1] += NullToZero(A.N5.E20);
            sums[1] += NullToZero(A.N4.E20);
            sums[1] += NullToZero(A.N3.E20);
            sums[1] += NullToZero(A.N2.E20);
            sums[1] += NullToZero(A.N1.E20);
            A.E20Sum = sums[1];

            sums[2] += NullToZero(A.N6.E30);
            sums[2] += NullToZero(A.N5.E30);
            sums[2] += NullToZero(A.N4.E30);
            sums[2] += NullToZero(A.N3.E30);
            sums[2] += NullToZero(A.N2.E30);
            sums[2] += NullToZero(A.N1.E30);
            A.E30Sum = sums[2];

            sums[3] += NullToZero(A.N6.E40);
            sums[3] += NullToZero(A.N5.E40);
            sums[3] += NullToZero(A.N4.E40);
            sums[3] += NullToZero(A.N3.E40);
            sums[3] += NullToZero(A.N2.E40);
            sums[3] += NullToZero(A.N1.E40);
            sums[3] += NullToZero(A.N.E40);
            A.E40Sum = sums[3];

            // Holds each row's unfloored E10+E20+E30+E40 total, indexed from 0 for N6 up to 6 for
            // N.
            decimal?[] olajsave = new decimal?[8];
            olajsave[0] = 0;
            olajsave[1] = 0;
            olajsave[2] = 0;
            olajsave[3] = 0;
            olajsave[4] = 0;
            olajsave[5] = 0;
            olajsave[6] = 0;
            olajsave[7] = 0;

            // Fields are added with their signs, so a negative E30 lowers the row total; for
            // example 100 + 0 + (-150) + 20 gives -30.
            olajsave[0] = NullToZero(A.N6.E10) + NullToZero(A.N6.E20) + NullToZero(A.N6.E30) + NullToZero(A.N6.E40);
            olajsave[1] = NullToZero(A.N5.E10) + NullToZero(A.N5.E20) + NullToZero(A.N5.E30) + NullToZero(A.N5.E40);
            olajsave[2] = NullToZero(A.N4.E10) + NullToZero(A.N4.E20) + NullToZero(A.N4.E30) + NullToZero(A.N4.E40);
            olajsave[3] = NullToZero(A.N3.E10) + NullToZero(A.N3.E20) + NullToZero(A.N3.E30) + NullToZero(A.N3.E40);
            olajsave[4] = NullToZero(A.N2.E10) + NullToZero(A.N2.E20) + NullToZero(A.N2.E30) + NullToZero(A.N2.E40);
            olajsave[5] = NullToZero(A.N1.E10) + NullToZero(A.N1.E20) + NullToZero(A.N1.E30) + NullToZero(A.N1.E40);
            olajsave[6] = NullToZero(A.N.E10) + NullToZero(A.N.E20) + NullToZero(A.N.E30) + NullToZero(A.N.E40);

            // A negative total is floored to 0 so that E50 is never negative; the -30 above
            // becomes E50 = 0, while a total of 40 is copied unchanged.
            if (olajsave[0] < 0)
                A.N6.E50 = 0;
            else
                A.N6.E50 = olajsave[0];
            if (olajsave[1] < 0)
                A.N5.E50 = 0;
            else
                A.N5.E50 = olajsave[1];
            if (olajsave[2] < 0)
                A.N4.E50 = 0;
            else
                A.N4.E50 = olajsave[2];
            if (olajsave[3] < 0)
                A.N3.E50 = 0;
            else
                A.N3.E50 = olajsave[3];
            if (olajsave[4] < 0)
                A.N2.E50 = 0;
            else
                A.N2.E50 = olajsave[4];
            if (olajsave[5] < 0)
                A.N1.E50 = 0;
            else
                A.N1.E50 = olajsave[5];
            if (olajsave[6] < 0)
                A.N.E50 = 0;
            else
                A.N.E50 = olajsave[6];

            // This total is taken after flooring, so it counts only the non-negative E50 values.
            sums[4] += NullToZero(A.N6.E50);
            sums[4] += NullToZero(A.N5.E50);
            sums[4] += NullToZero(A.N4.E50);
            sums[4] += NullToZero(A.N3.E50);
            sums[4] += NullToZero(A.N2.E50);
            sums[4] += NullToZero(A.N1.E50);
            sums[4] += NullToZero(A.N.E50);
            A.E50Sum = sums[4];

            sums[5] += NullToZero(A.N6.E60);
            sums[5] += NullToZero(A.N5.E60);
            sums[5] += NullToZero(A.N4.E60);
            sums[5] += NullToZero(A.N3.E60);
            sums[5] += NullToZero(A.N2.E60);
            sums[5] += NullToZero(A.N1.E60);
            sums[5] += NullToZero(A.N.E60);
            A.E60Sum = sums[5];

            // Remainder per row; for example E50 80 and E60 50 give E70 30. If E60 exceeds E50 the
            // result is negative and is not clamped here; the validator reports that case on E60
            // and on E70.
            A.N6.E70 = NullToZero(A.N6.E50) - NullToZero(A.N6.E60);
            A.N5.E70 = NullToZero(A.N5.E50) - NullToZero(A.N5.E60);
            A.N4.E70 = NullToZero(A.N4.E50) - NullToZero(A.N4.E60);
            A.N3.E70 = NullToZero(A.N3.E50) - NullToZero(A.N3.E60);
            A.N2.E70 = NullToZero(A.N2.E50) - NullToZero(A.N2.E60);
            A.N1.E70 = NullToZero(A.N1.E50) - NullToZero(A.N1.E60);
            A.N.E70 = NullToZero(A.N.E50) - NullToZero(A.N.E60);

            // Negative remainders are added as they are, without the flooring that E50 gets.
            sums[6] += NullToZero(A.N6.E70);
            sums[6] += NullToZero(A.N5.E70);
            sums[6] += NullToZero(A.N4.E70);
            sums[6] += NullToZero(A.N3.E70);
            sums[6] += NullToZero(A.N2.E70);
            sums[6] += NullToZero(A.N1.E70);
            sums[6] += NullToZero(A.N.E70);
            A.E70Sum = sums[6];
        }
    }
}
