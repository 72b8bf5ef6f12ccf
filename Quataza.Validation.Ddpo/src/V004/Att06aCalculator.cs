/*
 * Fills the computed cells of the Att06a section in place. It sets the current period's E20 from
 * E00 and totals each column from E20 to E70 over the seven periods N6 down to N. It then derives
 * E80 and E100 for each period and writes every column total back on the section. Later steps read
 * values written by earlier ones: N.E20 must be set before E20Sum and the E80 bases, and E80 must
 * be set before E80Sum and E100.
 */
using Quataza.Classes.Ddpo.V004;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V004 {
    class Att06aCalculator : Calculator {
        /// <summary>
        /// Root is cast to the V004 Root type, which throws if it holds another type; every object
        /// along the Envelope.Body.DOD_DDPO.Att06a path is dereferenced without a null check.
        /// </summary>
        protected override void CalculateInternal() {
            var root = (Root)Root;
            var hdr = root.Envelope.Body.DOD_DDPO.Att06a;

            // The current period's E20 is 30% of E00, rounded with CurrencyHelper.EURRoundUp and
            // then capped at 30000. For example, E00 of 50000 gives 15000, while E00 of 150000
            // gives 45000, which is capped to 30000. The cap is compared against the rounded
            // value.
            var temp = NullToZero(hdr.E00) * 0.3M;
            temp = CurrencyHelper.EURRoundUp(temp);

            if (temp > 30000) {
                hdr.N.E20 = 30000;
            } else {
                hdr.N.E20 = temp;
            }

            // The totals start at zero rather than null so that each += yields a number and not
            // null; E80Sum, E90Sum and E100Sum are filled the same way further down.
            decimal? E20Sum = 0M;
            decimal? E30Sum = 0M;
            decimal? E40Sum = 0M;
            decimal? E50Sum = 0M;
            decimal? E60Sum = 0M;
            decimal? E70Sum = 0M;
            decimal? E80Sum = 0M;
            decimal? E90Sum = 0M;
            decimal? E100Sum = 0M;

            // E20Sum includes the N.E20 set just above, so running this block before that step
            // would total whatever N.E20 held beforehand.
            E20Sum += NullToZero(hdr.N6.E20);
            E20Sum += NullToZero(hdr.N5.E20);
            E20Sum += NullToZero(hdr.N4.E20);
            E20Sum += NullToZero(hdr.N3.E20);
            E20Sum += NullToZero(hdr.N2.E20);
            E20Sum += NullToZero(hdr.N1.E20);
            E20Sum += NullToZero(hdr.N.E20);
            hdr.E20Sum = E20Sum;

            E30Sum += NullToZero(hdr.N6.E30);
            E30Sum += NullToZero(hdr.N5.E30);
            E30Sum += NullToZero(hdr.N4.E30);
            E30Sum += NullToZero(hdr.N3.E30);
            E30Sum += NullToZero(hdr.N2.E30);
            E30Sum += NullToZero(hdr.N1.E30);
            E30Sum += NullToZero(hdr.N.E30);
            hdr.E30Sum = E30Sum;

            E40Sum += NullToZero(hdr.N6.E40);
            E40Sum += NullToZero(hdr.N5.E40);
            E40Sum += NullToZero(hdr.N4.E40);
            E40Sum += NullToZero(hdr.N3.E40);
            E40Sum += NullToZero(hdr.N2.E40);
            E40Sum += NullToZero(hdr.N1.E40);
            E40Sum += NullToZero(hdr.N.E40);
            hdr.E40Sum = E40Sum;

            E50Sum += NullToZero(hdr.N6.E50);
            E50Sum += NullToZero(hdr.N5.E50);
            E50Sum += NullToZero(hdr.N4.E50);
            E50Sum += NullToZero(hdr.N3.E50);
            E50Sum += NullToZero(hdr.N2.E50);
            E50Sum += NullToZero(hdr.N1.E50);
            E50Sum += NullToZero(hdr.N.E50);
            hdr.E50Sum = E50Sum;

            E60Sum += NullToZero(hdr.N6.E60);
            E60Sum += NullToZero(hdr.N5.E60);
            E60Sum += NullToZero(hdr.N4.E60);
            E60Sum += NullToZero(hdr.N3.E60);
            E60Sum += NullToZero(hdr.N2.E60);
            E60Sum += NullToZero(hdr.N1.E60);
            E60Sum += NullToZero(hdr.N.E60);
            hdr.E60Sum = E60Sum;

            E70Sum += NullToZero(hdr.N6.E70);
            E70Sum += NullToZero(hdr.N5.E70);
            E70Sum += NullToZero(hdr.N4.E70);
            E70Sum += NullToZero(hdr.N3.E70);
            E70Sum += NullToZero(hdr.N2.E70);
            E70Sum += NullToZero(hdr.N1.E70);
            E70Sum += NullToZero(hdr.N.E70);
            hdr.E70Sum = E70Sum;

            decimal nt1 = 0;
            decimal nt2 = 0;
            decimal nt3 = 0;
            decimal nt4 = 0;
            decimal nt5 = 0;
            decimal nt6 = 0;
            decimal nt = 0;

            // The E80 base for each period is E20 + E30 - E40 + E50 + E60 + E70. nt1 belongs to N6
            // and nt6 to N1, so the variable numbering runs opposite to the period names.
            nt1 = NullToZero(hdr.N6.E20) + NullToZero(hdr.N6.E30) - NullToZero(hdr.N6.E40) + NullToZero(hdr.N6.E50) + NullToZero(hdr.N6.E60) + NullToZero(hdr.N6.E70);
            nt2 = NullToZero(hdr.N5.E20) + NullToZero(hdr.N5.E30) - NullToZero(hdr.N5.E40) + NullToZero(hdr.N5.E50) + NullToZero(hdr.N5.E60) + NullToZero(hdr.N5.E70);
            nt3 = NullToZero(hdr.N4.E20) + NullToZero(hdr.N4.E30) - NullToZero(hdr.N4.E40) + NullToZero(hdr.N4.E50) + NullToZero(hdr.N4.E60) + NullToZero(hdr.N4.E70);
            nt4 = NullToZero(hdr.N3.E20) + NullToZero(hdr.N3.E30) - NullToZero(hdr.N3.E40) + NullToZero(hdr.N3.E50) + NullToZero(hdr.N3.E60) + NullToZero(hdr.N3.E70);
            nt5 = NullToZero(hdr.N2.E20) + NullToZero(hdr.N2.E30) - NullToZero(hdr.N2.E40) + NullToZero(hdr.N2.E50) + NullToZero(hdr.N2.E60) + NullToZero(hdr.N2.E70);
            nt6 = NullToZero(hdr.N1.E20) + NullToZero(hdr.N1.E30) - NullToZero(hdr.N1.E40) + NullToZero(hdr.N1.E50) + NullToZero(hdr.N1.E60) + NullToZero(hdr.N1.E70);
            nt = NullToZero(hdr.N.E20) + NullToZero(hdr.N.E30) - NullToZero(hdr.N.E40) + NullToZero(hdr.N.E50) + NullToZero(hdr.N.E60) + NullToZero(hdr.N.E70);

            // A negative base is floored at zero. For example, E20 1000, E30 200 and E40 1500 with
            // the other columns empty give -300, which is stored as E80 = 0.
            if (nt1 < 0) {
                hdr.N6.E80 = 0;
            } else {
                hdr.N6.E80 = nt1;
            }
            if (nt2 < 0) {
                hdr.N5.E80 = 0;
            } else {
                hdr.N5.E80 = nt2;
            }
            if (nt3 < 0) {
                hdr.N4.E80 = 0;
            } else {
                hdr.N4.E80 = nt3;
            }
            if (nt4 < 0) {
                hdr.N3.E80 = 0;
            } else {
                hdr.N3.E80 = nt4;
            }
            if (nt5 < 0) {
                hdr.N2.E80 = 0;
            } else {
                hdr.N2.E80 = nt5;
            }
            if (nt6 < 0) {
                hdr.N1.E80 = 0;
            } else {
                hdr.N1.E80 = nt6;
            }
            if (nt < 0) {
                hdr.N.E80 = 0;
            } else {
                hdr.N.E80 = nt;
            }

            // E80Sum totals the floored E80 values written above, not the raw nt results, so it is
            // never lowered by a negative base.
            E80Sum += NullToZero(hdr.N6.E80);
            E80Sum += NullToZero(hdr.N5.E80);
            E80Sum += NullToZero(hdr.N4.E80);
            E80Sum += NullToZero(hdr.N3.E80);
            E80Sum += NullToZero(hdr.N2.E80);
            E80Sum += NullToZero(hdr.N1.E80);
            E80Sum += NullToZero(hdr.N.E80);
            hdr.E80Sum = E80Sum;


            // E90 is taken as input for every period; it is only summed here and subtracted below.
            E90Sum += NullToZero(hdr.N6.E90);
            E90Sum += NullToZero(hdr.N5.E90);
            E90Sum += NullToZero(hdr.N4.E90);
            E90Sum += NullToZero(hdr.N3.E90);
            E90Sum += NullToZero(hdr.N2.E90);
            E90Sum += NullToZero(hdr.N1.E90);
            E90Sum += NullToZero(hdr.N.E90);
            hdr.E90Sum = E90Sum;

            // E100 is E80 minus E90 with no floor, so it can be negative. For example, E80 0 and
            // E90 50 give -50. These lines must run after E80 has been set.
            hdr.N6.E100 = NullToZero(hdr.N6.E80) - NullToZero(hdr.N6.E90);
            hdr.N5.E100 = NullToZero(hdr.N5.E80) - NullToZero(hdr.N5.E90);
            hdr.N4.E100 = NullToZero(hdr.N4.E80) - NullToZero(hdr.N4.E90);
            hdr.N3.E100 = NullToZero(hdr.N3.E80) - NullToZero(hdr.N3.E90);
            hdr.N2.E100 = NullToZero(hdr.N2.E80) - NullToZero(hdr.N2.E90);
            hdr.N1.E100 = NullToZero(hdr.N1.E80) - NullToZero(hdr.N1.E90);
            hdr.N.E100 = NullToZero(hdr.N.E80) - NullToZero(hdr.N.E90);

            // E100Sum adds the per-period E100 values as they are, including any negative ones.
            E100Sum += NullToZero(hdr.N6.E100);
            E100Sum += NullToZero(hdr.N5.E100);
            E100Sum += NullToZero(hdr.N4.E100);
            E100Sum += NullToZero(hdr.N3.E100);
            E100Sum += NullToZero(hdr.N2.E100);
            E100Sum += NullToZero(hdr.N1.E100);
            E100Sum += NullToZero(hdr.N.E100);
            hdr.E100Sum = E100Sum;

        }

    }
}
