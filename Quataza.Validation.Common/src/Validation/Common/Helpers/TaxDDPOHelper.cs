/*
 * Blends the tax rates of two consecutive years for a period that starts in one year and ends in
 * the next. Each year's rate, looked up by that year and receivedOn, is weighted by the share of
 * the period's months that fall in that year. The blended result is then rounded with
 * TaxDegreeRoundUp.
 */
using System;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;

namespace Quataza.Validation.Common.Helpers
{
    public class TaxDDPOHelper
    {

        public static decimal PerForTwoYears(DateTime periodStart, DateTime periodEnd, DateTime? receivedOn)
        {
            // The month counts assume the end falls in the following year. A start after the 15th
            // drops the start month, and an end before the 16th drops the end month. Example: 1
            // July to 30 June gives 12 months, 6 in each year, so the result is the mean of the
            // two rates.
            int steviloMesecevObdobja = 12 + periodEnd.Month - periodStart.Month + 1;
            int koliko_v_leto_1 = 12 - periodStart.Month + 1;
            int koliko_v_leto_2 = periodEnd.Month;
            if (periodStart.Day > 15)
            {
                steviloMesecevObdobja = steviloMesecevObdobja - 1;
                koliko_v_leto_1 = koliko_v_leto_1 - 1;
            }
            if (periodEnd.Day < 16)
            {
                steviloMesecevObdobja = steviloMesecevObdobja - 1;
                koliko_v_leto_2 = koliko_v_leto_2 - 1;
            }

            // The floor of 1 keeps the divisor above zero. Example: 20 December to 10 January
            // falls to 0 months and is raised to 1, and the else branch below then gives that
            // month to the first year, so the first year's rate alone applies.
            if (steviloMesecevObdobja < 1) steviloMesecevObdobja = 1;
            /* korekcija zaokrožanj */
            if (steviloMesecevObdobja != koliko_v_leto_1 + koliko_v_leto_2)
            {
                if (steviloMesecevObdobja < koliko_v_leto_1 + koliko_v_leto_2) //korekcija 31 ali 30 dni 
                {
                    if (periodEnd.Day > (30 - periodStart.Day))
                    {
                        koliko_v_leto_1 = steviloMesecevObdobja - koliko_v_leto_2;
                    }
                    else
                    {
                        koliko_v_leto_2 = steviloMesecevObdobja - koliko_v_leto_1;
                    }

                }
                else
                {
                    if (periodEnd.Day > (30 - periodStart.Day))
                    {
                        koliko_v_leto_2 = steviloMesecevObdobja - koliko_v_leto_1;
                    }
                    else
                    {
                        koliko_v_leto_1 = steviloMesecevObdobja - koliko_v_leto_2;
                    }
                }
            }
			decimal taxRate1 = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(periodStart.Year, receivedOn).TaxRate;
			decimal taxRate2 = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(periodEnd.Year, receivedOn).TaxRate;

            decimal perBrutto = ((decimal)koliko_v_leto_1 / (decimal)steviloMesecevObdobja * taxRate1) + ((decimal)koliko_v_leto_2 / (decimal)steviloMesecevObdobja * taxRate2);
            perBrutto = CurrencyHelper.TaxDegreeRoundUp(perBrutto);

            return perBrutto;
        }
	}
}
