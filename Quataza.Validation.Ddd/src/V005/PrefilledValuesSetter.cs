/*
 * Sets the relief type on attachment 8b before validation. It looks up the relief rate for the
 * region of the return's municipality, for the year in which the return period ends.
 */
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V005;
using Quataza.Common;
using static Quataza.Classes.Ddd.V005.Att08b;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddd.V005 {
    class PrefilledValuesSetter : IPrefilledValuesSetter {
        public void PrefillValues(IRoot rootInt) {
            Root root = (Root)rootInt;
			DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
			// If the community code is empty or unknown, the type falls back to N4, the same type
			// a rate of 10 gives.
			if(string.IsNullOrEmpty(root.MetaData.CommunityCode) || CommunityLoader.GetCommunityByCode(root.MetaData.CommunityCode) == null) {
				ddd.Att08b.ReliefType = ReliefTypeEnum.Relief10;
				return;
			}

			string  communityRegionCode = CommunityLoader.GetCommunityByCode(root.MetaData.CommunityCode).RegionCode;

			decimal regionRelief = RegionReliefLoader.GetRegionReliefByYearCode(ddd.PeriodEnd.Value.Year, communityRegionCode);
			if(regionRelief == 20)
				ddd.Att08b.ReliefType = ReliefTypeEnum.Relief20;
			else if(regionRelief == 10)
				ddd.Att08b.ReliefType = ReliefTypeEnum.Relief10;
			else
				ddd.Att08b.ReliefType = ReliefTypeEnum.Relief0;
        }
    }
}
