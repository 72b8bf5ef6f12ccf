/*
 * Fills the derived columns of the Att06 attachment in place. It totals the entered columns E10,
 * E20 and E40 over the eight period rows N7 to N. For each row it derives E30 as E10 plus E20,
 * floored at zero, and the balance E50 as E30 minus E40, then totals E30 and E50. The order of
 * steps matters: E30 must be written before E30Sum and the E50 rows, and E50 before E50Sum. Every
 * result replaces whatever value att06 held before.
 */
using Quataza.Classes.Ddd.V003;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V003
{
    class Att06Calculator : Calculator
    {
        /// <summary>
        /// Root must hold a DDD V003 Root whose Att06 and all eight rows are non-null, since every
        /// row is dereferenced without a check.
        /// </summary>
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            var att06 = root.Envelope.Body.DDD_DDD.Att06;
            // The totals start at 0 rather than null, so they are numbers before any row is added.
            decimal? E10Sum = 0;
            decimal? E20Sum = 0;
            decimal? E30Sum = 0;
            decimal? E40Sum = 0;
            decimal? E50Sum = 0;
            E10Sum = E10Sum + NullToZero(att06.N7.E10);
            E10Sum = E10Sum + NullToZero(att06.N6.E10);
            E10Sum = E10Sum + NullToZero(att06.N5.E10);
            E10Sum = E10Sum + NullToZero(att06.N4.E10);
            E10Sum = E10Sum + NullToZero(att06.N3.E10);
            E10Sum = E10Sum + NullToZero(att06.N2.E10);
            E10Sum = E10Sum + NullToZero(att06.N1.E10);
            E10Sum = E10Sum + NullToZero(att06.N.E10);
            att06.E10Sum = E10Sum;
            // Row N is left out of E20Sum, which matches the validator's rule that N.E20 must stay
            // empty.
            E20Sum = E20Sum + NullToZero(att06.N7.E20);
            E20Sum = E20Sum + NullToZero(att06.N6.E20);
            E20Sum = E20Sum + NullToZero(att06.N5.E20);
            E20Sum = E20Sum + NullToZero(att06.N4.E20);
            E20Sum = E20Sum + NullToZero(att06.N3.E20);
            E20Sum = E20Sum + NullToZero(att06.N2.E20);
            E20Sum = E20Sum + NullToZero(att06.N1.E20);
            att06.E20Sum = E20Sum;
            decimal? E10plusE20N7 = 0;
            decimal? E10plusE20N6 = 0;
            decimal? E10plusE20N5 = 0;
            decimal? E10plusE20N4 = 0;
            decimal? E10plusE20N3 = 0;
            decimal? E10plusE20N2 = 0;
            decimal? E10plusE20N1 = 0;
            decimal? E10plusE20N = 0;
            // Each row's E10 plus E20; for example, E10 500 and E20 -200 give 300.
            E10plusE20N7 = NullToZero(att06.N7.E10) + NullToZero(att06.N7.E20);
            E10plusE20N6 = NullToZero(att06.N6.E10) + NullToZero(att06.N6.E20);
            E10plusE20N5 = NullToZero(att06.N5.E10) + NullToZero(att06.N5.E20);
            E10plusE20N4 = NullToZero(att06.N4.E10) + NullToZero(att06.N4.E20);
            E10plusE20N3 = NullToZero(att06.N3.E10) + NullToZero(att06.N3.E20);
            E10plusE20N2 = NullToZero(att06.N2.E10) + NullToZero(att06.N2.E20);
            E10plusE20N1 = NullToZero(att06.N1.E10) + NullToZero(att06.N1.E20);
            E10plusE20N = NullToZero(att06.N.E10) + NullToZero(att06.N.E20);
            // A negative sum gives E30 0 rather than a negative amount: the example's 300 is kept,
            // while E10 100 and E20 -400 would give 0.
            if (E10plusE20N7 < 0 && E10plusE20N7 != null)
                att06.N7.E30 = 0;
            else
                att06.N7.E30 = E10plusE20N7;
            if (E10plusE20N6 < 0 && E10plusE20N6 != null)
                att06.N6.E30 = 0;
            else
                att06.N6.E30 = E10plusE20N6;
            if (E10plusE20N5 < 0 && E10plusE20N5 != null)
                att06.N5.E30 = 0;
            else
                att06.N5.E30 = E10plusE20N5;
            if (E10plusE20N4 < 0 && E10plusE20N4 != null)
                att06.N4.E30 = 0;
            else
                att06.N4.E30 = E10plusE20N4;
            if (E10plusE20N3 < 0 && E10plusE20N3 != null)
                att06.N3.E30 = 0;
            else
                att06.N3.E30 = E10plusE20N3;
            if (E10plusE20N2 < 0 && E10plusE20N2 != null)
                att06.N2.E30 = 0;
            else
                att06.N2.E30 = E10plusE20N2;
            if (E10plusE20N1 < 0 && E10plusE20N1 != null)
                att06.N1.E30 = 0;
            else
                att06.N1.E30 = E10plusE20N1;
            if (E10plusE20N < 0 && E10plusE20N != null)
                att06.N.E30 = 0;
            else
                att06.N.E30 = E10plusE20N;
            // E30Sum totals the floored E30 values just written, so it can differ from E10Sum plus
            // E20Sum when a row was floored to 0.
            E30Sum = E30Sum + NullToZero(att06.N7.E30);
            E30Sum = E30Sum + NullToZero(att06.N6.E30);
            E30Sum = E30Sum + NullToZero(att06.N5.E30);
            E30Sum = E30Sum + NullToZero(att06.N4.E30);
            E30Sum = E30Sum + NullToZero(att06.N3.E30);
            E30Sum = E30Sum + NullToZero(att06.N2.E30);
            E30Sum = E30Sum + NullToZero(att06.N1.E30);
            E30Sum = E30Sum + NullToZero(att06.N.E30);
            att06.E30Sum = E30Sum;
            // Like E20Sum, E40Sum skips row N, whose E40 the validator requires to be empty; the
            // validator compares this total with E660 on the main form.
            E40Sum = E40Sum + NullToZero(att06.N7.E40);
            E40Sum = E40Sum + NullToZero(att06.N6.E40);
            E40Sum = E40Sum + NullToZero(att06.N5.E40);
            E40Sum = E40Sum + NullToZero(att06.N4.E40);
            E40Sum = E40Sum + NullToZero(att06.N3.E40);
            E40Sum = E40Sum + NullToZero(att06.N2.E40);
            E40Sum = E40Sum + NullToZero(att06.N1.E40);
            att06.E40Sum = E40Sum;
            // Continuing the example, E30 300 and E40 100 give E50 200. E50 is not floored, so an
            // E40 above E30 yields a negative balance, which the validator reports.
            att06.N7.E50 = NullToZero(att06.N7.E30) - NullToZero(att06.N7.E40);
            att06.N6.E50 = NullToZero(att06.N6.E30) - NullToZero(att06.N6.E40);
            att06.N5.E50 = NullToZero(att06.N5.E30) - NullToZero(att06.N5.E40);
            att06.N4.E50 = NullToZero(att06.N4.E30) - NullToZero(att06.N4.E40);
            att06.N3.E50 = NullToZero(att06.N3.E30) - NullToZero(att06.N3.E40);
            att06.N2.E50 = NullToZero(att06.N2.E30) - NullToZero(att06.N2.E40);
            att06.N1.E50 = NullToZero(att06.N1.E30) - NullToZero(att06.N1.E40);
            att06.N.E50 = NullToZero(att06.N.E30) - NullToZero(att06.N.E40);
            // E50Sum includes any negative balances, so it equals E30Sum minus E40Sum whenever row
            // N has no E40.
            E50Sum = E50Sum + NullToZero(att06.N7.E50);
            E50Sum = E50Sum + NullToZero(att06.N6.E50);
            E50Sum = E50Sum + NullToZero(att06.N5.E50);
            E50Sum = E50Sum + NullToZero(att06.N4.E50);
            E50Sum = E50Sum + NullToZero(att06.N3.E50);
            E50Sum = E50Sum + NullToZero(att06.N2.E50);
            E50Sum = E50Sum + NullToZero(att06.N1.E50);
            E50Sum = E50Sum + NullToZero(att06.N.E50);
            att06.E50Sum = E50Sum;
        }
    }
}
