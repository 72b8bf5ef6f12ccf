/*
 * Fills in the derived fields of the Att05 section of a DOD_DDPO document body, which has nine
 * rows: N8 through N1, and N. It first writes column totals for E10, E20, E30 and E35. Then it
 * computes each row's E40 from those inputs, raising negative results to zero, and totals E40 and
 * E50. Finally it sets each row's E60 as E40 minus E50 and totals that. All results are written
 * back onto the same model object, so later blocks read the E40 values stored by earlier ones, and
 * the order of the blocks matters.
 */
using Quataza.Classes.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V002;

namespace Quataza.Validation.Ddpo.V002
{
    /// <summary>
    /// Overrides CalculateInternal from Calculator; Root and NullToZero come from that base class.
    /// </summary>
    public class Att05Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            // The cast throws InvalidCastException if Root holds any other type, and a null at any
            // step of the path on the next line throws NullReferenceException.
            var root = (Root)Root;
            var model=root.Envelope.Body.DOD_DDPO.Att05;

            // Each accumulator starts at zero and is added to once, so each total is just the sum
            // of its row terms.
            decimal? sumE10=0;
            decimal? sumE20 = 0;
            decimal? sumE30 = 0;
            decimal? sumE35 = 0;

            decimal? sumE50 = 0;
            decimal? sumE60 = 0;
            
            sumE10 += NullToZero(model.N8.E10) +
                      NullToZero(model.N7.E10) +
                      NullToZero(model.N6.E10) +
                      NullToZero(model.N5.E10) +
                      NullToZero(model.N4.E10) +
                      NullToZero(model.N3.E10) +
                      NullToZero(model.N2.E10) +
                      NullToZero(model.N1.E10) +
                      NullToZero(model.N.E10);

            model.E10Sum = sumE10;

            // Row N is left out of the E20 total, unlike the E10 and E30 totals; the E35 and E50
            // totals below leave it out as well.
            sumE20 += NullToZero(model.N8.E20) +
                      NullToZero(model.N7.E20) +
                      NullToZero(model.N6.E20) +
                      NullToZero(model.N5.E20) +
                      NullToZero(model.N4.E20) +
                      NullToZero(model.N3.E20) +
                      NullToZero(model.N2.E20) +
                      NullToZero(model.N1.E20);

            model.E20Sum = sumE20;

            sumE30 += NullToZero(model.N8.E30) +
                      NullToZero(model.N7.E30) +
                      NullToZero(model.N6.E30) +
                      NullToZero(model.N5.E30) +
                      NullToZero(model.N4.E30) +
                      NullToZero(model.N3.E30) +
                      NullToZero(model.N2.E30) +
                      NullToZero(model.N1.E30) +
                      NullToZero(model.N.E30);

            model.E30Sum = sumE30;

            sumE35 += NullToZero(model.N8.E35) +
                      NullToZero(model.N7.E35) +
                      NullToZero(model.N6.E35) +
                      NullToZero(model.N5.E35) +
                      NullToZero(model.N4.E35) +
                      NullToZero(model.N3.E35) +
                      NullToZero(model.N2.E35) +
                      NullToZero(model.N1.E35);

            model.E35Sum = sumE35;

            // For rows N8 through N1, E40 is E10 + E20 + E30 - E35; for example, E10 of 100, E20
            // of 20, E30 of 5 and E35 of 150 give -25, which the checks below store as 0.
            decimal? E40 = 0;
            decimal? E41 = 0;
            decimal? E42 = 0;
            decimal? E43 = 0;
            decimal? E44 = 0;
            decimal? E45 = 0;
            decimal? E46 = 0;
            decimal? E47 = 0;
            decimal? E48 = 0;

            E40 = NullToZero(model.N8.E10) + NullToZero(model.N8.E20) + NullToZero(model.N8.E30) - NullToZero(model.N8.E35);
            E41 = NullToZero(model.N7.E10) + NullToZero(model.N7.E20) + NullToZero(model.N7.E30) - NullToZero(model.N7.E35);
            E42 = NullToZero(model.N6.E10) + NullToZero(model.N6.E20) + NullToZero(model.N6.E30) - NullToZero(model.N6.E35);
            E43 = NullToZero(model.N5.E10) + NullToZero(model.N5.E20) + NullToZero(model.N5.E30) - NullToZero(model.N5.E35);
            E44 = NullToZero(model.N4.E10) + NullToZero(model.N4.E20) + NullToZero(model.N4.E30) - NullToZero(model.N4.E35);
            E45 = NullToZero(model.N3.E10) + NullToZero(model.N3.E20) + NullToZero(model.N3.E30) - NullToZero(model.N3.E35);
            E46 = NullToZero(model.N2.E10) + NullToZero(model.N2.E20) + NullToZero(model.N2.E30) - NullToZero(model.N2.E35);
            E47 = NullToZero(model.N1.E10) + NullToZero(model.N1.E20) + NullToZero(model.N1.E30) - NullToZero(model.N1.E35);
            // Row N uses only E10 and E30, matching its absence from the E20 and E35 totals.
            E48 = NullToZero(model.N.E10) + NullToZero(model.N.E30);

            // Only negative results are clamped to zero; a zero or positive result is stored
            // unchanged on the row's E40.
            if (E40 < 0)
                model.N8.E40 = 0;
            else
                model.N8.E40 = E40;

            if (E41 < 0)
                model.N7.E40 = 0;
            else
                model.N7.E40 = E41;

            if (E42 < 0)
                model.N6.E40 = 0;
            else
                model.N6.E40 = E42;

            if (E43 < 0)
                model.N5.E40 = 0;
            else
                model.N5.E40 = E43;

            if (E44 < 0)
                model.N4.E40 = 0;
            else
                model.N4.E40 = E44;

            if (E45 < 0)
                model.N3.E40 = 0;
            else
                model.N3.E40 = E45;

            if (E46 < 0)
                model.N2.E40 = 0;
            else
                model.N2.E40 = E46;

            if (E47 < 0)
                model.N1.E40 = 0;
            else
                model.N1.E40 = E47;

            if (E48 < 0)
                model.N.E40 = 0;
            else
                model.N.E40 = E48;

            // This must run after all nine E40 assignments, since it reads the stored row values
            // rather than the locals E40 to E48.
            decimal? sumE40 = 0;
            sumE40 += NullToZero(model.N8.E40) +
                      NullToZero(model.N7.E40) +
                      NullToZero(model.N6.E40) +
                      NullToZero(model.N5.E40) +
                      NullToZero(model.N4.E40) +
                      NullToZero(model.N3.E40) +
                      NullToZero(model.N2.E40) +
                      NullToZero(model.N1.E40) +
                      NullToZero(model.N.E40);

            model.E40Sum = sumE40;

            sumE50 += NullToZero(model.N8.E50) +
                      NullToZero(model.N7.E50) +
                      NullToZero(model.N6.E50) +
                      NullToZero(model.N5.E50) +
                      NullToZero(model.N4.E50) +
                      NullToZero(model.N3.E50) +
                      NullToZero(model.N2.E50) +
                      NullToZero(model.N1.E50);

            model.E50Sum = sumE50;

            // E60 is not clamped, so it can go negative: with the clamped E40 of 0 from the
            // example above and an E50 of 10, E60 becomes -10. Row N's E50 is subtracted here even
            // though it is not part of the E50 total.
            model.N8.E60 = NullToZero(model.N8.E40) - NullToZero(model.N8.E50);
            model.N7.E60 = NullToZero(model.N7.E40) - NullToZero(model.N7.E50);
            model.N6.E60 = NullToZero(model.N6.E40) - NullToZero(model.N6.E50);
            model.N5.E60 = NullToZero(model.N5.E40) - NullToZero(model.N5.E50);
            model.N4.E60 = NullToZero(model.N4.E40) - NullToZero(model.N4.E50);
            model.N3.E60 = NullToZero(model.N3.E40) - NullToZero(model.N3.E50);
            model.N2.E60 = NullToZero(model.N2.E40) - NullToZero(model.N2.E50);
            model.N1.E60 = NullToZero(model.N1.E40) - NullToZero(model.N1.E50);
            model.N.E60 = NullToZero(model.N.E40) - NullToZero(model.N.E50);

            // Totals all nine rows, including row N, so E60Sum equals E40Sum minus E50Sum minus
            // row N's E50, not just E40Sum minus E50Sum.
            sumE60 += NullToZero(model.N8.E60) +
                      NullToZero(model.N7.E60) +
                      NullToZero(model.N6.E60) +
                      NullToZero(model.N5.E60) +
                      NullToZero(model.N4.E60) +
                      NullToZero(model.N3.E60) +
                      NullToZero(model.N2.E60) +
                      NullToZero(model.N1.E60) +
                      NullToZero(model.N.E60);

            model.E60Sum = sumE60;
        }

      
    }
}
