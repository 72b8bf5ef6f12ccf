/*
 * Derives the computed columns of the Att07a section of a V009 Ddpo document and writes them back
 * onto that same model. Each input is passed through NullToZero before use. The order matters: the
 * E10 to E55 column totals come first, then each row group's E60 is computed and floored at zero.
 * E60Sum and E80 then read those stored E60 values, and E80Sum totals the resulting E80 values.
 * Each row group from N7 down to N1, plus N, is treated alike except where the comments below note
 * otherwise.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V009;

namespace Quataza.Validation.Ddpo.V009
{
    internal class Att07aCalculator : Quataza.Validations.Common.Calculator
    {
        /// <summary>
        /// Runs as a single pass with no return value, so every result exists only as a property
        /// set on the model.
        /// </summary>
        protected override void CalculateInternal()
        {
            // The base Root is cast to the V009 Root type, so a root of any other type fails here
            // before anything is written.
            Root root = (Root)Root;
            Att07a model = root.Envelope.Body.DOD_DDPO.Att07a;

            // Every total starts at zero rather than null, so a section with no entered values
            // still gets 0 in each Sum property.
            decimal? E10Sum = 0;
            decimal? E20Sum = 0;
            decimal? E30Sum = 0;
            decimal? E40Sum = 0;
            decimal? E50Sum = 0;
            decimal? E55Sum = 0;
            decimal? E60Sum = 0;
            decimal? E70Sum = 0;
            decimal? E80Sum = 0;

            // E10Sum reads only the N group, so E10 values entered in N7 through N1 are left out
            // of this total even though they feed E60 below.
            E10Sum += NullToZero(model.N.E10);
            model.E10Sum = E10Sum;
            // E20Sum covers N7 through N1 but not N.
            E20Sum += NullToZero(model.N7.E20);
            E20Sum += NullToZero(model.N6.E20);
            E20Sum += NullToZero(model.N5.E20);
            E20Sum += NullToZero(model.N4.E20);
            E20Sum += NullToZero(model.N3.E20);
            E20Sum += NullToZero(model.N2.E20);
            E20Sum += NullToZero(model.N1.E20);
            model.E20Sum = E20Sum;
            // E30Sum covers only N3, N2 and N1, while E60 below subtracts E30 for all seven groups
            // N7 through N1.
            E30Sum += NullToZero(model.N3.E30);
            E30Sum += NullToZero(model.N2.E30);
            E30Sum += NullToZero(model.N1.E30);
            model.E30Sum = E30Sum;
            E40Sum += NullToZero(model.N7.E40);
            E40Sum += NullToZero(model.N6.E40);
            E40Sum += NullToZero(model.N5.E40);
            E40Sum += NullToZero(model.N4.E40);
            E40Sum += NullToZero(model.N3.E40);
            E40Sum += NullToZero(model.N2.E40);
            E40Sum += NullToZero(model.N1.E40);
            model.E40Sum = E40Sum;
            // E50 and E55 are the first totals that include N alongside N7 through N1.
            E50Sum += NullToZero(model.N7.E50);
            E50Sum += NullToZero(model.N6.E50);
            E50Sum += NullToZero(model.N5.E50);
            E50Sum += NullToZero(model.N4.E50);
            E50Sum += NullToZero(model.N3.E50);
            E50Sum += NullToZero(model.N2.E50);
            E50Sum += NullToZero(model.N1.E50);
            E50Sum += NullToZero(model.N.E50);
            model.E50Sum = E50Sum;
            E55Sum += NullToZero(model.N7.E55);
            E55Sum += NullToZero(model.N6.E55);
            E55Sum += NullToZero(model.N5.E55);
            E55Sum += NullToZero(model.N4.E55);
            E55Sum += NullToZero(model.N3.E55);
            E55Sum += NullToZero(model.N2.E55);
            E55Sum += NullToZero(model.N1.E55);
            E55Sum += NullToZero(model.N.E55);
            model.E55Sum = E55Sum;

            // E60
            decimal? N7E60 = NullToZero(model.N7.E10) + NullToZero(model.N7.E20) - NullToZero(model.N7.E30) + NullToZero(model.N7.E40) + NullToZero(model.N7.E50) + NullToZero(model.N7.E55);
            // N6 through N1 use the same formula as N7: E10 + E20 - E30 + E40 + E50 + E55.
            decimal? N6E60 = NullToZero(model.N6.E10) + NullToZero(model.N6.E20) - NullToZero(model.N6.E30) + NullToZero(model.N6.E40) + NullToZero(model.N6.E50) + NullToZero(model.N6.E55);
            decimal? N5E60 = NullToZero(model.N5.E10) + NullToZero(model.N5.E20) - NullToZero(model.N5.E30) + NullToZero(model.N5.E40) + NullToZero(model.N5.E50) + NullToZero(model.N5.E55);
            decimal? N4E60 = NullToZero(model.N4.E10) + NullToZero(model.N4.E20) - NullToZero(model.N4.E30) + NullToZero(model.N4.E40) + NullToZero(model.N4.E50) + NullToZero(model.N4.E55);
            decimal? N3E60 = NullToZero(model.N3.E10) + NullToZero(model.N3.E20) - NullToZero(model.N3.E30) + NullToZero(model.N3.E40) + NullToZero(model.N3.E50) + NullToZero(model.N3.E55);
            decimal? N2E60 = NullToZero(model.N2.E10) + NullToZero(model.N2.E20) - NullToZero(model.N2.E30) + NullToZero(model.N2.E40) + NullToZero(model.N2.E50) + NullToZero(model.N2.E55);
            decimal? N1E60 = NullToZero(model.N1.E10) + NullToZero(model.N1.E20) - NullToZero(model.N1.E30) + NullToZero(model.N1.E40) + NullToZero(model.N1.E50) + NullToZero(model.N1.E55);
            // For N the formula drops E20, E30 and E40, keeping only E10 + E50 + E55.
            decimal? NE60 = NullToZero(model.N.E10) + NullToZero(model.N.E50) + NullToZero(model.N.E55);

            // A negative E60 is stored as 0. For example, with E10=100, E20=50, E30=200, E40=0,
            // E50=10 and E55=0, the result is -40, so 0 is written. A zero or positive value is
            // stored as is.
            if ((N7E60 < 0) && N7E60 != null)
                model.N7.E60 = 0;
            else
                model.N7.E60 = N7E60;
            if ((N6E60 < 0) && N6E60 != null)
                model.N6.E60 = 0;
            else
                model.N6.E60 = N6E60;
            if ((N5E60 < 0) && N5E60 != null)
                model.N5.E60 = 0;
            else
                model.N5.E60 = N5E60;
            if ((N4E60 < 0) && N4E60 != null)
                model.N4.E60 = 0;
            else
                model.N4.E60 = N4E60;
            if ((N3E60 < 0) && N3E60 != null)
                model.N3.E60 = 0;
            else
                model.N3.E60 = N3E60;
            if ((N2E60 < 0) && N2E60 != null)
                model.N2.E60 = 0;
            else
                model.N2.E60 = N2E60;
            if ((N1E60 < 0) && N1E60 != null)
                model.N1.E60 = 0;
            else
                model.N1.E60 = N1E60;
            if ((NE60 < 0) && NE60 != null)
                model.N.E60 = 0;
            else
                model.N.E60 = NE60;

            // This total reads back the E60 values just stored, so it sums the floored figures and
            // must run after the assignments above.
            E60Sum += NullToZero(model.N7.E60);
            E60Sum += NullToZero(model.N6.E60);
            E60Sum += NullToZero(model.N5.E60);
            E60Sum += NullToZero(model.N4.E60);
            E60Sum += NullToZero(model.N3.E60);
            E60Sum += NullToZero(model.N2.E60);
            E60Sum += NullToZero(model.N1.E60);
            E60Sum += NullToZero(model.N.E60);
            model.E60Sum = E60Sum;

            // E70 is only read here and never computed, so E70Sum is a plain total of the entered
            // values.
            E70Sum += NullToZero(model.N7.E70);
            E70Sum += NullToZero(model.N6.E70);
            E70Sum += NullToZero(model.N5.E70);
            E70Sum += NullToZero(model.N4.E70);
            E70Sum += NullToZero(model.N3.E70);
            E70Sum += NullToZero(model.N2.E70);
            E70Sum += NullToZero(model.N1.E70);
            E70Sum += NullToZero(model.N.E70);
            model.E70Sum = E70Sum;

            // E80 uses the floored E60 and is not floored itself. Continuing the example with
            // E70=5, E80 = 0 - 5 = -5.
            model.N7.E80 = (NullToZero(model.N7.E60)) - (NullToZero(model.N7.E70));
            model.N6.E80 = (NullToZero(model.N6.E60)) - (NullToZero(model.N6.E70));
            model.N5.E80 = (NullToZero(model.N5.E60)) - (NullToZero(model.N5.E70));
            model.N4.E80 = (NullToZero(model.N4.E60)) - (NullToZero(model.N4.E70));
            model.N3.E80 = (NullToZero(model.N3.E60)) - (NullToZero(model.N3.E70));
            model.N2.E80 = (NullToZero(model.N2.E60)) - (NullToZero(model.N2.E70));
            model.N1.E80 = (NullToZero(model.N1.E60)) - (NullToZero(model.N1.E70));
            model.N.E80 = (NullToZero(model.N.E60)) - (NullToZero(model.N.E70));

            // E80Sum adds the E80 values including any negatives, so it can be below zero even
            // though every E60 is at least 0.
            E80Sum += NullToZero(model.N7.E80);
            E80Sum += NullToZero(model.N6.E80);
            E80Sum += NullToZero(model.N5.E80);
            E80Sum += NullToZero(model.N4.E80);
            E80Sum += NullToZero(model.N3.E80);
            E80Sum += NullToZero(model.N2.E80);
            E80Sum += NullToZero(model.N1.E80);
            E80Sum += NullToZero(model.N.E80);
            model.E80Sum = E80Sum;

        }
    }
}
