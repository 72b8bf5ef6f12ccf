/*
 * Sets E30 to 0.7 times E20 for the Equipment and IntangibleAssets rows of AttZSRR2, then stores
 * the column totals of E20 and E30.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V008
{
    public class AttZSRR2Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var Root = (Quataza.Classes.Ddpo.V008.Root)this.Root;
            var Ddpo = Root.Envelope.Body.DOD_DDPO;
            var data = Root.Envelope.Body.DOD_DDPO.AttZSRR2;

            // The E30 values are set before the totals are computed so that E30Sum adds the new
            // figures; for example, an E20 of 1000 gives an E30 of 700.
            data.Equipment.E30 = NullToZero(data.Equipment.E20) * 0.7M;
            data.IntangibleAssets.E30 = NullToZero(data.IntangibleAssets.E20) * 0.7M;

            data.E20Sum = NullToZero(data.Equipment.E20) + NullToZero(data.IntangibleAssets.E20);
            data.E30Sum = NullToZero(data.Equipment.E30) + NullToZero(data.IntangibleAssets.E30);
        }
    }
}
