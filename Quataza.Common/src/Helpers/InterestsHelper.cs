/*
 * Computes simple interest on an amount over an inclusive date range at a fixed percentage chosen
 * by interest type. The range is split by calendar year, each part divided by its own year's
 * length, and the sum goes through CurrencyHelper.EURRoundUp.
 */
using System;
using Quataza.Common.Enumerators;

namespace Quataza.Common.Helpers
{
    public class InterestsHelper
    {
        public static decimal RacunajObresti(DateTime datOd, DateTime datDo, InterestsTypesEnum Tip, decimal amount)
        {
            decimal b114 = 2.05M;
            decimal c87 = 2;
            decimal d55 = 3;
            decimal e140a = 5;
            decimal f95 = 7;

            decimal fact;

            switch (Tip)
            {
                case InterestsTypesEnum.B_114:
                    fact = b114;
                    break;
                case InterestsTypesEnum.C_87:
                    fact = c87;
                    break;
                case InterestsTypesEnum.D_55:
                    fact = d55;
                    break;
                case InterestsTypesEnum.E_140a:
                    fact = e140a;
                    break;
                case InterestsTypesEnum.F_95:
                    fact = f95;
                    break;
                // An unlisted type gives a factor of 0 and hence zero interest.
                default:
                    fact = 0;
                    break;
            }

            decimal interest = 0;

            if (datDo.Year - datOd.Year > 0)
            {
                int leto;
                int dobaBremena;
                int stYearDelta = datDo.Year - datOd.Year;

                for (int yearCnt = 0; yearCnt <= stYearDelta; yearCnt++)
                {
                    leto = (new DateTime(datOd.Year, 12, 31)).DayOfYear;
                    // Each year but the last counts from datOd to that year's end, inclusive;
                    // datOd then moves to 1 January. Example: day 301 of a 365-day year to day 10
                    // of the next gives 65/365 plus 10 over that next year's length.
                    dobaBremena = yearCnt < stYearDelta ? leto - datOd.DayOfYear + 1 : (datDo - datOd).Days + 1;

                    interest += Convert.ToDecimal(dobaBremena)/leto*(fact/100)*amount;

                    datOd = new DateTime(datOd.Year + 1, 1, 1);
                }
            }
            else
            {
                // Example: 73 inclusive days in a 365-day year at factor 2 on 1000 gives 73/365 ×
                // 0.02 × 1000 = 4.
                int leto = (new DateTime(datDo.Year, 12, 31)).DayOfYear;
                int dobaBremena = (datDo - datOd).Days + 1;

                interest = Convert.ToDecimal(dobaBremena)/leto*(fact/100)*amount;
            }

            return CurrencyHelper.EURRoundUp(interest);
        }
    }
}
