/*
 * Fills the derived columns and column totals of the Att07b attachment from the values already in
 * its seven rows, N6 through N. Each row's E60 is built from that row's E10 to E50 and floored at
 * zero. Each row's E80 is then E60 minus E70. The method runs in a fixed order, because the E60
 * and E80 totals read row values that are written earlier in the same call.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo.V001;
using Quataza.Validations.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddpo.V001
{
    internal class Att07bCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)base.Root;
            Att07b att07b = root.Envelope.Body.DOD_DDPO.Att07b;

            // Each accumulator starts at 0 and adds one value per included row after passing it
            // through NullToZero, then is written to the matching Sum property.
            decimal? sumE10 = 0;
            decimal? sumE20 = 0;
            decimal? sumE30 = 0;
            decimal? sumE40 = 0;
            decimal? sumE50 = 0;
            decimal? sumE60 = 0;
            decimal? sumE70 = 0;
            decimal? sumE80 = 0;

            // E10Sum takes only row N, unlike the other totals.
            sumE10 += NullToZero(att07b.N.E10);
            att07b.E10Sum = sumE10;

            // E20Sum and E40Sum take rows N6 to N1 and leave out N.
            sumE20 += NullToZero(att07b.N6.E20);
            sumE20 += NullToZero(att07b.N5.E20);
            sumE20 += NullToZero(att07b.N4.E20);
            sumE20 += NullToZero(att07b.N3.E20);
            sumE20 += NullToZero(att07b.N2.E20);
            sumE20 += NullToZero(att07b.N1.E20);
            att07b.E20Sum = sumE20;

            // E30Sum takes only rows N3, N2 and N1.
            sumE30 += NullToZero(att07b.N3.E30);
            sumE30 += NullToZero(att07b.N2.E30);
            sumE30 += NullToZero(att07b.N1.E30);
            att07b.E30Sum = sumE30;


            sumE40 += NullToZero(att07b.N6.E40);
            sumE40 += NullToZero(att07b.N5.E40);
            sumE40 += NullToZero(att07b.N4.E40);
            sumE40 += NullToZero(att07b.N3.E40);
            sumE40 += NullToZero(att07b.N2.E40);
            sumE40 += NullToZero(att07b.N1.E40);
            att07b.E40Sum = sumE40;

            
            // E50Sum takes all seven rows.
            sumE50 += NullToZero(att07b.N6.E50);
            sumE50 += NullToZero(att07b.N5.E50);
            sumE50 += NullToZero(att07b.N4.E50);
            sumE50 += NullToZero(att07b.N3.E50);
            sumE50 += NullToZero(att07b.N2.E50);
            sumE50 += NullToZero(att07b.N1.E50);
            sumE50 += NullToZero(att07b.N.E50);
            att07b.E50Sum = sumE50;

            // Each row's balance is E10 + E20 − E30 + E40 + E50. For example, 100 + 20 − 50 + 0 +
            // 0 = 70.
            decimal? prejsnjiN6 = NullToZero(att07b.N6.E10) + NullToZero(att07b.N6.E20) - NullToZero(att07b.N6.E30) + NullToZero(att07b.N6.E40) + NullToZero(att07b.N6.E50);
            decimal? prejsnjiN5 = NullToZero(att07b.N5.E10) + NullToZero(att07b.N5.E20) - NullToZero(att07b.N5.E30) + NullToZero(att07b.N5.E40) + NullToZero(att07b.N5.E50);
            decimal? prejsnjiN4 = NullToZero(att07b.N4.E10) + NullToZero(att07b.N4.E20) - NullToZero(att07b.N4.E30) + NullToZero(att07b.N4.E40) + NullToZero(att07b.N4.E50);
            decimal? prejsnjiN3 = NullToZero(att07b.N3.E10) + NullToZero(att07b.N3.E20) - NullToZero(att07b.N3.E30) + NullToZero(att07b.N3.E40) + NullToZero(att07b.N3.E50);
            decimal? prejsnjiN2 = NullToZero(att07b.N2.E10) + NullToZero(att07b.N2.E20) - NullToZero(att07b.N2.E30) + NullToZero(att07b.N2.E40) + NullToZero(att07b.N2.E50);
            decimal? prejsnjiN1 = NullToZero(att07b.N1.E10) + NullToZero(att07b.N1.E20) - NullToZero(att07b.N1.E30) + NullToZero(att07b.N1.E40) + NullToZero(att07b.N1.E50);
            decimal? prejsnjiN = NullToZero(att07b.N.E10) + NullToZero(att07b.N.E20) - NullToZero(att07b.N.E30) + NullToZero(att07b.N.E40) + NullToZero(att07b.N.E50);

            // A negative balance is stored as 0 in E60. For example, 100 + 20 − 150 = −30 gives
            // E60 = 0, while a balance of 70 is stored as 70.
            if (prejsnjiN6 < 0)
            {
                att07b.N6.E60 = 0;
            }
            else
            {
                att07b.N6.E60 = prejsnjiN6;
            }

            if (prejsnjiN5 < 0)
            {
                att07b.N5.E60 = 0;
            }
            else
            {
                att07b.N5.E60 = prejsnjiN5;
            }

            if (prejsnjiN4 < 0)
            {
                att07b.N4.E60 = 0;
            }
            else
            {
                att07b.N4.E60 = prejsnjiN4;
            }

            if (prejsnjiN3 < 0)
            {
                att07b.N3.E60 = 0;
            }
            else
            {
                att07b.N3.E60 = prejsnjiN3;
            }

            if (prejsnjiN2 < 0)
            {
                att07b.N2.E60 = 0;
            }
            else
            {
                att07b.N2.E60 = prejsnjiN2;
            }

            if (prejsnjiN1 < 0)
            {
                att07b.N1.E60 = 0;
            }
            else
            {
                att07b.N1.E60 = prejsnjiN1;
            }

            if (prejsnjiN < 0)
            {
                att07b.N.E60 = 0;
            }
            else
            {
                att07b.N.E60 = prejsnjiN;
            }

            // This must follow the E60 assignments above, or it would total the values from before
            // this call.
            sumE60 += NullToZero(att07b.N6.E60);
            sumE60 += NullToZero(att07b.N5.E60);
            sumE60 += NullToZero(att07b.N4.E60);
            sumE60 += NullToZero(att07b.N3.E60);
            sumE60 += NullToZero(att07b.N2.E60);
            sumE60 += NullToZero(att07b.N1.E60);
            sumE60 += NullToZero(att07b.N.E60);
            att07b.E60Sum = sumE60;

            // E70 is only read here. E70Sum totals all seven rows as they were supplied.
            sumE70 += NullToZero(att07b.N6.E70);
            sumE70 += NullToZero(att07b.N5.E70);
            sumE70 += NullToZero(att07b.N4.E70);
            sumE70 += NullToZero(att07b.N3.E70);
            sumE70 += NullToZero(att07b.N2.E70);
            sumE70 += NullToZero(att07b.N1.E70);
            sumE70 += NullToZero(att07b.N.E70);
            att07b.E70Sum = sumE70;

            // E80 is not floored: an E60 of 70 with an E70 of 90 gives E80 = −20.
            att07b.N6.E80 = NullToZero(att07b.N6.E60) - NullToZero(att07b.N6.E70);
            att07b.N5.E80 = NullToZero(att07b.N5.E60) - NullToZero(att07b.N5.E70);
            att07b.N4.E80 = NullToZero(att07b.N4.E60) - NullToZero(att07b.N4.E70);
            att07b.N3.E80 = NullToZero(att07b.N3.E60) - NullToZero(att07b.N3.E70);
            att07b.N2.E80 = NullToZero(att07b.N2.E60) - NullToZero(att07b.N2.E70);
            att07b.N1.E80 = NullToZero(att07b.N1.E60) - NullToZero(att07b.N1.E70);
            att07b.N.E80 = NullToZero(att07b.N.E60) - NullToZero(att07b.N.E70);

            // This runs after the E80 assignments, so E80Sum totals the values just computed.
            sumE80 += NullToZero(att07b.N6.E80);
            sumE80 += NullToZero(att07b.N5.E80);
            sumE80 += NullToZero(att07b.N4.E80);
            sumE80 += NullToZero(att07b.N3.E80);
            sumE80 += NullToZero(att07b.N2.E80);
            sumE80 += NullToZero(att07b.N1.E80);
            sumE80 += NullToZero(att07b.N.E80);
            att07b.E80Sum = sumE80;
        }
    }
}
