/*
 * Derives the Att04 totals for both year columns. It then splits two differences into pairs of
 * non-negative lines, one holding a surplus and the other a shortfall, and finally counts the
 * months from the header period. The group sums E10, E120, E160, E210, E250, E300, E340 and E390
 * are computed first because E100, E110 and the later differences read them. Missing amounts count
 * as 0, and every line assigned here ends up non-null.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V010;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddd.V010
{
    class Att04Calculator : Quataza.Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            Root korenLocal = (Root)this.Root;

            Att04 attForCalc = korenLocal.Envelope.Body.DDD_DDD.Att04;

            DDD_DDD header = korenLocal.Envelope.Body.DDD_DDD;

            attForCalc.E10.CurrentYear = NullToZero(attForCalc.E20.CurrentYear) + NullToZero(attForCalc.E30.CurrentYear)
                + NullToZero(attForCalc.E40.CurrentYear);
            attForCalc.E10.LastYear = NullToZero(attForCalc.E20.LastYear) + NullToZero(attForCalc.E30.LastYear)
                + NullToZero(attForCalc.E40.LastYear);
            attForCalc.E120.CurrentYear = NullToZero(attForCalc.E130.CurrentYear) + NullToZero(attForCalc.E140.CurrentYear)
                + NullToZero(attForCalc.E150.CurrentYear);
            attForCalc.E120.LastYear = NullToZero(attForCalc.E130.LastYear) + NullToZero(attForCalc.E140.LastYear)
                + NullToZero(attForCalc.E150.LastYear);
            attForCalc.E160.CurrentYear = NullToZero(attForCalc.E170.CurrentYear) + NullToZero(attForCalc.E180.CurrentYear)
                + NullToZero(attForCalc.E190.CurrentYear) + NullToZero(attForCalc.E200.CurrentYear);
            attForCalc.E160.LastYear = NullToZero(attForCalc.E170.LastYear) + NullToZero(attForCalc.E180.LastYear)
                + NullToZero(attForCalc.E190.LastYear) + NullToZero(attForCalc.E200.LastYear);
            attForCalc.E210.CurrentYear = NullToZero(attForCalc.E220.CurrentYear) + NullToZero(attForCalc.E230.CurrentYear)
                + NullToZero(attForCalc.E240.CurrentYear);
            attForCalc.E210.LastYear = NullToZero(attForCalc.E220.LastYear) + NullToZero(attForCalc.E230.LastYear)
                + NullToZero(attForCalc.E240.LastYear);
            attForCalc.E250.CurrentYear = NullToZero(attForCalc.E260.CurrentYear) + NullToZero(attForCalc.E270.CurrentYear);
            attForCalc.E250.LastYear = NullToZero(attForCalc.E260.LastYear) + NullToZero(attForCalc.E270.LastYear);
            attForCalc.E300.CurrentYear = NullToZero(attForCalc.E310.CurrentYear) + NullToZero(attForCalc.E320.CurrentYear)
                + NullToZero(attForCalc.E330.CurrentYear);
            attForCalc.E300.LastYear = NullToZero(attForCalc.E310.LastYear) + NullToZero(attForCalc.E320.LastYear)
                + NullToZero(attForCalc.E330.LastYear);
            // E340 adds up E360, E370 and E380 and leaves E350 out; Att04Validator separately
            // requires E350 not to exceed E370 plus E380.
            attForCalc.E340.CurrentYear = NullToZero(attForCalc.E360.CurrentYear) + NullToZero(attForCalc.E370.CurrentYear)
                + NullToZero(attForCalc.E380.CurrentYear);
            attForCalc.E340.LastYear = NullToZero(attForCalc.E360.LastYear) + NullToZero(attForCalc.E370.LastYear)
                + NullToZero(attForCalc.E380.LastYear);
            attForCalc.E390.CurrentYear = NullToZero(attForCalc.E400.CurrentYear) + NullToZero(attForCalc.E410.CurrentYear);
            attForCalc.E390.LastYear = NullToZero(attForCalc.E400.LastYear) + NullToZero(attForCalc.E410.LastYear);

            // E60 is the only subtracted term, so E100 can be negative; it is also absent from the
            // validator's non-negative checks.
            attForCalc.E100.CurrentYear = NullToZero(attForCalc.E10.CurrentYear) + NullToZero(attForCalc.E50.CurrentYear)
                - NullToZero(attForCalc.E60.CurrentYear) + NullToZero(attForCalc.E70.CurrentYear) + NullToZero(attForCalc.E80.CurrentYear)
                + NullToZero(attForCalc.E90.CurrentYear);
            attForCalc.E100.LastYear = NullToZero(attForCalc.E10.LastYear) + NullToZero(attForCalc.E50.LastYear)
                - NullToZero(attForCalc.E60.LastYear) + NullToZero(attForCalc.E70.LastYear) + NullToZero(attForCalc.E80.LastYear)
                + NullToZero(attForCalc.E90.LastYear);

            attForCalc.E110.CurrentYear = NullToZero(attForCalc.E120.CurrentYear) + NullToZero(attForCalc.E160.CurrentYear) + NullToZero(attForCalc.E210.CurrentYear)
                + NullToZero(attForCalc.E250.CurrentYear);
            attForCalc.E110.LastYear = NullToZero(attForCalc.E120.LastYear) + NullToZero(attForCalc.E160.LastYear) + NullToZero(attForCalc.E210.LastYear)
                + NullToZero(attForCalc.E250.LastYear);

            decimal tmp1;
            // Exactly one of E280 and E290 is non-zero, and both are 0 only when the difference is
            // 0. E.g. E100 1000 and E110 1300 give -300, so E280 = 0 and E290 = 300.
            tmp1 = NullToZero(attForCalc.E100.CurrentYear) - NullToZero(attForCalc.E110.CurrentYear);
            if (tmp1 < 0)
            {
                attForCalc.E280.CurrentYear = 0;
                attForCalc.E290.CurrentYear = 0 - tmp1;
            }
            else
            {
                attForCalc.E280.CurrentYear = tmp1;
                attForCalc.E290.CurrentYear = 0;
            }

            tmp1 = NullToZero(attForCalc.E100.LastYear) - NullToZero(attForCalc.E110.LastYear);
            if (tmp1 < 0)
            {
                attForCalc.E280.LastYear = 0;
                attForCalc.E290.LastYear = 0 - tmp1;
            }
            else
            {
                attForCalc.E280.LastYear = tmp1;
                attForCalc.E290.LastYear = 0;
            }

            // Extends the previous difference by adding E300 and E390 and subtracting E340 and
            // E420. E420 is not computed in this method and is used as entered. The sign splits
            // the result into E430 or E440 in the same way; e.g. 500 - 200 + 50 - 400 + 0 - 0 =
            // -50 gives E430 0 and E440 50.
            tmp1 = NullToZero(attForCalc.E100.CurrentYear) - NullToZero(attForCalc.E110.CurrentYear) + NullToZero(attForCalc.E300.CurrentYear)
                - NullToZero(attForCalc.E340.CurrentYear) + NullToZero(attForCalc.E390.CurrentYear) - NullToZero(attForCalc.E420.CurrentYear);
            if (tmp1 < 0)
            {
                attForCalc.E430.CurrentYear = 0;
                attForCalc.E440.CurrentYear = 0 - tmp1;
            }
            else
            {
                attForCalc.E430.CurrentYear = tmp1;
                attForCalc.E440.CurrentYear = 0;
            }

            tmp1 = NullToZero(attForCalc.E100.LastYear) - NullToZero(attForCalc.E110.LastYear) + NullToZero(attForCalc.E300.LastYear)
                - NullToZero(attForCalc.E340.LastYear) + NullToZero(attForCalc.E390.LastYear) - NullToZero(attForCalc.E420.LastYear);
            if (tmp1 < 0)
            {
                attForCalc.E430.LastYear = 0;
                attForCalc.E440.LastYear = 0 - tmp1;
            }
            else
            {
                attForCalc.E430.LastYear = tmp1;
                attForCalc.E440.LastYear = 0;
            }

            // The year, month and day of PeriodStart and PeriodEnd are used, and each year between
            // them adds 12 months. A start after day 15 drops the first month, and an end before day 16 drops
            // the last one. E.g. a start on day 20 of month 3 and an end on day 10 of month 11
            // give 11 - 3 + 1 = 9, then minus 1 twice, which is 7.
            int stMesecev = 0;
            stMesecev = (header.PeriodEnd.Value.Year - header.PeriodStart.Value.Year) * 12
                + header.PeriodEnd.Value.Month - header.PeriodStart.Value.Month + 1;
            if (header.PeriodStart.Value.Day > 15)
            {
                stMesecev--;
            }
            if (header.PeriodEnd.Value.Day < 16)
            {
                stMesecev--;
            }
            // Sets a floor of 1.
            if (stMesecev < 1)
            {
                stMesecev = 1;
            }
            // Only CurrentYear is set; E460.LastYear keeps whatever was entered.
            attForCalc.E460.CurrentYear = stMesecev;

        }
    }
}
