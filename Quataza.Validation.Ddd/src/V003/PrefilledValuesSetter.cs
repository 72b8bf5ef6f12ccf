/*
 * Chooses the relief type of attachment 8b from the taxpayer's community. If the community code in
 * the metadata is empty or unknown to CommunityLoader, the type is Item10. Otherwise the
 * community's region code and the year of the period end give a relief value from
 * RegionReliefLoader, and only a value of exactly 20 selects Item20.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V003;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V003
{
    /// <summary>
    /// Class for set prefilled values
    /// </summary>
    class PrefilledValuesSetter :Quataza.Common.Interfaces.IPrefilledValuesSetter
    {
        public void PrefillValues(IRoot rootInt)
        {
            Root root = (Root)rootInt;
            DDD_DDD ddd_ddd = root.Envelope.Body.DDD_DDD;
            if (string.IsNullOrEmpty( root.MetaData.CommunityCode) || CommunityLoader.GetCommunityByCode(root.MetaData.CommunityCode) == null)
            {
                ddd_ddd.Att08b.ReliefType = Att08b.ReliefTypeEnum.Relief10;
            }
            else
            {
                string regionCode = CommunityLoader.GetCommunityByCode(root.MetaData.CommunityCode).RegionCode;
                // PeriodEnd must have a value here, because Nullable .Value throws when it is
                // empty.
                decimal relief = RegionReliefLoader.GetRegionReliefByYearCode(ddd_ddd.PeriodEnd.Value.Year, regionCode);
                if (relief == 20)
                    ddd_ddd.Att08b.ReliefType = Att08b.ReliefTypeEnum.Relief20;
                else
                    ddd_ddd.Att08b.ReliefType = Att08b.ReliefTypeEnum.Relief10;
            }
        }
    }
}
