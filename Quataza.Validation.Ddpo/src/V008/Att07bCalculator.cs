/*
 * Fills in the derived totals of the Att07b section of a V008 DDPO document, writing each result
 * back onto that section. CalculateInternal works on the section's rows N7 through N1 and N. It
 * first sums several input columns across rows into the section's E..Sum properties. It then
 * derives each row's E60 as a floored combination of that row's E10, E20, E30, E40, E50 and E55,
 * and each row's E80 as E60 minus E70. E60 and E80 are written into the rows before they are
 * totalled, and E80 reads E60, so the steps must run in the order shown.
 */
using Quataza.Classes.Ddpo.V008;

namespace Quataza.Validation.Ddpo.V008
{
    internal class Att07bCalculator : Quataza.Validations.Common.Calculator
    {
        /// <summary>
        /// Returns nothing: every result is stored on the Att07b object reached from the root, so
        /// running it again recomputes the same fields from the current inputs.
        /// </summary>
        protected override void CalculateInternal()
        {
            // The cast throws InvalidCastException if the base Root holds some other type, and the
            // chain through Envelope, Body and DOD_DDPO throws NullReferenceException if any link
            // on it is null.
            Root root = (Root)this.Root;
            Att07b dodAtt07b = root.Envelope.Body.DOD_DDPO.Att07b;

            // Each accumulator starts at zero rather than null because adding to a null decimal?
            // yields null, which would turn the whole total into null.
            decimal? e20Sum = 0;
            decimal? e30Sum = 0;
            decimal? e40Sum = 0;
            decimal? e50Sum = 0;
            decimal? e55Sum = 0;
            decimal? e60Sum = 0;
            decimal? e70Sum = 0;
            decimal? e80Sum = 0;
            decimal? e10Sum = 0;

            // E10Sum takes E10 from row N only. The E10 values of rows N7 to N1 are used only in
            // their own rows' E60 balances further down.
            e10Sum += NullToZero(dodAtt07b.N.E10);
            dodAtt07b.E10Sum = e10Sum;

            // The E20 and E40 totals cover rows N7 through N1 and leave out row N, although N's
            // E20 and E40 still enter N.E60.
            e20Sum += NullToZero(dodAtt07b.N7.E20);
            e20Sum += NullToZero(dodAtt07b.N6.E20);
            e20Sum += NullToZero(dodAtt07b.N5.E20);
            e20Sum += NullToZero(dodAtt07b.N4.E20);
            e20Sum += NullToZero(dodAtt07b.N3.E20);
            e20Sum += NullToZero(dodAtt07b.N2.E20);
            e20Sum += NullToZero(dodAtt07b.N1.E20);
            dodAtt07b.E20Sum = e20Sum;

            // The E30 total covers only rows N3, N2 and N1, while the E30 of every row is
            // subtracted in the per-row E60 balances.
            e30Sum += NullToZero(dodAtt07b.N3.E30);
            e30Sum += NullToZero(dodAtt07b.N2.E30);
            e30Sum += NullToZero(dodAtt07b.N1.E30);
            dodAtt07b.E30Sum = e30Sum;

            e40Sum += NullToZero(dodAtt07b.N7.E40);
            e40Sum += NullToZero(dodAtt07b.N6.E40);
            e40Sum += NullToZero(dodAtt07b.N5.E40);
            e40Sum += NullToZero(dodAtt07b.N4.E40);
            e40Sum += NullToZero(dodAtt07b.N3.E40);
            e40Sum += NullToZero(dodAtt07b.N2.E40);
            e40Sum += NullToZero(dodAtt07b.N1.E40);
            dodAtt07b.E40Sum = e40Sum;

            // Unlike the E20 and E40 totals, the E50 and E55 totals also include row N.
            e50Sum += NullToZero(dodAtt07b.N7.E50);
            e50Sum += NullToZero(dodAtt07b.N6.E50);
            e50Sum += NullToZero(dodAtt07b.N5.E50);
            e50Sum += NullToZero(dodAtt07b.N4.E50);
            e50Sum += NullToZero(dodAtt07b.N3.E50);
            e50Sum += NullToZero(dodAtt07b.N2.E50);
            e50Sum += NullToZero(dodAtt07b.N1.E50);
            e50Sum += NullToZero(dodAtt07b.N.E50);
            dodAtt07b.E50Sum = e50Sum;

            e55Sum += NullToZero(dodAtt07b.N7.E55);
            e55Sum += NullToZero(dodAtt07b.N6.E55);
            e55Sum += NullToZero(dodAtt07b.N5.E55);
            e55Sum += NullToZero(dodAtt07b.N4.E55);
            e55Sum += NullToZero(dodAtt07b.N3.E55);
            e55Sum += NullToZero(dodAtt07b.N2.E55);
            e55Sum += NullToZero(dodAtt07b.N1.E55);
            e55Sum += NullToZero(dodAtt07b.N.E55);
            dodAtt07b.E55Sum = e55Sum;

            // Per-row balance: E10 + E20 - E30 + E40 + E50 + E55. For example, E10 100, E20 50,
            // E30 200, E40 20, E50 0 and E55 10 give 100 + 50 - 200 + 20 + 0 + 10 = -20.
            decimal? E20_10_N7 = NullToZero(dodAtt07b.N7.E10);
            E20_10_N7 += NullToZero(dodAtt07b.N7.E20);
            E20_10_N7 -= NullToZero(dodAtt07b.N7.E30);
            E20_10_N7 += NullToZero(dodAtt07b.N7.E40);
            E20_10_N7 += NullToZero(dodAtt07b.N7.E50);
            E20_10_N7 += NullToZero(dodAtt07b.N7.E55);

            decimal? E20_10_N6 = NullToZero(dodAtt07b.N6.E10);
            E20_10_N6 += NullToZero(dodAtt07b.N6.E20);
            E20_10_N6 -= NullToZero(dodAtt07b.N6.E30);
            E20_10_N6 += NullToZero(dodAtt07b.N6.E40);
            E20_10_N6 += NullToZero(dodAtt07b.N6.E50);
            E20_10_N6 += NullToZero(dodAtt07b.N6.E55);

            decimal? E20_10_N5 = NullToZero(dodAtt07b.N5.E10);
            E20_10_N5 += NullToZero(dodAtt07b.N5.E20);
            E20_10_N5 -= NullToZero(dodAtt07b.N5.E30);
            E20_10_N5 += NullToZero(dodAtt07b.N5.E40);
            E20_10_N5 += NullToZero(dodAtt07b.N5.E50);
            E20_10_N5 += NullToZero(dodAtt07b.N5.E55);

            decimal? E20_10_N4 = NullToZero(dodAtt07b.N4.E10);
            E20_10_N4 += NullToZero(dodAtt07b.N4.E20);
            E20_10_N4 -= NullToZero(dodAtt07b.N4.E30);
            E20_10_N4 += NullToZero(dodAtt07b.N4.E40);
            E20_10_N4 += NullToZero(dodAtt07b.N4.E50);
            E20_10_N4 += NullToZero(dodAtt07b.N4.E55);

            decimal? E20_10_N3 = NullToZero(dodAtt07b.N3.E10);
            E20_10_N3 += NullToZero(dodAtt07b.N3.E20);
            E20_10_N3 -= NullToZero(dodAtt07b.N3.E30);
            E20_10_N3 += NullToZero(dodAtt07b.N3.E40);
            E20_10_N3 += NullToZero(dodAtt07b.N3.E50);
            E20_10_N3 += NullToZero(dodAtt07b.N3.E55);

            decimal? E20_10_N2 = NullToZero(dodAtt07b.N2.E10);
            E20_10_N2 += NullToZero(dodAtt07b.N2.E20);
            E20_10_N2 -= NullToZero(dodAtt07b.N2.E30);
            E20_10_N2 += NullToZero(dodAtt07b.N2.E40);
            E20_10_N2 += NullToZero(dodAtt07b.N2.E50);
            E20_10_N2 += NullToZero(dodAtt07b.N2.E55);

            decimal? E20_10_N1 = NullToZero(dodAtt07b.N1.E10);
            E20_10_N1 += NullToZero(dodAtt07b.N1.E20);
            E20_10_N1 -= NullToZero(dodAtt07b.N1.E30);
            E20_10_N1 += NullToZero(dodAtt07b.N1.E40);
            E20_10_N1 += NullToZero(dodAtt07b.N1.E50);
            E20_10_N1 += NullToZero(dodAtt07b.N1.E55);

            // Row N uses the same formula; its local has no row suffix but feeds N.E60.
            decimal? E20_10 = NullToZero(dodAtt07b.N.E10);
            E20_10 += NullToZero(dodAtt07b.N.E20);
            E20_10 -= NullToZero(dodAtt07b.N.E30);
            E20_10 += NullToZero(dodAtt07b.N.E40);
            E20_10 += NullToZero(dodAtt07b.N.E50);
            E20_10 += NullToZero(dodAtt07b.N.E55);

            // A negative balance is stored as zero, so E60 is never below zero when the balance
            // has a value. In the example above -20 becomes 0, while a balance of 30 would be kept
            // as 30.
            if (E20_10_N7 < 0)
                dodAtt07b.N7.E60 = 0;
            else
                dodAtt07b.N7.E60 = E20_10_N7;

            if (E20_10_N6 < 0)
                dodAtt07b.N6.E60 = 0;
            else
                dodAtt07b.N6.E60 = E20_10_N6;
            if (E20_10_N5 < 0)
                dodAtt07b.N5.E60 = 0;
            else
                dodAtt07b.N5.E60 = E20_10_N5;
            if (E20_10_N4 < 0)
                dodAtt07b.N4.E60 = 0;
            else
                dodAtt07b.N4.E60 = E20_10_N4;
            if (E20_10_N3 < 0)
                dodAtt07b.N3.E60 = 0;
            else
                dodAtt07b.N3.E60 = E20_10_N3;
            if (E20_10_N2 < 0)
                dodAtt07b.N2.E60 = 0;
            else
                dodAtt07b.N2.E60 = E20_10_N2;
            if (E20_10_N1 < 0)
                dodAtt07b.N1.E60 = 0;
            else
                dodAtt07b.N1.E60 = E20_10_N1;
            if (E20_10 < 0)
                dodAtt07b.N.E60 = 0;
            else
                dodAtt07b.N.E60 = E20_10;


            // E60 is read back from the rows just written, so this total reflects the floored
            // values, not the raw balances.
            e60Sum += NullToZero(dodAtt07b.N7.E60);
            e60Sum += NullToZero(dodAtt07b.N6.E60);
            e60Sum += NullToZero(dodAtt07b.N5.E60);
            e60Sum += NullToZero(dodAtt07b.N4.E60);
            e60Sum += NullToZero(dodAtt07b.N3.E60);
            e60Sum += NullToZero(dodAtt07b.N2.E60);
            e60Sum += NullToZero(dodAtt07b.N1.E60);
            e60Sum += NullToZero(dodAtt07b.N.E60);
            dodAtt07b.E60Sum = e60Sum;

            e70Sum += NullToZero(dodAtt07b.N7.E70);
            e70Sum += NullToZero(dodAtt07b.N6.E70);
            e70Sum += NullToZero(dodAtt07b.N5.E70);
            e70Sum += NullToZero(dodAtt07b.N4.E70);
            e70Sum += NullToZero(dodAtt07b.N3.E70);
            e70Sum += NullToZero(dodAtt07b.N2.E70);
            e70Sum += NullToZero(dodAtt07b.N1.E70);
            e70Sum += NullToZero(dodAtt07b.N.E70);
            dodAtt07b.E70Sum = e70Sum;

            // E80 is not floored and may be negative: continuing the example, an E60 of 0 with an
            // E70 of 30 gives an E80 of -30.
            dodAtt07b.N7.E80 = NullToZero(dodAtt07b.N7.E60) - NullToZero(dodAtt07b.N7.E70);
            dodAtt07b.N6.E80 = NullToZero(dodAtt07b.N6.E60) - NullToZero(dodAtt07b.N6.E70);
            dodAtt07b.N5.E80 = NullToZero(dodAtt07b.N5.E60) - NullToZero(dodAtt07b.N5.E70);
            dodAtt07b.N4.E80 = NullToZero(dodAtt07b.N4.E60) - NullToZero(dodAtt07b.N4.E70);
            dodAtt07b.N3.E80 = NullToZero(dodAtt07b.N3.E60) - NullToZero(dodAtt07b.N3.E70);
            dodAtt07b.N2.E80 = NullToZero(dodAtt07b.N2.E60) - NullToZero(dodAtt07b.N2.E70);
            dodAtt07b.N1.E80 = NullToZero(dodAtt07b.N1.E60) - NullToZero(dodAtt07b.N1.E70);
            dodAtt07b.N.E80 = NullToZero(dodAtt07b.N.E60) - NullToZero(dodAtt07b.N.E70);
            // The E80 total is taken after all eight rows are written, so it includes any negative
            // row results.
            e80Sum += NullToZero(dodAtt07b.N7.E80);
            e80Sum += NullToZero(dodAtt07b.N6.E80);
            e80Sum += NullToZero(dodAtt07b.N5.E80);
            e80Sum += NullToZero(dodAtt07b.N4.E80);
            e80Sum += NullToZero(dodAtt07b.N3.E80);
            e80Sum += NullToZero(dodAtt07b.N2.E80);
            e80Sum += NullToZero(dodAtt07b.N1.E80);
            e80Sum += NullToZero(dodAtt07b.N.E80);
            dodAtt07b.E80Sum = e80Sum;
        }
    }
}
