/*
 * Derives the loss-related figures of the Att07a attachment across six year columns (N5, N4, N3,
 * N2, N1 and N) and writes the results back into the same model. CalculateInternal first derives
 * the current-year E20 from E00. It then totals rows E20 to E70 across the years, builds each
 * year's E80 from those rows and floors it at zero, and totals E80 and E90. Finally it derives
 * E100 as E80 minus E90 and totals it. The steps must run in this order because each later row
 * reads values written by the earlier ones.
 */
using Quataza.Classes.Ddd.V005;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V005
{
    internal class Att07aCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            // The cast assumes the calculator runs on this version's model; any other root type
            // throws InvalidCastException.
            var r = (Root)Root;

            var att07a = r.Envelope.Body.DDD_DDD.Att07a;
            decimal? e20_1, e30_1, e40_1, e60_1, e70_1, e80_1, e90_1, e100_1;
            // The accumulators start at zero, so every Sum field is written as 0, never null, even
            // when every year is empty.
            e20_1 = e30_1 = e40_1 = e60_1 = e70_1 = e80_1 = e90_1 = e100_1 = 0;

            // Only the current year N gets a derived E20, and earlier years keep whatever E20 they
            // already hold. For example, an E00 of 1000 gives 300 before CurrencyHelper.EURRoundUp
            // is applied.
            var e20 = NullToZero(att07a.E00) * (decimal)0.3;
            e20 = CurrencyHelper.EURRoundUp(e20);
            // A zero or negative result, including the one from a missing E00, leaves N.E20 null
            // instead of 0.
            att07a.N.E20 = e20 > 0 ? e20 : (decimal?)null;

            // This runs after N.E20 has been set, so the total includes the freshly derived value;
            // moving the derivation below this block would total the stale one.
            e20_1 = e20_1 + NullToZero(att07a.N5.E20);
            e20_1 = e20_1 + NullToZero(att07a.N4.E20);
            e20_1 = e20_1 + NullToZero(att07a.N3.E20);
            e20_1 = e20_1 + NullToZero(att07a.N2.E20);
            e20_1 = e20_1 + NullToZero(att07a.N1.E20);
            e20_1 = e20_1 + NullToZero(att07a.N.E20);

            att07a.E20Sum = e20_1;

            e30_1 = e30_1 + NullToZero(att07a.N5.E30);
            e30_1 = e30_1 + NullToZero(att07a.N4.E30);
            e30_1 = e30_1 + NullToZero(att07a.N3.E30);
            e30_1 = e30_1 + NullToZero(att07a.N2.E30);
            e30_1 = e30_1 + NullToZero(att07a.N1.E30);
            e30_1 = e30_1 + NullToZero(att07a.N.E30);

            att07a.E30Sum = e30_1;

            e40_1 = e40_1 + NullToZero(att07a.N5.E40);
            e40_1 = e40_1 + NullToZero(att07a.N4.E40);
            e40_1 = e40_1 + NullToZero(att07a.N3.E40);
            e40_1 = e40_1 + NullToZero(att07a.N2.E40);
            e40_1 = e40_1 + NullToZero(att07a.N1.E40);
            e40_1 = e40_1 + NullToZero(att07a.N.E40);

            att07a.E40Sum = e40_1;

            e60_1 = e60_1 + NullToZero(att07a.N5.E60);
            e60_1 = e60_1 + NullToZero(att07a.N4.E60);
            e60_1 = e60_1 + NullToZero(att07a.N3.E60);
            e60_1 = e60_1 + NullToZero(att07a.N2.E60);
            e60_1 = e60_1 + NullToZero(att07a.N1.E60);
            e60_1 = e60_1 + NullToZero(att07a.N.E60);

            att07a.E60Sum = e60_1;

            e70_1 = e70_1 + NullToZero(att07a.N5.E70);
            e70_1 = e70_1 + NullToZero(att07a.N4.E70);
            e70_1 = e70_1 + NullToZero(att07a.N3.E70);
            e70_1 = e70_1 + NullToZero(att07a.N2.E70);
            e70_1 = e70_1 + NullToZero(att07a.N1.E70);
            e70_1 = e70_1 + NullToZero(att07a.N.E70);

            att07a.E70Sum = e70_1;

            // Each year's E80 adds E20, E30, E60 and E70 and subtracts E40, with every term passed
            // through NullToZero.
            decimal? N_5E80 = 0;
            decimal? N_4E80 = 0;
            decimal? N_3E80 = 0;
            decimal? N_2E80 = 0;
            decimal? N_1E80 = 0;
            decimal? N_E80 = 0;

            // For example, E20 of 100, E30 of 50 and E40 of 200, with E60 and E70 empty, gives
            // -50, which the checks below turn into 0.
            N_5E80 = NullToZero(att07a.N5.E20) + NullToZero(att07a.N5.E30) - NullToZero(att07a.N5.E40) + NullToZero(att07a.N5.E60) +
                     NullToZero(att07a.N5.E70);
            N_4E80 = NullToZero(att07a.N4.E20) + NullToZero(att07a.N4.E30) - NullToZero(att07a.N4.E40) + NullToZero(att07a.N4.E60) +
                     NullToZero(att07a.N4.E70);
            N_3E80 = NullToZero(att07a.N3.E20) + NullToZero(att07a.N3.E30) - NullToZero(att07a.N3.E40) + NullToZero(att07a.N3.E60) +
                     NullToZero(att07a.N3.E70);
            N_2E80 = NullToZero(att07a.N2.E20) + NullToZero(att07a.N2.E30) - NullToZero(att07a.N2.E40) + NullToZero(att07a.N2.E60) +
                     NullToZero(att07a.N2.E70);
            N_1E80 = NullToZero(att07a.N1.E20) + NullToZero(att07a.N1.E30) - NullToZero(att07a.N1.E40) + NullToZero(att07a.N1.E60) +
                     NullToZero(att07a.N1.E70);
            N_E80 = NullToZero(att07a.N.E20) + NullToZero(att07a.N.E30) - NullToZero(att07a.N.E40) + NullToZero(att07a.N.E60) +
                    NullToZero(att07a.N.E70);

            // Negative balances are floored at zero, so after these checks E80 is never negative
            // and never null in any year.
            if (N_5E80 < 0)
            {
                att07a.N5.E80 = 0;
            }
            else
            {
                att07a.N5.E80 = N_5E80;
            }

            if (N_4E80 < 0)
            {
                att07a.N4.E80 = 0;
            }
            else
            {
                att07a.N4.E80 = N_4E80;
            }

            if (N_3E80 < 0)
            {
                att07a.N3.E80 = 0;
            }
            else
            {
                att07a.N3.E80 = N_3E80;
            }

            if (N_2E80 < 0)
            {
                att07a.N2.E80 = 0;
            }
            else
            {
                att07a.N2.E80 = N_2E80;
            }

            if (N_1E80 < 0)
            {
                att07a.N1.E80 = 0;
            }
            else
            {
                att07a.N1.E80 = N_1E80;
            }

            if (N_E80 < 0)
            {
                att07a.N.E80 = 0;
            }
            else
            {
                att07a.N.E80 = N_E80;
            }

            // The sum uses the floored values, so a negative raw balance adds nothing instead of
            // reducing the total.
            e80_1 = e80_1 + NullToZero(att07a.N5.E80);
            e80_1 = e80_1 + NullToZero(att07a.N4.E80);
            e80_1 = e80_1 + NullToZero(att07a.N3.E80);
            e80_1 = e80_1 + NullToZero(att07a.N2.E80);
            e80_1 = e80_1 + NullToZero(att07a.N1.E80);
            e80_1 = e80_1 + NullToZero(att07a.N.E80);

            att07a.E80Sum = e80_1;

            e90_1 = e90_1 + NullToZero(att07a.N5.E90);
            e90_1 = e90_1 + NullToZero(att07a.N4.E90);
            e90_1 = e90_1 + NullToZero(att07a.N3.E90);
            e90_1 = e90_1 + NullToZero(att07a.N2.E90);
            e90_1 = e90_1 + NullToZero(att07a.N1.E90);
            e90_1 = e90_1 + NullToZero(att07a.N.E90);

            att07a.E90Sum = e90_1;

            // E100 is not floored: an E80 of 40 with an E90 of 60 stores -20, and E100Sum includes
            // that negative value.
            att07a.N5.E100 = NullToZero(att07a.N5.E80) - NullToZero(att07a.N5.E90);
            att07a.N4.E100 = NullToZero(att07a.N4.E80) - NullToZero(att07a.N4.E90);
            att07a.N3.E100 = NullToZero(att07a.N3.E80) - NullToZero(att07a.N3.E90);
            att07a.N2.E100 = NullToZero(att07a.N2.E80) - NullToZero(att07a.N2.E90);
            att07a.N1.E100 = NullToZero(att07a.N1.E80) - NullToZero(att07a.N1.E90);
            att07a.N.E100 = NullToZero(att07a.N.E80) - NullToZero(att07a.N.E90);

            e100_1 = e100_1 + NullToZero(att07a.N5.E100);
            e100_1 = e100_1 + NullToZero(att07a.N4.E100);
            e100_1 = e100_1 + NullToZero(att07a.N3.E100);
            e100_1 = e100_1 + NullToZero(att07a.N2.E100);
            e100_1 = e100_1 + NullToZero(att07a.N1.E100);
            e100_1 = e100_1 + NullToZero(att07a.N.E100);

            att07a.E100Sum = e100_1;
        }
    }
}
