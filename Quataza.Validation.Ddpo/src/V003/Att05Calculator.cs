/*
 * Fills in the derived cells of the Att05 attachment in place: the column sums for E10 to E60 and
 * the per-row E40 and E60 cells. It reads the attachment from the document root and first sums the
 * input columns. It then derives each row's E40 from E10, E20, E30 and E35, with negative results
 * clamped to zero, sums E50, and derives E60 as E40 minus E50. Every cell read is passed through
 * NullToZero. The order matters because E40Sum and the E60 cells read E40 values written earlier
 * in the same pass.
 */
using Quataza.Classes.Ddpo.V003;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V003
{
    /// <summary>
    /// Plugs into the Calculator base through CalculateInternal and works on the object graph
    /// exposed by the base's Root property.
    /// </summary>
    public class Att05Calculator : Calculator
    {
        #region Calculator

        /// <summary>
        /// Writes its results straight into the attachment object, so running it twice on the same
        /// data gives the same values as running it once.
        /// </summary>
        protected override void CalculateInternal()
        {
            // The base holds the root under a general type, so it is cast to the V003 Root. Any
            // other root type throws InvalidCastException here.
            Root root = (Root)Root;
            // All reads and writes below go through this single reference, so the changes land in
            // the document itself and not in a copy of the row objects.
            Att05 calculatedValue = root.Envelope.Body.DOD_DDPO.Att05;

            // Resetting an accumulator to this constant is what keeps one column's total from
            // leaking into the next.
            const decimal noValue = 0;

            // footer3 serves as the running accumulator for every column sum and is also reused
            // for the N3 row's E40 value further down.
            decimal? footer3 = noValue;
            decimal? footer4 = noValue;
            decimal? footer5 = noValue;
            decimal? footer6 = noValue;

            // These hold the E40 values for rows N8 to N4, while footer3 to footer6 hold rows N3,
            // N2, N1 and N.
            decimal? footer8 = noValue;
            decimal? footer9 = noValue;
            decimal? footer10 = noValue;
            decimal? footer11 = noValue;
            decimal? footer12 = noValue;

            // The E10 column sum covers all nine rows, including row N.
            footer3 += NullToZero(calculatedValue.N8.E10);
            footer3 += NullToZero(calculatedValue.N7.E10);
            footer3 += NullToZero(calculatedValue.N6.E10);
            footer3 += NullToZero(calculatedValue.N5.E10);
            footer3 += NullToZero(calculatedValue.N4.E10);
            footer3 += NullToZero(calculatedValue.N3.E10);
            footer3 += NullToZero(calculatedValue.N2.E10);
            footer3 += NullToZero(calculatedValue.N1.E10);
            footer3 += NullToZero(calculatedValue.N.E10);
            // E10Sum must be stored before the accumulator is reset on the next line.
            calculatedValue.E10Sum = footer3;

            footer3 = noValue;
            // The E20 sum stops at N1, so any value in N.E20 is left out of E20Sum.
            footer3 += NullToZero(calculatedValue.N8.E20);
            footer3 += NullToZero(calculatedValue.N7.E20);
            footer3 += NullToZero(calculatedValue.N6.E20);
            footer3 += NullToZero(calculatedValue.N5.E20);
            footer3 += NullToZero(calculatedValue.N4.E20);
            footer3 += NullToZero(calculatedValue.N3.E20);
            footer3 += NullToZero(calculatedValue.N2.E20);
            footer3 += NullToZero(calculatedValue.N1.E20);
            // Like E20Sum, this total covers rows N8 to N1 only.
            calculatedValue.E20Sum = footer3;

            footer3 = noValue;
            footer3 += NullToZero(calculatedValue.N8.E30);
            footer3 += NullToZero(calculatedValue.N7.E30);
            footer3 += NullToZero(calculatedValue.N6.E30);
            footer3 += NullToZero(calculatedValue.N5.E30);
            footer3 += NullToZero(calculatedValue.N4.E30);
            footer3 += NullToZero(calculatedValue.N3.E30);
            footer3 += NullToZero(calculatedValue.N2.E30);
            footer3 += NullToZero(calculatedValue.N1.E30);
            footer3 += NullToZero(calculatedValue.N.E30);
            // The E30 sum includes row N, the same as E10.
            calculatedValue.E30Sum = footer3;

            footer3 = noValue;
            footer3 += NullToZero(calculatedValue.N8.E35);
            footer3 += NullToZero(calculatedValue.N7.E35);
            footer3 += NullToZero(calculatedValue.N6.E35);
            footer3 += NullToZero(calculatedValue.N5.E35);
            footer3 += NullToZero(calculatedValue.N4.E35);
            footer3 += NullToZero(calculatedValue.N3.E35);
            footer3 += NullToZero(calculatedValue.N2.E35);
            footer3 += NullToZero(calculatedValue.N1.E35);
            // E35Sum is stored before footer3 is taken over for the N3 row's E40 value below.
            calculatedValue.E35Sum = footer3;

            #region E40 celler

            // Beregn E40-celler: Feltberegn
            footer8 = noValue;
            // These resets are overwritten by the assignments that follow.
            footer9 = noValue;
            footer10 = noValue;
            footer11 = noValue;
            footer12 = noValue;

            // A row's E40 is E10 + E20 + E30 − E35. For example, E10 = 100, E20 = 50, E30 = 0 and
            // E35 = 200 give −50, which the clamp below turns into 0.
            footer8 = NullToZero(calculatedValue.N8.E10) + NullToZero(calculatedValue.N8.E20) +
                      NullToZero(calculatedValue.N8.E30) - NullToZero(calculatedValue.N8.E35);

            footer9 = NullToZero(calculatedValue.N7.E10) + NullToZero(calculatedValue.N7.E20) +
                      NullToZero(calculatedValue.N7.E30) - NullToZero(calculatedValue.N7.E35);

            footer10 = NullToZero(calculatedValue.N6.E10) + NullToZero(calculatedValue.N6.E20) +
                       NullToZero(calculatedValue.N6.E30) - NullToZero(calculatedValue.N6.E35);

            footer11 = NullToZero(calculatedValue.N5.E10) + NullToZero(calculatedValue.N5.E20) +
                       NullToZero(calculatedValue.N5.E30) - NullToZero(calculatedValue.N5.E35);

            footer12 = NullToZero(calculatedValue.N4.E10) + NullToZero(calculatedValue.N4.E20) +
                       NullToZero(calculatedValue.N4.E30) - NullToZero(calculatedValue.N4.E35);

            // footer3 now holds row N3's E40 value instead of a column sum.
            footer3 = NullToZero(calculatedValue.N3.E10) + NullToZero(calculatedValue.N3.E20) +
                      NullToZero(calculatedValue.N3.E30) - NullToZero(calculatedValue.N3.E35);

            footer4 = NullToZero(calculatedValue.N2.E10) + NullToZero(calculatedValue.N2.E20) +
                      NullToZero(calculatedValue.N2.E30) - NullToZero(calculatedValue.N2.E35);

            footer5 = NullToZero(calculatedValue.N1.E10) + NullToZero(calculatedValue.N1.E20) +
                      NullToZero(calculatedValue.N1.E30) - NullToZero(calculatedValue.N1.E35);

            // Row N uses only E10 + E30, so any values in N.E20 and N.E35 have no effect on its
            // E40. This matches how those two columns' sums leave out row N.
            footer6 = NullToZero(calculatedValue.N.E10) + NullToZero(calculatedValue.N.E30);

            // Negative værdier sættes til 0:
            if (footer8 < 0)
            {
                // The clamp means an E40 cell is never negative. With the decimal? comparison, a
                // null value would test false and be copied unchanged.
                calculatedValue.N8.E40 = 0;
            }
            else
            {
                calculatedValue.N8.E40 = footer8;
            }

            if (footer9 < 0)
            {
                calculatedValue.N7.E40 = 0;
            }
            else
            {
                calculatedValue.N7.E40 = footer9;
            }

            if (footer10 < 0)
            {
                calculatedValue.N6.E40 = 0;
            }
            else
            {
                calculatedValue.N6.E40 = footer10;
            }

            if (footer11 < 0)
            {
                calculatedValue.N5.E40 = 0;
            }
            else
            {
                calculatedValue.N5.E40 = footer11;
            }

            if (footer12 < 0)
            {
                calculatedValue.N4.E40 = 0;
            }
            else
            {
                calculatedValue.N4.E40 = footer12;
            }

            // The N3 check reads footer3, which was set by the row calculation above and not by a
            // column sum.
            if (footer3 < 0)
            {
                calculatedValue.N3.E40 = 0;
            }
            else
            {
                calculatedValue.N3.E40 = footer3;
            }

            if (footer4 < 0)
            {
                calculatedValue.N2.E40 = 0;
            }
            else
            {
                calculatedValue.N2.E40 = footer4;
            }

            if (footer5 < 0)
            {
                calculatedValue.N1.E40 = 0;
            }
            else
            {
                calculatedValue.N1.E40 = footer5;
            }

            if (footer6 < 0)
            {
                calculatedValue.N.E40 = 0;
            }
            else
            {
                calculatedValue.N.E40 = footer6;
            }

            // The E40 sum reads back the clamped cells just written, not the raw footer values, so
            // negative row results count as zero here.
            footer3 = noValue;
            footer3 += NullToZero(calculatedValue.N8.E40);
            footer3 += NullToZero(calculatedValue.N7.E40);
            footer3 += NullToZero(calculatedValue.N6.E40);
            footer3 += NullToZero(calculatedValue.N5.E40);
            footer3 += NullToZero(calculatedValue.N4.E40);
            footer3 += NullToZero(calculatedValue.N3.E40);
            footer3 += NullToZero(calculatedValue.N2.E40);
            footer3 += NullToZero(calculatedValue.N1.E40);
            footer3 += NullToZero(calculatedValue.N.E40);
            // E40Sum covers all nine rows, including row N.
            calculatedValue.E40Sum = footer3;

            #endregion

            #region E50 celler

            // E50 cells are inputs and are only totalled here. The sum covers rows N8 to N1.
            footer3 = noValue;
            footer3 += NullToZero(calculatedValue.N8.E50);
            footer3 += NullToZero(calculatedValue.N7.E50);
            footer3 += NullToZero(calculatedValue.N6.E50);
            footer3 += NullToZero(calculatedValue.N5.E50);
            footer3 += NullToZero(calculatedValue.N4.E50);
            footer3 += NullToZero(calculatedValue.N3.E50);
            footer3 += NullToZero(calculatedValue.N2.E50);
            footer3 += NullToZero(calculatedValue.N1.E50);
            // Row N's E50 is not part of E50Sum, but it is still subtracted in N.E60 below.
            calculatedValue.E50Sum = footer3;

            #endregion

            #region E60 celler

            // Beregn E60-celler:
            calculatedValue.N8.E60 = NullToZero(calculatedValue.N8.E40) - NullToZero(calculatedValue.N8.E50);
            // E60 is E40 minus E50 and is not clamped, so it can be negative. For example, E40 = 0
            // and E50 = 30 give −30. This step must follow the E40 section, because it reads the
            // clamped E40 values.
            calculatedValue.N7.E60 = NullToZero(calculatedValue.N7.E40) - NullToZero(calculatedValue.N7.E50);
            calculatedValue.N6.E60 = NullToZero(calculatedValue.N6.E40) - NullToZero(calculatedValue.N6.E50);
            calculatedValue.N5.E60 = NullToZero(calculatedValue.N5.E40) - NullToZero(calculatedValue.N5.E50);
            calculatedValue.N4.E60 = NullToZero(calculatedValue.N4.E40) - NullToZero(calculatedValue.N4.E50);
            calculatedValue.N3.E60 = NullToZero(calculatedValue.N3.E40) - NullToZero(calculatedValue.N3.E50);
            calculatedValue.N2.E60 = NullToZero(calculatedValue.N2.E40) - NullToZero(calculatedValue.N2.E50);
            calculatedValue.N1.E60 = NullToZero(calculatedValue.N1.E40) - NullToZero(calculatedValue.N1.E50);
            // Row N uses its own E50 here, even though E50Sum excludes it.
            calculatedValue.N.E60 = NullToZero(calculatedValue.N.E40) - NullToZero(calculatedValue.N.E50);

            // The E60 sum includes row N and any negative row values.
            footer3 = noValue;
            footer3 += NullToZero(calculatedValue.N8.E60);
            footer3 += NullToZero(calculatedValue.N7.E60);
            footer3 += NullToZero(calculatedValue.N6.E60);
            footer3 += NullToZero(calculatedValue.N5.E60);
            footer3 += NullToZero(calculatedValue.N4.E60);
            footer3 += NullToZero(calculatedValue.N3.E60);
            footer3 += NullToZero(calculatedValue.N2.E60);
            footer3 += NullToZero(calculatedValue.N1.E60);
            footer3 += NullToZero(calculatedValue.N.E60);
            // Decimal arithmetic throws OverflowException instead of wrapping if any of these sums
            // goes beyond the decimal range.
            calculatedValue.E60Sum = footer3;

            #endregion E60 celler
        }

        #endregion Calculator

    }
}
