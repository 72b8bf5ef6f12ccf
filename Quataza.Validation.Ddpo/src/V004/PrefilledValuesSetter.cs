/*
 * Fills in prefilled tax percentages and the relief type on the DDPO part of a Root. E950Per is
 * the rate for the filing period and E1040Per the rate for the twelve months after it. Each is
 * taken from TaxDdpoLoader for a single year, or blended by PerForTwoYears when the span crosses a
 * year boundary, and economic zone 1 fixes both at 10. The relief type then follows the region
 * relief of the community named in MetaData.
 */
using Quataza.Classes.Ddpo.V004;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddpo.V004
{
    public class PrefilledValuesSetter : IPrefilledValuesSetter
    {
        public void PrefillValues(IRoot rootInt)
        {
            // The cast throws InvalidCastException if rootInt is not a Root.
            Root root = (Root) rootInt;

            DOD_DDPO ddpoData = root.Envelope.Body.DOD_DDPO;

            if (ddpoData.EconomicZoneNo == 1 &&
                ddpoData.EconomicZoneNo != null)
            {
                ddpoData.E950Per = 10;
                ddpoData.E1040Per = 10;
            }
            else if (ddpoData.PeriodStart.HasValue && ddpoData.PeriodEnd.HasValue)
            {
                // Reached only when both dates are set; otherwise E950Per and E1040Per keep their
                // values.
                if (ddpoData.PeriodEnd.Value.Year == ddpoData.PeriodStart.Value.Year)
                {
                    ddpoData.E950Per =
                        TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpoData.PeriodEnd.Value.Year).TaxRate;
                }
                else
                {
                    ddpoData.E950Per = PerForTwoYears(ddpoData.PeriodStart.Value, ddpoData.PeriodEnd.Value);
                }
                // The following period runs from the day after PeriodEnd to one year after it, and
                // it lies in one calendar year only when PeriodEnd is 31 December. For example,
                // 2020-12-31 gives 2021-01-01 to 2021-12-31 and the 2021 rate.
                if (ddpoData.PeriodEnd.Value.AddDays(1).Year == ddpoData.PeriodEnd.Value.AddYears(1).Year)
                {
                    ddpoData.E1040Per =
                                        TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpoData.PeriodEnd.Value.AddYears(1).Year).TaxRate;
                }
                else
                {
                    ddpoData.E1040Per = PerForTwoYears(ddpoData.PeriodEnd.Value.AddDays(1), ddpoData.PeriodEnd.Value.AddYears(1));

                }
            }

            // Relief20 is set only when the community code resolves and the region relief for the
            // end year is exactly 20. Every other path, including missing data, falls through to
            // Relief10, so Att07b must be non-null.
            if (ddpoData.PeriodEnd.HasValue && !string.IsNullOrEmpty(root.MetaData.CommunityCode)
                && CommunityLoader.GetCommunityByCode(root.MetaData.CommunityCode) != null)
            {
                string regionCode = CommunityLoader.GetCommunityByCode(root.MetaData.CommunityCode).RegionCode;
                decimal regionRelief = RegionReliefLoader.GetRegionReliefByYearCode(ddpoData.PeriodEnd.Value.Year,
                                                                         regionCode);

                if (regionRelief == 20)
                {
                    ddpoData.Att07b.ReliefType = Att07b.ReliefTypeEnum.Relief20;
                    return;
                }
            }

            ddpoData.Att07b.ReliefType = Att07b.ReliefTypeEnum.Relief10;
        }

        /// <summary>
        /// Repeats the two-year month split of HelpCalculator.CalcStMes and returns the
        /// month-weighted average of the two years' rates, rounded by CurrencyHelper.EURRoundUp.
        /// For example, 2020-07-01 to 2021-06-30 puts 6 of 12 months in the first year, giving an
        /// even mix of both rates.
        /// </summary>
        private decimal PerForTwoYears(System.DateTime periodStart, System.DateTime periodEnd)
        {
            int stMes = 12 + periodEnd.Month - periodStart.Month + 1;
            int stMesFirstYear = 12 - periodStart.Month + 1;
            int stMesSecondYear = periodEnd.Month;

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
                stMes = 1;

            if (stMes != stMesFirstYear + stMesSecondYear)
            {
                if (stMes < stMesFirstYear + stMesSecondYear)
                {
                    if (periodEnd.Day > 30 - periodStart.Day)
                        stMesFirstYear = stMes - stMesSecondYear;
                    else
                        stMesSecondYear = stMes - stMesFirstYear;
                }
                else
                {
                    if (periodEnd.Day > 30 - periodStart.Day)
                        stMesSecondYear = stMes - stMesFirstYear;
                    else
                        stMesFirstYear = stMes - stMesSecondYear;
                }
            }

            decimal result = (decimal)stMesFirstYear / stMes * TaxDdpoLoader.GetTaxClassesDdpoByYear(periodStart.Year).TaxRate + (1 - (decimal)stMesFirstYear / stMes) * TaxDdpoLoader.GetTaxClassesDdpoByYear(periodEnd.Year).TaxRate;
            result = CurrencyHelper.EURRoundUp(result);
            return result;
        }
    }
}
