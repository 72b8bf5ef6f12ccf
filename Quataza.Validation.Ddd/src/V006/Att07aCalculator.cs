/*
 * Fills in the computed fields of attachment Att07a in place. It derives row N's E20 from E00,
 * totals each column over the six rows, stores each row's balance clamped at zero in E80, and
 * stores each row's remainder in E100. The steps depend on their order. N.E20 must be set before
 * it is added to E20Sum and used in row N's balance. E80 must be set before E80Sum and E100 are
 * computed, and E100 before E100Sum. E90 is read but never written here, so it stays an input.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V006;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddd.V006
{
    class Att07aCalculator : Calculator
    {
        #region Calculate

        protected override void CalculateInternal()
        {
            Root root = (Root) Root;
            Att07a Att07a = root.Envelope.Body.DDD_DDD.Att07a;

            // Holds the derived row N amount before it is rounded and stored.
            decimal E00 = 0;

            // Each total starts at zero and only NullToZero values are added to it, so a total is
            // never null and a column with no entries gives 0.
            decimal? E20Sum = new decimal?(0);
            decimal? E30Sum = new decimal?(0);
            decimal? E40Sum = new decimal?(0);
            decimal? E60Sum = new decimal?(0);
            decimal? E70Sum = new decimal?(0);
            decimal? E80Sum = new decimal?(0);
            decimal? E90Sum = new decimal?(0);
            decimal? E100Sum = new decimal?(0);

            // The rate depends on the year of the return's PeriodEnd: 0.3 before 2012 and 0.4 from
            // 2012 on. PeriodEnd must be set, because .Value on an empty nullable throws
            // InvalidOperationException. For example, E00 = 1000 gives 400 with a 2013 period end
            // and 300 with a 2011 one.
            if (root.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year < 2012)
            {
                E00 = NullToZero(Att07a.E00) * 0.3M;
            }
            else
            { 
                E00 = NullToZero(Att07a.E00) * 0.4M;
            }

            // Rounding through CurrencyHelper.EURRoundUp comes before the sign test, so the test
            // and the stored value both use the rounded amount.
            E00 = CurrencyHelper.EURRoundUp(E00);

            // A zero or negative result, including one from an empty E00, leaves N.E20 null
            // instead of 0.
            if (E00 > 0)
            {
                Att07a.N.E20 = E00;
            }
            else
            {
                Att07a.N.E20 = null;
            }

            // HITRICE - DOHODEK
            E20Sum += NullToZero(Att07a.N5.E20);
            E20Sum += NullToZero(Att07a.N4.E20);
            E20Sum += NullToZero(Att07a.N3.E20);
            E20Sum += NullToZero(Att07a.N2.E20);
            E20Sum += NullToZero(Att07a.N1.E20);
            // Row N's E20 is the value derived above, so this total already includes it.
            E20Sum += NullToZero(Att07a.N.E20);
            Att07a.E20Sum = E20Sum;

            // HITRICE - IZGUBA
            E30Sum += NullToZero(Att07a.N5.E30);
            E30Sum += NullToZero(Att07a.N4.E30);
            E30Sum += NullToZero(Att07a.N3.E30);
            E30Sum += NullToZero(Att07a.N2.E30);
            E30Sum += NullToZero(Att07a.N1.E30);
            E30Sum += NullToZero(Att07a.N.E30);
            Att07a.E30Sum = E30Sum;

            // HITRICE - POKRIVANJE DDI
            E40Sum += NullToZero(Att07a.N5.E40);
            E40Sum += NullToZero(Att07a.N4.E40);
            E40Sum += NullToZero(Att07a.N3.E40);
            E40Sum += NullToZero(Att07a.N2.E40);
            E40Sum += NullToZero(Att07a.N1.E40);
            E40Sum += NullToZero(Att07a.N.E40);
            Att07a.E40Sum = E40Sum;

            // HITRICE - POKRIVANJE DIVIDEND
            E60Sum += NullToZero(Att07a.N5.E60);
            E60Sum += NullToZero(Att07a.N4.E60);
            E60Sum += NullToZero(Att07a.N3.E60);
            E60Sum += NullToZero(Att07a.N2.E60);
            E60Sum += NullToZero(Att07a.N1.E60);
            E60Sum += NullToZero(Att07a.N.E60);
            Att07a.E60Sum = E60Sum;

            // HITRICE - POKRIVANJE DAVČNE IZGUBE
            E70Sum += NullToZero(Att07a.N5.E70);
            E70Sum += NullToZero(Att07a.N4.E70);
            E70Sum += NullToZero(Att07a.N3.E70);
            E70Sum += NullToZero(Att07a.N2.E70);
            E70Sum += NullToZero(Att07a.N1.E70);
            E70Sum += NullToZero(Att07a.N.E70);
            Att07a.E70Sum = E70Sum;

            // Each row's balance adds E20, E30, E60 and E70 and subtracts E40. For example, E20 =
            // 100, E30 = 50 and E40 = 200 with the rest empty gives -50.
            decimal? oldE20Fix5 = NullToZero(Att07a.N5.E20) + NullToZero(Att07a.N5.E30) - NullToZero(Att07a.N5.E40) + NullToZero(Att07a.N5.E60) + NullToZero(Att07a.N5.E70);
            decimal? oldE20Fix4 = NullToZero(Att07a.N4.E20) + NullToZero(Att07a.N4.E30) - NullToZero(Att07a.N4.E40) + NullToZero(Att07a.N4.E60) + NullToZero(Att07a.N4.E70);
            decimal? oldE20Fix3 = NullToZero(Att07a.N3.E20) + NullToZero(Att07a.N3.E30) - NullToZero(Att07a.N3.E40) + NullToZero(Att07a.N3.E60) + NullToZero(Att07a.N3.E70);
            decimal? oldE20Fix2 = NullToZero(Att07a.N2.E20) + NullToZero(Att07a.N2.E30) - NullToZero(Att07a.N2.E40) + NullToZero(Att07a.N2.E60) + NullToZero(Att07a.N2.E70);
            decimal? oldE20Fix1 = NullToZero(Att07a.N1.E20) + NullToZero(Att07a.N1.E30) - NullToZero(Att07a.N1.E40) + NullToZero(Att07a.N1.E60) + NullToZero(Att07a.N1.E70);
            decimal? oldE20FixN = NullToZero(Att07a.N.E20) + NullToZero(Att07a.N.E30) - NullToZero(Att07a.N.E40) + NullToZero(Att07a.N.E60) + NullToZero(Att07a.N.E70);

            // A negative balance is stored as 0 in E80, so the example above stores 0, while a
            // balance of 30 is stored as 30.
            if (oldE20Fix5 < 0)
            {
                Att07a.N5.E80 = 0;
            }
            else
            {
                Att07a.N5.E80 = oldE20Fix5;
            }
            if (oldE20Fix4 < 0)
            {
                Att07a.N4.E80 = 0;
            }
            else
            {
                Att07a.N4.E80 = oldE20Fix4;
            }
            if (oldE20Fix3 < 0)
            {
                Att07a.N3.E80 = 0;
            }
            else
            {
                Att07a.N3.E80 = oldE20Fix3;
            }
            if (oldE20Fix2 < 0)
            {
                Att07a.N2.E80 = 0;
            }
            else
            {
                Att07a.N2.E80 = oldE20Fix2;
            }
            if (oldE20Fix1 < 0)
            {
                Att07a.N1.E80 = 0;
            }
            else
            {
                Att07a.N1.E80 = oldE20Fix1;
            }
            if (oldE20FixN < 0)
            {
                Att07a.N.E80 = 0;
            }
            else
            {
                Att07a.N.E80 = oldE20FixN;
            }


            // HITRICE - OSTANEK - KOLONA 1

            E80Sum += NullToZero(Att07a.N5.E80);
            // These additions use the E80 values just set, so the total reflects the clamped
            // balances, not the raw ones.
            E80Sum += NullToZero(Att07a.N4.E80);
            E80Sum += NullToZero(Att07a.N3.E80);
            E80Sum += NullToZero(Att07a.N2.E80);
            E80Sum += NullToZero(Att07a.N1.E80);
            E80Sum += NullToZero(Att07a.N.E80);
            Att07a.E80Sum = E80Sum;

            // HITRICE - OSTANEK - KOLONA 2

            E90Sum += NullToZero(Att07a.N5.E90);
            // E90 is added as entered, since nothing in this method sets it.
            E90Sum += NullToZero(Att07a.N4.E90);
            E90Sum += NullToZero(Att07a.N3.E90);
            E90Sum += NullToZero(Att07a.N2.E90);
            E90Sum += NullToZero(Att07a.N1.E90);
            E90Sum += NullToZero(Att07a.N.E90);
            Att07a.E90Sum = E90Sum;

            //OSTANEK

            Att07a.N5.E100 = NullToZero(Att07a.N5.E80) - NullToZero(Att07a.N5.E90);
            // As in the line above, each remainder E100 is E80 minus E90 without clamping, so E80
            // = 0 with E90 = 40 stores -40. Every row gets a value here, never null.
            Att07a.N4.E100 = NullToZero(Att07a.N4.E80) - NullToZero(Att07a.N4.E90);
            Att07a.N3.E100 = NullToZero(Att07a.N3.E80) - NullToZero(Att07a.N3.E90);
            Att07a.N2.E100 = NullToZero(Att07a.N2.E80) - NullToZero(Att07a.N2.E90);
            Att07a.N1.E100 = NullToZero(Att07a.N1.E80) - NullToZero(Att07a.N1.E90);
            Att07a.N.E100 = NullToZero(Att07a.N.E80) - NullToZero(Att07a.N.E90);

            // Negative remainders are included, so they lower E100Sum.
            E100Sum += NullToZero(Att07a.N5.E100);
            E100Sum += NullToZero(Att07a.N4.E100);
            E100Sum += NullToZero(Att07a.N3.E100);
            E100Sum += NullToZero(Att07a.N2.E100);
            E100Sum += NullToZero(Att07a.N1.E100);
            E100Sum += NullToZero(Att07a.N.E100);
            Att07a.E100Sum = E100Sum;
        }

        #endregion
    }
}
