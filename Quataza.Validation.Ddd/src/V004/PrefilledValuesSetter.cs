/*
 * Sets the relief type of attachment 8b from the relief value that the region of the return's
 * community has for the year in which the period ends. A value of exactly 20 gives Item20. Every
 * other outcome gives Item10, including an empty or unknown community code.
 */
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Classes.Ddd.V004;
using static Quataza.Classes.Ddd.V004.Att08b;

namespace Quataza.Validation.Ddd.V004
{
    class PrefilledValuesSetter : IPrefilledValuesSetter
    {
        #region IPrefilledValuesSetter Members

        public void PrefillValues(Quataza.Common.Interfaces.IRoot rootInt)
        {
            Root root = (Root)rootInt;
            DDD_DDD ddd = root.Envelope.Body.DDD_DDD;


            // An empty or unknown code returns before the regional lookup, because that lookup
            // needs the community's region code.
            if (string.IsNullOrEmpty(root.MetaData.CommunityCode) || CommunityLoader.GetCommunityByCode(root.MetaData.CommunityCode)==null)
            {
                ddd.Att08b.ReliefType = ReliefTypeEnum.Relief10;
                return;
            }
            string reginCode = CommunityLoader.GetCommunityByCode(root.MetaData.CommunityCode).RegionCode;
            // The relief is picked by the year of the period end, not the start. A period that
            // starts in one year and ends in the next uses the later year's value.
            decimal value = RegionReliefLoader.GetRegionReliefByYearCode(ddd.PeriodEnd.Value.Year, reginCode);
            if (value== 20m)
            {
                ddd.Att08b.ReliefType = ReliefTypeEnum.Relief20;
                return;
                
            }
            ddd.Att08b.ReliefType = ReliefTypeEnum.Relief10;
        }

        #endregion
    }
}
