/*
 * Computes month counts and tax figures for a DDPO filing period. CalcStMes turns PeriodStart and
 * PeriodEnd into a total month count and its split between the start and end years. Calc17 and
 * Calc26 take those counts and return an amount and a percentage through ref parameters, each with
 * a flag saying whether it was set. Only Calc17 uses the split, to blend yearly rates from
 * TaxDdpoLoader.
 */
using Quataza.Classes.Ddpo.V004;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V004
{
    public class HelpCalculator
    {

        /// <summary>
        /// Missing amounts count as zero, so the arithmetic below never meets null.
        /// </summary>
        private static decimal NullToZero(decimal? dec)
        {
            if(!dec.HasValue)
                return 0;
            return dec.Value;
        }

        /// <summary>
        /// Both dates must be set. A month counts only if the period covers most of it: a start day
        /// after the 15th drops the first month, and an end day before the 16th drops the last.
        /// </summary>
        public static void CalcStMes(DOD_DDPO ddpo, ref int stMes, ref int stMesFirstYear, ref int stMesSecondYear)
        {
            if (ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year)
            {
                stMes = ddpo.PeriodEnd.Value.Month - ddpo.PeriodStart.Value.Month + 1;
                if (ddpo.PeriodStart.Value.Day > 15)
                    stMes = stMes - 1;
                if (ddpo.PeriodEnd.Value.Day < 16)
                    stMes = stMes - 1;
                if (stMes < 1)
                    stMes = 1;
                stMesFirstYear = stMes;
                stMesSecondYear = 0;
                return;
            }

            // Across a year boundary, e.g. 2020-07-20 to 2021-06-10: 12 months with 6 per year,
            // then one dropped at each end, giving 10 with 5 and 5.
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

            // The total is clamped so callers can divide by stMes, but the yearly parts are not,
            // so their sum can differ.
            if (stMes < 1)
                stMes = 1;

            // The difference goes to one year, chosen by comparing the end day with 30 minus the
            // start day. For example, 2020-12-20 to 2021-01-10 leaves 0 and 0 with stMes 1, and
            // since 10 is not above 10 the first year gets 1.
            if (stMes != stMesFirstYear + stMesSecondYear)
            {
                if (stMes < stMesFirstYear + stMesSecondYear)
                {
                    if (ddpo.PeriodEnd.Value.Day > 30 - ddpo.PeriodStart.Value.Day)
                        stMesFirstYear = stMes - stMesSecondYear;
                    else
                        stMesSecondYear = stMes - stMesFirstYear;
                }
                else
                {
                    if (ddpo.PeriodEnd.Value.Day > 30 - ddpo.PeriodStart.Value.Day)
                        stMesSecondYear = stMes - stMesFirstYear;
                    else
                        stMesFirstYear = stMes - stMesSecondYear;
                }
            }
        }

        /// <summary>
        /// Outputs keep the caller's values unless their flag comes back true.
        /// </summary>
        public static void Calc17(DOD_DDPO ddpo, int stMes, int stMesFirstYear, int stMesSecondYear, ref decimal znes17, ref bool calcZnes, ref decimal st17, ref bool calcSt)
        {
            calcZnes = false;
            calcSt = false;

            if (ddpo.EconomicZoneNo == 3)
            {
                if (NullToZero(ddpo.E940) != 0)
                {
                    st17 = NullToZero(ddpo.E950) * 100 / NullToZero(ddpo.E940);
                    calcSt = true;
                }
                return;
            }

            if (ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year)
            {
                znes17 = NullToZero(ddpo.E940) * NullToZero(ddpo.E950Per) / 100;
                calcZnes = true;
                return;
            }

            if (ddpo.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None
                || (ddpo.IsTaxPayerUserOfEconomicZone && ddpo.EconomicZoneNo != 2))
            {
                if (NullToZero(ddpo.E940) != 0)
                {
                    st17 = NullToZero(ddpo.E950) * 100 / NullToZero(ddpo.E940);
                    calcSt = true;
                }
                return;
            }

            // E940 is split by months per year and each part is taxed at its year's rate. For
            // example, E940 1000, stMes 10, 5 months in the first year and rates 20 and 22 give
            // 210, so st17 is 21.
            decimal priceForFirst = (decimal)stMesFirstYear * NullToZero(ddpo.E940) / stMes;
            decimal priceForSecond = NullToZero(ddpo.E940) - priceForFirst;

            znes17 = (priceForFirst * TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpo.PeriodStart.Value.Year).TaxRate + priceForSecond * TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpo.PeriodEnd.Value.Year).TaxRate) / 100;
            calcZnes = true;
            if (NullToZero(ddpo.E940) != 0)
            {
                st17 = znes17 * 100 / NullToZero(ddpo.E940);
                calcSt = true;
            }
        }

        /// <summary>
        /// Like Calc17, but E1040Per applies as a single rate and the month arguments are unused.
        /// </summary>
        public static void Calc26(DOD_DDPO ddpo, int stMes, int stMesFirstYear, int stMesSecondYear, ref decimal znes26, ref bool calcZnes, ref decimal st26, ref bool calcSt)
        {
            calcZnes = false;
            calcSt = false;

            if (ddpo.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None
                || (ddpo.IsTaxPayerUserOfEconomicZone && ddpo.EconomicZoneNo != 2))
            {
                if (NullToZero(ddpo.E1030) != 0)
                {
                    st26 = NullToZero(ddpo.E1040) * 100 / NullToZero(ddpo.E1030);
                    calcSt = true;
                }
                return;
            }

            znes26 = NullToZero(ddpo.E1030) * NullToZero(ddpo.E1040Per) / 100;
            calcZnes = true;
        }
    }
}
