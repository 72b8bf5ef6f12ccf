/*
 * Fills the derived columns of the Att08a attachment across six period rows, N5 through N1 and the
 * current row N. Column totals go to the E..Sum fields. Each row's E50 gets the sum of its E10 to
 * E40, floored at zero, and its E70 is E50 minus E60. Every input term passes through NullToZero,
 * and each run overwrites the derived fields instead of adding to them.
 */
using Quataza.Classes.Ddd.V008;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
    class Att08aCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            var data = root.Envelope.Body.DDD_DDD.Att08a;

            // Accumulators start at zero, not null, because a single null operand in a lifted
            // addition would make the whole total null.
            decimal? sum10 = 0;
            decimal? sum20 = 0;
            decimal? sum30 = 0;
            decimal? sum40 = 0;
            decimal? sum50 = 0;
            decimal? sum60 = 0;
            decimal? sum70 = 0;

            // E10Sum takes only the current row. E20Sum and E30Sum take only the five earlier
            // rows, and E40Sum takes all six. The validator requires exactly the cells left out
            // here to be blank.
            sum10 += NullToZero(data.N.E10);
            data.E10Sum = sum10;

            sum20 += NullToZero(data.N5.E20);
            sum20 += NullToZero(data.N4.E20);
            sum20 += NullToZero(data.N3.E20);
            sum20 += NullToZero(data.N2.E20);
            sum20 += NullToZero(data.N1.E20);
            data.E20Sum = sum20;

            sum30 += NullToZero(data.N5.E30);
            sum30 += NullToZero(data.N4.E30);
            sum30 += NullToZero(data.N3.E30);
            sum30 += NullToZero(data.N2.E30);
            sum30 += NullToZero(data.N1.E30);
            data.E30Sum = sum30;

            sum40 += NullToZero(data.N5.E40);
            sum40 += NullToZero(data.N4.E40);
            sum40 += NullToZero(data.N3.E40);
            sum40 += NullToZero(data.N2.E40);
            sum40 += NullToZero(data.N1.E40);
            sum40 += NullToZero(data.N.E40);
            data.E40Sum = sum40;

            // These locals are row totals, not columns. E10 holds row N5's total of E10 through
            // E40, E20 holds row N4's, and so on down to E60 for row N.
            decimal? E10 = 0;
            decimal? E20 = 0;
            decimal? E30 = 0;
            decimal? E40 = 0;
            decimal? E50 = 0;
            decimal? E60 = 0;

            E10 = NullToZero(data.N5.E10) + NullToZero(data.N5.E20) + NullToZero(data.N5.E30) + NullToZero(data.N5.E40);
            E20 = NullToZero(data.N4.E10) + NullToZero(data.N4.E20) + NullToZero(data.N4.E30) + NullToZero(data.N4.E40);
            E30 = NullToZero(data.N3.E10) + NullToZero(data.N3.E20) + NullToZero(data.N3.E30) + NullToZero(data.N3.E40);
            E40 = NullToZero(data.N2.E10) + NullToZero(data.N2.E20) + NullToZero(data.N2.E30) + NullToZero(data.N2.E40);
            E50 = NullToZero(data.N1.E10) + NullToZero(data.N1.E20) + NullToZero(data.N1.E30) + NullToZero(data.N1.E40);
            E60 = NullToZero(data.N.E10) + NullToZero(data.N.E20) + NullToZero(data.N.E30) + NullToZero(data.N.E40);

            // A negative row total is floored to zero in E50. For example, N5 with E20 = 100, E30
            // = -150 and E40 = 20 totals -30, so N5.E50 becomes 0. A total of 70 would be copied
            // as is.
            if (E10 < 0) { data.N5.E50 = 0; } else { data.N5.E50 = E10; }
            if (E20 < 0) { data.N4.E50 = 0; } else { data.N4.E50 = E20; }
            if (E30 < 0) { data.N3.E50 = 0; } else { data.N3.E50 = E30; }
            if (E40 < 0) { data.N2.E50 = 0; } else { data.N2.E50 = E40; }
            if (E50 < 0) { data.N1.E50 = 0; } else { data.N1.E50 = E50; }
            if (E60 < 0) { data.N.E50 = 0; } else { data.N.E50 = E60; }

            sum50 += NullToZero(data.N5.E50) + NullToZero(data.N4.E50) + NullToZero(data.N3.E50) + NullToZero(data.N2.E50) + NullToZero(data.N1.E50) + NullToZero(data.N.E50);
            data.E50Sum = sum50;

            sum60 += NullToZero(data.N5.E60) + NullToZero(data.N4.E60) + NullToZero(data.N3.E60) + NullToZero(data.N2.E60) + NullToZero(data.N1.E60) + NullToZero(data.N.E60);
            data.E60Sum = sum60;

            // E70 is the relief left after use. It goes negative when E60 exceeds E50, and the
            // validator reports that case instead of it being clamped here.
            data.N5.E70 = NullToZero(data.N5.E50) - NullToZero(data.N5.E60);
            data.N4.E70 = NullToZero(data.N4.E50) - NullToZero(data.N4.E60);
            data.N3.E70 = NullToZero(data.N3.E50) - NullToZero(data.N3.E60);
            data.N2.E70 = NullToZero(data.N2.E50) - NullToZero(data.N2.E60);
            data.N1.E70 = NullToZero(data.N1.E50) - NullToZero(data.N1.E60);
            data.N.E70 = NullToZero(data.N.E50) - NullToZero(data.N.E60);

            sum70 += NullToZero(data.N5.E70) + NullToZero(data.N4.E70) + NullToZero(data.N3.E70) + NullToZero(data.N2.E70) + NullToZero(data.N1.E70) + NullToZero(data.N.E70);
            data.E70Sum = sum70;
        }
    }
}
