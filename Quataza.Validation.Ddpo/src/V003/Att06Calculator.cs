/*
 * Fills the derived columns of the Att06 attachment reached through Root.Envelope.Body.DOD_DDPO
 * and writes every result back onto that same object. It first totals the entered columns E20,
 * E30, E40, E50 and E60 across rows N6 down to N. Then it computes each row's E70 from that row's
 * own entries and totals it. E80 is totalled as entered, each row's E90 is derived as E70 minus
 * E80, and E90 is totalled last. The steps must run in this order, because the E70 total and the
 * E90 values read E70 values assigned earlier in the same method.
 */
namespace Quataza.Validation.Ddpo.V003
{
    using Quataza.Classes.Ddpo.V003;
    using Quataza.Common;
    using Quataza.Validations.Common;

    /// <summary>
    /// Holds no state of its own; everything it computes is stored on the Att06 model it reads
    /// from.
    /// </summary>
    class Att06Calculator : Quataza.Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            // The cast throws InvalidCastException if the base Root is not the V003 Root type, and
            // a null link in the Envelope.Body.DOD_DDPO.Att06 chain throws NullReferenceException.
            Root root = (Root)this.Root;
            Att06 att06 = root.Envelope.Body.DOD_DDPO.Att06;

            // Each total starts at zero rather than null, because adding anything to a null
            // decimal? yields null.
            decimal? e20Sum = 0m;
            decimal? e30Sum = 0m;
            decimal? e40Sum = 0m;
            decimal? e50Sum = 0m;
            decimal? e60Sum = 0m;
            decimal? e70Sum = 0m;
            decimal? e80Sum = 0m;
            decimal? e90Sum = 0m;
            decimal? n6Available, n5Available, n4Available, n3Available, n2Available, n1Available, nAvailable;

            e20Sum = (e20Sum + base.NullToZero(att06.N6.E20)) + base.NullToZero(att06.N5.E20) + base.NullToZero(att06.N4.E20) + base.NullToZero(att06.N3.E20) + base.NullToZero(att06.N2.E20) + base.NullToZero(att06.N1.E20) + base.NullToZero(att06.N.E20);
            att06.E20Sum = e20Sum;

            // Only N3, N2 and N1 are added; Att06Validator requires E30 to be empty on N6, N5, N4
            // and N, so the other rows are expected to contribute nothing.
            e30Sum = (e30Sum + base.NullToZero(att06.N3.E30) + base.NullToZero(att06.N2.E30) + base.NullToZero(att06.N1.E30));
            att06.E30Sum = e30Sum;

            // Row N is left out of this total; Att06Validator requires N.E40 to be empty.
            e40Sum = (e40Sum + base.NullToZero(att06.N6.E40) + base.NullToZero(att06.N5.E40) + base.NullToZero(att06.N4.E40) + base.NullToZero(att06.N3.E40) + base.NullToZero(att06.N2.E40) + base.NullToZero(att06.N1.E40));
            att06.E40Sum = e40Sum;

            e50Sum = (e50Sum + base.NullToZero(att06.N6.E50) + base.NullToZero(att06.N5.E50) + base.NullToZero(att06.N4.E50) + base.NullToZero(att06.N3.E50) + base.NullToZero(att06.N2.E50) + base.NullToZero(att06.N1.E50) + base.NullToZero(att06.N.E50));
            att06.E50Sum = e50Sum;

            e60Sum = (e60Sum + base.NullToZero(att06.N6.E60) + base.NullToZero(att06.N5.E60) + base.NullToZero(att06.N4.E60) + base.NullToZero(att06.N3.E60) + base.NullToZero(att06.N2.E60) + base.NullToZero(att06.N1.E60) + base.NullToZero(att06.N.E60));
            att06.E60Sum = e60Sum;

            n6Available = new decimal?(0M);
            n5Available = new decimal?(0M);
            n4Available = new decimal?(0M);
            n3Available = new decimal?(0M);
            n2Available = new decimal?(0M);
            n1Available = new decimal?(0M);
            nAvailable = new decimal?(0M);

            // Each row's candidate uses only that row's cells: E20 minus E30 plus E40, E50 and
            // E60. For example, operands 100, 30, 20, 0 and 10 give 100 - 30 + 20 + 0 + 10 = 100.
            n6Available = new decimal?((((base.NullToZero(att06.N6.E20) - base.NullToZero(att06.N6.E30)) + base.NullToZero(att06.N6.E40)) + base.NullToZero(att06.N6.E50)) + base.NullToZero(att06.N6.E60));
            n5Available = new decimal?((((base.NullToZero(att06.N5.E20) - base.NullToZero(att06.N5.E30)) + base.NullToZero(att06.N5.E40)) + base.NullToZero(att06.N5.E50)) + base.NullToZero(att06.N5.E60));
            n4Available = new decimal?((((base.NullToZero(att06.N4.E20) - base.NullToZero(att06.N4.E30)) + base.NullToZero(att06.N4.E40)) + base.NullToZero(att06.N4.E50)) + base.NullToZero(att06.N4.E60));
            n3Available = new decimal?((((base.NullToZero(att06.N3.E20) - base.NullToZero(att06.N3.E30)) + base.NullToZero(att06.N3.E40)) + base.NullToZero(att06.N3.E50)) + base.NullToZero(att06.N3.E60));
            n2Available = new decimal?((((base.NullToZero(att06.N2.E20) - base.NullToZero(att06.N2.E30)) + base.NullToZero(att06.N2.E40)) + base.NullToZero(att06.N2.E50)) + base.NullToZero(att06.N2.E60));
            n1Available = new decimal?((((base.NullToZero(att06.N1.E20) - base.NullToZero(att06.N1.E30)) + base.NullToZero(att06.N1.E40)) + base.NullToZero(att06.N1.E50)) + base.NullToZero(att06.N1.E60));
            nAvailable = new decimal?((((base.NullToZero(att06.N.E20) - base.NullToZero(att06.N.E30)) + base.NullToZero(att06.N.E40)) + base.NullToZero(att06.N.E50)) + base.NullToZero(att06.N.E60));

            // A negative candidate is stored as 0 and any other value is stored unchanged. For
            // example, operands 10, 50, 0, 0 and 0 give -40, so E70 becomes 0. The same rule
            // repeats for every row below.
            if (n6Available < 0M && n6Available.HasValue)
            {
                att06.N6.E70 = 0M;
            }
            else
            {
                att06.N6.E70 = n6Available;
            }
            if (n5Available < 0M && n5Available.HasValue)
            {
                att06.N5.E70 = 0M;
            }
            else
            {
                att06.N5.E70 = n5Available;
            }

            if (n4Available < 0M && n4Available.HasValue)
            {
                att06.N4.E70 = 0M;
            }
            else
            {
                att06.N4.E70 = n4Available;
            }

            if (n3Available < 0M && n3Available.HasValue)
            {
                att06.N3.E70 = 0M;
            }
            else
            {
                att06.N3.E70 = n3Available;
            }

            if (n2Available < 0M && n2Available.HasValue)
            {
                att06.N2.E70 = 0M;
            }
            else
            {
                att06.N2.E70 = n2Available;
            }

            if (n1Available < 0M && n1Available.HasValue)
            {
                att06.N1.E70 = 0M;
            }
            else
            {
                att06.N1.E70 = n1Available;
            }

            if (nAvailable < 0M && nAvailable.HasValue)
            {
                att06.N.E70 = 0M;
            }
            else
            {
                att06.N.E70 = nAvailable;
            }

            // Reads the E70 values assigned by the clamping blocks above, so it must stay after
            // them.
            e70Sum = (e70Sum + base.NullToZero(att06.N6.E70) + base.NullToZero(att06.N5.E70) + base.NullToZero(att06.N4.E70) + base.NullToZero(att06.N3.E70) + base.NullToZero(att06.N2.E70) + base.NullToZero(att06.N1.E70) + base.NullToZero(att06.N.E70));
            att06.E70Sum = e70Sum;

            // E80 is not computed anywhere in this method; the total uses the values as entered on
            // each row.
            e80Sum = (e80Sum + base.NullToZero(att06.N6.E80) + base.NullToZero(att06.N5.E80) + base.NullToZero(att06.N4.E80) + base.NullToZero(att06.N3.E80) + base.NullToZero(att06.N2.E80) + base.NullToZero(att06.N1.E80) + base.NullToZero(att06.N.E80));
            att06.E80Sum = e80Sum;

            // E90 is not clamped, so it goes negative whenever E80 exceeds E70. For example, E70
            // of 100 and E80 of 120 give -20, which Att06Validator flags both as E80 above E70 and
            // as a negative E90.
            att06.N6.E90 = new decimal?(base.NullToZero(att06.N6.E70) - base.NullToZero(att06.N6.E80));
            att06.N5.E90 = new decimal?(base.NullToZero(att06.N5.E70) - base.NullToZero(att06.N5.E80));
            att06.N4.E90 = new decimal?(base.NullToZero(att06.N4.E70) - base.NullToZero(att06.N4.E80));
            att06.N3.E90 = new decimal?(base.NullToZero(att06.N3.E70) - base.NullToZero(att06.N3.E80));
            att06.N2.E90 = new decimal?(base.NullToZero(att06.N2.E70) - base.NullToZero(att06.N2.E80));
            att06.N1.E90 = new decimal?(base.NullToZero(att06.N1.E70) - base.NullToZero(att06.N1.E80));
            att06.N.E90 = new decimal?(base.NullToZero(att06.N.E70) - base.NullToZero(att06.N.E80));

            // Reads the E90 values assigned just above, so it must follow them.
            e90Sum = (e90Sum + base.NullToZero(att06.N6.E90) + base.NullToZero(att06.N5.E90) + base.NullToZero(att06.N4.E90) + base.NullToZero(att06.N3.E90) + base.NullToZero(att06.N2.E90) + base.NullToZero(att06.N1.E90) + base.NullToZero(att06.N.E90));
            att06.E90Sum = e90Sum;
        }
    }
}
