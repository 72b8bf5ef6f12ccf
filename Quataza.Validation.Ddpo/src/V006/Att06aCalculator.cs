/*
 * Fills in the derived cells of attachment 06a in a DDPO submission, working in place on the
 * object graph reached from Root. When the period starts and ends in the same calendar year, it
 * first sets row N's column E20 from E00 at a rate chosen by the start year. It then totals
 * columns E20 to E70 over rows N6 down to N and gives each row a net, E20+E30-E40+E50+E60+E70,
 * clamped at zero into E80. Finally it sets E100 as E80 minus E90 per row, and totals E80, E90 and
 * E100.
 */
namespace Quataza.Validation.Ddpo.V006
{
    using Quataza.Classes.Ddpo.V006;
    using Quataza.Validations.Common;
    using Quataza.Common.Helpers;

    internal class Att06aCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            // The explicit cast throws InvalidCastException if the base Root is not this version's
            // Root type, so this calculator only works on V006 documents.
            var root = (Root) Root;
            var att06a = root.Envelope.Body.DOD_DDPO.Att06a;

            // N.E20 is recomputed only when both period dates fall in the same year; otherwise the
            // value already stored in N.E20 is kept and flows unchanged into every total below.
            if (root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year == root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year)
            {
                // Periods starting before 2012 use a 30 percent rate with a ceiling of 30000;
                // later periods use 40 percent with no ceiling.
                if (root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year < 2012)
                {
                    // For example, E00 of 50000 gives 15000 here, and E00 of 200000 gives 60000
                    // before rounding.
                    decimal E21a = NullToZero(att06a.E00) * 0.3M;
                    E21a = CurrencyHelper.EURRoundUp(E21a);
                    // The ceiling is checked after EURRoundUp, so it compares the rounded amount;
                    // the 200000 example ends with N.E20 set to 30000.
                    if (E21a > 30000)
                    {
                        att06a.N.E20 = 30000;
                    }
                    else
                    {
                        att06a.N.E20 = E21a;
                    }
                }
                else
                {
                    
                    // With no ceiling in this branch, E00 of 200000 gives 80000 before rounding,
                    // and that amount is stored as is.
                    decimal E21b = NullToZero(att06a.E00) * 0.4M;
                    E21b = CurrencyHelper.EURRoundUp(E21b);
                    att06a.N.E20 = E21b;
                }
            }

            // The accumulators start at zero rather than null, because adding anything to a null
            // decimal? leaves it null.
            decimal? E20Sum = 0;
            decimal? E30Sum = 0;
            decimal? E40Sum = 0;
            decimal? E50Sum = 0;
            decimal? E60Sum = 0;
            decimal? E70Sum = 0;
            decimal? E80Sum = 0;
            decimal? E90Sum = 0;
            decimal? E100Sum = 0;

            //Table 2A, calculation by column
            //col 21
            E20Sum += NullToZero(att06a.N6.E20);
            E20Sum += NullToZero(att06a.N5.E20);
            E20Sum += NullToZero(att06a.N4.E20);
            E20Sum += NullToZero(att06a.N3.E20);
            E20Sum += NullToZero(att06a.N2.E20);
            E20Sum += NullToZero(att06a.N1.E20);
            // N.E20 may have been written by the year block above, so that block has to run before
            // this column total.
            E20Sum += NullToZero(att06a.N.E20);

            // Each column total is written back to the attachment as soon as it is complete; the
            // same pattern repeats for E30 to E70.
            att06a.E20Sum = E20Sum;

            //col 22
            E30Sum += NullToZero(att06a.N6.E30);
            E30Sum += NullToZero(att06a.N5.E30);
            E30Sum += NullToZero(att06a.N4.E30);
            E30Sum += NullToZero(att06a.N3.E30);
            E30Sum += NullToZero(att06a.N2.E30);
            E30Sum += NullToZero(att06a.N1.E30);
            E30Sum += NullToZero(att06a.N.E30);

            att06a.E30Sum = E30Sum;

            //col 23
            E40Sum += NullToZero(att06a.N6.E40);
		    E40Sum += NullToZero(att06a.N5.E40);
		    E40Sum += NullToZero(att06a.N4.E40);
		    E40Sum += NullToZero(att06a.N3.E40);
		    E40Sum += NullToZero(att06a.N2.E40);
		    E40Sum += NullToZero(att06a.N1.E40);
		    E40Sum += NullToZero(att06a.N.E40);

            // E40 is added as a positive amount in its column total, even though the row net below
            // subtracts it.
            att06a.E40Sum = E40Sum;

            //col 24
            E50Sum += NullToZero(att06a.N6.E50);
		    E50Sum += NullToZero(att06a.N5.E50);
		    E50Sum += NullToZero(att06a.N4.E50);
		    E50Sum += NullToZero(att06a.N3.E50);
		    E50Sum += NullToZero(att06a.N2.E50);
		    E50Sum += NullToZero(att06a.N1.E50);
		    E50Sum += NullToZero(att06a.N.E50);

            att06a.E50Sum = E50Sum;

            //col 25
            E60Sum += NullToZero(att06a.N6.E60);
		    E60Sum += NullToZero(att06a.N5.E60);
		    E60Sum += NullToZero(att06a.N4.E60);
		    E60Sum += NullToZero(att06a.N3.E60);
		    E60Sum += NullToZero(att06a.N2.E60);
		    E60Sum += NullToZero(att06a.N1.E60);
		    E60Sum += NullToZero(att06a.N.E60);

            att06a.E60Sum = E60Sum;

            //col 26
            E70Sum += NullToZero(att06a.N6.E70);
		    E70Sum += NullToZero(att06a.N5.E70);
		    E70Sum += NullToZero(att06a.N4.E70);
		    E70Sum += NullToZero(att06a.N3.E70);
		    E70Sum += NullToZero(att06a.N2.E70);
		    E70Sum += NullToZero(att06a.N1.E70);
		    E70Sum += NullToZero(att06a.N.E70);
            
            att06a.E70Sum = E70Sum;

            //Table 2B, calculation by row and column
            decimal? N6Sum = 0;
            decimal? N5Sum = 0;
            decimal? N4Sum = 0;
            decimal? N3Sum = 0;
            decimal? N2Sum = 0;
            decimal? N1Sum = 0;
            // These zero starts are overwritten by the row formulas that follow.
            decimal? NSum = 0;

            //Table 2B, calculation by row for 27th column
            N6Sum = NullToZero(att06a.N6.E20)
                + NullToZero(att06a.N6.E30)
                - NullToZero(att06a.N6.E40)
                + NullToZero(att06a.N6.E50)
                + NullToZero(att06a.N6.E60)
                + NullToZero(att06a.N6.E70);

            // Each row net adds E20, E30, E50, E60 and E70 and subtracts E40, with every cell
            // passed through NullToZero first; a row with E20=100, E30=50 and E40=300 nets to
            // -150.
            N5Sum = NullToZero(att06a.N5.E20)
                + NullToZero(att06a.N5.E30)
                - NullToZero(att06a.N5.E40)
                + NullToZero(att06a.N5.E50)
                + NullToZero(att06a.N5.E60)
                + NullToZero(att06a.N5.E70);

            N4Sum = NullToZero(att06a.N4.E20)
                + NullToZero(att06a.N4.E30)
                - NullToZero(att06a.N4.E40)
                + NullToZero(att06a.N4.E50)
                + NullToZero(att06a.N4.E60)
                + NullToZero(att06a.N4.E70);

            N3Sum = NullToZero(att06a.N3.E20)
                + NullToZero(att06a.N3.E30)
                - NullToZero(att06a.N3.E40)
                + NullToZero(att06a.N3.E50)
                + NullToZero(att06a.N3.E60)
                + NullToZero(att06a.N3.E70);

            N2Sum = NullToZero(att06a.N2.E20)
                + NullToZero(att06a.N2.E30)
                - NullToZero(att06a.N2.E40)
                + NullToZero(att06a.N2.E50)
                + NullToZero(att06a.N2.E60)
                + NullToZero(att06a.N2.E70);

            N1Sum = NullToZero(att06a.N1.E20)
                + NullToZero(att06a.N1.E30)
                - NullToZero(att06a.N1.E40)
                + NullToZero(att06a.N1.E50)
                + NullToZero(att06a.N1.E60)
                + NullToZero(att06a.N1.E70);

            NSum = NullToZero(att06a.N.E20)
                + NullToZero(att06a.N.E30)
                - NullToZero(att06a.N.E40)
                + NullToZero(att06a.N.E50)
                + NullToZero(att06a.N.E60)
                + NullToZero(att06a.N.E70);

            //Table 2B, calculation by column for row 27
            if (N6Sum < 0)
            {
                // A negative net is stored as zero, so the -150 row above gets E80=0, while a
                // non-negative net is stored unchanged.
                att06a.N6.E80 = 0;
            }
            else
            {
                att06a.N6.E80 = N6Sum;
            }
            if (N5Sum < 0)
            {
                att06a.N5.E80 = 0;
            }
            else
            {
                att06a.N5.E80 = N5Sum;
            }
            if (N4Sum < 0)
            {
                att06a.N4.E80 = 0;
            }
            else
            {
                att06a.N4.E80 = N4Sum;
            }
            if (N3Sum < 0)
            {
                att06a.N3.E80 = 0;
            }
            else
            {
                att06a.N3.E80 = N3Sum;
            }
            if (N2Sum < 0)
            {
                att06a.N2.E80 = 0;
            }
            else
            {
                att06a.N2.E80 = N2Sum;
            }
            if (N1Sum < 0)
            {
                att06a.N1.E80 = 0;
            }
            else
            {
                att06a.N1.E80 = N1Sum;
            }
            if (NSum < 0)
            {
                att06a.N.E80 = 0;
            }
            else
            {
                att06a.N.E80 = NSum;
            }

            // Table 2B, column 27 calculation by row
            E80Sum += NullToZero(att06a.N6.E80);
		    // E80Sum adds the clamped E80 values written just above, not the raw nets, so a row
		    // with a negative net contributes zero.
		    E80Sum += NullToZero(att06a.N5.E80);
		    E80Sum += NullToZero(att06a.N4.E80);
		    E80Sum += NullToZero(att06a.N3.E80);
		    E80Sum += NullToZero(att06a.N2.E80);
		    E80Sum += NullToZero(att06a.N1.E80);
		    E80Sum += NullToZero(att06a.N.E80);

            att06a.E80Sum = E80Sum;
            
            // Table 2B, column 28 calculation by row
            E90Sum += NullToZero(att06a.N6.E90);
		    // E90 is never computed in this method; it is read as entered, both for this total and
		    // for the E100 differences below.
		    E90Sum += NullToZero(att06a.N5.E90);
		    E90Sum += NullToZero(att06a.N4.E90);
		    E90Sum += NullToZero(att06a.N3.E90);
		    E90Sum += NullToZero(att06a.N2.E90);
		    E90Sum += NullToZero(att06a.N1.E90);
		    E90Sum += NullToZero(att06a.N.E90);
            
            att06a.E90Sum = E90Sum;

            // Table 2B, column 29 calculation by column and row
            att06a.N6.E100 = NullToZero(att06a.N6.E80) - NullToZero(att06a.N6.E90);
            // Unlike E80, this difference is not clamped: the row with E80=0 and E90=20 gets
            // E100=-20, and the other rows follow the same formula.
            att06a.N5.E100 = NullToZero(att06a.N5.E80) - NullToZero(att06a.N5.E90);
            att06a.N4.E100 = NullToZero(att06a.N4.E80) - NullToZero(att06a.N4.E90);
            att06a.N3.E100 = NullToZero(att06a.N3.E80) - NullToZero(att06a.N3.E90);
            att06a.N2.E100 = NullToZero(att06a.N2.E80) - NullToZero(att06a.N2.E90);
            att06a.N1.E100 = NullToZero(att06a.N1.E80) - NullToZero(att06a.N1.E90);
            att06a.N.E100 = NullToZero(att06a.N.E80) - NullToZero(att06a.N.E90);

            // Table 2B, column 29 calculation by row
            E100Sum += NullToZero(att06a.N6.E100);
		    // This total reads the E100 values written just above, so it has to stay after them; a
		    // negative row like -20 lowers E100Sum.
		    E100Sum += NullToZero(att06a.N5.E100);
		    E100Sum += NullToZero(att06a.N4.E100);
		    E100Sum += NullToZero(att06a.N3.E100);
		    E100Sum += NullToZero(att06a.N2.E100);
		    E100Sum += NullToZero(att06a.N1.E100);
		    E100Sum += NullToZero(att06a.N.E100);
            
            att06a.E100Sum = E100Sum;
        }
    }
}
