/*
 * Fills in the attachment's derived amounts. Each asset group's possible relief (E30) is 70% of
 * its invested amount (E20), and both columns are totalled over equipment and intangible assets.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
    public class AttZSRR2Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root dddRoot = (Root)Root;
            var attZSRR2 = dddRoot.Envelope.Body.DDD_DDD.AttZSRR2;

            // A null invested amount counts as zero, so an investment of 1,000 gives a possible
            // relief of 700.
            attZSRR2.Equipment.E30 = (NullToZero(attZSRR2.Equipment.E20) * 0.7m);
            attZSRR2.IntangibleAssets.E30 = (NullToZero(attZSRR2.IntangibleAssets.E20) * 0.7m);
            attZSRR2.E20Sum = (NullToZero(attZSRR2.Equipment.E20) + NullToZero(attZSRR2.IntangibleAssets.E20));
            attZSRR2.E30Sum = (NullToZero(attZSRR2.Equipment.E30) + NullToZero(attZSRR2.IntangibleAssets.E30));
        }
    }
}
