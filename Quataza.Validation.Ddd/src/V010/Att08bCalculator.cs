/*
 * Fills the derived totals of attachment 08b from its period rows N5 through N, treating every
 * missing amount as zero. Each row's E50 is E20 + E30 + E40, floored at zero, and each row's E70
 * is that E50 minus the row's E60. Alongside the rows it writes a column total for E20, E30, E40,
 * E50, E60 and E70. The order of steps matters: every row's E50 must be set before E50Sum and the
 * E70 values are computed from it, and every E70 before E70Sum.
 */
using Quataza.Classes.Ddd.V010;
using Quataza.Validations.Common;
using Quataza.Common;

namespace Quataza.Validation.Ddd.V010
{
    internal class Att08bCalculator : Calculator
    {
        /// <summary>
        /// Reads the document through the inherited Root, which must be this version's Root type or
        /// the cast throws.
        /// </summary>
        protected override void CalculateInternal()
        {
            var root = (Root)Root;

            var att = root.Envelope.Body.DDD_DDD.Att08b;

            // Each total is reset before the += so that running the calculation again replaces the
            // old result instead of adding onto it.
            att.E20Sum = 0;
            att.E20Sum += NullToZero(att.N5.E20) +
                          NullToZero(att.N4.E20) +
                          NullToZero(att.N3.E20) +
                          NullToZero(att.N2.E20) +
                          NullToZero(att.N1.E20);

            att.E30Sum = 0;
            att.E30Sum += NullToZero(att.N5.E30) +
                          NullToZero(att.N4.E30) +
                          NullToZero(att.N3.E30) +
                          NullToZero(att.N2.E30) +
                          NullToZero(att.N1.E30);

            att.E40Sum = 0;
            att.E40Sum += NullToZero(att.N5.E40) +
                          NullToZero(att.N4.E40) +
                          NullToZero(att.N3.E40) +
                          NullToZero(att.N2.E40) +
                          NullToZero(att.N1.E40) +                          
                          NullToZero(att.N.E40);

            // Per row, negative sums are clamped to zero; e.g. E20 100, E30 -150, E40 20 gives
            // -30, stored as E50 = 0.
            decimal? sum;
            sum = NullToZero(att.N5.E20) + NullToZero(att.N5.E30) + NullToZero(att.N5.E40);
            if (sum < 0)
                att.N5.E50 = 0;
            else
                att.N5.E50 = sum;
            sum = NullToZero(att.N4.E20) + NullToZero(att.N4.E30) + NullToZero(att.N4.E40);
            if (sum < 0)
                att.N4.E50 = 0;
            else          
                att.N4.E50 = sum;
            sum = NullToZero(att.N3.E20) + NullToZero(att.N3.E30) + NullToZero(att.N3.E40);
            if (sum < 0)
                att.N3.E50 = 0;
            else          
                att.N3.E50 = sum;
            sum = NullToZero(att.N2.E20) + NullToZero(att.N2.E30) + NullToZero(att.N2.E40);
            if (sum < 0)
                att.N2.E50 = 0;
            else          
                att.N2.E50 = sum;
            sum = NullToZero(att.N1.E20) + NullToZero(att.N1.E30) + NullToZero(att.N1.E40);
            if (sum < 0)
                att.N1.E50 = 0;
            else         
                att.N1.E50 = sum;
            sum = NullToZero(att.N.E20) + NullToZero(att.N.E30) + NullToZero(att.N.E40);
            if (sum < 0)
                att.N.E50 = 0;
            else          
                att.N.E50 = sum;
            
            // Runs only after all six row E50 values exist, so it adds the clamped values, not the
            // raw column inputs.
            att.E50Sum = 0.0m;
            att.E50Sum += NullToZero(att.N5.E50) +
                          NullToZero(att.N4.E50) +
                          NullToZero(att.N3.E50) +
                          NullToZero(att.N2.E50) +
                          NullToZero(att.N1.E50) +
                          NullToZero(att.N.E50);

            att.E60Sum = 0;
            att.E60Sum += NullToZero(att.N5.E60) +
                          NullToZero(att.N4.E60) +
                          NullToZero(att.N3.E60) +
                          NullToZero(att.N2.E60) +
                          NullToZero(att.N1.E60) +
                          NullToZero(att.N.E60);

            // E70 is not clamped, so using more than is available leaves a negative remainder;
            // e.g. E50 50 and E60 80 give E70 -30, which the validator's negative check reports.
            att.N5.E70 = NullToZero(att.N5.E50) - NullToZero(att.N5.E60);
            att.N4.E70 = NullToZero(att.N4.E50) - NullToZero(att.N4.E60);
            att.N3.E70 = NullToZero(att.N3.E50) - NullToZero(att.N3.E60);
            att.N2.E70 = NullToZero(att.N2.E50) - NullToZero(att.N2.E60);
            att.N1.E70 = NullToZero(att.N1.E50) - NullToZero(att.N1.E60);
            att.N.E70 =  NullToZero(att.N.E50) - NullToZero(att.N.E60);
               
            att.E70Sum = 0.0m;
            att.E70Sum += NullToZero(att.N5.E70) + 
                          NullToZero(att.N4.E70) + 
                          NullToZero(att.N3.E70) + 
                          NullToZero(att.N2.E70) + 
                          NullToZero(att.N1.E70) +
                          NullToZero(att.N.E70);
        }
    }
}
