/*
 * Fills in computed fields of the attachment's two tables in place, reading inputs from the root
 * document and writing results back onto it. Table A gets a check amount of 0.3% of E170, or zero
 * when E170 is negative, plus a relief value copied from E900. Table B has five rows, N4 through
 * N. For each row it totals E10, E20 and E30, stores that total in E40 with negatives raised to
 * zero, and stores E40 minus E50 in E60. It also writes column sums for E10 through E60. The steps
 * must stay in order: E40 is needed for its column sum and for E60, and E60 for its own sum.
 */
using Quataza.Classes.Ddpo.V005;
using static Quataza.Classes.Ddpo.V005.Att09;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V005
{
    public class Att09Calculator : Calculator  
    {
        protected override void CalculateInternal()
        {
            // The cast throws InvalidCastException if Root holds any other type.
            var root = (Root) Root;
            var tableA = root.Envelope.Body.DOD_DDPO.Att09.TableA;
            var tableB = root.Envelope.Body.DOD_DDPO.Att09.TableB;
            var dodddpo = root.Envelope.Body.DOD_DDPO;

            // For example, E170 = 1000 gives CheckE10 = 3.000, while E170 = -5 gives 0.
            if (NullToZero(dodddpo.E170) < 0)
            {
                tableA.CheckE10 = 0;
            }
            else {
                tableA.CheckE10 = NullToZero(dodddpo.E170)*0.003m;
            }

            tableA.ReliefE10 = NullToZero(dodddpo.E900);

            // The accumulators start at 0 rather than null, because adding to a null decimal?
            // would leave the whole total null.
            decimal? e10Sum = 0;
            decimal? e20Sum = 0;
            decimal? e30Sum = 0;
            decimal? e40Sum = 0;
            decimal? e50Sum = 0;
            decimal? e60Sum = 0;

            e10Sum += NullToZero(tableB.N4.E10);
            e10Sum += NullToZero(tableB.N3.E10);
            e10Sum += NullToZero(tableB.N2.E10);
            e10Sum += NullToZero(tableB.N1.E10);
            e10Sum += NullToZero(tableB.N.E10);
            tableB.E10Sum = e10Sum;

            e20Sum += NullToZero(tableB.N4.E20);
            e20Sum += NullToZero(tableB.N3.E20);
            e20Sum += NullToZero(tableB.N2.E20);
            e20Sum += NullToZero(tableB.N1.E20);
            e20Sum += NullToZero(tableB.N.E20);
            tableB.E20Sum = e20Sum;

            e30Sum += NullToZero(tableB.N4.E30);
            e30Sum += NullToZero(tableB.N3.E30);
            e30Sum += NullToZero(tableB.N2.E30);
            e30Sum += NullToZero(tableB.N1.E30);
            e30Sum += NullToZero(tableB.N.E30);
            tableB.E30Sum = e30Sum;

            decimal? N4 = 0;
            decimal? N3 = 0;
            decimal? N2 = 0;
            decimal? N1 = 0;
            decimal? N0 = 0;

            // Each row total adds that row's three input columns, so E10 = 100, E20 = -30 and E30
            // = -90 give -20.
            N4 = NullToZero(tableB.N4.E10) + NullToZero(tableB.N4.E20) + NullToZero(tableB.N4.E30);
            N3 = NullToZero(tableB.N3.E10) + NullToZero(tableB.N3.E20) + NullToZero(tableB.N3.E30);
            N2 = NullToZero(tableB.N2.E10) + NullToZero(tableB.N2.E20) + NullToZero(tableB.N2.E30);
            N1 = NullToZero(tableB.N1.E10) + NullToZero(tableB.N1.E20) + NullToZero(tableB.N1.E30);
            N0 = NullToZero(tableB.N.E10) + NullToZero(tableB.N.E20) + NullToZero(tableB.N.E30);

            // A negative row total is stored as 0 and any other total is copied unchanged, so no
            // row's E40 is below zero. The -20 example above becomes 0.
            if (N4 < 0 && N4 != null)
            {
                tableB.N4.E40 = 0;
            }
            else
            {
                tableB.N4.E40 = N4;
            }
            if (N3 < 0 && N3 != null)
            {
                tableB.N3.E40 = 0;
            }
            else
            {
                tableB.N3.E40 = N3;
            }
            if (N2 < 0 && N2 != null)
            {
                tableB.N2.E40 = 0;
            }
            else
            {
                tableB.N2.E40 = N2;
            }
            if (N1 < 0 && N1 != null)
            {
                tableB.N1.E40 = 0;
            }
            else
            {
                tableB.N1.E40 = N1;
            }
            if (N0 < 0 && N0 != null)
            {
                tableB.N.E40 = 0;
            }
            else
            {
                tableB.N.E40 = N0;
            }

            // This has to run after all five E40 values are set, so that it sums the clamped
            // values and not the raw row totals.
            e40Sum += NullToZero(tableB.N4.E40);
            e40Sum += NullToZero(tableB.N3.E40);
            e40Sum += NullToZero(tableB.N2.E40);
            e40Sum += NullToZero(tableB.N1.E40);
            e40Sum += NullToZero(tableB.N.E40);
            tableB.E40Sum = e40Sum;

            e50Sum += NullToZero(tableB.N4.E50);
            e50Sum += NullToZero(tableB.N3.E50);
            e50Sum += NullToZero(tableB.N2.E50);
            e50Sum += NullToZero(tableB.N1.E50);
            e50Sum += NullToZero(tableB.N.E50);
            tableB.E50Sum = e50Sum;

            // E60 uses the clamped E40, so it can still be negative. For example, E40 = 0 and E50
            // = 50 give E60 = -50.
            tableB.N4.E60 = NullToZero(tableB.N4.E40) - NullToZero(tableB.N4.E50);
            tableB.N3.E60 = NullToZero(tableB.N3.E40) - NullToZero(tableB.N3.E50);
            tableB.N2.E60 = NullToZero(tableB.N2.E40) - NullToZero(tableB.N2.E50);
            tableB.N1.E60 = NullToZero(tableB.N1.E40) - NullToZero(tableB.N1.E50);
            tableB.N.E60 = NullToZero(tableB.N.E40) - NullToZero(tableB.N.E50);

            // E60Sum adds the per-row differences, including any negative ones, so it equals
            // E40Sum minus E50Sum.
            e60Sum += NullToZero(tableB.N4.E60);
            e60Sum += NullToZero(tableB.N3.E60);
            e60Sum += NullToZero(tableB.N2.E60);
            e60Sum += NullToZero(tableB.N1.E60);
            e60Sum += NullToZero(tableB.N.E60);
            tableB.E60Sum = e60Sum;
        }
    }
}
