/*
 * Fills the derived totals of the Att09 attachment from the DDPO record and from Att09 table B.
 * Table A receives a check amount and a relief value taken from the record. Table B has five rows
 * (N4, N3, N2, N1, N), each with columns E10 to E60, and this method writes the per-column sums
 * across the rows plus each row's E40 and E60. E40 values are written before the E40 sum and
 * before E60 are computed, because both read them. E50 is only read, and nulls count as zero
 * throughout.
 */
namespace Quataza.Validation.Ddpo.V006
{
    using System;
    using Quataza.Classes.Ddpo.V006;
    using Quataza.Validations.Common;

    public class Att09Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)this.Root;
            var table = root.Envelope.Body.DOD_DDPO.Att09.TableA;
            var tableB = root.Envelope.Body.DOD_DDPO.Att09.TableB;
            var ddpo = root.Envelope.Body.DOD_DDPO;
            // A negative E170 gives zero, otherwise E170 × 0.003, so E170 = 10000 gives a CheckE10
            // of 30.
            table.CheckE10 = this.NullToZero(ddpo.E170) < 0 ? 0 : this.NullToZero(ddpo.E170) * 0.003m;
            table.ReliefE10 = this.NullToZero(ddpo.E900);

            // The sums start at 0 rather than null, so the additions below never produce null.
            Decimal? E10Sum = 0;
            Decimal? E20Sum = 0;
            Decimal? E30Sum = 0;
            Decimal? E40Sum = 0;
            Decimal? E50Sum = 0;
            Decimal? E60Sum = 0;

            E10Sum += this.NullToZero(tableB.N4.E10);
            E10Sum += this.NullToZero(tableB.N3.E10);
            E10Sum += this.NullToZero(tableB.N2.E10);
            E10Sum += this.NullToZero(tableB.N1.E10);
            E10Sum += this.NullToZero(tableB.N.E10);
            tableB.E10Sum = E10Sum;

            E20Sum += this.NullToZero(tableB.N4.E20);
            E20Sum += this.NullToZero(tableB.N3.E20);
            E20Sum += this.NullToZero(tableB.N2.E20);
            E20Sum += this.NullToZero(tableB.N1.E20);
            E20Sum += this.NullToZero(tableB.N.E20);
            tableB.E20Sum = E20Sum;

            E30Sum += this.NullToZero(tableB.N4.E30);
            E30Sum += this.NullToZero(tableB.N3.E30);
            E30Sum += this.NullToZero(tableB.N2.E30);
            E30Sum += this.NullToZero(tableB.N1.E30);
            E30Sum += this.NullToZero(tableB.N.E30);
            tableB.E30Sum = E30Sum;

            // These initial values are overwritten by the row totals that follow.
            Decimal? N4 = 0;
            Decimal? N3 = 0;
            Decimal? N2 = 0;
            Decimal? N1 = 0;
            Decimal? N = 0;

            // Each row total adds that row's E10, E20 and E30.
            N4 = this.NullToZero(tableB.N4.E10) + this.NullToZero(tableB.N4.E20) + this.NullToZero(tableB.N4.E30);
            N3 = this.NullToZero(tableB.N3.E10) + this.NullToZero(tableB.N3.E20) + this.NullToZero(tableB.N3.E30);
            N2 = this.NullToZero(tableB.N2.E10) + this.NullToZero(tableB.N2.E20) + this.NullToZero(tableB.N2.E30);
            N1 = this.NullToZero(tableB.N1.E10) + this.NullToZero(tableB.N1.E20) + this.NullToZero(tableB.N1.E30);
            N = this.NullToZero(tableB.N.E10) + this.NullToZero(tableB.N.E20) + this.NullToZero(tableB.N.E30);

            // Negative row totals are clamped to zero: E10 = 100, E20 = -300 and E30 = 50 give
            // -150, so E40 = 0.
            if (N4 < 0m)
            {
                tableB.N4.E40 = 0;
            }
            else
            {
                tableB.N4.E40 = N4;
            }

            if (N3 < 0m)
            {
                tableB.N3.E40 = 0;
            }
            else
            {
                tableB.N3.E40 = N3;
            }

            if (N2 < 0m)
            {
                tableB.N2.E40 = 0;
            }
            else
            {
                tableB.N2.E40 = N2;
            }

            if (N1 < 0m)
            {
                tableB.N1.E40 = 0;
            }
            else
            {
                tableB.N1.E40 = N1;
            }

            if (N < 0m)
            {
                tableB.N.E40 = 0;
            }
            else
            {
                tableB.N.E40 = N;
            }

            // This sum reads the clamped E40 values just written, so it is never negative.
            E40Sum += this.NullToZero(tableB.N4.E40);
            E40Sum += this.NullToZero(tableB.N3.E40);
            E40Sum += this.NullToZero(tableB.N2.E40);
            E40Sum += this.NullToZero(tableB.N1.E40);
            E40Sum += this.NullToZero(tableB.N.E40);
            tableB.E40Sum = E40Sum;

            E50Sum += this.NullToZero(tableB.N4.E50);
            E50Sum += this.NullToZero(tableB.N3.E50);
            E50Sum += this.NullToZero(tableB.N2.E50);
            E50Sum += this.NullToZero(tableB.N1.E50);
            E50Sum += this.NullToZero(tableB.N.E50);
            tableB.E50Sum = E50Sum;

            // E50 is not limited, so E60 can be negative: E40 = 0 and E50 = 20 give E60 = -20.
            tableB.N4.E60 = this.NullToZero(tableB.N4.E40) - this.NullToZero(tableB.N4.E50);
            tableB.N3.E60 = this.NullToZero(tableB.N3.E40) - this.NullToZero(tableB.N3.E50);
            tableB.N2.E60 = this.NullToZero(tableB.N2.E40) - this.NullToZero(tableB.N2.E50);
            tableB.N1.E60 = this.NullToZero(tableB.N1.E40) - this.NullToZero(tableB.N1.E50);
            tableB.N.E60 = this.NullToZero(tableB.N.E40) - this.NullToZero(tableB.N.E50);

            // Negative E60 values reduce this sum instead of being clamped.
            E60Sum += this.NullToZero(tableB.N4.E60);
            E60Sum += this.NullToZero(tableB.N3.E60);
            E60Sum += this.NullToZero(tableB.N2.E60);
            E60Sum += this.NullToZero(tableB.N1.E60);
            E60Sum += this.NullToZero(tableB.N.E60);
            tableB.E60Sum = E60Sum;
        }
    }
}
