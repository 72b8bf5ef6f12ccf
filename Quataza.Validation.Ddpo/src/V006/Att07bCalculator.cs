/*
 * Derives the yearly results and row totals of the Att07b section of the document's root, writing
 * them back into the model. It adds the input rows E10, E20, E40, E50, E55 and E70 over the year
 * columns N7 to N, and E30 over a narrower range. For each year it computes E60 as E10 + E20 − E30
 * + E40 + E50 + E55, floored at zero, and E80 as E60 − E70. The steps must run in this order:
 * E60Sum reads the floored E60 values, and E80 reads E60. E60 and E80 are only written, never read
 * as inputs, so a second run gives the same results.
 */
using Quataza.Classes.Ddpo.V006;
using System.Collections.Generic;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V006
{
    class Att07bCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            // The cast throws if Root is not this model's Root type. Att07b and each of its eight
            // year sections are dereferenced directly, so a missing section raises a
            // NullReferenceException rather than being treated as zero.
            var root = (Root)this.Root;
            var AttDate = root.Envelope.Body.DOD_DDPO.Att07b;
            // The accumulators start at zero rather than null, so every stored total has a value
            // even when all of its cells are empty.
            decimal? sumE10 = 0;
            decimal? sumE20 = 0;
            decimal? sumE30 = 0;
            decimal? sumE40 = 0;
            decimal? sumE50 = 0;
            decimal? sumE55 = 0;
            decimal? sumE60 = 0;
            decimal? sumE70 = 0;
            decimal? sumE80 = 0;


            // The E10 total is taken from column N alone, yet the E10 of every year still enters
            // that year's E60 below.
            sumE10 = sumE10 + NullToZero(AttDate.N.E10);
            AttDate.E10Sum = sumE10;


            // The E20 total covers N7 to N1, so N.E20 is left out of E20Sum even though it counts
            // toward N's own E60.
            sumE20 = sumE20 + NullToZero(AttDate.N7.E20);
            sumE20 = sumE20 + NullToZero(AttDate.N6.E20);




            sumE20 = sumE20 + NullToZero(AttDate.N5.E20);
            sumE20 = sumE20 + NullToZero(AttDate.N4.E20);
            sumE20 = sumE20 + NullToZero(AttDate.N3.E20);
            sumE20 = sumE20 + NullToZero(AttDate.N2.E20);
            sumE20 = sumE20 + NullToZero(AttDate.N1.E20);
            AttDate.E20Sum = sumE20;

            // The E30 total covers only N4..N1. E30 from N7..N5 and N is still subtracted in each
            // year's result.
            sumE30 = sumE30 + NullToZero(AttDate.N4.E30);
            sumE30 = sumE30 + NullToZero(AttDate.N3.E30);
            sumE30 = sumE30 + NullToZero(AttDate.N2.E30);
            sumE30 = sumE30 + NullToZero(AttDate.N1.E30);
            AttDate.E30Sum = sumE30;

            // Like E20, the E40 total stops at N1 and leaves out column N.
            sumE40 = sumE40 + NullToZero(AttDate.N7.E40);
            sumE40 = sumE40 + NullToZero(AttDate.N6.E40);
            sumE40 = sumE40 + NullToZero(AttDate.N5.E40);
            sumE40 = sumE40 + NullToZero(AttDate.N4.E40);
            sumE40 = sumE40 + NullToZero(AttDate.N3.E40);
            sumE40 = sumE40 + NullToZero(AttDate.N2.E40);
            sumE40 = sumE40 + NullToZero(AttDate.N1.E40);
            AttDate.E40Sum = sumE40;

            // E50, E55, E60, E70 and E80 are the rows totalled over all eight columns, N7 through
            // N.
            sumE50 = sumE50 + NullToZero(AttDate.N7.E50);
            sumE50 = sumE50 + NullToZero(AttDate.N6.E50);
            sumE50 = sumE50 + NullToZero(AttDate.N5.E50);
            sumE50 = sumE50 + NullToZero(AttDate.N4.E50);
            sumE50 = sumE50 + NullToZero(AttDate.N3.E50);
            sumE50 = sumE50 + NullToZero(AttDate.N2.E50);
            sumE50 = sumE50 + NullToZero(AttDate.N1.E50);
            sumE50 = sumE50 + NullToZero(AttDate.N.E50);
            AttDate.E50Sum = sumE50;

            sumE55 = sumE55 + NullToZero(AttDate.N7.E55);
            sumE55 = sumE55 + NullToZero(AttDate.N6.E55);
            sumE55 = sumE55 + NullToZero(AttDate.N5.E55);
            sumE55 = sumE55 + NullToZero(AttDate.N4.E55);
            sumE55 = sumE55 + NullToZero(AttDate.N3.E55);
            sumE55 = sumE55 + NullToZero(AttDate.N2.E55);
            sumE55 = sumE55 + NullToZero(AttDate.N1.E55);
            sumE55 = sumE55 + NullToZero(AttDate.N.E55);
            AttDate.E55Sum = sumE55;

            decimal? suma60H13 = new decimal?(0);
            decimal? suma60i13 = new decimal?(0);
            decimal? suma60N14 = new decimal?(0);
            decimal? suma50O14 = new decimal?(0);
            decimal? suma50P14 = new decimal?(0);
            decimal? suma50Q14 = new decimal?(0);
            decimal? suma50R14 = new decimal?(0);
            decimal? suma50S14 = new decimal?(0);

            // Each year's E60 is computed before any floor is applied. For example, N3 with
            // E10=100, E20=50, E30=200, E40=20, E50=10 and E55=5 gives 100 + 50 − 200 + 20 + 10 +
            // 5 = −15. Every term is a non-nullable result of NullToZero wrapped in decimal?, so
            // each of these eight sums always has a value.
            suma60H13 = new decimal?(((NullToZero(AttDate.N7.E10) + NullToZero(AttDate.N7.E20) - NullToZero(AttDate.N7.E30) + NullToZero(AttDate.N7.E40) + NullToZero(AttDate.N7.E50)) + NullToZero(AttDate.N7.E55)));

            suma60i13 = new decimal?(((NullToZero(AttDate.N6.E10) + NullToZero(AttDate.N6.E20) - NullToZero(AttDate.N6.E30) + NullToZero(AttDate.N6.E40) + NullToZero(AttDate.N6.E50)) + NullToZero(AttDate.N6.E55)));
            suma60N14 = new decimal?(((NullToZero(AttDate.N5.E10) + NullToZero(AttDate.N5.E20) - NullToZero(AttDate.N5.E30) + NullToZero(AttDate.N5.E40) + NullToZero(AttDate.N5.E50)) + NullToZero(AttDate.N5.E55)));
            suma50O14 = new decimal?(((NullToZero(AttDate.N4.E10) + NullToZero(AttDate.N4.E20) - NullToZero(AttDate.N4.E30) + NullToZero(AttDate.N4.E40) + NullToZero(AttDate.N4.E50)) + NullToZero(AttDate.N4.E55)));
            suma50P14 = new decimal?(((NullToZero(AttDate.N3.E10) + NullToZero(AttDate.N3.E20) - NullToZero(AttDate.N3.E30) + NullToZero(AttDate.N3.E40) + NullToZero(AttDate.N3.E50)) + NullToZero(AttDate.N3.E55)));
            suma50Q14 = new decimal?(((NullToZero(AttDate.N2.E10) + NullToZero(AttDate.N2.E20) - NullToZero(AttDate.N2.E30) + NullToZero(AttDate.N2.E40) + NullToZero(AttDate.N2.E50)) + NullToZero(AttDate.N2.E55)));
            suma50R14 = new decimal?(((NullToZero(AttDate.N1.E10) + NullToZero(AttDate.N1.E20) - NullToZero(AttDate.N1.E30) + NullToZero(AttDate.N1.E40) + NullToZero(AttDate.N1.E50)) + NullToZero(AttDate.N1.E55)));
            suma50S14 = new decimal?(((NullToZero(AttDate.N.E10) + NullToZero(AttDate.N.E20) - NullToZero(AttDate.N.E30) + NullToZero(AttDate.N.E40) + NullToZero(AttDate.N.E50)) + NullToZero(AttDate.N.E55)));

            // A negative result is stored as 0, so the −15 from the N3 example becomes an E60 of
            // 0. Because the sum always has a value, the HasValue test never changes the outcome,
            // and only the sign does. Zero and positive results are stored unchanged.
            if (suma60H13.GetValueOrDefault() < new decimal(0) && suma60H13.HasValue)
            {
                AttDate.N7.E60 = new decimal?(new decimal(0));
            }
            else
            {
                AttDate.N7.E60 = suma60H13;
            }
            if (suma60i13.GetValueOrDefault() < new decimal(0) && suma60i13.HasValue)
            {
                AttDate.N6.E60 = new decimal?(new decimal(0));
            }
            else
            {
                AttDate.N6.E60 = suma60i13;
            }
            if (suma60N14.GetValueOrDefault() < new decimal(0) && suma60N14.HasValue)
            {
                AttDate.N5.E60 = new decimal?(new decimal(0));
            }
            else
            {
                AttDate.N5.E60 = suma60N14;
            }
            if (suma50O14.GetValueOrDefault() < new decimal(0) && suma50O14.HasValue)
            {
                AttDate.N4.E60 = new decimal?(new decimal(0));
            }
            else
            {
                AttDate.N4.E60 = suma50O14;
            }
            if (suma50P14.GetValueOrDefault() < new decimal(0) && suma50P14.HasValue)
            {
                AttDate.N3.E60 = new decimal?(new decimal(0));
            }
            else
            {
                AttDate.N3.E60 = suma50P14;
            }
            if (suma50Q14.GetValueOrDefault() < new decimal(0) && suma50Q14.HasValue)
            {
                AttDate.N2.E60 = new decimal?(new decimal(0));
            }
            else
            {
                AttDate.N2.E60 = suma50Q14;
            }
            if (suma50R14.GetValueOrDefault() < new decimal(0) && suma50R14.HasValue)
            {
                AttDate.N1.E60 = new decimal?(new decimal(0));
            }
            else
            {
                AttDate.N1.E60 = suma50R14;
            }
            if (suma50S14.GetValueOrDefault() < new decimal(0) && suma50S14.HasValue)
            {
                AttDate.N.E60 = new decimal?(new decimal(0));
            }
            else
            {
                AttDate.N.E60 = suma50S14;
            }

            // This total must follow the flooring above, so a year that came out negative adds 0
            // here rather than a negative amount.
            sumE60 = sumE60 + NullToZero(AttDate.N7.E60);
            sumE60 = sumE60 + NullToZero(AttDate.N6.E60);
            sumE60 = sumE60 + NullToZero(AttDate.N5.E60);
            sumE60 = sumE60 + NullToZero(AttDate.N4.E60);
            sumE60 = sumE60 + NullToZero(AttDate.N3.E60);
            sumE60 = sumE60 + NullToZero(AttDate.N2.E60);
            sumE60 = sumE60 + NullToZero(AttDate.N1.E60);
            sumE60 = sumE60 + NullToZero(AttDate.N.E60);
            AttDate.E60Sum = sumE60;

            // E70 is read only as input, with no floor, and is totalled across every year column.
            sumE70 = sumE70 + NullToZero(AttDate.N7.E70);
            sumE70 = sumE70 + NullToZero(AttDate.N6.E70);
            sumE70 = sumE70 + NullToZero(AttDate.N5.E70);
            sumE70 = sumE70 + NullToZero(AttDate.N4.E70);
            sumE70 = sumE70 + NullToZero(AttDate.N3.E70);
            sumE70 = sumE70 + NullToZero(AttDate.N2.E70);
            sumE70 = sumE70 + NullToZero(AttDate.N1.E70);
            sumE70 = sumE70 + NullToZero(AttDate.N.E70);
            AttDate.E70Sum = sumE70;

            // E80 is not floored, so it can be negative. Continuing the N3 example with E70=30
            // gives 0 − 30 = −30. These lines must run after the E60 assignments, because they
            // read the stored, floored E60 values.
            AttDate.N7.E80 = new decimal?((NullToZero(AttDate.N7.E60) - NullToZero(AttDate.N7.E70)));
            AttDate.N6.E80 = new decimal?((NullToZero(AttDate.N6.E60) - NullToZero(AttDate.N6.E70)));
            AttDate.N5.E80 = new decimal?((NullToZero(AttDate.N5.E60) - NullToZero(AttDate.N5.E70)));
            AttDate.N4.E80 = new decimal?((NullToZero(AttDate.N4.E60) - NullToZero(AttDate.N4.E70)));
            AttDate.N3.E80 = new decimal?((NullToZero(AttDate.N3.E60) - NullToZero(AttDate.N3.E70)));
            AttDate.N2.E80 = new decimal?((NullToZero(AttDate.N2.E60) - NullToZero(AttDate.N2.E70)));
            AttDate.N1.E80 = new decimal?((NullToZero(AttDate.N1.E60) - NullToZero(AttDate.N1.E70)));
            AttDate.N.E80 = new decimal?((NullToZero(AttDate.N.E60) - NullToZero(AttDate.N.E70)));

            // E80Sum adds the signed yearly E80 values, so a negative year lowers the total. Since
            // E60 and E80 are overwritten on every run, this total always reflects the current
            // inputs.
            sumE80 = sumE80 + NullToZero(AttDate.N7.E80);
            sumE80 = sumE80 + NullToZero(AttDate.N6.E80);
            sumE80 = sumE80 + NullToZero(AttDate.N5.E80);
            sumE80 = sumE80 + NullToZero(AttDate.N4.E80);
            sumE80 = sumE80 + NullToZero(AttDate.N3.E80);
            sumE80 = sumE80 + NullToZero(AttDate.N2.E80);
            sumE80 = sumE80 + NullToZero(AttDate.N1.E80);
            sumE80 = sumE80 + NullToZero(AttDate.N.E80);
            AttDate.E80Sum = sumE80;
        }
    }
}
