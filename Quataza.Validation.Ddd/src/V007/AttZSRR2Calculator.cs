/*
 * Derives the possible ZSRR-2 relief as 70 percent of the invested amount, separately for
 * equipment and for intangible assets, and then totals both the invested and the possible-relief
 * amounts; a null E20 counts as zero.
 */
namespace Quataza.Validation.Ddd.V007
{
    using Quataza.Classes.Ddd.V007;
    using Quataza.Validations.Common;

    public class AttZSRR2Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            AttZSRR2 attZSRR2 = root.Envelope.Body.DDD_DDD.AttZSRR2;

            attZSRR2.Equipment.E30 = NullToZero(attZSRR2.Equipment.E20) * 0.70m;
            attZSRR2.IntangibleAssets.E30 = NullToZero(attZSRR2.IntangibleAssets.E20) * 0.70m;

            attZSRR2.E20Sum = NullToZero(attZSRR2.Equipment.E20) + NullToZero(attZSRR2.IntangibleAssets.E20);
            attZSRR2.E30Sum = NullToZero(attZSRR2.Equipment.E30) + NullToZero(attZSRR2.IntangibleAssets.E30);
        }
            
    }
}
