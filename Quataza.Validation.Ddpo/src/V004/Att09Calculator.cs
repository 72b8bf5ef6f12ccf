/*
 * Fills the derived fields of attachment 09 on a DDPO V004 root: table A's check value from E170
 * and its relief from E900, then table B's column totals and per-row computed columns. Table B has
 * five rows, N4, N3, N2, N1 and N. Columns E10, E20, E30 and E50 are only summed, E40 is each
 * row's clamped sum of E10 to E30, and E60 is each row's E40 minus E50. Missing inputs count as
 * zero through NullToZero. Row E40 values must be written before the E40 total and the E60 rows
 * read them.
 */
using Business = Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V004
{
    public class Att09Calculator : Business.Calculator
    {
        protected override void CalculateInternal()
        {
            // The cast throws InvalidCastException if base.Root is not a V004 Root.
            Quataza.Classes.Ddpo.V004.Root r = (Quataza.Classes.Ddpo.V004.Root)base.Root;

            var Att09tableA = r.Envelope.Body.DOD_DDPO.Att09.TableA;
            var Att09tableB = r.Envelope.Body.DOD_DDPO.Att09.TableB;
            var dp = r.Envelope.Body.DOD_DDPO;

            //Отстъпка по чл 92 А от ЗКЗ
            if (NullToZero(dp.E170) < 0)
            {
                // A negative E170 gives a check value of zero rather than a negative one.
                Att09tableA.CheckE10 = 0;
            }
            else
            {
                // The check is 0.3 percent of E170, e.g. 10000 gives 30.
                Att09tableA.CheckE10 = NullToZero(dp.E170) * 0.003m;
            }

            // Relief is copied from E900, with null stored as 0.
            Att09tableA.ReliefE10 = NullToZero(dp.E900);

            decimal? e10, e20, e30, e40, e50, e60;
            decimal? n4EC10, n3EC10, n2EC10, n1EC10, nEC10;


            // The accumulators start at 0m because adding to a null decimal? would keep the result
            // null.
            e10 = 0m;
            e20 = 0m;
            e30 = 0m;
            e40 = 0m;
            e50 = 0m;
            e60 = 0m;

            e10 += NullToZero(Att09tableB.N4.E10);
            e10 += NullToZero(Att09tableB.N3.E10);
            e10 += NullToZero(Att09tableB.N2.E10);
            e10 += NullToZero(Att09tableB.N1.E10);
            e10 += NullToZero(Att09tableB.N.E10);

            Att09tableB.E10Sum = e10;

            //graph2
            e20 += NullToZero(Att09tableB.N4.E20);
            e20 += NullToZero(Att09tableB.N3.E20);
            e20 += NullToZero(Att09tableB.N2.E20);
            e20 += NullToZero(Att09tableB.N1.E20);
            e20 += NullToZero(Att09tableB.N.E20);

            Att09tableB.E20Sum = e20;

            //graph3
            e30 += NullToZero(Att09tableB.N4.E30);
            e30 += NullToZero(Att09tableB.N3.E30);
            e30 += NullToZero(Att09tableB.N2.E30);
            e30 += NullToZero(Att09tableB.N1.E30);
            e30 += NullToZero(Att09tableB.N.E30);

            Att09tableB.E30Sum = e30;

            ////graph4
            n4EC10 = 0m;
            n3EC10 = 0m;
            n2EC10 = 0m;
            n1EC10 = 0m;
            nEC10 = 0m;

            n4EC10 = NullToZero(Att09tableB.N4.E10) + NullToZero(Att09tableB.N4.E20) + NullToZero(Att09tableB.N4.E30);
            n3EC10 = NullToZero(Att09tableB.N3.E10) + NullToZero(Att09tableB.N3.E20) + NullToZero(Att09tableB.N3.E30);
            n2EC10 = NullToZero(Att09tableB.N2.E10) + NullToZero(Att09tableB.N2.E20) + NullToZero(Att09tableB.N2.E30);
            n1EC10 = NullToZero(Att09tableB.N1.E10) + NullToZero(Att09tableB.N1.E20) + NullToZero(Att09tableB.N1.E30);
            nEC10 = NullToZero(Att09tableB.N.E10) + NullToZero(Att09tableB.N.E20) + NullToZero(Att09tableB.N.E30);

            // Negative row sums are stored as 0, and a zero sum is kept, so no row E40 and no
            // E40Sum can be below zero.
            if (n4EC10 < 0)
            {
                Att09tableB.N4.E40 = 0;
            }
            else
                Att09tableB.N4.E40 = n4EC10;

            if (n3EC10 < 0)
            {
                Att09tableB.N3.E40 = 0;
            }
            else
                Att09tableB.N3.E40 = n3EC10;

            if (n2EC10 < 0)
            {
                Att09tableB.N2.E40 = 0;
            }
            else
                Att09tableB.N2.E40 = n2EC10;

            if (n1EC10 < 0)
            {
                Att09tableB.N1.E40 = 0;
            }
            else
                Att09tableB.N1.E40 = n1EC10;

            if (nEC10 < 0)
            {
                Att09tableB.N.E40 = 0;
            }
            else
                Att09tableB.N.E40 = nEC10;

            // The total reads back the stored row values, so it adds the clamped figures rather
            // than the raw row sums.
            e40 += NullToZero(Att09tableB.N4.E40);
            e40 += NullToZero(Att09tableB.N3.E40);
            e40 += NullToZero(Att09tableB.N2.E40);
            e40 += NullToZero(Att09tableB.N1.E40);
            e40 += NullToZero(Att09tableB.N.E40);

            Att09tableB.E40Sum = e40;

            //graph5
            e50 += NullToZero(Att09tableB.N4.E50);
            e50 += NullToZero(Att09tableB.N3.E50);
            e50 += NullToZero(Att09tableB.N2.E50);
            e50 += NullToZero(Att09tableB.N1.E50);
            e50 += NullToZero(Att09tableB.N.E50);

            Att09tableB.E50Sum = e50;

            //graph6
            Att09tableB.N4.E60 = NullToZero(Att09tableB.N4.E40) - NullToZero(Att09tableB.N4.E50);
            Att09tableB.N3.E60 = NullToZero(Att09tableB.N3.E40) - NullToZero(Att09tableB.N3.E50);
            Att09tableB.N2.E60 = NullToZero(Att09tableB.N2.E40) - NullToZero(Att09tableB.N2.E50);
            Att09tableB.N1.E60 = NullToZero(Att09tableB.N1.E40) - NullToZero(Att09tableB.N1.E50);
            Att09tableB.N.E60 = NullToZero(Att09tableB.N.E40) - NullToZero(Att09tableB.N.E50);

            // E60Sum adds the stored row differences and can therefore be negative.
            e60 += NullToZero(Att09tableB.N4.E60);
            e60 += NullToZero(Att09tableB.N3.E60);
            e60 += NullToZero(Att09tableB.N2.E60);
            e60 += NullToZero(Att09tableB.N1.E60);
            e60 += NullToZero(Att09tableB.N.E60);

            Att09tableB.E60Sum = e60;
        }
    }
}
