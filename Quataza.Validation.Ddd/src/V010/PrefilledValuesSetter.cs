/*
 * Downcasts the root to the V010 type, reaches the form through its envelope and body, and
 * overwrites AccountingType unconditionally.
 */
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V010;

namespace Quataza.Validation.Ddd.V010
{
    internal class PrefilledValuesSetter : Quataza.Common.Interfaces.IPrefilledValuesSetter
    {
        public void PrefillValues(IRoot rootInt)
        {
            // A root of any other type throws InvalidCastException here.
            var root = (Quataza.Classes.Ddd.V010.Root) rootInt;
            var form = root.Envelope.Body.DDD_DDD;


            // Every other value, including the enum's default, falls to SI, replacing whatever was
            // set before.
            if (form.VrstaOdhodkov == Classes.Ddd.V010.DDD_DDD.VrstaOdhodkovEnum.Normirani)
            {
                form.AccountingType = Classes.Ddd.V010.DDD_DDD.AccountingTypeEnum.Records;
            }
            else form.AccountingType = Classes.Ddd.V010.DDD_DDD.AccountingTypeEnum.SingleEntry;
        }
    }
}
