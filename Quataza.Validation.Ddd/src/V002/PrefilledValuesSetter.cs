/*
 * Sets the attachment 8b relief type before validation from the taxpayer's community. The
 * community code leads to a region, and that region's relief value for the year the period ends
 * picks Item20 or Item10.
 */
using System;
using Quataza.Classes.Ddd.V002;
using static Quataza.Classes.Ddd.V002.Att08b;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V002
{
    class PrefilledValuesSetter : IPrefilledValuesSetter
    {
        #region Implementation of IPrefilledValuesSetter

        public void PrefillValues(IRoot rootInt)
        {
            var root = (Root)rootInt;
            var ddd = root.Envelope.Body.DDD_DDD;
            // A blank or unknown community code has no region to look up, so the default Item10 is
            // set and the method stops.
            if (String.IsNullOrEmpty(root.MetaData.CommunityCode) || CommunityLoader.GetCommunityByCode(root.MetaData.CommunityCode) == null)
            {
                ddd.Att08b.ReliefType = ReliefTypeEnum.Relief10;
                return;
            }
            var regionCode = CommunityLoader.GetCommunityByCode(root.MetaData.CommunityCode).RegionCode;
            var regionRelief = RegionReliefLoader.GetRegionReliefByYearCode(ddd.PeriodEnd.Value.Year, regionCode);
            if (regionRelief == 20)
            {
                ddd.Att08b.ReliefType = ReliefTypeEnum.Relief20;
                return;
            }
            ddd.Att08b.ReliefType = ReliefTypeEnum.Relief10;
        }

        #endregion
    }
}
