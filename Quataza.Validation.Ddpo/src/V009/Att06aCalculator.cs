/*
 * Fills in the derived cells of the Att06a attachment in place, working on the object graph
 * reached through Root. For a period that starts and ends in the same year, it may first recompute
 * the current row's (N) E20 from E00. It then totals columns E20 to E70 over the eight rows N7 to
 * N. Each row's E80 is E20+E30−E40+E50+E60+E70, floored at zero, and E100 is E80 minus E90, with
 * totals for E80, E90 and E100. The steps depend on each other in order: N.E20 must be final
 * before E20Sum and the E80 bases, and each E80 before E80Sum and E100.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    internal class Att06aCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            // The explicit cast throws InvalidCastException if Root holds a different type.
            var root = (Root) Root;
            var att = root.Envelope.Body.DOD_DDPO.Att06a;

            //E20 = DOHODEK_ZAPOS_SKUPAJ * 0,30  --> mask []]] 00000.00
            if (root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year == root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year)
            {
                // Reached only when the period's start and end fall in the same calendar year; a
                // period spanning years keeps N.E20 as entered. For years before 2012, E20 is 30%
                // of E00, capped at 30000 after rounding. For example, E00 = 50000 gives 15000,
                // while E00 = 120000 gives 36000, which becomes 30000.
                if (root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year < 2012)
                {
                    var e20 = NullToZero(att.E00) * 0.30M;
                    e20 = CurrencyHelper.EURRoundUp(e20);
                    att.N.E20 = e20 > 30000 ? 30000 : e20;
                }
                else if (root.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski &&
                         NullToZero(att.E00) != 0)
                {
                    // From 2012 on, this applies only with the Dejanski expense type and a
                    // non-zero E00. The rate is 40% with no cap, so E00 = 50000 gives 20000. In
                    // any other case N.E20 is left unchanged.
                    var e20 = NullToZero(att.E00) * 0.40M;
                    e20 = CurrencyHelper.EURRoundUp(e20);
                    att.N.E20 = e20;
                }
            }

            //SEŠTEVKI VRSTIC
            //E20
            var e20Sum = (decimal?)0;
            // The total starts at 0 rather than null, and each term goes through NullToZero. A
            // lifted addition with a null operand yields null, so one blank cell would otherwise
            // blank the whole total.
            e20Sum += NullToZero(att.N7.E20);
            e20Sum += NullToZero(att.N6.E20);
            e20Sum += NullToZero(att.N5.E20);
            e20Sum += NullToZero(att.N4.E20);
            e20Sum += NullToZero(att.N3.E20);
            e20Sum += NullToZero(att.N2.E20);
            e20Sum += NullToZero(att.N1.E20);
            e20Sum += NullToZero(att.N.E20);

            // This total includes N.E20 as possibly recomputed above, so it must come after that
            // step.
            att.E20Sum = e20Sum;

            //E30
            var e30Sum = (decimal?)0;
            e30Sum += NullToZero(att.N7.E30);
            e30Sum += NullToZero(att.N6.E30);
            e30Sum += NullToZero(att.N5.E30);
            e30Sum += NullToZero(att.N4.E30);
            e30Sum += NullToZero(att.N3.E30);
            e30Sum += NullToZero(att.N2.E30);
            e30Sum += NullToZero(att.N1.E30);
            e30Sum += NullToZero(att.N.E30);

            att.E30Sum = e30Sum;

            //E40
            var e40Sum = (decimal?)0;
            // E40 is added here as a plain column total, although it is subtracted in each row's
            // E80 base below.
            e40Sum += NullToZero(att.N7.E40);
            e40Sum += NullToZero(att.N6.E40);
            e40Sum += NullToZero(att.N5.E40);
            e40Sum += NullToZero(att.N4.E40);
            e40Sum += NullToZero(att.N3.E40);
            e40Sum += NullToZero(att.N2.E40);
            e40Sum += NullToZero(att.N1.E40);
            e40Sum += NullToZero(att.N.E40);

            att.E40Sum = e40Sum;

            //E50
            var e50Sum = (decimal?)0;
            e50Sum += NullToZero(att.N7.E50);
            e50Sum += NullToZero(att.N6.E50);
            e50Sum += NullToZero(att.N5.E50);
            e50Sum += NullToZero(att.N4.E50);
            e50Sum += NullToZero(att.N3.E50);
            e50Sum += NullToZero(att.N2.E50);
            e50Sum += NullToZero(att.N1.E50);
            e50Sum += NullToZero(att.N.E50);

            att.E50Sum = e50Sum;

            //E60
            var e60Sum = (decimal?)0;
            e60Sum += NullToZero(att.N7.E60);
            e60Sum += NullToZero(att.N6.E60);
            e60Sum += NullToZero(att.N5.E60);
            e60Sum += NullToZero(att.N4.E60);
            e60Sum += NullToZero(att.N3.E60);
            e60Sum += NullToZero(att.N2.E60);
            e60Sum += NullToZero(att.N1.E60);
            e60Sum += NullToZero(att.N.E60);

            att.E60Sum = e60Sum;

            //E70
            var e70Sum = (decimal?)0;
            e70Sum += NullToZero(att.N7.E70);
            e70Sum += NullToZero(att.N6.E70);
            e70Sum += NullToZero(att.N5.E70);
            e70Sum += NullToZero(att.N4.E70);
            e70Sum += NullToZero(att.N3.E70);
            e70Sum += NullToZero(att.N2.E70);
            e70Sum += NullToZero(att.N1.E70);
            e70Sum += NullToZero(att.N.E70);

            att.E70Sum = e70Sum;

            //OSNOVA ZA IZRAČUN

            //formule: splošna = 20+30-40+50+60+70
            decimal?[] e20Avg = new decimal?[9];

            //E7
            e20Avg[7] = NullToZero(att.N7.E20) + NullToZero(att.N7.E30) - NullToZero(att.N7.E40) + NullToZero(att.N7.E50) + NullToZero(att.N7.E60) + NullToZero(att.N7.E70);
            //E6
            e20Avg[6] = NullToZero(att.N6.E20) + NullToZero(att.N6.E30) - NullToZero(att.N6.E40) + NullToZero(att.N6.E50) + NullToZero(att.N6.E60) + NullToZero(att.N6.E70);
            //E5
            e20Avg[5] = NullToZero(att.N5.E20) + NullToZero(att.N5.E30) - NullToZero(att.N5.E40) + NullToZero(att.N5.E50) + NullToZero(att.N5.E60) + NullToZero(att.N5.E70);
            //E4
            e20Avg[4] = NullToZero(att.N4.E20) + NullToZero(att.N4.E30) - NullToZero(att.N4.E40) + NullToZero(att.N4.E50) + NullToZero(att.N4.E60) + NullToZero(att.N4.E70);
            //E3
            e20Avg[3] = NullToZero(att.N3.E20) + NullToZero(att.N3.E30) - NullToZero(att.N3.E40) + NullToZero(att.N3.E50) + NullToZero(att.N3.E60) + NullToZero(att.N3.E70);
            //E2
            e20Avg[2] = NullToZero(att.N2.E20) + NullToZero(att.N2.E30) - NullToZero(att.N2.E40) + NullToZero(att.N2.E50) + NullToZero(att.N2.E60) + NullToZero(att.N2.E70);
            //E1
            e20Avg[1] = NullToZero(att.N1.E20) + NullToZero(att.N1.E30) - NullToZero(att.N1.E40) + NullToZero(att.N1.E50) + NullToZero(att.N1.E60) + NullToZero(att.N1.E70);
            //E
            e20Avg[0] = NullToZero(att.N.E20) + NullToZero(att.N.E30) - NullToZero(att.N.E40) + NullToZero(att.N.E50) + NullToZero(att.N.E60) + NullToZero(att.N.E70);


            // če je osnova negativna, je 0
            if (e20Avg[7] < 0)
                att.N7.E80 = 0;
            else
                att.N7.E80 = e20Avg[7];

            // Every row gets the same clamp. For example, E20 = 1000 and E40 = 1500 with the other
            // cells blank gives a base of −500, which is stored as E80 = 0.
            if (e20Avg[6] < 0)
                att.N6.E80 = 0;
            else
                att.N6.E80 = e20Avg[6];

            if (e20Avg[5] < 0)
                att.N5.E80 = 0;
            else
                att.N5.E80 = e20Avg[5];

            if (e20Avg[4] < 0)
                att.N4.E80 = 0;
            else
                att.N4.E80 = e20Avg[4];

            if (e20Avg[3] < 0)
                att.N3.E80 = 0;
            else
                att.N3.E80 = e20Avg[3];

            if (e20Avg[2] < 0)
                att.N2.E80 = 0;
            else
                att.N2.E80 = e20Avg[2];

            if (e20Avg[1] < 0)
                att.N1.E80 = 0;
            else
                att.N1.E80 = e20Avg[1];

            if (e20Avg[0] < 0)
                att.N.E80 = 0;
            else
                att.N.E80 = e20Avg[0];

            //E80
            var e80Sum = (decimal?)0;
            // This sums the clamped E80 values, so a row with a negative base adds 0 rather than
            // reducing the total.
            e80Sum += NullToZero(att.N7.E80);
            e80Sum += NullToZero(att.N6.E80);
            e80Sum += NullToZero(att.N5.E80);
            e80Sum += NullToZero(att.N4.E80);
            e80Sum += NullToZero(att.N3.E80);
            e80Sum += NullToZero(att.N2.E80);
            e80Sum += NullToZero(att.N1.E80);
            e80Sum += NullToZero(att.N.E80);

            att.E80Sum = e80Sum;

            //SEŠTEVKI STOLPCEV

            //E90
            var e90Sum = (decimal?)0;
            // E90 is not computed in this method; its row values are only totalled.
            e90Sum += NullToZero(att.N7.E90);
            e90Sum += NullToZero(att.N6.E90);
            e90Sum += NullToZero(att.N5.E90);
            e90Sum += NullToZero(att.N4.E90);
            e90Sum += NullToZero(att.N3.E90);
            e90Sum += NullToZero(att.N2.E90);
            e90Sum += NullToZero(att.N1.E90);
            e90Sum += NullToZero(att.N.E90);

            att.E90Sum = e90Sum;

            // E100 = (E80 - E90)
            att.N7.E100 = NullToZero(att.N7.E80) - NullToZero(att.N7.E90);
            // Unlike E80, E100 is not floored, so a row with E80 = 0 and E90 = 200 stores −200.
            // Blank E80 or E90 cells count as zero.
            att.N6.E100 = NullToZero(att.N6.E80) - NullToZero(att.N6.E90);
            att.N5.E100 = NullToZero(att.N5.E80) - NullToZero(att.N5.E90);
            att.N4.E100 = NullToZero(att.N4.E80) - NullToZero(att.N4.E90);
            att.N3.E100 = NullToZero(att.N3.E80) - NullToZero(att.N3.E90);
            att.N2.E100 = NullToZero(att.N2.E80) - NullToZero(att.N2.E90);
            att.N1.E100 = NullToZero(att.N1.E80) - NullToZero(att.N1.E90);
            att.N.E100 = NullToZero(att.N.E80) - NullToZero(att.N.E90);

            // The total adds the stored E100 values, negatives included, so it equals E80Sum minus
            // E90Sum.
            var e100Sum = (decimal?)0;
            e100Sum += NullToZero(att.N7.E100);
            e100Sum += NullToZero(att.N6.E100);
            e100Sum += NullToZero(att.N5.E100);
            e100Sum += NullToZero(att.N4.E100);
            e100Sum += NullToZero(att.N3.E100);
            e100Sum += NullToZero(att.N2.E100);
            e100Sum += NullToZero(att.N1.E100);
            e100Sum += NullToZero(att.N.E100);

            att.E100Sum = e100Sum;

        }
    }
}
