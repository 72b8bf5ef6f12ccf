/*
 * Fills in the totals of attachment 7-A in place. It reads the row blocks N7 to N1 and N from the
 * DOD_DDPO body, writes column totals into the Att07a properties ending in Sum, and derives each
 * row's E60 and E80 cells. The steps depend on each other. Every row's E60 comes from its E10 to
 * E55 cells before E60Sum is taken, and E80 uses the E60 just written, so moving E60Sum, E80 or
 * E80Sum earlier would make them read stale values. Each read goes through NullToZero from the
 * Calculator base.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V008;

namespace Quataza.Validation.Ddpo.V008
{
    /// <summary>
    /// Розрахунок підсумкових показників додатка 7-А.
    /// </summary>
    class Att07aCalculator : Calculator
    {
        /// <summary>
        /// Overrides the Calculator hook. It expects the envelope, the body, Att07a and all eight
        /// row objects to be present, because each is dereferenced without a check.
        /// </summary>
        protected override void CalculateInternal()
        {
            var rt = (Root)Root;
            var att07a = rt.Envelope.Body.DOD_DDPO.Att07a;

            // The accumulators start at zero rather than null, because decimal? addition yields
            // null if any operand is null. A total therefore stays non-null as long as every added
            // term is non-null.
            decimal? E10Sum = 0;
            decimal? E20Sum = 0;
            decimal? E30Sum = 0;
            decimal? E40Sum = 0;
            decimal? E50Sum = 0;
            decimal? E55Sum = 0;
            decimal? E60Sum = 0;
            decimal? E70Sum = 0;
            decimal? E80Sum = 0;
            decimal? EN10 = 0;
            decimal? EN20 = 0;
            decimal? EN30 = 0;
            decimal? EN40 = 0;
            decimal? EN50 = 0;
            decimal? EN55 = 0;
            decimal? EN60 = 0;

            // Row N gets its own E60 candidate because its formula uses fewer columns than rows N7
            // to N1 do.
            decimal? sEN60 = 0;

            // E10Sum takes only row N's E10, while the E10 cells of rows N7 to N1 still feed their
            // own E60 candidates below.
            E10Sum += NullToZero(att07a.N.E10);
            att07a.E10Sum = E10Sum;


            E20Sum += NullToZero(att07a.N7.E20);
            E20Sum += NullToZero(att07a.N6.E20);
            E20Sum += NullToZero(att07a.N5.E20);
            E20Sum += NullToZero(att07a.N4.E20);
            E20Sum += NullToZero(att07a.N3.E20);
            E20Sum += NullToZero(att07a.N2.E20);
            E20Sum += NullToZero(att07a.N1.E20);
            att07a.E20Sum = E20Sum;

            // Only rows N3, N2 and N1 add to E30Sum, yet the E30 of rows N7 to N4 is still
            // subtracted in their own E60 candidates.
            E30Sum += NullToZero(att07a.N3.E30);
            E30Sum += NullToZero(att07a.N2.E30);
            E30Sum += NullToZero(att07a.N1.E30);
            att07a.E30Sum = E30Sum;


            E40Sum += NullToZero(att07a.N7.E40);
            E40Sum += NullToZero(att07a.N6.E40);
            E40Sum += NullToZero(att07a.N5.E40);
            E40Sum += NullToZero(att07a.N4.E40);
            E40Sum += NullToZero(att07a.N3.E40);
            E40Sum += NullToZero(att07a.N2.E40);
            E40Sum += NullToZero(att07a.N1.E40);
            att07a.E40Sum = E40Sum;


            // From E50 onward, the column totals include row N as well as rows N7 to N1.
            E50Sum += NullToZero(att07a.N7.E50);
            E50Sum += NullToZero(att07a.N6.E50);
            E50Sum += NullToZero(att07a.N5.E50);
            E50Sum += NullToZero(att07a.N4.E50);
            E50Sum += NullToZero(att07a.N3.E50);
            E50Sum += NullToZero(att07a.N2.E50);
            E50Sum += NullToZero(att07a.N1.E50);
            E50Sum += NullToZero(att07a.N.E50);
            att07a.E50Sum = E50Sum;

            E55Sum += NullToZero(att07a.N7.E55);
            E55Sum += NullToZero(att07a.N6.E55);
            E55Sum += NullToZero(att07a.N5.E55);
            E55Sum += NullToZero(att07a.N4.E55);
            E55Sum += NullToZero(att07a.N3.E55);
            E55Sum += NullToZero(att07a.N2.E55);
            E55Sum += NullToZero(att07a.N1.E55);
            E55Sum += NullToZero(att07a.N.E55);
            att07a.E55Sum = E55Sum;


            // Each of rows N7 to N1 gets the candidate E10 + E20 - E30 + E40 + E50 + E55, and the
            // numbering runs opposite to the rows: EN10 belongs to N7 and EN60 to N1. For example,
            // E10 100, E20 50, E30 200, E40 0, E50 20 and E55 10 give 100 + 50 - 200 + 0 + 20 + 10
            // = -20.
            EN10 = NullToZero(att07a.N7.E10)
                + NullToZero(att07a.N7.E20)
                - NullToZero(att07a.N7.E30)
                + NullToZero(att07a.N7.E40)
                + NullToZero(att07a.N7.E50)
                + NullToZero(att07a.N7.E55);

            EN20 = NullToZero(att07a.N6.E10)
                + NullToZero(att07a.N6.E20)
                - NullToZero(att07a.N6.E30)
                + NullToZero(att07a.N6.E40)
                + NullToZero(att07a.N6.E50)
                + NullToZero(att07a.N6.E55);

            EN30 = NullToZero(att07a.N5.E10)
                + NullToZero(att07a.N5.E20)
                - NullToZero(att07a.N5.E30)
                + NullToZero(att07a.N5.E40)
                + NullToZero(att07a.N5.E50)
                + NullToZero(att07a.N5.E55);

            EN40 = NullToZero(att07a.N4.E10)
                + NullToZero(att07a.N4.E20)
                - NullToZero(att07a.N4.E30)
                + NullToZero(att07a.N4.E40)
                + NullToZero(att07a.N4.E50)
                + NullToZero(att07a.N4.E55);

            EN50 = NullToZero(att07a.N3.E10)
                + NullToZero(att07a.N3.E20)
                - NullToZero(att07a.N3.E30)
                + NullToZero(att07a.N3.E40)
                + NullToZero(att07a.N3.E50)
                + NullToZero(att07a.N3.E55);

            EN55 = NullToZero(att07a.N2.E10)
                + NullToZero(att07a.N2.E20)
                - NullToZero(att07a.N2.E30)
                + NullToZero(att07a.N2.E40)
                + NullToZero(att07a.N2.E50)
                + NullToZero(att07a.N2.E55);

            EN60 = NullToZero(att07a.N1.E10)
                + NullToZero(att07a.N1.E20)
                - NullToZero(att07a.N1.E30)
                + NullToZero(att07a.N1.E40)
                + NullToZero(att07a.N1.E50)
                + NullToZero(att07a.N1.E55);

            // Row N adds only E10, E50 and E55, and its E20, E30 and E40 are read nowhere in this
            // method.
            sEN60 = NullToZero(att07a.N.E10)
                + NullToZero(att07a.N.E50)
                + NullToZero(att07a.N.E55);



            // A negative candidate is written to E60 as zero, so no E60 cell set here is below
            // zero. The -20 example stores 0, while a candidate of 35 is stored unchanged.
            if (EN10 < 0) att07a.N7.E60 = new decimal?(0); else att07a.N7.E60 = EN10;
            if (EN20 < 0) att07a.N6.E60 = new decimal?(0); else att07a.N6.E60 = EN20;
            if (EN30 < 0) att07a.N5.E60 = new decimal?(0); else att07a.N5.E60 = EN30;
            if (EN40 < 0) att07a.N4.E60 = new decimal?(0); else att07a.N4.E60 = EN40;
            if (EN50 < 0) att07a.N3.E60 = new decimal?(0); else att07a.N3.E60 = EN50;
            if (EN55 < 0) att07a.N2.E60 = new decimal?(0); else att07a.N2.E60 = EN55;
            if (EN60 < 0) att07a.N1.E60 = new decimal?(0); else att07a.N1.E60 = EN60;
            if (sEN60 < 0) att07a.N.E60 = new decimal?(0); else att07a.N.E60 = sEN60;





            // E60Sum reads back the clamped cells just written, so it is a sum of non-negative
            // values.
            E60Sum += NullToZero(att07a.N7.E60);
            E60Sum += NullToZero(att07a.N6.E60);
            E60Sum += NullToZero(att07a.N5.E60);
            E60Sum += NullToZero(att07a.N4.E60);
            E60Sum += NullToZero(att07a.N3.E60);
            E60Sum += NullToZero(att07a.N2.E60);
            E60Sum += NullToZero(att07a.N1.E60);
            E60Sum += NullToZero(att07a.N.E60);
            att07a.E60Sum = E60Sum;


            // E70 is only read and totalled here, never written, and it feeds the E80 subtraction
            // that follows.
            E70Sum += NullToZero(att07a.N7.E70);
            E70Sum += NullToZero(att07a.N6.E70);
            E70Sum += NullToZero(att07a.N5.E70);
            E70Sum += NullToZero(att07a.N4.E70);
            E70Sum += NullToZero(att07a.N3.E70);
            E70Sum += NullToZero(att07a.N2.E70);
            E70Sum += NullToZero(att07a.N1.E70);
            E70Sum += NullToZero(att07a.N.E70);
            att07a.E70Sum = E70Sum;


            // E80 is E60 minus E70 with no clamp, so it can be negative. With the clamped E60 of 0
            // from the example and an E70 of 30, E80 becomes -30.
            att07a.N7.E80 = NullToZero(att07a.N7.E60) - NullToZero(att07a.N7.E70);
            att07a.N6.E80 = NullToZero(att07a.N6.E60) - NullToZero(att07a.N6.E70);
            att07a.N5.E80 = NullToZero(att07a.N5.E60) - NullToZero(att07a.N5.E70);
            att07a.N4.E80 = NullToZero(att07a.N4.E60) - NullToZero(att07a.N4.E70);
            att07a.N3.E80 = NullToZero(att07a.N3.E60) - NullToZero(att07a.N3.E70);
            att07a.N2.E80 = NullToZero(att07a.N2.E60) - NullToZero(att07a.N2.E70);
            att07a.N1.E80 = NullToZero(att07a.N1.E60) - NullToZero(att07a.N1.E70);
            att07a.N.E80 = NullToZero(att07a.N.E60) - NullToZero(att07a.N.E70);


            // E80Sum adds the E80 cells just written, negatives included, so it equals E60Sum
            // minus E70Sum whenever no cell is null.
            E80Sum += NullToZero(att07a.N7.E80);
            E80Sum += NullToZero(att07a.N6.E80);
            E80Sum += NullToZero(att07a.N5.E80);
            E80Sum += NullToZero(att07a.N4.E80);
            E80Sum += NullToZero(att07a.N3.E80);
            E80Sum += NullToZero(att07a.N2.E80);
            E80Sum += NullToZero(att07a.N1.E80);
            E80Sum += NullToZero(att07a.N.E80);
            att07a.E80Sum = E80Sum;

        }
    }
}
