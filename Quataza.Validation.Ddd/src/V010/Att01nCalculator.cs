/*
 * Fills in the annex's derived fields in one pass, where each step reads fields set by earlier
 * steps. It totals the revenue adjustments and works out the tax base, the flat-rate expenses, the
 * tax due and the split into payable or refundable. It then sets the advance-payment fields from
 * an annualised base. Every input goes through NullToZero, so an empty field counts as zero.
 * dddDdd.NormRate is stored here, and the validator later reads it when it recomputes E500.
 */
using System;
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V010
{
    public class Att01nCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var ddd = (Root) Root;
            var dddDdd = ddd.Envelope.Body.DDD_DDD;
            var att01 = dddDdd.Att01n;

            DateTime lastDate;

            // The norm-rate lookup needs a reference date. A Finance installation uses the receipt
            // date, with the time of day cut off so it matches date-only comparisons. Everywhere
            // else it uses today.
            if (Config.AppType == AppTypeEnum.BackEnd && ddd.MetaData.ReceivedOn != null)
            {
                lastDate = ddd.MetaData.ReceivedOn.Value;
                lastDate = new DateTime(lastDate.Year, lastDate.Month, lastDate.Day);
            }
            else
            {
                lastDate = DateTime.Today;
            }

            // E30 and E90 are plain sums of their sub-fields and are rebuilt on every run, so
            // values already entered in them are overwritten.
            att01.E30 = NullToZero(att01.E40) + NullToZero(att01.E50) + NullToZero(att01.E60) + NullToZero(att01.E70) +
                        NullToZero(att01.E75) + NullToZero(att01.E80) + NullToZero(att01.E83);
            att01.E90 = NullToZero(att01.E100) + NullToZero(att01.E110) + NullToZero(att01.E115) +
                        NullToZero(att01.E125) + NullToZero(att01.E127) + NullToZero(att01.E128);

            // Example: E10 = 50,000, E30 = 5,000 and E90 = 1,000 give E130 = 46,000.
            att01.E130 = NullToZero(att01.E10) - NullToZero(att01.E30) + NullToZero(att01.E90);

            var normRate = NormRateLoader.GetNormRateLine(FormTypeEnum.Ddd, dddDdd.PeriodStart, lastDate);

            dddDdd.NormRate = normRate.Rate;

            // This is the revenue at which the flat-rate expenses reach MaxNormAmount1. Example: a
            // cap of 30,000 at a rate of 60 gives 30,000 × 100 / 60 = 50,000.
            var minPrihodki = (normRate.MaxNormAmount1*100/normRate.Rate);

            // E500 is computed only for earlier periods or when E130 is at or below that
            // threshold. Above it, the value already in E500 is kept, and the validator checks it
            // against the caps.
            if (dddDdd.PeriodEnd.Value.Year < 2018 || NullToZero(att01.E130) <= minPrihodki)
            {
                att01.E500 = CurrencyHelper.EURRoundUp(NullToZero(att01.E130)*NullToZero(dddDdd.NormRate)/100);
            }

            // The base E510 is E130 minus the expenses, floored at zero. Example: 46,000 − 27,600
            // = 18,400.
            decimal? e510 = NullToZero(att01.E130) - NullToZero(att01.E500);
            if (e510 < 0 && e510 != null)
            {
                att01.E510 = 0;
            }
            else
            {
                att01.E510 = e510;
            }

            // Only the non-expense share of E560 and E580 is added. Example: a sum of 1,000 at a
            // rate of 60 gives 400, rounded up to the cent.
            att01.E530 = CurrencyHelper.EURRoundUp((NullToZero(att01.E560) + NullToZero(att01.E580))*
                                                   (1 - NullToZero(dddDdd.NormRate)/100));

            att01.E590 = NullToZero(att01.E600) + NullToZero(att01.E610) + NullToZero(att01.E626);

            var e630 = NullToZero(att01.E510) + NullToZero(att01.E530) + NullToZero(att01.E590);

            if (e630 < 0 && e630 != null)
            {
                att01.E630 = 0;
            }
            else
            {
                att01.E630 = e630;
            }

            att01.E763 = NullToZero(att01.E630);

            att01.E780 =
                CurrencyHelper.EURRoundUp(NullToZero(att01.E763)*
                                          TaxLoader.GetTaxRateNorm(dddDdd.PeriodEnd.Value.Year)/100);

            att01.E810 = NullToZero(att01.E780) - NullToZero(att01.E790) + NullToZero(att01.E800);

            // A positive difference goes to E840 and a negative one goes to E850 as its magnitude,
            // so one of the two is always zero. Example: −300 gives E850 = 300 and E840 = 0.
            var vx = NullToZero(att01.E810) - NullToZero(att01.E820) - NullToZero(att01.E830);

            if (vx < 0 && vx != null)
            {
                att01.E850 = vx*-1;
                att01.E840 = 0;
            }
            else
            {
                att01.E840 = vx;
                att01.E850 = 0;
            }

            // Counts the months in the period. A start after the 15th or an end before the 16th
            // drops that month. The result is never below 1, because it is later used as a
            // divisor.
            var monthCount = 0;
            if (dddDdd.PeriodStart.Value.Year == dddDdd.PeriodEnd.Value.Year)
            {
                // Example: 20 January to 10 December gives 12, then 11 after the start check and
                // 10 after the end check.
                monthCount = dddDdd.PeriodEnd.Value.Month - dddDdd.PeriodStart.Value.Month + 1;

                if (dddDdd.PeriodStart.Value.Day > 15)
                    monthCount--;

                if (dddDdd.PeriodEnd.Value.Day < 16)
                    monthCount--;

                if (monthCount < 1)
                    monthCount = 1;
            }
            else
            {
                // Across a year boundary the same checks apply. Example: 25 March to 5 February
                // gives 12, and each check drops one month, leaving 10.
                monthCount = 12 + dddDdd.PeriodEnd.Value.Month - dddDdd.PeriodStart.Value.Month + 1;

                if (dddDdd.PeriodStart.Value.Day > 15)
                    monthCount--;

                if (dddDdd.PeriodEnd.Value.Day < 16)
                    monthCount--;

                if (monthCount < 1)
                    monthCount = 1;
            }

            // For any of these status flags, all advance-payment fields are zeroed and the method
            // stops there.
            if (dddDdd.AssessmentOfTaxStatus.IsRegularTermination
                || dddDdd.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy
                || dddDdd.AssessmentOfTaxStatus.IsStatusChange || dddDdd.AssessmentOfTaxStatus.IsCompanyTransfer
                || dddDdd.AssessmentOfTaxStatus.IsDebtEnforcement || dddDdd.AssessmentOfTaxStatus.IsAfterTermination)
            {
                att01.E860 = 0;
                att01.E870 = 0;
                att01.E880 = 0;
                att01.E890 = 0;
                return;
            }

            if (monthCount == 12)
            {
                att01.E860 = NullToZero(att01.E763);
            }
            else
            {
                // Scales the base up to a full year. Example: 6,000 over 6 months gives 12,000.
                att01.E860 = (NullToZero(att01.E763)*12)/monthCount;
            }

            att01.E870 = CurrencyHelper.EURRoundUp(NullToZero(att01.E860)*TaxLoader.GetTaxRateNorm(dddDdd.PeriodEnd.Value.Year)/100);

            // Above 400, the annual advance E870 is split into twelve parts in E880. Otherwise it
            // is split into four parts in E890. The unused field is set to zero.
            if (NullToZero(att01.E870) > 400)
            {
                att01.E880 = NullToZero(att01.E870)/12;
                att01.E890 = 0;
            }
            else
            {
                att01.E890 = NullToZero(att01.E870)/4;
                att01.E880 = 0;
            }
        }
    }
}
