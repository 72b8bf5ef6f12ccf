/*
 * Counts the months a DDPO period covers, split between its first and second calendar year, and
 * derives tax amounts and rates from the E940/E950 and E1030/E1040 field pairs. CalcStMes works on
 * the declared period and CalcStMesAko on the one-year window after it, and both return their
 * counts through ref parameters. Calc17 and Calc26 each return an amount and a rate, with a flag
 * for each saying whether it was computed; an output whose flag is false is not written. The
 * methods are static and share no state, and PeriodStart and PeriodEnd must have values or .Value
 * throws.
 */
using System;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Validation.Common.Helpers;

namespace Quataza.Validation.Ddpo.V006
{
    public class HelpCalculator
    {
        /// <summary>
        /// Turns a missing amount into zero so the products and divisions below never work on null.
        /// </summary>
        private static decimal NullToZero(decimal? dec)
        {
            if (!dec.HasValue)
                return 0;
            return dec.Value;
        }

        /// <summary>
        /// Counts whole months with a half-month rule, where a start after the 15th drops the first
        /// month and an end before the 16th drops the last. For example, 2023-03-10 to 2023-08-20
        /// gives 8 - 3 + 1 = 6, and neither day rule applies.
        /// </summary>
        public static void CalcStMes(DOD_DDPO ddpo,ref int stMes,ref int stMesFirstYear, ref int stMesSecondYear)
        {
            if (ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year)
            {
                stMes = ddpo.PeriodEnd.Value.Month - ddpo.PeriodStart.Value.Month + 1;
                if (ddpo.PeriodStart.Value.Day > 15) stMes--;
                if (ddpo.PeriodEnd.Value.Day < 16) stMes--;
                // The count never drops below one, even for a period that falls inside a single
                // half month.
                if (stMes < 1) stMes = 1;
                stMesFirstYear = stMes;
                stMesSecondYear = 0;
                return;
            }
            // Before the day rules and the clamp, stMes equals stMesFirstYear + stMesSecondYear,
            // and each day rule lowers stMes and its own year's count together.
            stMes = 12 + ddpo.PeriodEnd.Value.Month - ddpo.PeriodStart.Value.Month + 1;
            stMesFirstYear = 12 - ddpo.PeriodStart.Value.Month + 1;
            stMesSecondYear = ddpo.PeriodEnd.Value.Month;
            if(ddpo.PeriodStart.Value.Day>15){
                stMes--;
                stMesFirstYear--;
            }
            if (ddpo.PeriodEnd.Value.Day < 16)
            {
                stMes--;
                stMesSecondYear--;
            }
            if (stMes < 1) stMes = 1;
            // The totals can differ after the clamp. For 2022-12-20 to 2023-01-10 both year counts
            // fall to 0 and stMes is clamped to 1, so the extra month goes to one year.
            if(stMes != stMesFirstYear+stMesSecondYear){
                if(stMes<stMesFirstYear+stMesSecondYear){
                    // Tie-break on start day plus end day: 20 + 10 = 30 is not above 30, so in the
                    // clamped example above the extra month goes to the first year.
                    if(ddpo.PeriodEnd.Value.Day > 30-ddpo.PeriodStart.Value.Day){
                        stMesFirstYear = stMes - stMesSecondYear;
                        return ;
                    }
                    stMesSecondYear = stMes - stMesFirstYear;
                    return ;
                }
                if(ddpo.PeriodEnd.Value.Day > 30-ddpo.PeriodStart.Value.Day){
                    stMesSecondYear = stMes - stMesFirstYear;
                    return ;
                }
                stMesFirstYear = stMes - stMesSecondYear;
                return;
            }
        }

        /// <summary>
        /// Uses the same month rules over the window from the day after PeriodEnd to the same date
        /// one year later. For PeriodEnd 2023-06-30 this gives 2023-07-01 to 2024-06-30, so stMes
        /// is 12, split 6 and 6.
        /// </summary>
        public static void CalcStMesAko(DOD_DDPO ddpo, ref int stMes, ref int stMesFirstYear, ref int stMesSecondYear)
        {
            DateTime dp = ddpo.PeriodEnd.Value.AddDays(1);
            DateTime de = ddpo.PeriodEnd.Value.AddYears(1);
            // Both ends fall in one year only when PeriodEnd is 31 December, for example
            // 2024-01-01 to 2024-12-31.
            if (dp.Year == de.Year)
            {
                     stMes = de.Month - dp.Month+1;
                if (dp.Day > 15) stMes--;
                if (de.Day < 16) stMes--;
                if (stMes < 1) stMes = 1;
                     stMesFirstYear = stMes;
                     stMesSecondYear = 0;
                return;
            }
            stMes = 12 + de.Month - dp.Month + 1;
            stMesFirstYear = 12 - dp.Month + 1;
            stMesSecondYear = de.Month;
            if (dp.Day > 15)
            {
                stMes--;
                stMesFirstYear--;
            }
            if (de.Day < 16)
            {
                stMes--;
                stMesSecondYear--;
            }
            if (stMes < 1) stMes = 1;
            if (stMes != stMesFirstYear + stMesSecondYear)
            {
                if (stMes < stMesFirstYear + stMesSecondYear)
                {
                    if (de.Day > 30 - dp.Day)
                    {
                        stMesFirstYear = stMes - stMesSecondYear;
                        return;
                    }
                    stMesSecondYear = stMes - stMesFirstYear;
                    return;
                }
                if (de.Day > 30 - dp.Day)
                {
                    stMesSecondYear = stMes - stMesFirstYear;
                    return;
                }
                stMesFirstYear = stMes - stMesSecondYear;
            }
        }

        /// <summary>
        /// Economic-zone rules come first, then the Tax61 article, then the yearly rate table. The
        /// stMes arguments are not read.
        /// </summary>
        public static void Calc17(DOD_DDPO ddpo, int stMes , int stMesFirstYear , int stMesSecondYear ,ref decimal znes17,ref bool calcZnes, ref decimal st17,ref bool calcSt, IRoot root)
        {
            // The receipt time, or the current time if none is recorded, is the date used to look
            // up the tax rate.
            DateTime now = root.MetaData.ReceivedOn ?? DateTime.Now;
            calcZnes = false;
            calcSt = false;

            // An economic-zone payer whose zone number is neither 1 nor 3 (and not 2) leaves both
            // flags false. Zone 2 falls through to the branches below.
            if (ddpo.IsTaxPayerUserOfEconomicZone && (ddpo.EconomicZoneNo != 2 || ddpo.EconomicZoneNo == null))
            {
                if (ddpo.EconomicZoneNo == 1)
                {
                   calcSt = false;
                   calcZnes = true;
                   // For example, E940 = 1000 with E950Per = 10 gives 100, rounded up by the EUR
                   // rule.
                   znes17 = NullToZero(ddpo.E940) * NullToZero(ddpo.E950Per) / 100;
                   znes17 = CurrencyHelper.EURRoundUp(znes17);
                }
                if (ddpo.EconomicZoneNo == 3)
                {
                    calcSt = true;
                    calcZnes = false;
                    // When E940 is zero the rate is reported as 0 instead of dividing by zero.
                    if(NullToZero(ddpo.E940)!=0){
                    st17 = NullToZero(ddpo.E950) * 100 / NullToZero(ddpo.E940);
                    }else{
                        st17 = 0;
                    }
                    st17 = CurrencyHelper.TaxDegreeRoundUp(st17);
                }
            }
            else if (ddpo.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None)
            {
                calcSt = false;
                calcZnes = true;
                znes17 = NullToZero(ddpo.E940) * NullToZero(ddpo.E950Per) / 100;
                znes17 = CurrencyHelper.EURRoundUp(znes17);

            }
            else
            {
                // A single-year period takes that year's table rate. A period across two years
                // uses the two-year blend, which is then rounded.
                if (ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year)
                {
                    st17 = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodStart.Value.Year, now).TaxRate ;
                }
                else
                {
                    st17 = TaxDDPOHelper.PerForTwoYears(ddpo.PeriodStart.Value, ddpo.PeriodEnd.Value, now);
                    st17 = CurrencyHelper.TaxDegreeRoundUp(st17);
                }
                calcSt = true;
                calcZnes = true;
                znes17 = NullToZero(ddpo.E940) * st17 / 100;
                znes17 = CurrencyHelper.EURRoundUp(znes17);
            }

        }

        /// <summary>
        /// Computes the amount from the declared percentage unless a Tax61 article applies or the
        /// payer is in economic zone 3. In those cases it instead derives the rate from the
        /// declared tax.
        /// </summary>
        public static void Calc26(DOD_DDPO ddpo, int stMes, int stMesFirstYear, int stMesSecondYear, ref decimal znes26, ref bool calcZnes, ref decimal st26, ref bool calcSt)
        {
            calcZnes = false;
            calcSt = false;
            if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.None && (!ddpo.IsTaxPayerUserOfEconomicZone || ddpo.EconomicZoneNo != 3))
            {
                 znes26 = NullToZero(ddpo.E1030) * NullToZero(ddpo.E1040Per) / 100;
                 znes26 = CurrencyHelper.EURRoundUp(znes26);
                 calcZnes = true;
            }
            else if (NullToZero(ddpo.E1030) != 0)
            {
                // For example, E1040 = 150 over E1030 = 1000 gives 15. When E1030 is zero, both
                // flags stay false.
                st26 = NullToZero(ddpo.E1040) *  100 / NullToZero(ddpo.E1030) ;
                st26 = CurrencyHelper.TaxDegreeRoundUp(st26);
                calcSt = true;
            }
            
        }
    }
}
