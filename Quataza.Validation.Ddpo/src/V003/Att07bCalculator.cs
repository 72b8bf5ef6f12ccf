/*
 * Fills in the derived totals of the Att07b attachment in the root document: column sums across
 * the rows N7 down to N, and the computed E60 and E80 cells of each row. Every operand is read
 * through NullToZero before it is added. The steps run in a fixed order: the E60 cells are
 * computed and clamped first, then E60Sum and the E80 cells are built from them, and E80Sum comes
 * last. All results are written back into the same att07b object the inputs were read from.
 */
namespace Quataza.Validation.Ddpo.V003
{
    using Quataza.Classes.Ddpo.V003;
    using Quataza.Validations.Common;

    internal class Att07bCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            // The cast expects this.Root to be the V003 Root type; any other runtime type throws
            // InvalidCastException here, before anything is written.
            var root = (Root)this.Root;
            var att07b = root.Envelope.Body.DOD_DDPO.Att07b;

            // Each accumulator starts at 0 rather than null, so a column whose cells are all empty
            // still totals 0, as long as each added term is non-null.
            decimal? E10Sum = 0;
            decimal? E20Sum = 0;
            decimal? E30Sum = 0;
            decimal? E40Sum = 0;
            decimal? E50Sum = 0;
            decimal? E55Sum = 0;
            decimal? E60Sum = 0;
            decimal? E70Sum = 0;
            decimal? E80Sum = 0;

            // E10Sum takes only row N. The E10 cells of rows N7 to N1 feed the per-row E60 bases
            // below but are not totalled.
            E10Sum += this.NullToZero(att07b.N.E10);
            att07b.E10Sum = E10Sum;

            // The E20 and E40 sums cover N7 through N1 and leave out row N, while the E50, E55,
            // E60, E70 and E80 sums include N.
            E20Sum += this.NullToZero(att07b.N7.E20);
            E20Sum += this.NullToZero(att07b.N6.E20);
            E20Sum += this.NullToZero(att07b.N5.E20);
            E20Sum += this.NullToZero(att07b.N4.E20);
            E20Sum += this.NullToZero(att07b.N3.E20);
            E20Sum += this.NullToZero(att07b.N2.E20);
            E20Sum += this.NullToZero(att07b.N1.E20);
            att07b.E20Sum = E20Sum;

            // E30Sum covers only rows N3, N2 and N1, even though E30 of every row is subtracted in
            // the row bases below.
            E30Sum += this.NullToZero(att07b.N3.E30);
            E30Sum += this.NullToZero(att07b.N2.E30);
            E30Sum += this.NullToZero(att07b.N1.E30);
            att07b.E30Sum = E30Sum;

            E40Sum += this.NullToZero(att07b.N7.E40);
            E40Sum += this.NullToZero(att07b.N6.E40);
            E40Sum += this.NullToZero(att07b.N5.E40);
            E40Sum += this.NullToZero(att07b.N4.E40);
            E40Sum += this.NullToZero(att07b.N3.E40);
            E40Sum += this.NullToZero(att07b.N2.E40);
            E40Sum += this.NullToZero(att07b.N1.E40);
            att07b.E40Sum = E40Sum;

            E50Sum += this.NullToZero(att07b.N7.E50);
            E50Sum += this.NullToZero(att07b.N6.E50);
            E50Sum += this.NullToZero(att07b.N5.E50);
            E50Sum += this.NullToZero(att07b.N4.E50);
            E50Sum += this.NullToZero(att07b.N3.E50);
            E50Sum += this.NullToZero(att07b.N2.E50);
            E50Sum += this.NullToZero(att07b.N1.E50);
            E50Sum += this.NullToZero(att07b.N.E50);
            att07b.E50Sum = E50Sum;

            E55Sum += this.NullToZero(att07b.N7.E55);
            E55Sum += this.NullToZero(att07b.N6.E55);
            E55Sum += this.NullToZero(att07b.N5.E55);
            E55Sum += this.NullToZero(att07b.N4.E55);
            E55Sum += this.NullToZero(att07b.N3.E55);
            E55Sum += this.NullToZero(att07b.N2.E55);
            E55Sum += this.NullToZero(att07b.N1.E55);
            E55Sum += this.NullToZero(att07b.N.E55);
            att07b.E55Sum = E55Sum;

            // Each row's base is E10 + E20 - E30 + E40 + E50 + E55, with E30 the only subtracted
            // term. For example, E10 100, E20 50, E30 200 and the other cells empty gives -50.
            decimal? n7Calculation = this.NullToZero(att07b.N7.E10) + this.NullToZero(att07b.N7.E20) - this.NullToZero(att07b.N7.E30) + this.NullToZero(att07b.N7.E40) + this.NullToZero(att07b.N7.E50) + this.NullToZero(att07b.N7.E55);
            decimal? n6Calculation = this.NullToZero(att07b.N6.E10) + this.NullToZero(att07b.N6.E20) - this.NullToZero(att07b.N6.E30) + this.NullToZero(att07b.N6.E40) + this.NullToZero(att07b.N6.E50) + this.NullToZero(att07b.N6.E55);
            decimal? n5Calculation = this.NullToZero(att07b.N5.E10) + this.NullToZero(att07b.N5.E20) - this.NullToZero(att07b.N5.E30) + this.NullToZero(att07b.N5.E40) + this.NullToZero(att07b.N5.E50) + this.NullToZero(att07b.N5.E55);
            decimal? n4Calculation = this.NullToZero(att07b.N4.E10) + this.NullToZero(att07b.N4.E20) - this.NullToZero(att07b.N4.E30) + this.NullToZero(att07b.N4.E40) + this.NullToZero(att07b.N4.E50) + this.NullToZero(att07b.N4.E55);
            decimal? n3Calculation = this.NullToZero(att07b.N3.E10) + this.NullToZero(att07b.N3.E20) - this.NullToZero(att07b.N3.E30) + this.NullToZero(att07b.N3.E40) + this.NullToZero(att07b.N3.E50) + this.NullToZero(att07b.N3.E55);
            decimal? n2Calculation = this.NullToZero(att07b.N2.E10) + this.NullToZero(att07b.N2.E20) - this.NullToZero(att07b.N2.E30) + this.NullToZero(att07b.N2.E40) + this.NullToZero(att07b.N2.E50) + this.NullToZero(att07b.N2.E55);
            decimal? n1Calculation = this.NullToZero(att07b.N1.E10) + this.NullToZero(att07b.N1.E20) - this.NullToZero(att07b.N1.E30) + this.NullToZero(att07b.N1.E40) + this.NullToZero(att07b.N1.E50) + this.NullToZero(att07b.N1.E55);
            decimal? nCalculation = this.NullToZero(att07b.N.E10) + this.NullToZero(att07b.N.E20) - this.NullToZero(att07b.N.E30) + this.NullToZero(att07b.N.E40) + this.NullToZero(att07b.N.E50) + this.NullToZero(att07b.N.E55);

            // A negative base is clamped to 0 for E60, so the -50 above is stored as 0. A null
            // base compares false against 0 and falls to the else branch, where it is stored
            // unchanged. The same rule repeats for every row down to N.
            if (n7Calculation < 0 && n7Calculation != null)
            {
                att07b.N7.E60 = 0;
            }
            else
            {
                att07b.N7.E60 = n7Calculation;
            }

            if (n6Calculation < 0 && n6Calculation != null)
            {
                att07b.N6.E60 = 0;
            }
            else
            {
                att07b.N6.E60 = n6Calculation;
            }

            if (n5Calculation < 0 && n5Calculation != null)
            {
                att07b.N5.E60 = 0;
            }
            else
            {
                att07b.N5.E60 = n5Calculation;
            }

            if (n4Calculation < 0 && n4Calculation != null)
            {
                att07b.N4.E60 = 0;
            }
            else
            {
                att07b.N4.E60 = n4Calculation;
            }

            if (n3Calculation < 0 && n3Calculation != null)
            {
                att07b.N3.E60 = 0;
            }
            else
            {
                att07b.N3.E60 = n3Calculation;
            }

            if (n2Calculation < 0 && n2Calculation != null)
            {
                att07b.N2.E60 = 0;
            }
            else
            {
                att07b.N2.E60 = n2Calculation;
            }

            if (n1Calculation < 0 && n1Calculation != null)
            {
                att07b.N1.E60 = 0;
            }
            else
            {
                att07b.N1.E60 = n1Calculation;
            }

            if (nCalculation < 0 && nCalculation != null)
            {
                att07b.N.E60 = 0;
            }
            else
            {
                att07b.N.E60 = nCalculation;
            }

            // E60Sum has to come after all eight E60 cells are set, because it reads the clamped
            // values rather than the raw bases. Moving it earlier would total stale or empty
            // cells.
            E60Sum += this.NullToZero(att07b.N7.E60);
            E60Sum += this.NullToZero(att07b.N6.E60);
            E60Sum += this.NullToZero(att07b.N5.E60);
            E60Sum += this.NullToZero(att07b.N4.E60);
            E60Sum += this.NullToZero(att07b.N3.E60);
            E60Sum += this.NullToZero(att07b.N2.E60);
            E60Sum += this.NullToZero(att07b.N1.E60);
            E60Sum += this.NullToZero(att07b.N.E60);
            att07b.E60Sum = E60Sum;

            // E70 is only read and totalled here; no step computes it.
            E70Sum += this.NullToZero(att07b.N7.E70);
            E70Sum += this.NullToZero(att07b.N6.E70);
            E70Sum += this.NullToZero(att07b.N5.E70);
            E70Sum += this.NullToZero(att07b.N4.E70);
            E70Sum += this.NullToZero(att07b.N3.E70);
            E70Sum += this.NullToZero(att07b.N2.E70);
            E70Sum += this.NullToZero(att07b.N1.E70);
            E70Sum += this.NullToZero(att07b.N.E70);
            att07b.E70Sum = E70Sum;

            // E80 is E60 minus E70 with no clamp, so it can be negative: a clamped E60 of 0 and an
            // E70 of 30 gives -30. It depends on the E60 values written above.
            att07b.N7.E80 = this.NullToZero(att07b.N7.E60) - this.NullToZero(att07b.N7.E70);
            att07b.N6.E80 = this.NullToZero(att07b.N6.E60) - this.NullToZero(att07b.N6.E70);
            att07b.N5.E80 = this.NullToZero(att07b.N5.E60) - this.NullToZero(att07b.N5.E70);
            att07b.N4.E80 = this.NullToZero(att07b.N4.E60) - this.NullToZero(att07b.N4.E70);
            att07b.N3.E80 = this.NullToZero(att07b.N3.E60) - this.NullToZero(att07b.N3.E70);
            att07b.N2.E80 = this.NullToZero(att07b.N2.E60) - this.NullToZero(att07b.N2.E70);
            att07b.N1.E80 = this.NullToZero(att07b.N1.E60) - this.NullToZero(att07b.N1.E70);
            att07b.N.E80 = this.NullToZero(att07b.N.E60) - this.NullToZero(att07b.N.E70);

            // E80Sum adds the signed E80 values, so rows with a negative E80 lower the total
            // instead of counting as 0.
            E80Sum += this.NullToZero(att07b.N7.E80);
            E80Sum += this.NullToZero(att07b.N6.E80);
            E80Sum += this.NullToZero(att07b.N5.E80);
            E80Sum += this.NullToZero(att07b.N4.E80);
            E80Sum += this.NullToZero(att07b.N3.E80);
            E80Sum += this.NullToZero(att07b.N2.E80);
            E80Sum += this.NullToZero(att07b.N1.E80);
            E80Sum += this.NullToZero(att07b.N.E80);
            att07b.E80Sum = E80Sum;
        }
    }
}
