/*
 * Fills the Pomurje investment attachment: sets column E30 to 70% of E20 for equipment and for
 * intangible assets, without rounding, and totals both columns. For example, equipment of 1000
 * gives 700; a null E20 gives 0.
 */
using Quataza.Classes.Ddd.V008;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
    public class AttPomur2Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            DDD_DDD dddData = root.Envelope.Body.DDD_DDD;
            var data = root.Envelope.Body.DDD_DDD.AttPomur2;

            data.Equipment.E30 = NullToZero(data.Equipment.E20) * 0.7M;
            data.IntangibleAssets.E30 = NullToZero(data.IntangibleAssets.E20) * 0.7M;

            data.E20Sum = NullToZero(data.Equipment.E20) + NullToZero(data.IntangibleAssets.E20);
            data.E30Sum = NullToZero(data.Equipment.E30) + NullToZero(data.IntangibleAssets.E30);
        }
    }
}
