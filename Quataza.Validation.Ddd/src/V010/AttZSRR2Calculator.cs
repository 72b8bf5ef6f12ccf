/*
 * Sets E30 to 70% of E20 for both Equipment and IntangibleAssets, without rounding, and writes the
 * totals of both columns. A missing E20 counts as 0. Example: an E20 of 1000 gives an E30 of 700.
 */
using Quataza.Classes.Ddd.V010;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V010
{
    public class AttZSRR2Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root r = (Root)this.Root;
            var header = r.Envelope.Body.DDD_DDD;
            var zsrr2 = r.Envelope.Body.DDD_DDD.AttZSRR2;

            zsrr2.Equipment.E30 = this.NullToZero(zsrr2.Equipment.E20) * 0.70M;

            zsrr2.IntangibleAssets.E30 = this.NullToZero(zsrr2.IntangibleAssets.E20) * 0.70M;

            zsrr2.E20Sum = this.NullToZero(zsrr2.Equipment.E20) + this.NullToZero(zsrr2.IntangibleAssets.E20);

            zsrr2.E30Sum = this.NullToZero(zsrr2.Equipment.E30) + this.NullToZero(zsrr2.IntangibleAssets.E30); ;
        }
    }
}
