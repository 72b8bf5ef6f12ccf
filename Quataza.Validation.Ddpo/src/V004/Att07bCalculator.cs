/*
 * Fills in the derived values of the Att07b section of a DDPO V004 document, changing the document
 * in place. For each row from N7 down to N1 and then N, it computes E60 as E10 + E20 - E30 + E40 +
 * E50 + E55 and stores zero instead of a negative result. It then sets E80 to E60 minus E70. The
 * column totals E10Sum through E80Sum come from sums over the rows. E60 must be stored before
 * E60Sum and E80 are computed, because both read it back from the document.
 */
using Quataza.Classes.Ddpo.V004;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V004
{
    internal class Att07bCalculator : Calculator
    {
        /// <summary>
        /// Returns nothing and writes its results into the document, so running it again overwrites
        /// E60, E80 and every sum field with values recomputed from the current inputs.
        /// </summary>
        protected override void CalculateInternal()
        {
            // The cast throws InvalidCastException if Root holds another type. No step of the path
            // on the next line is checked for null, so a missing Envelope, Body, DOD_DDPO, Att07b
            // or row throws when it is reached.
            var root = (Root)Root;

            var att07B = root.Envelope.Body.DOD_DDPO.Att07b;

            // The accumulators start at zero rather than null, so a sum becomes null only if a
            // term added to it is null.
            decimal? sumA = 0;
            decimal? sumB = 0;
            decimal? sumC = 0;
            decimal? sumD = 0;
            decimal? sumE = 0;
            decimal? sumF = 0;
            decimal? sumG = 0;
            decimal? sumH = 0;
            decimal? sumADO = 0;

            // E10Sum takes only row N, and E30Sum below takes only rows N4 through N1. E20Sum and
            // E40Sum span N7 through N1, and the sums from E50 onward also include row N.
            sumA += NullToZero(att07B.N.E10);

            sumB += NullToZero(att07B.N7.E20);
            sumB += NullToZero(att07B.N6.E20);
            sumB += NullToZero(att07B.N5.E20);
            sumB += NullToZero(att07B.N4.E20);
            sumB += NullToZero(att07B.N3.E20);
            sumB += NullToZero(att07B.N2.E20);
            sumB += NullToZero(att07B.N1.E20);

            sumC += NullToZero(att07B.N4.E30);
            sumC += NullToZero(att07B.N3.E30);
            sumC += NullToZero(att07B.N2.E30);
            sumC += NullToZero(att07B.N1.E30);

            sumD += NullToZero(att07B.N7.E40);
            sumD += NullToZero(att07B.N6.E40);
            sumD += NullToZero(att07B.N5.E40);
            sumD += NullToZero(att07B.N4.E40);
            sumD += NullToZero(att07B.N3.E40);
            sumD += NullToZero(att07B.N2.E40);
            sumD += NullToZero(att07B.N1.E40);

            sumE += NullToZero(att07B.N7.E50);
            sumE += NullToZero(att07B.N6.E50);
            sumE += NullToZero(att07B.N5.E50);
            sumE += NullToZero(att07B.N4.E50);
            sumE += NullToZero(att07B.N3.E50);
            sumE += NullToZero(att07B.N2.E50);
            sumE += NullToZero(att07B.N1.E50);
            sumE += NullToZero(att07B.N.E50);
            sumF += NullToZero(att07B.N7.E55);
            sumF += NullToZero(att07B.N6.E55);
            sumF += NullToZero(att07B.N5.E55);
            sumF += NullToZero(att07B.N4.E55);
            sumF += NullToZero(att07B.N3.E55);
            sumF += NullToZero(att07B.N2.E55);
            sumF += NullToZero(att07B.N1.E55);
            sumF += NullToZero(att07B.N.E55);
            // These starting zeros are replaced just below. Each row's total reads only that row's
            // six inputs, subtracting E30 and adding the other five.
            decimal? e60_7 = 0;
            decimal? e60_6 = 0;
            decimal? e60_5 = 0;
            decimal? e60_4 = 0;
            decimal? e60_3 = 0;
            decimal? e60_2 = 0;
            decimal? e60_1 = 0;
            decimal? e60 = 0;
            e60_7 = NullToZero(att07B.N7.E10) + NullToZero(att07B.N7.E20) - NullToZero(att07B.N7.E30) + NullToZero(att07B.N7.E40) + NullToZero(att07B.N7.E50) + NullToZero(att07B.N7.E55);
            e60_6 = NullToZero(att07B.N6.E10) + NullToZero(att07B.N6.E20) - NullToZero(att07B.N6.E30) + NullToZero(att07B.N6.E40) + NullToZero(att07B.N6.E50) + NullToZero(att07B.N6.E55);
            e60_5 = NullToZero(att07B.N5.E10) + NullToZero(att07B.N5.E20) - NullToZero(att07B.N5.E30) + NullToZero(att07B.N5.E40) + NullToZero(att07B.N5.E50) + NullToZero(att07B.N5.E55);
            e60_4 = NullToZero(att07B.N4.E10) + NullToZero(att07B.N4.E20) - NullToZero(att07B.N4.E30) + NullToZero(att07B.N4.E40) + NullToZero(att07B.N4.E50) + NullToZero(att07B.N4.E55);
            e60_3 = NullToZero(att07B.N3.E10) + NullToZero(att07B.N3.E20) - NullToZero(att07B.N3.E30) + NullToZero(att07B.N3.E40) + NullToZero(att07B.N3.E50) + NullToZero(att07B.N3.E55);
            e60_2 = NullToZero(att07B.N2.E10) + NullToZero(att07B.N2.E20) - NullToZero(att07B.N2.E30) + NullToZero(att07B.N2.E40) + NullToZero(att07B.N2.E50) + NullToZero(att07B.N2.E55);
            e60_1 = NullToZero(att07B.N1.E10) + NullToZero(att07B.N1.E20) - NullToZero(att07B.N1.E30) + NullToZero(att07B.N1.E40) + NullToZero(att07B.N1.E50) + NullToZero(att07B.N1.E55);
            e60 = NullToZero(att07B.N.E10) + NullToZero(att07B.N.E20) - NullToZero(att07B.N.E30) + NullToZero(att07B.N.E40) + NullToZero(att07B.N.E50) + NullToZero(att07B.N.E55);
            // A negative total is stored as zero, so E60 is never negative when the total is
            // non-null. A null total fails the lifted comparison and is stored as null. The same
            // rule repeats for each row down to N.
            if (e60_7 < 0 && e60_7 != null)
                att07B.N7.E60 = 0;
            else
                att07B.N7.E60 = e60_7;

            if (e60_6 < 0 && e60_6 != null)
                att07B.N6.E60 = 0;
            else
                att07B.N6.E60 = e60_6;

            if (e60_5 < 0 && e60_5 != null)
                att07B.N5.E60 = 0;
            else
                att07B.N5.E60 = e60_5;

            if (e60_4 < 0 && e60_4 != null)
                att07B.N4.E60 = 0;
            else
                att07B.N4.E60 = e60_4;

            if (e60_3 < 0 && e60_3 != null)
                att07B.N3.E60 = 0;
            else
                att07B.N3.E60 = e60_3;

            if (e60_2 < 0 && e60_2 != null)
                att07B.N2.E60 = 0;
            else
                att07B.N2.E60 = e60_2;

            if (e60_1 < 0 && e60_1 != null)
                att07B.N1.E60 = 0;
            else
                att07B.N1.E60 = e60_1;

            if (e60 < 0 && e60 != null)
                att07B.N.E60 = 0;
            else
                att07B.N.E60 = e60;
            // E60Sum adds the stored E60 values, which have already been floored at zero, so it
            // can be larger than the sum of the raw totals.
            sumG += NullToZero(att07B.N7.E60);
            sumG += NullToZero(att07B.N6.E60);
            sumG += NullToZero(att07B.N5.E60);
            sumG += NullToZero(att07B.N4.E60);
            sumG += NullToZero(att07B.N3.E60);
            sumG += NullToZero(att07B.N2.E60);
            sumG += NullToZero(att07B.N1.E60);
            sumG += NullToZero(att07B.N.E60);

            // The E70 inputs are only read, both here and in the E80 step, and are never written.
            sumH += NullToZero(att07B.N7.E70);
            sumH += NullToZero(att07B.N6.E70);
            sumH += NullToZero(att07B.N5.E70);
            sumH += NullToZero(att07B.N4.E70);
            sumH += NullToZero(att07B.N3.E70);
            sumH += NullToZero(att07B.N2.E70);
            sumH += NullToZero(att07B.N1.E70);
            sumH += NullToZero(att07B.N.E70);
            // E80 uses the stored E60, so it can be negative. For example, with E10=5, E20=3,
            // E30=10 and the rest zero, E60 goes from -2 to 0, and E70=4 gives E80 = 0 - 4 = -4.
            att07B.N7.E80 = NullToZero(att07B.N7.E60) - NullToZero(att07B.N7.E70);
            att07B.N6.E80 = NullToZero(att07B.N6.E60) - NullToZero(att07B.N6.E70);
            att07B.N5.E80 = NullToZero(att07B.N5.E60) - NullToZero(att07B.N5.E70);
            att07B.N4.E80 = NullToZero(att07B.N4.E60) - NullToZero(att07B.N4.E70);
            att07B.N3.E80 = NullToZero(att07B.N3.E60) - NullToZero(att07B.N3.E70);
            att07B.N2.E80 = NullToZero(att07B.N2.E60) - NullToZero(att07B.N2.E70);
            att07B.N1.E80 = NullToZero(att07B.N1.E60) - NullToZero(att07B.N1.E70);
            att07B.N.E80 = NullToZero(att07B.N.E60) - NullToZero(att07B.N.E70);
            // E80Sum is built from the E80 values written just above, so these lines must stay
            // after them.
            sumADO += NullToZero(att07B.N7.E80);
            sumADO += NullToZero(att07B.N6.E80);
            sumADO += NullToZero(att07B.N5.E80);
            sumADO += NullToZero(att07B.N4.E80);
            sumADO += NullToZero(att07B.N3.E80);
            sumADO += NullToZero(att07B.N2.E80);
            sumADO += NullToZero(att07B.N1.E80);
            sumADO += NullToZero(att07B.N.E80);
            // The sum fields are assigned last, after every row value is final. Each one takes the
            // matching accumulator, and E80Sum takes sumADO.
            att07B.E10Sum = sumA;
            att07B.E20Sum = sumB;
            att07B.E30Sum = sumC;
            att07B.E40Sum = sumD;
            att07B.E50Sum = sumE;
            att07B.E55Sum = sumF;
            att07B.E60Sum = sumG;
            att07B.E70Sum = sumH;
            att07B.E80Sum = sumADO;
        }
    }
}
