/*
 * Fills in the derived figures of the Att07b section in place: column totals across the rows N7 to
 * N1 and N, a per-row E60 value clamped at zero, a per-row E80 difference, and the totals of both.
 * Every value read goes through NullToZero from the Calculator base, so a missing input counts as
 * zero. Results are written back onto the same objects that were read. Order matters: each row's
 * E60 must be written before E60Sum and E80 are computed, because both read those freshly stored
 * values.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V002;

namespace Quataza.Validation.Ddpo.V002
{
    internal class Att07bCalculator : Calculator
    {
        /// <summary>
        /// Only the values pass through NullToZero, not the row objects, so N7 to N1 and N must all
        /// be non-null or this method throws a NullReferenceException.
        /// </summary>
        protected override void CalculateInternal()
        {
            // The cast throws InvalidCastException if the base Root is not this V002 Root type.
            Root root = (Root)this.Root;
            var att07b = root.Envelope.Body.DOD_DDPO.Att07b;

            // E10Sum takes only row N's E10. The E10 values of rows N7 to N1 are not added here,
            // though they still feed each row total below.
            decimal e10Sum = base.NullToZero(att07b.N.E10);
            att07b.E10Sum = e10Sum;

            decimal e20Sum = base.NullToZero(att07b.N7.E20)
                + base.NullToZero(att07b.N6.E20)
                + base.NullToZero(att07b.N5.E20)
                + base.NullToZero(att07b.N4.E20)
                + base.NullToZero(att07b.N3.E20)
                + base.NullToZero(att07b.N2.E20)
                + base.NullToZero(att07b.N1.E20);
            att07b.E20Sum = e20Sum;

            // E30 is totalled over rows N3, N2 and N1 only. The E30 of rows N7 to N4 and N is
            // still subtracted in those rows' totals.
            decimal e30Sum = base.NullToZero(att07b.N3.E30)
                + base.NullToZero(att07b.N2.E30)
                + base.NullToZero(att07b.N1.E30);
            att07b.E30Sum = e30Sum;

            decimal e40Sum = base.NullToZero(att07b.N7.E40)
                + base.NullToZero(att07b.N6.E40)
                + base.NullToZero(att07b.N5.E40)
                + base.NullToZero(att07b.N4.E40)
                + base.NullToZero(att07b.N3.E40)
                + base.NullToZero(att07b.N2.E40)
                + base.NullToZero(att07b.N1.E40);
            att07b.E40Sum = e40Sum;

            decimal e50Sum = base.NullToZero(att07b.N7.E50)
                + base.NullToZero(att07b.N6.E50)
                + base.NullToZero(att07b.N5.E50)
                + base.NullToZero(att07b.N4.E50)
                + base.NullToZero(att07b.N3.E50)
                + base.NullToZero(att07b.N2.E50)
                + base.NullToZero(att07b.N1.E50)
                + base.NullToZero(att07b.N.E50);
            att07b.E50Sum = e50Sum;

            decimal e55Sum = base.NullToZero(att07b.N7.E55)
                + base.NullToZero(att07b.N6.E55)
                + base.NullToZero(att07b.N5.E55)
                + base.NullToZero(att07b.N4.E55)
                + base.NullToZero(att07b.N3.E55)
                + base.NullToZero(att07b.N2.E55)
                + base.NullToZero(att07b.N1.E55)
                + base.NullToZero(att07b.N.E55);
            att07b.E55Sum = e55Sum;

            // Each row total adds E10, E20, E40, E50 and E55 and subtracts E30. For example, E10 =
            // 100, E20 = 50 and E30 = 200 with the rest null gives 100 + 50 − 200 = −50.
            decimal n7Total = base.NullToZero(att07b.N7.E10) + base.NullToZero(att07b.N7.E20) - base.NullToZero(att07b.N7.E30) + base.NullToZero(att07b.N7.E40) + base.NullToZero(att07b.N7.E50) + base.NullToZero(att07b.N7.E55);
            decimal n6Total = base.NullToZero(att07b.N6.E10) + base.NullToZero(att07b.N6.E20) - base.NullToZero(att07b.N6.E30) + base.NullToZero(att07b.N6.E40) + base.NullToZero(att07b.N6.E50) + base.NullToZero(att07b.N6.E55);
            decimal n5Total = base.NullToZero(att07b.N5.E10) + base.NullToZero(att07b.N5.E20) - base.NullToZero(att07b.N5.E30) + base.NullToZero(att07b.N5.E40) + base.NullToZero(att07b.N5.E50) + base.NullToZero(att07b.N5.E55);
            decimal n4Total = base.NullToZero(att07b.N4.E10) + base.NullToZero(att07b.N4.E20) - base.NullToZero(att07b.N4.E30) + base.NullToZero(att07b.N4.E40) + base.NullToZero(att07b.N4.E50) + base.NullToZero(att07b.N4.E55);
            decimal n3Total = base.NullToZero(att07b.N3.E10) + base.NullToZero(att07b.N3.E20) - base.NullToZero(att07b.N3.E30) + base.NullToZero(att07b.N3.E40) + base.NullToZero(att07b.N3.E50) + base.NullToZero(att07b.N3.E55);
            decimal n2Total = base.NullToZero(att07b.N2.E10) + base.NullToZero(att07b.N2.E20) - base.NullToZero(att07b.N2.E30) + base.NullToZero(att07b.N2.E40) + base.NullToZero(att07b.N2.E50) + base.NullToZero(att07b.N2.E55);
            decimal n1Total = base.NullToZero(att07b.N1.E10) + base.NullToZero(att07b.N1.E20) - base.NullToZero(att07b.N1.E30) + base.NullToZero(att07b.N1.E40) + base.NullToZero(att07b.N1.E50) + base.NullToZero(att07b.N1.E55);
            decimal nTotal = base.NullToZero(att07b.N.E10) + base.NullToZero(att07b.N.E20) - base.NullToZero(att07b.N.E30) + base.NullToZero(att07b.N.E40) + base.NullToZero(att07b.N.E50) + base.NullToZero(att07b.N.E55);

            // A negative total is stored as 0 and any other total is kept unchanged, so the −50
            // example yields E60 = 0. After these eight lines every E60 is non-null and at least
            // zero.
            att07b.N7.E60 = n7Total < 0M ? 0M : n7Total;
            att07b.N6.E60 = n6Total < 0M ? 0M : n6Total;
            att07b.N5.E60 = n5Total < 0M ? 0M : n5Total;
            att07b.N4.E60 = n4Total < 0M ? 0M : n4Total;
            att07b.N3.E60 = n3Total < 0M ? 0M : n3Total;
            att07b.N2.E60 = n2Total < 0M ? 0M : n2Total;
            att07b.N1.E60 = n1Total < 0M ? 0M : n1Total;
            att07b.N.E60 = nTotal < 0M ? 0M : nTotal;

            // This sums the clamped values, so E60Sum is never negative. It can be larger than the
            // plain sum of the row totals whenever some row was raised to zero.
            decimal e60Sum = base.NullToZero(att07b.N7.E60)
                + base.NullToZero(att07b.N6.E60)
                + base.NullToZero(att07b.N5.E60)
                + base.NullToZero(att07b.N4.E60)
                + base.NullToZero(att07b.N3.E60)
                + base.NullToZero(att07b.N2.E60)
                + base.NullToZero(att07b.N1.E60)
                + base.NullToZero(att07b.N.E60);
            att07b.E60Sum = e60Sum;

            // E70 is never written by this method. Any null E70 counts as zero both here and in
            // the E80 step.
            decimal e70Sum = base.NullToZero(att07b.N7.E70)
                + base.NullToZero(att07b.N6.E70)
                + base.NullToZero(att07b.N5.E70)
                + base.NullToZero(att07b.N4.E70)
                + base.NullToZero(att07b.N3.E70)
                + base.NullToZero(att07b.N2.E70)
                + base.NullToZero(att07b.N1.E70)
                + base.NullToZero(att07b.N.E70);
            att07b.E70Sum = e70Sum;

            // E80 is E60 minus E70 with no clamping, so it can be negative. For example, E60 = 0
            // and E70 = 30 give E80 = −30. Each row's E80 is always set to a non-null value, even
            // when both inputs were missing.
            att07b.N7.E80 = new decimal?(base.NullToZero(att07b.N7.E60) - base.NullToZero(att07b.N7.E70));
            att07b.N6.E80 = new decimal?(base.NullToZero(att07b.N6.E60) - base.NullToZero(att07b.N6.E70));
            att07b.N5.E80 = new decimal?(base.NullToZero(att07b.N5.E60) - base.NullToZero(att07b.N5.E70));
            att07b.N4.E80 = new decimal?(base.NullToZero(att07b.N4.E60) - base.NullToZero(att07b.N4.E70));
            att07b.N3.E80 = new decimal?(base.NullToZero(att07b.N3.E60) - base.NullToZero(att07b.N3.E70));
            att07b.N2.E80 = new decimal?(base.NullToZero(att07b.N2.E60) - base.NullToZero(att07b.N2.E70));
            att07b.N1.E80 = new decimal?(base.NullToZero(att07b.N1.E60) - base.NullToZero(att07b.N1.E70));
            att07b.N.E80 = new decimal?(base.NullToZero(att07b.N.E60) - base.NullToZero(att07b.N.E70));

            // Because the E80 values are not clamped, E80Sum can be negative even though E60Sum
            // never is.
            decimal e80Sum = base.NullToZero(att07b.N7.E80)
                + base.NullToZero(att07b.N6.E80)
                + base.NullToZero(att07b.N5.E80)
                + base.NullToZero(att07b.N4.E80)
                + base.NullToZero(att07b.N3.E80)
                + base.NullToZero(att07b.N2.E80)
                + base.NullToZero(att07b.N1.E80)
                + base.NullToZero(att07b.N.E80);
            att07b.E80Sum = e80Sum;
        }
    }
}
