/*
 * Fills the computed fields of the attachment's tables from the return and from entered rows.
 * tableA gets a check amount and a relief amount. Table B gets per-row totals in E40, clamped to
 * zero, and column sums across the rows N3, N2, N1 and N. Order matters: N.E10 is copied before
 * the E10 sum, and E40 must be set before E40Sum and E60 read it. Missing inputs count as zero
 * through NullToZero throughout.
 */
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V006
{
    public class Att10Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Quataza.Classes.Ddd.V006.Root)base.Root;
            var tableA = root.Envelope.Body.DDD_DDD.Att10.TableA;
            var tableB = root.Envelope.Body.DDD_DDD.Att10.TableB;
            var dddDdd = root.Envelope.Body.DDD_DDD;

            // For example, E130 = 200000 gives CheckE10 = 600.
            tableA.CheckE10 = NullToZero(dddDdd.E130) * 0.003m; //3‰
            tableA.ReliefE10 = NullToZero(dddDdd.E740);

            // tableA.E20 is copied without NullToZero, so a null becomes null in N.E10, which the
            // sums below then read as zero.
            tableB.N.E10 = tableA.E20;

            // Skupaj
            decimal? E10Sum = 0;
            E10Sum += NullToZero(tableB.N3.E10);
            E10Sum += NullToZero(tableB.N2.E10);
            E10Sum += NullToZero(tableB.N1.E10);
            E10Sum += NullToZero(tableB.N.E10);
            tableB.E10Sum = E10Sum;

            decimal? E20Sum = 0;
            E20Sum += NullToZero(tableB.N3.E20);
            E20Sum += NullToZero(tableB.N2.E20);
            E20Sum += NullToZero(tableB.N1.E20);
            tableB.E20Sum = E20Sum;

            decimal? E30Sum = 0;
            E30Sum += NullToZero(tableB.N3.E30);
            E30Sum += NullToZero(tableB.N2.E30);
            E30Sum += NullToZero(tableB.N1.E30);
            E30Sum += NullToZero(tableB.N.E30);
            tableB.E30Sum = E30Sum;

            // Posamezen znesek v prirejenem letu
            decimal? N3E40 = 0;
            decimal? N2E40 = 0;
            decimal? N1E40 = 0;
            decimal? NE40 = 0;

            // For example, an N3 row with E10 = 100, E20 null and E30 = -250 totals -150, and the
            // check below stores it as 0.
            N3E40 = NullToZero(tableB.N3.E10) + NullToZero(tableB.N3.E20) + NullToZero(tableB.N3.E30);
            N2E40 = NullToZero(tableB.N2.E10) + NullToZero(tableB.N2.E20) + NullToZero(tableB.N2.E30);
            N1E40 = NullToZero(tableB.N1.E10) + NullToZero(tableB.N1.E20) + NullToZero(tableB.N1.E30);
            NE40 = NullToZero(tableB.N.E10) + NullToZero(tableB.N.E20) + NullToZero(tableB.N.E30);

            // Ne smejo biti negativni
            if (N3E40 < 0 && N3E40 != null)
            {
                // A total of exactly zero takes the else branch and is stored as it is.
                tableB.N3.E40 = 0;
            }
            else
            {
                tableB.N3.E40 = N3E40;
            }
            if (N2E40 < 0 && N2E40 != null)
            {
                tableB.N2.E40 = 0;
            }
            else
            {
                tableB.N2.E40 = N2E40;
            }
            if (N1E40 < 0 && N1E40 != null)
            {
                tableB.N1.E40 = 0;
            }
            else
            {
                tableB.N1.E40 = N1E40;
            }
            if (NE40 < 0 && NE40 != null)
            {
                tableB.N.E40 = 0;
            }
            else
            {
                tableB.N.E40 = NE40;
            }


            // Skupaj
            decimal? E40Sum = 0;
            // E40Sum adds the clamped E40 values, not the raw totals, so in the example above N3
            // adds 0.
            E40Sum += NullToZero(tableB.N3.E40);
            E40Sum += NullToZero(tableB.N2.E40);
            E40Sum += NullToZero(tableB.N1.E40);
            E40Sum += NullToZero(tableB.N.E40);
            tableB.E40Sum = E40Sum;

            // Skupaj
            decimal? E50Sum = 0;
            E50Sum += NullToZero(tableB.N3.E50);
            E50Sum += NullToZero(tableB.N2.E50);
            E50Sum += NullToZero(tableB.N1.E50);
            E50Sum += NullToZero(tableB.N.E50);
            tableB.E50Sum = E50Sum;

            // Razlika med E40 in E50 po letih
            tableB.N3.E60 = NullToZero(tableB.N3.E40) - NullToZero(tableB.N3.E50);
            // E60 is not clamped: E40 = 0 with E50 = 80 gives -80, and E60Sum includes such
            // negative values.
            tableB.N2.E60 = NullToZero(tableB.N2.E40) - NullToZero(tableB.N2.E50);
            tableB.N1.E60 = NullToZero(tableB.N1.E40) - NullToZero(tableB.N1.E50);
            tableB.N.E60 = NullToZero(tableB.N.E40) - NullToZero(tableB.N.E50);

            // Skupaj
            decimal? E60Sum = 0;
            E60Sum += NullToZero(tableB.N3.E60);
            E60Sum += NullToZero(tableB.N2.E60);
            E60Sum += NullToZero(tableB.N1.E60);
            E60Sum += NullToZero(tableB.N.E60);
            tableB.E60Sum = E60Sum;

        }
    }
}
