/*
 * Sets AccountingType from VrstaOdhodkov on the return body: Item1 gives Item2, and any other
 * value gives Item3.
 */
using Quataza.Common.Interfaces;
using sdib = Quataza.Classes.Ddd.V008;

namespace Quataza.Validation.Ddd.V008
{
    class PrefilledValuesSetter : IPrefilledValuesSetter
    {
        /// <summary>
        /// Always overwrites whatever AccountingType was already set.
        /// </summary>
        public void PrefillValues(IRoot rootInt)
        {
            // The root must be this version's sdib.Root; any other type throws
            // InvalidCastException.
            sdib.Root root = (sdib.Root)rootInt;
            sdib.DDD_DDD ddd = root.Envelope.Body.DDD_DDD;

            //Ob izplačilu
            if (ddd.VrstaOdhodkov == sdib.DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                ddd.AccountingType = sdib.DDD_DDD.AccountingTypeEnum.DoubleEntry;
            }
            else  //Ob nakazilu oz. obračunu
            {
                ddd.AccountingType = sdib.DDD_DDD.AccountingTypeEnum.Records;
            }
        }
    }
}
