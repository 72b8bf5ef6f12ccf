/*
 * Fills in the derived columns and column totals of the Att07a block on the parsed document. For
 * each of eight rows (N7 down to N1, then N), E60 is set to E10 + E20 − E30 + E40 + E50 + E55,
 * clamped at zero, and E80 is then set to E60 − E70. All results are written back onto the same
 * att object. The steps run in a fixed order: E60Sum and E80Sum read fields that this method
 * writes earlier, so moving those sums above the writes would total stale input values.
 */
using Quataza.Classes.Ddpo;
using Quataza.Classes.Ddpo.V005;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V005
{
    internal class Att07aCalculator : Calculator
    {
        /// <summary>
        /// Returns nothing, so callers read the results from the Root object after this runs; any
        /// E60, E80 or sum values already present are overwritten.
        /// </summary>
        protected override void CalculateInternal()
        {
            // The cast throws InvalidCastException if Root is not this version's Root type, and a
            // null anywhere on the Envelope.Body.DOD_DDPO path throws before any field is written.
            Root root = (Root)Root;

            Att07a att = root.Envelope.Body.DOD_DDPO.Att07a;

            // Each sum starts at 0 rather than null, because adding anything to a null decimal?
            // gives null and the total would be lost.
            decimal? E10Sum = 0;
            decimal? E20Sum = 0;
            decimal? E30Sum = 0;
            decimal? E40Sum = 0;
            decimal? E50Sum = 0;
            decimal? E55Sum = 0;
            decimal? E60Sum = 0;
            decimal? E70Sum = 0;
            decimal? E80Sum = 0;

            // Rows 1 to 8, column 0, hold the raw E60 result for each row: index 1 is row N, and
            // indexes 2 to 8 are N1 to N7.
            decimal?[,] calculation = new decimal?[9, 12];

            // E10Sum takes only row N, and E30Sum takes only rows N3 to N1, so the column totals
            // do not all span the same rows.
            E10Sum += NullToZero(att.N.E10);

            E20Sum += NullToZero(att.N7.E20);
            E20Sum += NullToZero(att.N6.E20);
            E20Sum += NullToZero(att.N5.E20);
            E20Sum += NullToZero(att.N4.E20);
            E20Sum += NullToZero(att.N3.E20);
            E20Sum += NullToZero(att.N2.E20);
            E20Sum += NullToZero(att.N1.E20);

            E30Sum += NullToZero(att.N3.E30);
            E30Sum += NullToZero(att.N2.E30);
            E30Sum += NullToZero(att.N1.E30);

            E40Sum += NullToZero(att.N7.E40);
            E40Sum += NullToZero(att.N6.E40);
            E40Sum += NullToZero(att.N5.E40);
            E40Sum += NullToZero(att.N4.E40);
            E40Sum += NullToZero(att.N3.E40);
            E40Sum += NullToZero(att.N2.E40);
            E40Sum += NullToZero(att.N1.E40);

            E50Sum += NullToZero(att.N7.E50);
            E50Sum += NullToZero(att.N6.E50);
            E50Sum += NullToZero(att.N5.E50);
            E50Sum += NullToZero(att.N4.E50);
            E50Sum += NullToZero(att.N3.E50);
            E50Sum += NullToZero(att.N2.E50);
            E50Sum += NullToZero(att.N1.E50);
            E50Sum += NullToZero(att.N.E50);

            E55Sum += NullToZero(att.N7.E55);
            E55Sum += NullToZero(att.N6.E55);
            E55Sum += NullToZero(att.N5.E55);
            E55Sum += NullToZero(att.N4.E55);
            E55Sum += NullToZero(att.N3.E55);
            E55Sum += NullToZero(att.N2.E55);
            E55Sum += NullToZero(att.N1.E55);
            E55Sum += NullToZero(att.N.E55);

            // For example, E10=100, E20=50, E30=200, E40=0, E50=20, E55=10 gives
            // 100+50−200+0+20+10 = −20, and the clamp below then stores 0 in E60.
            calculation[8, 0] = NullToZero(att.N7.E10) + NullToZero(att.N7.E20) - NullToZero(att.N7.E30) + NullToZero(att.N7.E40) + NullToZero(att.N7.E50) + NullToZero(att.N7.E55);
            calculation[7, 0] = NullToZero(att.N6.E10) + NullToZero(att.N6.E20) - NullToZero(att.N6.E30) + NullToZero(att.N6.E40) + NullToZero(att.N6.E50) + NullToZero(att.N6.E55);
            calculation[6, 0] = NullToZero(att.N5.E10) + NullToZero(att.N5.E20) - NullToZero(att.N5.E30) + NullToZero(att.N5.E40) + NullToZero(att.N5.E50) + NullToZero(att.N5.E55);
            calculation[5, 0] = NullToZero(att.N4.E10) + NullToZero(att.N4.E20) - NullToZero(att.N4.E30) + NullToZero(att.N4.E40) + NullToZero(att.N4.E50) + NullToZero(att.N4.E55);
            calculation[4, 0] = NullToZero(att.N3.E10) + NullToZero(att.N3.E20) - NullToZero(att.N3.E30) + NullToZero(att.N3.E40) + NullToZero(att.N3.E50) + NullToZero(att.N3.E55);
            calculation[3, 0] = NullToZero(att.N2.E10) + NullToZero(att.N2.E20) - NullToZero(att.N2.E30) + NullToZero(att.N2.E40) + NullToZero(att.N2.E50) + NullToZero(att.N2.E55);
            calculation[2, 0] = NullToZero(att.N1.E10) + NullToZero(att.N1.E20) - NullToZero(att.N1.E30) + NullToZero(att.N1.E40) + NullToZero(att.N1.E50) + NullToZero(att.N1.E55);
            // Row N adds only E10, E50 and E55; its E20, E30 and E40 values never enter this
            // result.
            calculation[1, 0] = NullToZero(att.N.E10)  + NullToZero(att.N.E50) + NullToZero(att.N.E55);

            // A negative result is stored as 0, so each row's E60 is never below zero; a result of
            // exactly 0 takes the else branch and is stored unchanged.
            if (calculation[8, 0] < 0)
            {
                att.N7.E60 = 0;
            }
            else 
            {
                att.N7.E60 = calculation[8, 0];
            }

            if (calculation[7, 0] < 0)
            {
                att.N6.E60 = 0;
            }
            else
            {
                att.N6.E60 = calculation[7, 0];
            }

            if (calculation[6, 0] < 0)
            {
                att.N5.E60 = 0;
            }
            else
            {
                att.N5.E60 = calculation[6, 0];
            }

            if (calculation[5, 0] < 0)
            {
                att.N4.E60 = 0;
            }
            else
            {
                att.N4.E60 = calculation[5, 0];
            }

            if (calculation[4, 0] < 0)
            {
                att.N3.E60 = 0;
            }
            else
            {
                att.N3.E60 = calculation[4, 0];
            }

            if (calculation[3, 0] < 0)
            {
                att.N2.E60 = 0;
            }
            else
            {
                att.N2.E60 = calculation[3, 0];
            }

            if (calculation[2, 0] < 0)
            {
                att.N1.E60 = 0;
            }
            else
            {
                att.N1.E60 = calculation[2, 0];
            }

            if (calculation[1, 0] < 0)
            {
                att.N.E60 = 0;
            }
            else
            {
                att.N.E60 = calculation[1, 0];
            }

            // E60Sum is summed after the clamping, so it totals the stored, non-negative values
            // rather than the raw results. In the example above, the row contributes 0, not −20.
            E60Sum += NullToZero(att.N7.E60);
            E60Sum += NullToZero(att.N6.E60);
            E60Sum += NullToZero(att.N5.E60);
            E60Sum += NullToZero(att.N4.E60);
            E60Sum += NullToZero(att.N3.E60);
            E60Sum += NullToZero(att.N2.E60);
            E60Sum += NullToZero(att.N1.E60);
            E60Sum += NullToZero(att.N.E60);

            E70Sum += NullToZero(att.N7.E70);
            E70Sum += NullToZero(att.N6.E70);
            E70Sum += NullToZero(att.N5.E70);
            E70Sum += NullToZero(att.N4.E70);
            E70Sum += NullToZero(att.N3.E70);
            E70Sum += NullToZero(att.N2.E70);
            E70Sum += NullToZero(att.N1.E70);
            E70Sum += NullToZero(att.N.E70);

            // E80 is not clamped and can be negative. For example, E60=0 and E70=30 gives −30.
            att.N7.E80 = NullToZero(att.N7.E60) - NullToZero(att.N7.E70);
            att.N6.E80 = NullToZero(att.N6.E60) - NullToZero(att.N6.E70);
            att.N5.E80 = NullToZero(att.N5.E60) - NullToZero(att.N5.E70);
            att.N4.E80 = NullToZero(att.N4.E60) - NullToZero(att.N4.E70);
            att.N3.E80 = NullToZero(att.N3.E60) - NullToZero(att.N3.E70);
            att.N2.E80 = NullToZero(att.N2.E60) - NullToZero(att.N2.E70);
            att.N1.E80 = NullToZero(att.N1.E60) - NullToZero(att.N1.E70);
            att.N.E80 = NullToZero(att.N.E60) - NullToZero(att.N.E70);

            // Because E80 values are not clamped, E80Sum can come out negative even though E60Sum
            // cannot.
            E80Sum += NullToZero(att.N7.E80);
            E80Sum += NullToZero(att.N6.E80);
            E80Sum += NullToZero(att.N5.E80);
            E80Sum += NullToZero(att.N4.E80);
            E80Sum += NullToZero(att.N3.E80);
            E80Sum += NullToZero(att.N2.E80);
            E80Sum += NullToZero(att.N1.E80);
            E80Sum += NullToZero(att.N.E80);

            // The local totals are copied onto att only at the end, replacing whatever sums the
            // object held before.
            att.E10Sum = E10Sum;
            att.E20Sum = E20Sum;
            att.E30Sum = E30Sum;
            att.E40Sum = E40Sum;
            att.E50Sum = E50Sum;
            att.E55Sum = E55Sum;
            att.E60Sum = E60Sum;
            att.E70Sum = E70Sum;
            att.E80Sum = E80Sum;
        }
    }
}
