/*
 * Computes how many months of a DOD_DDPO period fall in each calendar year, and the tax rates and
 * amounts derived from the declaration. CalcStMes splits the period from PeriodStart to PeriodEnd
 * into months in the first and second year. CalcStMesAko does the same for the year after
 * PeriodEnd. Calc17 and Calc26 turn declared base amounts into tax amounts rounded with
 * CurrencyHelper.EURRoundUp. They report through ref flags whether an amount and a rate were
 * computed, and they do not read the month counts passed to them.
 */
using System;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common.Interfaces;
using Quataza.Validation.Common.Helpers;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V009
{
    public class HelpCalculator
    {
        /// <summary>
        /// Treats a missing declared value as zero so the products below stay non-null decimals.
        /// </summary>
        private static decimal NullToZero(decimal? dec)
        {
            return dec ?? 0;
        }

        /// <summary>
        /// A month counts only if at least half of it is in the period: a start day after the 15th
        /// drops the first month, and an end day before the 16th drops the last. Both dates must
        /// have values, since .Value throws otherwise. Example: 20 Mar to 10 Jun in one year gives
        /// 6-3+1=4, minus 1, minus 1 = 2.
        /// </summary>
        public static void CalcStMes(DOD_DDPO ddpo, ref int stMes, ref int stMesFirstYear, ref int stMesSecondYear)
        {

            if (ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year)
            {//ако в първата и втората година е едно и също  число і 
                stMes = ddpo.PeriodEnd.Value.Month - ddpo.PeriodStart.Value.Month + 1;
                if (ddpo.PeriodStart.Value.Day > 15)
                {//отчитане на първия частично отработен месец
                    stMes = stMes - 1;
                }
                if (ddpo.PeriodEnd.Value.Day < 16)
                {
                    stMes = stMes - 1;
                }
                // A period shorter than half a month, such as 20 Mar to 10 Apr, which works out to
                // 0, is clamped to 1.
                if (stMes < 1)
                {//проверка дали е валиден стаж
                    stMes = 1;
                }
                stMesFirstYear = stMes;
                stMesSecondYear = 0;
            }
            else
            {//ако стажа е повече от година
                // The end date is taken to be in the year after the start year. Example: 20 Jul to
                // 10 Jun gives stMes=12+6-7+1=12, first=6 and second=6, and the day rules reduce
                // these to 10, 5 and 5.
                stMes = 12 + ddpo.PeriodEnd.Value.Month - ddpo.PeriodStart.Value.Month + 1;
                stMesFirstYear = 12 - ddpo.PeriodStart.Value.Month + 1;
                stMesSecondYear = ddpo.PeriodEnd.Value.Month;
                if (ddpo.PeriodStart.Value.Day > 15)
                {
                    stMes = stMes - 1;
                    stMesFirstYear = stMesFirstYear - 1;
                }
                if (ddpo.PeriodEnd.Value.Day < 16)
                {
                    stMes = stMes - 1;
                    stMesSecondYear = stMesSecondYear - 1;
                }
                if (stMes < 1)
                {
                    stMes = 1;
                }

                // Both sides start equal and the day rules reduce them equally, so they differ
                // only when the clamp raised stMes. That happens for a period running from after
                // 15 Dec to before 16 Jan, which leaves first=0, second=0 and stMes=1.
                if (stMes != stMesFirstYear + stMesSecondYear)
                {//проверка дали има разминаване в броя месеци

                    //определяне коя година е отчетена по-малко
                    if (stMes < stMesFirstYear + stMesSecondYear)
                    {
                        if (ddpo.PeriodEnd.Value.Day > 30 - ddpo.PeriodStart.Value.Day)
                        {
                            stMesFirstYear = stMes - stMesSecondYear;
                        }
                        else
                        {
                            stMesSecondYear = stMes - stMesFirstYear;
                        }
                    }
                    else
                    {
                        // The days in January (the end day) are compared with the days left in
                        // December, estimated as 30 minus the start day. Example: 20 Dec to 12 Jan
                        // gives 12 > 10, so the month goes to the second year.
                        if (ddpo.PeriodEnd.Value.Day > 30 - ddpo.PeriodStart.Value.Day)
                        {
                            stMesSecondYear = stMes - stMesFirstYear;
                        }
                        else
                        {
                            stMesFirstYear = stMes - stMesSecondYear;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the half-month rules of CalcStMes to the year after the declared period: from
        /// the day after PeriodEnd to the same date a year later. Example: PeriodEnd 30 Jun gives 1
        /// Jul to 30 Jun, so stMes=12 with 6 months in each year. PeriodEnd 31 Dec gives a single
        /// year with 12 months.
        /// </summary>
        public static void CalcStMesAko(DOD_DDPO ddpo, ref int stMes, ref int stMesFirstYear, ref int stMesSecondYear)
        {
            DateTime periodStart;
            DateTime periodEnd;

            periodStart = ddpo.PeriodEnd.Value.AddDays(1);
            periodEnd = ddpo.PeriodEnd.Value.AddYears(1);

            if (periodStart.Year == periodEnd.Year)
            {//ако в първата и втората година е едно и също  число і 
                stMes = periodEnd.Month - periodStart.Month + 1;
                if (periodStart.Day > 15)
                {//отчитане на първия частично отработен месец
                    stMes = stMes - 1;
                }
                if (periodEnd.Day < 16)
                {
                    stMes = stMes - 1;
                }
                if (stMes < 1)
                {//проверка дали е валиден стаж
                    stMes = 1;
                }
                stMesFirstYear = stMes;
                stMesSecondYear = 0;
            }
            else
            {//ако стажа е повече от година
                stMes = 12 + periodEnd.Month - periodStart.Month + 1;
                stMesFirstYear = 12 - periodStart.Month + 1;
                stMesSecondYear = periodEnd.Month;
                if (periodStart.Day > 15)
                {
                    stMes = stMes - 1;
                    stMesFirstYear = stMesFirstYear - 1;
                }
                if (periodEnd.Day < 16)
                {
                    stMes = stMes - 1;
                    stMesSecondYear = stMesSecondYear - 1;
                }
                if (stMes < 1)
                {
                    stMes = 1;
                }

                if (stMes != stMesFirstYear + stMesSecondYear)
                {//проверка дали има разминаване в броя месеци

                    //определяне коя година е отчетена по-малко
                    if (stMes < stMesFirstYear + stMesSecondYear)
                    {
                        if (periodEnd.Day > 30 - periodStart.Day)
                        {
                            stMesFirstYear = stMes - stMesSecondYear;
                        }
                        else
                        {
                            stMesSecondYear = stMes - stMesFirstYear;
                        }
                    }
                    else
                    {
                        if (periodEnd.Day > 30 - periodStart.Day)
                        {
                            stMesSecondYear = stMes - stMesFirstYear;
                        }
                        else
                        {
                            stMesFirstYear = stMes - stMesSecondYear;
                        }
                    }
                }
            }
        }

        public static void Calc17(DOD_DDPO ddpo, int stMes, int stMesFirstYear, int stMesSecondYear, ref decimal znes17, ref bool calcZnes, ref decimal st17, ref bool calcSt, IRoot root)
        {
            // The receipt date, or the current time when it is absent, selects which entries of
            // the rate table apply.
            DateTime dt = root.MetaData.ReceivedOn ?? DateTime.Now;
            
            calcZnes = false;
            calcSt = false;
            // When a Tax61Article is set, the declared base E940 and rate E950Per are used as they
            // stand and no rate is derived, so calcSt stays false.
            if (ddpo.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None)
            {
                calcSt = false;
                calcZnes = true;
                znes17 = NullToZero(ddpo.E940) * NullToZero(ddpo.E950Per) / 100;
                znes17 = CurrencyHelper.EURRoundUp(znes17);
            }
            else
            {
                if (ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year)
                {//ако в първата и втората година е едно и също  число і 
                    st17 = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodStart.Value.Year, dt).TaxRate;
                }
                else
                {
                    // For a period spanning two years, the rate comes from
                    // TaxDDPOHelper.PerForTwoYears and is rounded with TaxDegreeRoundUp. A
                    // single-year rate is taken from the table unrounded.
                    st17 = TaxDDPOHelper.PerForTwoYears(ddpo.PeriodStart.Value, ddpo.PeriodEnd.Value, dt);
                    st17 = CurrencyHelper.TaxDegreeRoundUp(st17);
                }
                calcSt = true;

                calcZnes = true;
                // Example: an E940 of 1000 at a rate of 10 gives 100 before EUR rounding.
                znes17 = NullToZero(ddpo.E940) * st17 / 100;
                znes17 = CurrencyHelper.EURRoundUp(znes17);
            }
        }

        /// <summary>
        /// Always computes the amount from E1030 and E1040Per without deriving a rate, so it ends
        /// with calcZnes true and calcSt false.
        /// </summary>
        public static void Calc26(DOD_DDPO ddpo, int stMes, int stMesFirstYear, int stMesSecondYear, ref decimal znes26, ref bool calcZnes, ref decimal st26, ref bool calcSt)
        {
            calcZnes = false;
            calcSt = false;
            znes26 = NullToZero(ddpo.E1030) * NullToZero(ddpo.E1040Per) / 100;
            znes26 = CurrencyHelper.EURRoundUp(znes26);
            calcZnes = true;
            calcSt = false;
        }
    }
}
