using Quataza.Classes.Ddpo.V004;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V004
{
    /// <summary>
    /// Fills in the derived fields of the Att07a section in place: per-row totals across the N7…N1
    /// and N columns, and the E60 and E80 values for each column, all written back onto the same
    /// objects they are read from.
    /// </summary>
    internal class Att07aCalculator : Calculator
    {
        /// <summary>
        /// The steps depend on each other in order. Column E60 values are computed from rows
        /// E10–E55 before E60Sum reads them. E80 is then derived from those stored E60 values and
        /// E70, and E80Sum is taken last, so moving a block earlier would make it read values that
        /// have not been assigned yet.
        /// </summary>
        protected override void CalculateInternal()
        {
            // A direct cast, so a Root of any other type throws InvalidCastException here rather
            // than yielding null.
            var root = (Root)Root;

            // Nothing in the chain is null-checked, and the N and N1–N7 column objects are
            // dereferenced below without checks, so a missing section throws
            // NullReferenceException.
            var Att07a = root.Envelope.Body.DOD_DDPO.Att07a;
            // The accumulators start at 0 rather than null because lifted decimal? addition
            // returns null if either operand is null, which would turn the whole sum into null.
            decimal? E10Sum = 0;
            decimal? E20Sum = 0;
            decimal? E30Sum = 0;
            decimal? E40Sum = 0;
            decimal? E50Sum = 0;
            decimal? E55Sum = 0;
            decimal? E60Sum = 0;
            decimal? E70Sum = 0;
            decimal? E80Sum = 0;
            decimal? E60Test;
            decimal? E70Test;
            decimal? E80Test1;
            decimal? E80Test2;
            decimal? E80Test3;
            decimal? E80Test4;
            decimal? E80Test5;
            decimal? E80Test6;


            // E10Sum takes only the N column. The E10 values of N1–N7 feed the per-column E60
            // calculations below but are not totalled here.
            E10Sum += NullToZero(Att07a.N.E10);
            Att07a.E10Sum = E10Sum;
            E20Sum += NullToZero(Att07a.N7.E20);
            E20Sum += NullToZero(Att07a.N6.E20);
            E20Sum += NullToZero(Att07a.N5.E20);
            E20Sum += NullToZero(Att07a.N4.E20);
            E20Sum += NullToZero(Att07a.N3.E20);
            E20Sum += NullToZero(Att07a.N2.E20);
            E20Sum += NullToZero(Att07a.N1.E20);
            Att07a.E20Sum = E20Sum;
            // E30Sum covers only columns N3, N2 and N1, unlike the seven-column E20 and E40
            // totals.
            E30Sum += NullToZero(Att07a.N3.E30);
            E30Sum += NullToZero(Att07a.N2.E30);
            E30Sum += NullToZero(Att07a.N1.E30);
            Att07a.E30Sum = E30Sum;
            E40Sum += NullToZero(Att07a.N7.E40);
            E40Sum += NullToZero(Att07a.N6.E40);
            E40Sum += NullToZero(Att07a.N5.E40);
            E40Sum += NullToZero(Att07a.N4.E40);
            E40Sum += NullToZero(Att07a.N3.E40);
            E40Sum += NullToZero(Att07a.N2.E40);
            E40Sum += NullToZero(Att07a.N1.E40);
            Att07a.E40Sum = E40Sum;
            E50Sum += NullToZero(Att07a.N7.E50);
            E50Sum += NullToZero(Att07a.N6.E50);
            E50Sum += NullToZero(Att07a.N5.E50);
            E50Sum += NullToZero(Att07a.N4.E50);
            E50Sum += NullToZero(Att07a.N3.E50);
            E50Sum += NullToZero(Att07a.N2.E50);
            E50Sum += NullToZero(Att07a.N1.E50);
            // E50 and E55 are the only input rows here whose totals include the N column alongside
            // N7–N1.
            E50Sum += NullToZero(Att07a.N.E50);
            Att07a.E50Sum = E50Sum;
            E55Sum += NullToZero(Att07a.N7.E55);
            E55Sum += NullToZero(Att07a.N6.E55);
            E55Sum += NullToZero(Att07a.N5.E55);
            E55Sum += NullToZero(Att07a.N4.E55);
            E55Sum += NullToZero(Att07a.N3.E55);
            E55Sum += NullToZero(Att07a.N2.E55);
            E55Sum += NullToZero(Att07a.N1.E55);
            E55Sum += NullToZero(Att07a.N.E55);
            Att07a.E55Sum = E55Sum;



            // Column balance: E10 + E20 − E30 + E40 + E50 + E55, with E30 the only subtracted
            // term. For example, 100 + 20 − 50 + 0 + 10 + 5 gives 85.
            E60Test = NullToZero(Att07a.N7.E10) + NullToZero(Att07a.N7.E20) - NullToZero(Att07a.N7.E30) +
                NullToZero(Att07a.N7.E40) + NullToZero(Att07a.N7.E50) + NullToZero(Att07a.N7.E55);
            E70Test = NullToZero(Att07a.N6.E10) + NullToZero(Att07a.N6.E20) - NullToZero(Att07a.N6.E30) +
                NullToZero(Att07a.N6.E40) + NullToZero(Att07a.N6.E50) + NullToZero(Att07a.N6.E55);
            E80Test1 = NullToZero(Att07a.N5.E10) + NullToZero(Att07a.N5.E20) - NullToZero(Att07a.N5.E30) +
                NullToZero(Att07a.N5.E40) + NullToZero(Att07a.N5.E50) + NullToZero(Att07a.N5.E55);
            E80Test2 = NullToZero(Att07a.N4.E10) + NullToZero(Att07a.N4.E20) - NullToZero(Att07a.N4.E30) +
                NullToZero(Att07a.N4.E40) + NullToZero(Att07a.N4.E50) + NullToZero(Att07a.N4.E55);
            E80Test3 = NullToZero(Att07a.N3.E10) + NullToZero(Att07a.N3.E20) - NullToZero(Att07a.N3.E30) +
                NullToZero(Att07a.N3.E40) + NullToZero(Att07a.N3.E50) + NullToZero(Att07a.N3.E55);
            E80Test4 = NullToZero(Att07a.N2.E10) + NullToZero(Att07a.N2.E20) - NullToZero(Att07a.N2.E30) +
                NullToZero(Att07a.N2.E40) + NullToZero(Att07a.N2.E50) + NullToZero(Att07a.N2.E55);
            E80Test5 = NullToZero(Att07a.N1.E10) + NullToZero(Att07a.N1.E20) - NullToZero(Att07a.N1.E30) +
                NullToZero(Att07a.N1.E40) + NullToZero(Att07a.N1.E50) + NullToZero(Att07a.N1.E55);
            // The N column uses only E10, E50 and E55, with no E20, E30 or E40 terms.
            E80Test6 = NullToZero(Att07a.N.E10) + NullToZero(Att07a.N.E50) + NullToZero(Att07a.N.E55);

            // Negative balances are clamped to zero before being stored as E60. For example, E10 =
            // 10 with E30 = 40 and the rest empty gives −30, so E60 becomes 0.
            if (E60Test < 0)
                Att07a.N7.E60 = 0;
            else
                Att07a.N7.E60 = E60Test;
            if (E70Test < 0)
                Att07a.N6.E60 = 0;
            else
                Att07a.N6.E60 = E70Test;
            if (E80Test1 < 0)
                Att07a.N5.E60 = 0;
            else
                Att07a.N5.E60 = E80Test1;
            if (E80Test2 < 0)
                Att07a.N4.E60 = 0;
            else
                Att07a.N4.E60 = E80Test2;
            if (E80Test3 < 0)
                Att07a.N3.E60 = 0;
            else
                Att07a.N3.E60 = E80Test3;
            if (E80Test4 < 0)
                Att07a.N2.E60 = 0;
            else
                Att07a.N2.E60 = E80Test4;
            if (E80Test5 < 0)
                Att07a.N1.E60 = 0;
            else
                Att07a.N1.E60 = E80Test5;
            if (E80Test6 < 0)
                Att07a.N.E60 = 0;
            else
                Att07a.N.E60 = E80Test6;

            // Sums the already-clamped column values, which differs from clamping the total.
            // Columns at 85 and −30 contribute 85 + 0 = 85, not 55.
            E60Sum += NullToZero(Att07a.N7.E60);
            E60Sum += NullToZero(Att07a.N6.E60);
            E60Sum += NullToZero(Att07a.N5.E60);
            E60Sum += NullToZero(Att07a.N4.E60);
            E60Sum += NullToZero(Att07a.N3.E60);
            E60Sum += NullToZero(Att07a.N2.E60);
            E60Sum += NullToZero(Att07a.N1.E60);
            E60Sum += NullToZero(Att07a.N.E60);
            Att07a.E60Sum = E60Sum;

            // E70 is read as entered. This method does not compute it; it only totals it and uses
            // it for E80.
            E70Sum += NullToZero(Att07a.N7.E70);
            E70Sum += NullToZero(Att07a.N6.E70);
            E70Sum += NullToZero(Att07a.N5.E70);
            E70Sum += NullToZero(Att07a.N4.E70);
            E70Sum += NullToZero(Att07a.N3.E70);
            E70Sum += NullToZero(Att07a.N2.E70);
            E70Sum += NullToZero(Att07a.N1.E70);
            E70Sum += NullToZero(Att07a.N.E70);
            Att07a.E70Sum = E70Sum;

            // E80 is not clamped, so it can be negative. For example, E60 = 85 and E70 = 100 gives
            // −15.
            Att07a.N7.E80 = NullToZero(Att07a.N7.E60) - NullToZero(Att07a.N7.E70);
            Att07a.N6.E80 = NullToZero(Att07a.N6.E60) - NullToZero(Att07a.N6.E70);
            Att07a.N5.E80 = NullToZero(Att07a.N5.E60) - NullToZero(Att07a.N5.E70);
            Att07a.N4.E80 = NullToZero(Att07a.N4.E60) - NullToZero(Att07a.N4.E70);
            Att07a.N3.E80 = NullToZero(Att07a.N3.E60) - NullToZero(Att07a.N3.E70);
            Att07a.N2.E80 = NullToZero(Att07a.N2.E60) - NullToZero(Att07a.N2.E70);
            Att07a.N1.E80 = NullToZero(Att07a.N1.E60) - NullToZero(Att07a.N1.E70);
            Att07a.N.E80 = NullToZero(Att07a.N.E60) - NullToZero(Att07a.N.E70);

            // E80Sum is the signed total of the column E80 values, so negative columns reduce it.
            E80Sum += NullToZero(Att07a.N7.E80);
            E80Sum += NullToZero(Att07a.N6.E80);
            E80Sum += NullToZero(Att07a.N5.E80);
            E80Sum += NullToZero(Att07a.N4.E80);
            E80Sum += NullToZero(Att07a.N3.E80);
            E80Sum += NullToZero(Att07a.N2.E80);
            E80Sum += NullToZero(Att07a.N1.E80);
            E80Sum += NullToZero(Att07a.N.E80);
            Att07a.E80Sum = E80Sum;
        }
    }
}
