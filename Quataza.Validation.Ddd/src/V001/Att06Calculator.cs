/*
 * Fills the derived fields of Att06, which holds eight yearly rows N7 down to N, each with columns
 * E10 to E50. Each row's E30 is its E10 plus E20 floored at zero, and its E50 is E30 minus E40
 * with no floor. Column totals E10Sum to E50Sum are written back onto the attachment. Every input
 * is read through NullToZero, so missing entries count as zero. The steps must run in this order,
 * because E30Sum and the E50 values read the E30 values written earlier in the same call.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V001
{
    class Att06Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            var att = root.Envelope.Body.DDD_DDD.Att06;

            // Each total starts at zero, so a total over rows that are all empty comes out as 0
            // rather than null.
            decimal? E10Sum = 0;
            decimal? E20Sum = 0;
            decimal? E30Sum = 0;
            decimal? E40Sum = 0;
            decimal? E50Sum = 0;

            #region Calculate E10Sum

            // E10Sum adds all eight rows, N included, while the E20 and E40 totals below stop at
            // N1 and leave row N out.
            E10Sum += NullToZero(att.N7.E10);
            E10Sum += NullToZero(att.N6.E10);
            E10Sum += NullToZero(att.N5.E10);
            E10Sum += NullToZero(att.N4.E10);
            E10Sum += NullToZero(att.N3.E10);
            E10Sum += NullToZero(att.N2.E10);
            E10Sum += NullToZero(att.N1.E10);
            E10Sum += NullToZero(att.N.E10);

            att.E10Sum = E10Sum;

            #endregion

            #region Calculate E20Sum

            E20Sum += NullToZero(att.N7.E20);
            E20Sum += NullToZero(att.N6.E20);
            E20Sum += NullToZero(att.N5.E20);
            E20Sum += NullToZero(att.N4.E20);
            E20Sum += NullToZero(att.N3.E20);
            E20Sum += NullToZero(att.N2.E20);
            E20Sum += NullToZero(att.N1.E20);

            att.E20Sum = E20Sum;

            #endregion

            decimal? n7Value;
            decimal? n6Value;
            decimal? n5Value;
            decimal? n4Value;
            decimal? n3Value;
            decimal? n2Value;
            decimal? n1Value;
            decimal? n0Value;

            n7Value = 0;
            n6Value = 0;
            n5Value = 0;
            n4Value = 0;
            n3Value = 0;
            n2Value = 0;
            n1Value = 0;
            n0Value = 0;

            // These row sums feed E30; for example, E10 = 500 and E20 = -800 give -300, which the
            // next region turns into 0.
            n7Value = NullToZero(att.N7.E10) + NullToZero(att.N7.E20);
            n6Value = NullToZero(att.N6.E10) + NullToZero(att.N6.E20);
            n5Value = NullToZero(att.N5.E10) + NullToZero(att.N5.E20);
            n4Value = NullToZero(att.N4.E10) + NullToZero(att.N4.E20);
            n3Value = NullToZero(att.N3.E10) + NullToZero(att.N3.E20);
            n2Value = NullToZero(att.N2.E10) + NullToZero(att.N2.E20);
            n1Value = NullToZero(att.N1.E10) + NullToZero(att.N1.E20);
            n0Value = NullToZero(att.N.E10) + NullToZero(att.N.E20);


            #region E30 calculation

            // A lifted comparison with null yields false, so a null would skip the floor and be
            // copied unchanged by the else branch.
            if (n7Value < 0 && n7Value != null) {
                att.N7.E30 = 0;
            } else {
                att.N7.E30 = n7Value;
            }
            if (n6Value < 0 && n6Value != null) {
                att.N6.E30 = 0;
            } else {
                att.N6.E30 = n6Value;
            }
            if (n5Value < 0 && n5Value != null) {
                att.N5.E30 = 0;
            } else {
                att.N5.E30 = n5Value;
            }
            if (n4Value < 0 && n4Value != null) {
                att.N4.E30 = 0;
            } else {
                att.N4.E30 = n4Value;
            }
            if (n3Value < 0 && n3Value != null) {
                att.N3.E30 = 0;
            } else {
                att.N3.E30 = n3Value;
            }
            if (n2Value < 0 && n2Value != null) {
                att.N2.E30 = 0;
            } else {
                att.N2.E30 = n2Value;
            }
            if (n1Value < 0 && n1Value != null) {
                att.N1.E30 = 0;
            } else {
                att.N1.E30 = n1Value;
            }
            if (n0Value < 0 && n0Value != null) {
                att.N.E30 = 0;
            } else {
                att.N.E30 = n0Value;
            }


            #endregion

            // E30Sum must come after the region above, since it adds the floored E30 values and
            // not the raw row sums.
            E30Sum += NullToZero(att.N7.E30);
            E30Sum += NullToZero(att.N6.E30);
            E30Sum += NullToZero(att.N5.E30);
            E30Sum += NullToZero(att.N4.E30);
            E30Sum += NullToZero(att.N3.E30);
            E30Sum += NullToZero(att.N2.E30);
            E30Sum += NullToZero(att.N1.E30);
            E30Sum += NullToZero(att.N.E30);
            att.E30Sum = E30Sum;

            #region Calculate E40Sum

            // Row N's E40 is left out of this total but is still used in its E50 below.
            E40Sum += NullToZero(att.N7.E40);
            E40Sum += NullToZero(att.N6.E40);
            E40Sum += NullToZero(att.N5.E40);
            E40Sum += NullToZero(att.N4.E40);
            E40Sum += NullToZero(att.N3.E40);
            E40Sum += NullToZero(att.N2.E40);
            E40Sum += NullToZero(att.N1.E40);
            att.E40Sum = E40Sum;

            #endregion


            // E50 has no floor, so it can go negative: E30 = 0 and E40 = 200 give -200, and that
            // negative value flows into E50Sum.
            att.N7.E50 = NullToZero(att.N7.E30) - NullToZero(att.N7.E40);
            att.N6.E50 = NullToZero(att.N6.E30) - NullToZero(att.N6.E40);
            att.N5.E50 = NullToZero(att.N5.E30) - NullToZero(att.N5.E40);
            att.N4.E50 = NullToZero(att.N4.E30) - NullToZero(att.N4.E40);
            att.N3.E50 = NullToZero(att.N3.E30) - NullToZero(att.N3.E40);
            att.N2.E50 = NullToZero(att.N2.E30) - NullToZero(att.N2.E40);
            att.N1.E50 = NullToZero(att.N1.E30) - NullToZero(att.N1.E40);
            att.N.E50 = NullToZero(att.N.E30) - NullToZero(att.N.E40);

            #region Calculate E50Sum

            // Unlike E20Sum and E40Sum, E50Sum covers row N as well.
            E50Sum += NullToZero(att.N7.E50);
            E50Sum += NullToZero(att.N6.E50);
            E50Sum += NullToZero(att.N5.E50);
            E50Sum += NullToZero(att.N4.E50);
            E50Sum += NullToZero(att.N3.E50);
            E50Sum += NullToZero(att.N2.E50);
            E50Sum += NullToZero(att.N1.E50);
            E50Sum += NullToZero(att.N.E50);

            att.E50Sum = E50Sum;

            #endregion
        }
    }
}
