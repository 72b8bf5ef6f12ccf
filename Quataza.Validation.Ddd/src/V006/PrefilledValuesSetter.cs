/*
 * Sets the relief type of attachment 8b from the period end year and the taxpayer's municipality.
 * For periods ending before 2012, the municipality code in the metadata is resolved to a region,
 * and that region's relief rate for the year chooses the enum value. Periods ending in 2012 or
 * later always get None.
 */
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Classes.Ddd.V006;

namespace Quataza.Validation.Ddd.V006
{
    class PrefilledValuesSetter : Quataza.Common.Interfaces.IPrefilledValuesSetter
    {
        #region IPrefilledValuesSetter Members

        public void PrefillValues(Quataza.Common.Interfaces.IRoot rootInt)
        {
            Root root = (Root)rootInt;

            DDD_DDD body = root.Envelope.Body.DDD_DDD;

            // PeriodEnd must have a value here. Its year alone decides whether the regional lookup
            // runs at all.
            if ((root.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year) < 2012)
            {
                string sifraObcine = root.MetaData.CommunityCode;

                // A blank code, or one the community loader does not resolve, skips the lookup and
                // takes the The_10 default in the else branch.
                if (!string.IsNullOrEmpty(sifraObcine) && CommunityLoader.GetCommunityByCode(sifraObcine) != null)
                {

                    string sifraRegije = CommunityLoader.GetCommunityByCode(sifraObcine).RegionCode;

                    decimal value = RegionReliefLoader.GetRegionReliefByYearCode(body.PeriodEnd.Value.Year, sifraRegije);

                    // Only exact rates of 20 or 10 map to a relief type. Any other rate, for
                    // example 15 or 0, gives None.
                    if (value == 20m)
                    {
                        body.Att08b.ReliefType = Quataza.Classes.Ddd.V006.Att08b.ReliefTypeEnum.Relief20;
                    }
                    else if (value == 10m)
                    {
                        body.Att08b.ReliefType = Quataza.Classes.Ddd.V006.Att08b.ReliefTypeEnum.Relief10;
                    }
                    else
                    {
                        body.Att08b.ReliefType = Quataza.Classes.Ddd.V006.Att08b.ReliefTypeEnum.Relief0;
                    }
                }
                else
                {
                    body.Att08b.ReliefType = Quataza.Classes.Ddd.V006.Att08b.ReliefTypeEnum.Relief10;
                }
            }
            else
            {
                body.Att08b.ReliefType = Quataza.Classes.Ddd.V006.Att08b.ReliefTypeEnum.Relief0;
            }
        }

        #endregion
    }
}
