/*
 * Derives month counts for a period that may span two calendar years, then uses them to compute an
 * amount, a percentage rate, or both, for the field pairs E940/E950 and E1030/E1040. CalcStMes
 * runs first, and its three counts are the inputs that Calc17 and Calc26 need when the period
 * crosses a year end. In that case the base is split between the years by month share, and each
 * share is taxed at its own year's TaxRate from TaxDdpoLoader. Results come back through ref
 * outputs plus flags that say which outputs were written; an output whose flag stays false keeps
 * the caller's value.
 */
using System;
using Quataza.Classes.Ddpo.V002;
using Quataza.Common;
using Quataza.Common.Helpers;

using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V002
{
    public class HelpCalculator
    {

        /// <summary>
        /// Maps a missing value to 0 so the products and divisions below never see null.
        /// </summary>
        private static decimal NullToZero(decimal? dec)
        {
            if (dec == null)
                return 0;
            return (decimal)dec;
        }

        /// <summary>
        /// Counts the months of the period, in total and per calendar year, by day thresholds: a
        /// start after day 15 drops the start month and an end before day 16 drops the end month.
        /// Both PeriodStart and PeriodEnd must have values, since the casts throw on null.
        /// </summary>
        public static void CalcStMes(DOD_DDPO ddpo, ref int stMes, ref int stMesFirstYear, ref int stMesSecondYear)
        {
            // Same-year example: 10 Feb to 20 Nov gives 11 - 2 + 1 = 10 months with no day
            // adjustment, so stMes = stMesFirstYear = 10 and stMesSecondYear = 0.
            if (((DateTime)ddpo.PeriodStart).Year == ddpo.PeriodEnd.Value.Year)
            {
                stMes = ((((DateTime)ddpo.PeriodEnd).Month - ((DateTime)ddpo.PeriodStart).Month) + 1);
                if (((DateTime)ddpo.PeriodStart).Day > 15)
                {
                    stMes = (stMes - 1);
                }
                if (((DateTime)ddpo.PeriodEnd).Day < 16)
                {
                    stMes = (stMes - 1);
                }
                // 20 Mar to 10 Apr gives 2 - 1 - 1 = 0, which is raised to 1 so callers can divide
                // by stMes.
                if (stMes < 1)
                {
                    stMes = 1;
                }
                stMesFirstYear = stMes;
                stMesSecondYear = 0;
                return;
            }
            // Cross-year example: 1 Jul to 30 Jun gives stMes 12 + 6 - 7 + 1 = 12, split 6 and 6;
            // each day adjustment below lowers the total and the matching year part together.
            stMes = ((12 + ddpo.PeriodEnd.Value.Month) - ddpo.PeriodStart.Value.Month + 1);
            stMesFirstYear = (12 - ddpo.PeriodStart.Value.Month + 1);
            stMesSecondYear = ddpo.PeriodEnd.Value.Month;
            if (((DateTime)ddpo.PeriodStart).Day > 15)
            {
                stMes = (stMes - 1);
                stMesFirstYear = (stMesFirstYear - 1);
            }
            if (((DateTime)ddpo.PeriodEnd).Day < 16)
            {
                stMes = (stMes - 1);
                stMesSecondYear = (stMesSecondYear - 1);
            }
            if (stMes < 1)
            {
                stMes = 1;
            }
            // The total equals the sum of the parts until the clamp to 1 lifts it; e.g. 20 Dec to
            // 10 Jan gives 0 months in each year and a total raised to 1, and because end day 10
            // is not above 30 - 20, the else branch hands that month to the first year.
            if (stMes != (stMesFirstYear + stMesSecondYear))
            {
                if (stMes < (stMesFirstYear + stMesSecondYear))
                {
                    if (((DateTime)ddpo.PeriodEnd).Day > (30 - ddpo.PeriodStart.Value.Day))
                    {
                        stMesFirstYear = (stMes - stMesSecondYear);
                        return;
                    }
                    stMesSecondYear = (stMes - stMesFirstYear);
                    return;
                }
                else if (((DateTime)ddpo.PeriodEnd).Day > (30 - ddpo.PeriodStart.Value.Day))
                {
                    stMesSecondYear = (stMes - stMesFirstYear);
                    return;
                }
                else
                {
                    stMesFirstYear = (stMes - stMesSecondYear);
                }
            }
        }

        /// <summary>
        /// Zone number 3 yields only the rate E950 * 100 / E940. A same-year period yields only the
        /// amount E940 * E950Per / 100. A cross-year period yields only the rate when
        /// IsTax61Article is set or an economic-zone payer is outside zone 2, and otherwise yields
        /// both.
        /// </summary>
        public static void Calc17(DOD_DDPO ddpo, int stMes, int stMesFirstYear, int stMesSecondYear,
                                  ref decimal znes17, ref bool calcZnes, 
                                  ref decimal st17, ref bool calcSt)
        {
            calcZnes = false;
            calcSt = false;

            decimal k2;
            decimal k3;

            if ((ddpo.EconomicZoneNo != null) && (ddpo.EconomicZoneNo == 3))
            {
                if (NullToZero(ddpo.E940) != 0)
                {
                    st17 = NullToZero(ddpo.E950) * 100 / NullToZero(ddpo.E940);
                    calcSt = true;
                }
            }
            else
            {
                if (((DateTime)ddpo.PeriodStart).Year == ddpo.PeriodEnd.Value.Year)
                {
                    znes17 = NullToZero(ddpo.E940) * NullToZero(ddpo.E950Per) / 100;
                    calcZnes = true;
                }
                else
                {
                    // A null EconomicZoneNo compares as not equal to 2, so it takes this rate-only
                    // path whenever IsTaxPayerUserOfEconomicZone is set.
                    if (ddpo.IsTax61Article || (ddpo.IsTaxPayerUserOfEconomicZone && ddpo.EconomicZoneNo != 2))
                    {
                        if (NullToZero(ddpo.E940) != 0)
                        {
                            st17 = NullToZero(ddpo.E950) *100 / NullToZero(ddpo.E940);
                            calcSt = true;
                        }
                    }
                    else
                    {
                        // Example: E940 1200, 3 of 12 months in the first year and rates 20 and 22
                        // give k2 300, k3 900, amount (6000 + 19800) / 100 = 258 and rate 21.5;
                        // stMes must not be 0, which CalcStMes guarantees.
                        k2 = stMesFirstYear * NullToZero(ddpo.E940) /(decimal) stMes;
                        k3 = NullToZero(ddpo.E940) - k2;

                        znes17 = (k2 * TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpo.PeriodStart.Value.Year).TaxRate + k3 *TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpo.PeriodEnd.Value.Year).TaxRate) / 100;
                        calcZnes = true;

                        if (NullToZero(ddpo.E940) != 0)
                        {
                            st17 = znes17 * 100 / NullToZero(ddpo.E940);
                            calcSt = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme as Calc17 on E1030 and E1040, except that the rate-only case for zone 3
        /// applies to same-year periods and also requires IsTaxPayerUserOfEconomicZone.
        /// </summary>
        public static void Calc26(DOD_DDPO ddpo, int stMes, int stMesFirstYear, int stMesSecondYear,
                                  ref decimal znes26, ref bool calcZnes,
                                  ref decimal st26, ref bool calcSt)
        {
            calcZnes = false;
            calcSt = false;

            decimal k2;
            decimal k3;

            if (((DateTime)ddpo.PeriodStart).Year == ddpo.PeriodEnd.Value.Year)
            {
                if (ddpo.IsTaxPayerUserOfEconomicZone && ((ddpo.EconomicZoneNo != null) && (ddpo.EconomicZoneNo == 3)))
                {
                    if (NullToZero(ddpo.E1030) != 0)
                    {
                        st26 = NullToZero(ddpo.E1040) * 100 / NullToZero(ddpo.E1030);
                        calcSt = true;
                    }
                }
                else
                {
                    znes26 = NullToZero(ddpo.E1030) * NullToZero(ddpo.E1040Per) / 100;
                    calcZnes = true;
                }
            }
            else
            {
                if (ddpo.IsTax61Article || (ddpo.IsTaxPayerUserOfEconomicZone && ddpo.EconomicZoneNo != 2))
                {
                    if (NullToZero(ddpo.E1030) != 0)
                    {
                        st26 = NullToZero(ddpo.E1040) * 100 / NullToZero(ddpo.E1030);
                        calcSt = true;
                    }
                }
                else
                {
                    k2 = stMesFirstYear * NullToZero(ddpo.E1030) / (decimal)stMes;
                    k3 = NullToZero(ddpo.E1030) - k2;

                    znes26 = (k2 * TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpo.PeriodStart.Value.Year).TaxRate + k3 *TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpo.PeriodEnd.Value.Year).TaxRate) / 100;
                    calcZnes = true;

                    if (NullToZero(ddpo.E1030) != 0)
                    {
                        st26 = znes26 * 100 / NullToZero(ddpo.E1030);
                        calcSt = true;
                    }
                }
            }

        }
    }
}
