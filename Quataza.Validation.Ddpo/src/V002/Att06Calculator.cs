/*
 * Derives the totals and computed columns of attachment Att06 from its seven period rows, N6
 * through N. It writes the results back into the same Att06 object. First it sums the input
 * columns E20, E30, E40, E50 and E60 across the rows. Then it computes each row's E70 and E90 from
 * that row's own inputs and totals both. Per-row E70 must be written before E70Sum and E90,
 * because both read the E70 fields just set.
 */
using Quataza.Classes.Ddpo.V002;

namespace Quataza.Validation.Ddpo.V002
{
    internal class Att06Calculator : Quataza.Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            // The cast assumes Root holds this schema version's Root type; any other type throws
            // InvalidCastException.
            var root = (Root) Root;
            var data = root.Envelope.Body.DOD_DDPO.Att06;
            // Each accumulator starts at 0 and takes += of NullToZero terms, so a row with empty
            // fields adds nothing to the sums.
            decimal? placedInvestmentSum = 0;
            decimal? investmentOfForeignEntrepreneurs = 0;
            decimal? renewableEnergySources = 0;
            decimal? donateInvestmentForCharitable = 0;
            decimal? donationsForCharity = 0;
            decimal? E90 = 0, E80 = 0, E70 = 0;

            // E20 is summed over all seven rows, N6 through N.
            placedInvestmentSum += NullToZero(data.N6.E20) +
                                   NullToZero(data.N5.E20) +
                                   NullToZero(data.N4.E20) +
                                   NullToZero(data.N3.E20) +
                                   NullToZero(data.N2.E20) +
                                   NullToZero(data.N1.E20) +
                                   NullToZero(data.N.E20);
            data.E20Sum = placedInvestmentSum;
            // Only rows N3, N2 and N1 are summed for E30; the validator requires E30 to be empty
            // in N6, N5, N4 and N.
            investmentOfForeignEntrepreneurs += NullToZero(data.N3.E30) +
                                                NullToZero(data.N2.E30) +
                                                NullToZero(data.N1.E30);
            data.E30Sum = investmentOfForeignEntrepreneurs;
            // Row N is left out of the E40 total; the validator requires N.E40 to be empty.
            renewableEnergySources += NullToZero(data.N6.E40)
                                      + NullToZero(data.N5.E40)
                                      + NullToZero(data.N4.E40)
                                      + NullToZero(data.N3.E40)
                                      +  NullToZero(data.N2.E40)
                                      + NullToZero(data.N1.E40);
            data.E40Sum = renewableEnergySources;
            donateInvestmentForCharitable += NullToZero(data.N6.E50) +
                                             NullToZero(data.N5.E50) +
                                             NullToZero(data.N4.E50) +
                                             NullToZero(data.N3.E50) +
                                             NullToZero(data.N2.E50) +
                                             NullToZero(data.N1.E50) +
                                             NullToZero(data.N.E50);
            data.E50Sum = donateInvestmentForCharitable;
            donationsForCharity += NullToZero(data.N6.E60) +
                                   NullToZero(data.N5.E60) +
                                   NullToZero(data.N4.E60) +
                                   NullToZero(data.N3.E60) +
                                   NullToZero(data.N2.E60) +
                                   NullToZero(data.N1.E60) +
                                   NullToZero(data.N.E60);
            data.E60Sum = donationsForCharity;

            // Each row's net amount is E20 minus E30 plus E40, E50 and E60. For example, E20 =
            // 100, E30 = 30 and E40 = 10 with E50 and E60 empty gives 80.
            decimal? n6, n5, n4, n3, n2, n1, n;
            n6 = (NullToZero(data.N6.E20) - NullToZero(data.N6.E30) + NullToZero(data.N6.E40) + NullToZero(data.N6.E50) +
                 NullToZero(data.N6.E60));
            n5 = (NullToZero(data.N5.E20) - NullToZero(data.N5.E30) + NullToZero(data.N5.E40) + NullToZero(data.N5.E50) +
                  NullToZero(data.N5.E60));
            n4 = (NullToZero(data.N4.E20) - NullToZero(data.N4.E30) + NullToZero(data.N4.E40) + NullToZero(data.N4.E50) +
                  NullToZero(data.N4.E60));
            n3 = (NullToZero(data.N3.E20) - NullToZero(data.N3.E30) + NullToZero(data.N3.E40) + NullToZero(data.N3.E50) +
                  NullToZero(data.N3.E60));
            n2 = (NullToZero(data.N2.E20) - NullToZero(data.N2.E30) + NullToZero(data.N2.E40) + NullToZero(data.N2.E50) +
                  NullToZero(data.N2.E60));
            n1 = (NullToZero(data.N1.E20) - NullToZero(data.N1.E30) + NullToZero(data.N1.E40) + NullToZero(data.N1.E50) +
                  NullToZero(data.N1.E60));
            n = (NullToZero(data.N.E20) - NullToZero(data.N.E30) + NullToZero(data.N.E40) + NullToZero(data.N.E50) +
                 NullToZero(data.N.E60));
            // A negative net is stored as 0, so E70 is never below zero. For example, E20 = 10 and
            // E30 = 50 gives -40, and E70 becomes 0.
            if (n6 < 0)
                data.N6.E70 = 0;
            else
                data.N6.E70 = n6;

            if (n5 < 0)
                data.N5.E70 = 0;
            else
                data.N5.E70 = n5;

            if (n4 < 0)
                data.N4.E70 = 0;
            else
                data.N4.E70 = n4;

            if (n3 < 0)
                data.N3.E70 = 0;
            else
                data.N3.E70 = n3;

            if (n2 < 0)
                data.N2.E70 = 0;
            else
                data.N2.E70 = n2;

            if (n1 < 0)
                data.N1.E70 = 0;
            else
                data.N1.E70 = n1;

            if (n < 0)
                data.N.E70 = 0;
            else
                data.N.E70 = n;

            // This total reads the E70 values assigned just above, so it must stay after the
            // clamping steps.
            E70 += NullToZero(data.N6.E70) +
                   NullToZero(data.N5.E70) +
                   NullToZero(data.N4.E70) +
                   NullToZero(data.N3.E70) +
                   NullToZero(data.N2.E70) +
                   NullToZero(data.N1.E70) +
                   NullToZero(data.N.E70);
            data.E70Sum = E70;

            // E80 is an entered value and is only totalled here; the validator compares E80Sum
            // with the main form's E830.
            E80 += NullToZero(data.N6.E80) +
                   NullToZero(data.N5.E80) +
                   NullToZero(data.N4.E80) +
                   NullToZero(data.N3.E80) +
                   NullToZero(data.N2.E80) +
                   NullToZero(data.N1.E80) +
                   NullToZero(data.N.E80);
            data.E80Sum = E80;
            // E90 is each row's E70 minus its E80 and is not clamped, so it turns negative when
            // E80 exceeds E70. For example, E70 = 80 and E80 = 100 gives -20. The validator
            // reports both E80 > E70 and a negative E90.
            data.N6.E90 = (NullToZero(data.N6.E70) -
                          NullToZero(data.N6.E80));
            data.N5.E90 = (NullToZero(data.N5.E70) -
                          NullToZero(data.N5.E80));
            data.N4.E90 = (NullToZero(data.N4.E70) -
                          NullToZero(data.N4.E80));
            data.N3.E90 = (NullToZero(data.N3.E70) -
                          NullToZero(data.N3.E80));
            data.N2.E90 = (NullToZero(data.N2.E70) -
                          NullToZero(data.N2.E80));
            data.N1.E90 = (NullToZero(data.N1.E70) -
                          NullToZero(data.N1.E80));
            data.N.E90 = (NullToZero(data.N.E70) -
                         NullToZero(data.N.E80));

            // The E90 total includes any negative row values as they are.
            E90 += NullToZero(data.N6.E90) +
                  NullToZero(data.N5.E90) +
                  NullToZero(data.N4.E90) +
                  NullToZero(data.N3.E90) +
                   NullToZero(data.N2.E90) +
                   NullToZero(data.N1.E90) +
                   NullToZero(data.N.E90);
            data.E90Sum = E90;
        }
    }
}
