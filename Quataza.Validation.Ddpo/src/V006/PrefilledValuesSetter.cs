/*
 * Fills in the E950Per and E1040Per percentages that Calc17 and Calc26 read, and chooses the
 * relief type for Att07b. Zone 1 gets a fixed 10 percent. Other cases look up the rate table for
 * the declared period and for the year after it, blending two years when a window crosses a year
 * boundary.
 */
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Validation.Common.Helpers;
using Quataza.Classes.Ddpo.V006;
using System;

namespace Quataza.Validation.Ddpo.V006
{
    public class PrefilledValuesSetter : IPrefilledValuesSetter
    {
        public void PrefillValues(IRoot rootInt) 
        {
            // Throws InvalidCastException if the caller passes any other IRoot type.
            Root root = (Root)rootInt;
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
            DateTime now = root.MetaData.ReceivedOn ?? DateTime.Now;
            if (ddpo.EconomicZoneNo == 1)
            {
                ddpo.E950Per = 10;
                ddpo.E1040Per = 10;
            }
            else
            {
                if (ddpo.PeriodEnd.Value.Year == ddpo.PeriodStart.Value.Year)
                {
                    ddpo.E950Per = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodEnd.Value.Year, now).TaxRate;
                }
                else
                {
                    ddpo.E950Per = TaxDDPOHelper.PerForTwoYears(ddpo.PeriodStart.Value, ddpo.PeriodEnd.Value, now);
                }
                // This is the same following-year window that CalcStMesAko counts, from the day
                // after PeriodEnd to one year later.
                if (ddpo.PeriodEnd.Value.AddDays(1).Year == ddpo.PeriodEnd.Value.AddYears(1).Year)
                {
                    ddpo.E1040Per = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodEnd.Value.AddYears(1).Year, now).TaxRate ;
                }
                else
                {
                    ddpo.E1040Per = TaxDDPOHelper.PerForTwoYears(ddpo.PeriodEnd.Value.AddDays(1), ddpo.PeriodEnd.Value.AddYears(1), now);
                }
            }
            // A missing community code, or a code with no known community, gets the default 10
            // percent relief.
            if (string.IsNullOrEmpty(root.MetaData.CommunityCode) || CommunityLoader.GetCommunityByCode(root.MetaData.CommunityCode) == null)
            {
                ddpo.Att07b.ReliefType = Att07b.ReliefTypeEnum.Relief10;
                return;
            }
            string regionCode = CommunityLoader.GetCommunityByCode(root.MetaData.CommunityCode).RegionCode;
            // The relief is looked up by PeriodEnd's year and the community's region. Only a value
            // of exactly 20 selects Relief20, and any other value gives Relief10.
            decimal regionRelief = RegionReliefLoader.GetRegionReliefByYearCode(ddpo.PeriodEnd.Value.Year, regionCode);
            if (regionRelief == 20)
            {
                ddpo.Att07b.ReliefType = Att07b.ReliefTypeEnum.Relief20;
                return;
            }
            ddpo.Att07b.ReliefType = Att07b.ReliefTypeEnum.Relief10;
        }
    }
}
