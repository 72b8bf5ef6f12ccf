/*
 * Fills in the derived totals of the Att07a section of a V006 DDPO document, changing that section
 * in place. The section holds numbered rows N1 to N7 and a row N, each with columns E10 to E80.
 * The method writes column totals into the E…Sum properties and per-row results into E60 and E80.
 * A row's E60 is a signed mix of its earlier columns with negative results raised to zero, and its
 * E80 is E60 minus E70. The steps must run in this order because the E60 and E80 totals and the
 * E80 rows read values written just before them.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V006
{
    internal class Att07aCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            // The cast throws if Root is not the V006 type, and the chain down to Att07a, like
            // each row object used below, is dereferenced without a null check.
            Root root = (Root)Root;
            Att07a att07a = root.Envelope.Body.DOD_DDPO.Att07a;

            decimal? sumValue1 = 0;
            decimal? sumValue21 = 0;

            decimal? sumValue2 = 0;
            decimal? sumValue3 = 0;
            decimal? sumValue4 = 0;
            decimal? sumValue5 = 0;

            // E10Sum is taken from row N alone, while the E20, E40, E50 and E55 totals below cover
            // all seven numbered rows.
            sumValue1 += NullToZero(att07a.N.E10);
            att07a.E10Sum = sumValue1;

            sumValue21 += NullToZero(att07a.N7.E20) + NullToZero(att07a.N6.E20) + NullToZero(att07a.N5.E20) + NullToZero(att07a.N4.E20)
                + NullToZero(att07a.N3.E20) + NullToZero(att07a.N2.E20) + NullToZero(att07a.N1.E20);
            att07a.E20Sum = sumValue21;

            // E30 is totaled over rows N1 to N3 only.
            sumValue2 += NullToZero(att07a.N3.E30) + NullToZero(att07a.N2.E30) + NullToZero(att07a.N1.E30);
            att07a.E30Sum = sumValue2;

            sumValue3 += NullToZero(att07a.N7.E40) + NullToZero(att07a.N6.E40) + NullToZero(att07a.N5.E40) + NullToZero(att07a.N4.E40)
                + NullToZero(att07a.N3.E40) + NullToZero(att07a.N2.E40) + NullToZero(att07a.N1.E40);
            att07a.E40Sum = sumValue3;

            sumValue4 += NullToZero(att07a.N7.E50) + NullToZero(att07a.N6.E50) + NullToZero(att07a.N5.E50) + NullToZero(att07a.N4.E50)
                + NullToZero(att07a.N3.E50) + NullToZero(att07a.N2.E50) + NullToZero(att07a.N1.E50);
            // E50, and E55 below, also add row N on top of the seven numbered rows.
            sumValue4 += NullToZero(att07a.N.E50);
            att07a.E50Sum = sumValue4;

            sumValue5 += NullToZero(att07a.N7.E55) + NullToZero(att07a.N6.E55) + NullToZero(att07a.N5.E55) + NullToZero(att07a.N4.E55)
                + NullToZero(att07a.N3.E55) + NullToZero(att07a.N2.E55) + NullToZero(att07a.N1.E55);
            sumValue5 += NullToZero(att07a.N.E55);
            att07a.E55Sum = sumValue5;
            decimal? sum1 = 0;
            decimal? sum2 = 0;
            decimal? sum3 = 0;
            decimal? sum4 = 0;
            decimal? sum5 = 0;
            decimal? sum6 = 0;
            decimal? sum7 = 0;
            decimal? sum8 = 0;


            // For each numbered row, E60 is E10 + E20 − E30 + E40 + E50 + E55, and E30 is the only
            // column subtracted; for example 100 + 20 − 150 + 0 + 10 + 5 gives −15.
            sum1 = NullToZero(att07a.N7.E10) + NullToZero(att07a.N7.E20) - NullToZero(att07a.N7.E30) + NullToZero(att07a.N7.E40)
                + NullToZero(att07a.N7.E50) + NullToZero(att07a.N7.E55);
            sum2 = NullToZero(att07a.N6.E10) + NullToZero(att07a.N6.E20) - NullToZero(att07a.N6.E30) + NullToZero(att07a.N6.E40)
                + NullToZero(att07a.N6.E50) + NullToZero(att07a.N6.E55);
            sum3 = NullToZero(att07a.N5.E10) + NullToZero(att07a.N5.E20) - NullToZero(att07a.N5.E30) + NullToZero(att07a.N5.E40)
                + NullToZero(att07a.N5.E50) + NullToZero(att07a.N5.E55);
            sum4 = NullToZero(att07a.N4.E10) + NullToZero(att07a.N4.E20) - NullToZero(att07a.N4.E30) + NullToZero(att07a.N4.E40)
                + NullToZero(att07a.N4.E50) + NullToZero(att07a.N4.E55);
            sum5 = NullToZero(att07a.N3.E10) + NullToZero(att07a.N3.E20) - NullToZero(att07a.N3.E30) + NullToZero(att07a.N3.E40)
                + NullToZero(att07a.N3.E50) + NullToZero(att07a.N3.E55);
            sum6 = NullToZero(att07a.N2.E10) + NullToZero(att07a.N2.E20) - NullToZero(att07a.N2.E30) + NullToZero(att07a.N2.E40)
                + NullToZero(att07a.N2.E50) + NullToZero(att07a.N2.E55);
            sum7 = NullToZero(att07a.N1.E10) + NullToZero(att07a.N1.E20) - NullToZero(att07a.N1.E30) + NullToZero(att07a.N1.E40)
                + NullToZero(att07a.N1.E50) + NullToZero(att07a.N1.E55);
            // Row N uses only E10, E50 and E55, the only columns of row N that the column totals
            // above read.
            sum8 = NullToZero(att07a.N.E10) + NullToZero(att07a.N.E50) + NullToZero(att07a.N.E55);

            // A negative row result is stored as zero, and zero or a positive result is stored
            // unchanged, so the −15 above becomes an E60 of 0; the next seven checks apply the
            // same rule to each remaining row.
            if (sum1 < 0 && sum1 != null)
                att07a.N7.E60 = decimal.Zero;
            else
                att07a.N7.E60 = sum1;
            if (sum2 < 0 && sum2 != null)
                att07a.N6.E60 = decimal.Zero;
            else
                att07a.N6.E60 = sum2;
            if (sum3 < 0 && sum3 != null)
                att07a.N5.E60 = decimal.Zero;
            else
                att07a.N5.E60 = sum3;
            if (sum4 < 0 && sum4 != null)
                att07a.N4.E60 = decimal.Zero;
            else
                att07a.N4.E60 = sum4;
            if (sum5 < 0 && sum5 != null)
                att07a.N3.E60 = decimal.Zero;
            else
                att07a.N3.E60 = sum5;
            if (sum6 < 0 && sum6 != null)
                att07a.N2.E60 = decimal.Zero;
            else
                att07a.N2.E60 = sum6;
            if (sum7 < 0 && sum7 != null)
                att07a.N1.E60 = decimal.Zero;
            else
                att07a.N1.E60 = sum7;
            if (sum8 < 0 && sum8 != null)
                att07a.N.E60 = decimal.Zero;
            else
                att07a.N.E60 = sum8;

            // These three totals cover all eight rows, row N included.
            decimal? pom1 = 0;
            decimal? pom2 = 0;
            decimal? pom3 = 0;

            // This reads the E60 values already written, so the total uses the results raised to
            // zero, not the raw row sums.
            pom1 += NullToZero(att07a.N7.E60);
            pom1 += NullToZero(att07a.N6.E60) + NullToZero(att07a.N5.E60) + NullToZero(att07a.N4.E60)
                    + NullToZero(att07a.N3.E60) + NullToZero(att07a.N2.E60) + NullToZero(att07a.N1.E60);
            pom1 += NullToZero(att07a.N.E60);
            att07a.E60Sum = pom1;

            pom2 += NullToZero(att07a.N7.E70);
            pom2 += NullToZero(att07a.N6.E70) + NullToZero(att07a.N5.E70) + NullToZero(att07a.N4.E70)
                    + NullToZero(att07a.N3.E70) + NullToZero(att07a.N2.E70) + NullToZero(att07a.N1.E70);
            pom2 += NullToZero(att07a.N.E70);
            att07a.E70Sum = pom2;

            // E80 is not raised to zero, so it is negative whenever E70 is larger than E60; with
            // the E60 of 0 above and an E70 of 30, E80 is −30.
            att07a.N7.E80 = NullToZero(att07a.N7.E60) - NullToZero(att07a.N7.E70);
            att07a.N6.E80 = NullToZero(att07a.N6.E60) - NullToZero(att07a.N6.E70);
            att07a.N5.E80 = NullToZero(att07a.N5.E60) - NullToZero(att07a.N5.E70);
            att07a.N4.E80 = NullToZero(att07a.N4.E60) - NullToZero(att07a.N4.E70);
            att07a.N3.E80 = NullToZero(att07a.N3.E60) - NullToZero(att07a.N3.E70);
            att07a.N2.E80 = NullToZero(att07a.N2.E60) - NullToZero(att07a.N2.E70);
            att07a.N1.E80 = NullToZero(att07a.N1.E60) - NullToZero(att07a.N1.E70);
            att07a.N.E80 = NullToZero(att07a.N.E60) - NullToZero(att07a.N.E70);

            // This must follow the E80 assignments above, since it sums the values they store.
            pom3 += NullToZero(att07a.N7.E80);
            pom3 += NullToZero(att07a.N6.E80) + NullToZero(att07a.N5.E80) + NullToZero(att07a.N4.E80)
                    + NullToZero(att07a.N3.E80) + NullToZero(att07a.N2.E80) + NullToZero(att07a.N1.E80);
            pom3 += NullToZero(att07a.N.E80);
            att07a.E80Sum = pom3;
        }
    }
}
