/*
 * Sets the accounting type from the chosen expense type. The General value of VrstaOdhodkov gives
 * Account, and every other value gives Cash.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddd.V009
{
    internal class PrefilledValuesSetter:IPrefilledValuesSetter
    {
        public void PrefillValues(Quataza.Common.Interfaces.IRoot rootInt)
        {
            var root = (Quataza.Classes.Ddd.V009.Root) rootInt;
            var ddd = root.Envelope.Body.DDD_DDD;

            // Any other enum value falls to the else branch and gets Cash.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                ddd.AccountingType = DDD_DDD.AccountingTypeEnum.DoubleEntry;
            }
            else
            {
                ddd.AccountingType = DDD_DDD.AccountingTypeEnum.Records;
            }

        }
    }
}
