/*
 * Fills the derived columns of the Att06 attachment in place. It totals the entered columns over
 * the period rows N9 to N, where the E20 and E40 totals leave out row N, whose E20 and E40 the
 * validator requires to be empty. For each row it derives E30 as E10 + E20, floored at zero, and the
 * balance E50 as E30 minus E40, then totals E30 and E50. E30 must be written before E30Sum and the
 * E50 rows, and E50 before E50Sum. Every result replaces whatever value att06 held before.
 */
using Quataza.Classes.Ddd.V005;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V005
{
    class Att06Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            var att06 = root.Envelope.Body.DDD_DDD.Att06;
            // Oldest period first, the current period N last.
            Att06.PeriodAtt006Data[] rows = { att06.N9, att06.N8, att06.N7, att06.N6, att06.N5, att06.N4, att06.N3, att06.N2, att06.N1, att06.N };
            Att06.PeriodAtt006Data current = att06.N;

            // The totals start at 0 rather than null, so they are numbers before any row is added.
            decimal? E10Sum = 0;
            decimal? E20Sum = 0;
            decimal? E30Sum = 0;
            decimal? E40Sum = 0;
            decimal? E50Sum = 0;
            foreach (var row in rows)
            {
                E10Sum = E10Sum + NullToZero(row.E10);
                if (row != current)
                {
                    E20Sum = E20Sum + NullToZero(row.E20);
                    E40Sum = E40Sum + NullToZero(row.E40);
                }
            }
            att06.E10Sum = E10Sum;
            att06.E20Sum = E20Sum;
            att06.E40Sum = E40Sum;

            foreach (var row in rows)
            {
                // A negative sum gives E30 0 rather than a negative amount.
                decimal? e30 = NullToZero(row.E10) + NullToZero(row.E20);
                if (e30 < 0)
                    row.E30 = 0;
                else
                    row.E30 = e30;
                E30Sum = E30Sum + NullToZero(row.E30);
            }
            att06.E30Sum = E30Sum;

            // E50 is not floored, so an E40 above E30 yields a negative balance, which the
            // validator reports.
            foreach (var row in rows)
            {
                row.E50 = NullToZero(row.E30) - NullToZero(row.E40);
                E50Sum = E50Sum + NullToZero(row.E50);
            }
            att06.E50Sum = E50Sum;
        }
    }
}
