/*
 * Computes the investment relief as 70 percent of the invested amount E20, separately for
 * equipment and intangible assets and without rounding, then totals both the E20 and the E30
 * columns.
 */
using Quataza.Classes.Ddd;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V009
{
    public class AttPomur2Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Quataza.Classes.Ddd.V009.Root)this.Root;
            var lists = root.Envelope.Body.DDD_DDD;
            System.Diagnostics.Debug.Assert(lists != null);

            var data = root.Envelope.Body.DDD_DDD.AttPomur2;

            data.Equipment.E30 = NullToZero(data.Equipment.E20) * 0.70m;
            data.IntangibleAssets.E30 = NullToZero(data.IntangibleAssets.E20) * 0.70m;

            data.E20Sum = NullToZero(data.Equipment.E20) + NullToZero(data.IntangibleAssets.E20);
            // E30Sum adds the E30 values computed just above, so it must follow those two lines.
            data.E30Sum = NullToZero(data.Equipment.E30) + NullToZero(data.IntangibleAssets.E30);
        }
    }
}
