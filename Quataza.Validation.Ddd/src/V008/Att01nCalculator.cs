/*
 * Fills the computed fields of the Att01n section from the entered ones, in a fixed order where
 * each step reads fields written just before it. Sums of deductions and additions give E130.
 * Flat-rate costs from the yearly costs percentage give the base, tax uses the yearly rate
 * percentage, and the balance ends up in either E840 or E850. A month count taken from the period
 * then annualises the base to set advance instalments in E880 or E890, all zeroed for the listed
 * termination statuses. PeriodStart and PeriodEnd must have values, since .Value on an empty
 * nullable throws.
 */
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
	public class Att01nCalculator : Calculator
	{
		protected override void CalculateInternal()
		{
            Classes.Ddd.V008.Root Root = (Classes.Ddd.V008.Root)base.Root;
            var DDD_DDD = Root.Envelope.Body.DDD_DDD;
            var S = DDD_DDD.Att01n;
            
            decimal? vsota;

            // E30 and E90 must be summed before E130 reads them, and any value already held in
            // these fields is overwritten.
            S.E30 = NullToZero(S.E40) + NullToZero(S.E50) + NullToZero(S.E60) + NullToZero(S.E70) + NullToZero(S.E75) + NullToZero(S.E80) + NullToZero(S.E83);

            S.E90 = NullToZero(S.E100) + NullToZero(S.E110) + NullToZero(S.E115) + NullToZero(S.E125) + NullToZero(S.E127) + NullToZero(S.E128);

            S.E130 = NullToZero(S.E10) - NullToZero(S.E30) + NullToZero(S.E90);

            // GetCostsNorm is divided by 100, so it acts as a percentage: with E130 of 10000 and a
            // norm of 80, E500 is the rounded 8000 and E510 becomes 2000.
            S.E500 = CurrencyHelper.EURRoundUp(NullToZero(S.E130) * TaxLoader.GetCostsNorm(DDD_DDD.PeriodEnd.Value.Year) / 100);

            vsota = NullToZero(S.E130) - NullToZero(S.E500);
            // A negative remainder is stored as zero, so E510 never goes below zero.
            if (vsota < 0)
            {
                S.E510 = 0;
            }
            else
            {
                S.E510 = vsota;
            }

            // Applies the share left after the costs percentage: with a norm of 80, E560 plus E580
            // of 1000 gives 200 before rounding.
            S.E530 = CurrencyHelper.EURRoundUp((NullToZero(S.E560) + NullToZero(S.E580)) * (1 - TaxLoader.GetCostsNorm(DDD_DDD.PeriodEnd.Value.Year) / 100));

            S.E590 = NullToZero(S.E600) + NullToZero(S.E610) + NullToZero(S.E626);

            vsota = NullToZero(S.E510) + NullToZero(S.E530) + NullToZero(S.E590);
            if (vsota < 0)
            {
                S.E630 = 0;
            }
            else
            {
                S.E630 = vsota;
            }

            S.E763 = NullToZero(S.E630);

            // E780 is the rounded yearly tax rate percentage of E763, which holds E630 unchanged.
            S.E780 = CurrencyHelper.EURRoundUp(NullToZero(S.E763) * TaxLoader.GetTaxRateNorm(DDD_DDD.PeriodEnd.Value.Year) / 100);

            S.E810 = NullToZero(S.E780) - NullToZero(S.E790) + NullToZero(S.E800);

            // Exactly one of E840 and E850 can be nonzero: E810 of 500 minus E820 of 700 gives
            // -200, so E850 is 200 and E840 is 0.
            vsota = NullToZero(S.E810) - NullToZero(S.E820) - NullToZero(S.E830);
            if (vsota < 0)
            {
                S.E850 = -vsota;
                S.E840 = 0;
            }
            else
            {
                S.E840 = vsota;
                S.E850 = 0;
            }

            // Counts months in the period, dropping a start month begun after the 15th and an end
            // month closed before the 16th; 20 March to 31 December of one year gives 10, then 9.
            int MonthCount = 0;
            
            if (DDD_DDD.PeriodStart.Value.Year == DDD_DDD.PeriodEnd.Value.Year)
            {
                MonthCount = DDD_DDD.PeriodEnd.Value.Month - DDD_DDD.PeriodStart.Value.Month + 1;
                if (DDD_DDD.PeriodStart.Value.Day > 15) MonthCount--;
                if (DDD_DDD.PeriodEnd.Value.Day < 16) MonthCount--;
                if (MonthCount < 1) MonthCount = 1;
            }
            else
            {
                // Across a year boundary the same edge months are dropped: 30 November to 5
                // February gives 4, then 2.
                MonthCount = 12 + DDD_DDD.PeriodEnd.Value.Month - DDD_DDD.PeriodStart.Value.Month + 1;
                if (DDD_DDD.PeriodStart.Value.Day > 15) MonthCount--;
                if (DDD_DDD.PeriodEnd.Value.Day < 16) MonthCount--;
                // The floor of one keeps the later division by MonthCount from dividing by zero.
                if (MonthCount < 1) MonthCount = 1;
            }
            
            if (
                DDD_DDD.AssessmentOfTaxStatus.IsRegularTermination ||
                DDD_DDD.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy ||
                DDD_DDD.AssessmentOfTaxStatus.IsStatusChange ||
                DDD_DDD.AssessmentOfTaxStatus.IsCompanyTransfer ||
                DDD_DDD.AssessmentOfTaxStatus.IsDebtEnforcement ||
                DDD_DDD.AssessmentOfTaxStatus.IsAfterTermination
                )
            {
                S.E860 = 0;
                S.E870 = 0;
                S.E880 = 0;
                S.E890 = 0;
            }
            else
            {
                if (MonthCount == 12)
                {
                    S.E860 = NullToZero(S.E763);
                }
                else
                {
                    // Annualises the base for a short period without rounding: 9000 over 9 months
                    // gives 12000.
                    S.E860 = NullToZero(S.E763) * 12 / MonthCount;
                }
                S.E870 = CurrencyHelper.EURRoundUp(NullToZero(S.E860) * TaxLoader.GetTaxRateNorm(DDD_DDD.PeriodEnd.Value.Year) / 100);

                // A yearly amount above 400 is split into twelve, otherwise into four, and neither
                // quotient is rounded here: 1200 gives 100 in E880 and E890 stays 0.
                if (NullToZero(S.E870) > 400)
                {
                    S.E880 = NullToZero(S.E870) / 12;
                    S.E890 = 0;
                }
                else
                {
                    S.E890 = NullToZero(S.E870) / 4;
                    S.E880 = 0;
                }
            }
            
		}
	}
}
