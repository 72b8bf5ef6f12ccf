/*
 * Fills in every derived amount of the main form from its entered rows, in a fixed order because
 * later totals read earlier ones. It computes the group sums, the base, and the split of signed
 * results into paired fields, then puts the tax from the year's brackets into two advance-tax
 * rows. It then works out the tax owed or refunded, and finally an annualized base and the advance
 * payment. Bracket data comes from TaxLoader for the year of the period end, so both period dates
 * must be set before anything is computed.
 */
using System;
using System.Linq;
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V001
{
    public class DddCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var r = (Root)Root;

            var ddd = r.Envelope.Body.DDD_DDD;
            // Both dates are later read through .Value, for the bracket year and the month count.
            // A missing date therefore stops the calculation with an exception before any field is
            // written.
            if (ddd.PeriodStart == null)
            {
                throw new ApplicationException("Začetek obdobja ni določen");
            }
            if (ddd.PeriodEnd == null)
            {
                throw new ApplicationException("Konec obdobja ni določen");
            }

            // Each group total must be set before the line that uses it: E30 and E90 feed E130,
            // and E150 and E430 feed E500.
            ddd.E30 = this.NullToZero(ddd.E40) + this.NullToZero(ddd.E50) + this.NullToZero(ddd.E60) + this.NullToZero(ddd.E70) + this.NullToZero(ddd.E80);
            ddd.E90 = this.NullToZero(ddd.E100) + this.NullToZero(ddd.E110) + this.NullToZero(ddd.E120);
            ddd.E130 = this.NullToZero(ddd.E10) - this.NullToZero(ddd.E30) + this.NullToZero(ddd.E90);
            ddd.E150 = this.NullToZero(ddd.E160) + this.NullToZero(ddd.E170) + this.NullToZero(ddd.E180) + this.NullToZero(ddd.E190) + this.NullToZero(ddd.E200) + this.NullToZero(ddd.E210) + this.NullToZero(ddd.E220) + this.NullToZero(ddd.E230) + this.NullToZero(ddd.E240) + this.NullToZero(ddd.E250) + this.NullToZero(ddd.E260) + this.NullToZero(ddd.E270) + this.NullToZero(ddd.E280) + this.NullToZero(ddd.E290) + this.NullToZero(ddd.E300) + this.NullToZero(ddd.E310) + this.NullToZero(ddd.E320) + this.NullToZero(ddd.E330) + this.NullToZero(ddd.E340) + this.NullToZero(ddd.E350) + this.NullToZero(ddd.E360) + this.NullToZero(ddd.E370) + this.NullToZero(ddd.E380) + this.NullToZero(ddd.E390) + this.NullToZero(ddd.E400) + this.NullToZero(ddd.E410) + this.NullToZero(ddd.E420);
            ddd.E430 = this.NullToZero(ddd.E440) + this.NullToZero(ddd.E450) + this.NullToZero(ddd.E460) + this.NullToZero(ddd.E470) + this.NullToZero(ddd.E480) + this.NullToZero(ddd.E490);
            ddd.E500 = this.NullToZero(ddd.E140) - this.NullToZero(ddd.E150) + this.NullToZero(ddd.E430);
            // The difference is split into two non-negative fields. For E130 of 5000 and E500 of
            // 7000, E520 gets 2000 and E510 gets 0. The same pattern repeats for E630/E640 and
            // E840/E850.
            decimal? E30_A = this.NullToZero(ddd.E130) - this.NullToZero(ddd.E500);
            if (E30_A < 0 && E30_A != null)
            {
                ddd.E520 = E30_A * -1;
                ddd.E510 = 0;
            }
            else
            {
                ddd.E510 = E30_A;
                ddd.E520 = 0;
            }
            ddd.E530 = this.NullToZero(ddd.E540) - this.NullToZero(ddd.E550) + this.NullToZero(ddd.E560) - this.NullToZero(ddd.E570) + this.NullToZero(ddd.E580);
            ddd.E590 = this.NullToZero(ddd.E600) + this.NullToZero(ddd.E610) + this.NullToZero(ddd.E620);
            decimal? E30_B = this.NullToZero(ddd.E510) - this.NullToZero(ddd.E520) + this.NullToZero(ddd.E530) + this.NullToZero(ddd.E590);
            if (E30_B < 0 && E30_B != null)
            {
                ddd.E640 = E30_B * -1;
                ddd.E630 = 0;
            }
            else
            {
                ddd.E630 = E30_B;
                ddd.E640 = 0;
            }
            ddd.E650 = this.NullToZero(ddd.E660) + this.NullToZero(ddd.E670) + this.NullToZero(ddd.E680) + this.NullToZero(ddd.E690) + this.NullToZero(ddd.E700) + this.NullToZero(ddd.E710) + this.NullToZero(ddd.E720) + this.NullToZero(ddd.E730) + this.NullToZero(ddd.E740) + this.NullToZero(ddd.E750) + this.NullToZero(ddd.E760);
            ddd.E770 = this.NullToZero(ddd.E630) - this.NullToZero(ddd.E650);

            // Pads the list so that indices 0 and 1 exist; any rows beyond two are left untouched.
            while (ddd.AdvanceIncomeTax.Count < 2)
            {
                ddd.AdvanceIncomeTax.Add(new DDD_DDD.AdvanceIncomeTaxRowData());
            }
            DDD_DDD.AdvanceIncomeTaxRowData firstRow = ddd.AdvanceIncomeTax[0];
            DDD_DDD.AdvanceIncomeTaxRowData secondRow = ddd.AdvanceIncomeTax[1];
            decimal E10_A = 0;
            decimal E20_A = 0;
            decimal E30_A1 = 0;
            decimal E40_A = 0;
            decimal E10_B = 0;
            decimal E20_B = 0;
            decimal E30_B1 = 0;
            decimal E40_B = 0;

            TaxClasses tc = TaxLoader.GetTaxClassesByYear(ddd.PeriodEnd.Value.Year);
            // Every base whose TaxAbove is below E770 overwrites the values, so the last such base
            // in list order wins. This picks the right bracket only when TaxBases is in ascending
            // TaxAbove order. Example: bases (0, 16%) and (8000, 26%, IncomeTax 1280) with E770 of
            // 10000. Row A gets upper bound 8000 and tax 1280. Row B gets 8000 to 10000 and (10000
            // - 8000) * 26 / 100 = 520.
            foreach (TaxBase taxBase in tc.TaxBases)
            {
                if (this.NullToZero(ddd.E770) > taxBase.TaxAbove)
                {
                    ////first level:
                    if (taxBase.TaxAbove == 0)
                    {
                        E10_A = 0;
                        E20_A = 0;
                        E30_A1 = 0;
                        E40_A = 0;
                        E10_B = 0;
                        E20_B = this.NullToZero(ddd.E770);
                        E30_B1 = this.NullToZero(ddd.E770) * taxBase.TaxRate / 100;
                        E40_B = taxBase.TaxRate;
                    }
                    ////second, third... level
                    else
                    {
                        E10_A = 0;
                        E20_A = taxBase.TaxAbove;
                        E30_A1 = taxBase.IncomeTax;
                        E40_A = 0;
                        E10_B = taxBase.TaxAbove;
                        E20_B = this.NullToZero(ddd.E770);
                        E30_B1 = (this.NullToZero(ddd.E770) - taxBase.TaxAbove) * taxBase.TaxRate / 100;
                        E40_B = taxBase.TaxRate;
                    }
                }
            }
            // Makes both rows zero for a zero or negative base, whatever the bracket table holds.
            if (!(this.NullToZero(ddd.E770) > 0))
            {
                E10_A = 0;
                E20_A = 0;
                E30_A1 = 0;
                E40_A = 0;
                E10_B = 0;
                E20_B = 0;
                E30_B1 = 0;
                E40_B = 0;
            }

            firstRow.E10 = E10_A;
            firstRow.E20 = E20_A;
            firstRow.E30 = E30_A1;
            firstRow.E40 = E40_A;
            secondRow.E10 = E10_B;
            secondRow.E20 = E20_B;
            secondRow.E30 = E30_B1;
            secondRow.E40 = E40_B;
            // E780 is the sum of the two row taxes, 1800 in the example above.
            ddd.E780 = firstRow.E30 + secondRow.E30;
            ddd.E810 = this.NullToZero(ddd.E780) - this.NullToZero(ddd.E790) + this.NullToZero(ddd.E800);
            decimal? E30 = this.NullToZero(ddd.E810) - this.NullToZero(ddd.E820) - this.NullToZero(ddd.E830);
            if (E30 < 0 && E30 != null)
            {
                ddd.E850 = E30 * -1;
                ddd.E840 = 0;
            }
            else
            {
                ddd.E840 = E30;
                ddd.E850 = 0;
            }

            // Counts the months in the period, never fewer than 1. A partial first month that
            // starts after day 15 is dropped, as is a partial last month that ends before day 16.
            // From day 20 of month 3 to day 31 of month 12 of one year gives 12 - 3 + 1 = 10, less
            // one for the late start, so 9.
            int stMes = 0;
            if (ddd.PeriodStart.Value.Year == ddd.PeriodEnd.Value.Year)
            {
                stMes = (ddd.PeriodEnd.Value.Month - ddd.PeriodStart.Value.Month) + 1;
                if (ddd.PeriodStart.Value.Day > 15)
                {
                    stMes -= 1;
                }
                if (ddd.PeriodEnd.Value.Day < 16)
                {
                    stMes -= 1;
                }
                if (stMes < 1)
                {
                    stMes = 1;
                }
            }
            else
            {
                // Across a year boundary the count is 12 + end month - start month + 1, with the
                // same two adjustments. From day 20 of month 11 to day 31 of month 1 of the next
                // year gives 3, less one for the late start, so 2.
                stMes = 12 + ddd.PeriodEnd.Value.Month - ddd.PeriodStart.Value.Month + 1;
                if (ddd.PeriodStart.Value.Day > 15)
                {
                    stMes -= 1;
                }
                if (ddd.PeriodEnd.Value.Day < 16)
                {
                    stMes -= 1;
                }
                if (stMes < 1)
                {
                    stMes = 1;
                }
            }

            // Scales the base to a full year: 9000 over 9 months becomes 9000 * 12 / 9 = 12000.
            // stMes is at least 1, so the division cannot be by zero.
            if (stMes == 12)
            {
                ddd.E860 = ddd.E770;
            }
            else
            {
                ddd.E860 = ddd.E770 * 12 / stMes;
            }

            tc = TaxLoader.GetTaxClassesByYear(ddd.PeriodEnd.Value.Year);
            decimal E10_C = 0;
            // Uses the same last-matching-base rule as above, but computes the whole tax as one
            // value. 12000 with the example bases gives 1280 + (12000 - 8000) * 26 / 100 = 2320.
            foreach (TaxBase taxBase in tc.TaxBases)
            {
                if (this.NullToZero(ddd.E860) > taxBase.TaxAbove)
                {
                    ////first level:
                    if (taxBase.TaxAbove == 0)
                    {
                        E10_C = this.NullToZero(ddd.E860) * taxBase.TaxRate / 100;
                    }
                    ////second, third... level
                    else
                    {
                        E10_C = taxBase.IncomeTax + (this.NullToZero(ddd.E860) - taxBase.TaxAbove) * taxBase.TaxRate / 100;
                    }
                }
            }
            ddd.E870 = E10_C;

            // Above 95856 the annual amount is split into twelve payments, otherwise into four;
            // only one of E880 and E890 is non-zero.
            if (this.NullToZero(ddd.E870) > 95856)
            {
                ddd.E880 = this.NullToZero(ddd.E870) / 12;
                ddd.E890 = 0;
            }
            else
            {
                ddd.E890 = this.NullToZero(ddd.E870) / 4;
                ddd.E880 = 0;
            }
        }
    }
}
