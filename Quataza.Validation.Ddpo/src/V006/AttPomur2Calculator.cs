/*
 * Fills the derived amounts on the Pomurje investment attachment. Each asset group's E30 is 70
 * percent of its E20, and E20Sum and E30Sum add up the two groups, with nulls counted as zero.
 */
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V006
{
    public class AttPomur2Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)base.Root;
            var taxRecord = root.Envelope.Body.DOD_DDPO;
            var att = root.Envelope.Body.DOD_DDPO.AttPomur2;
            att.Equipment.E30 = NullToZero(att.Equipment.E20) * 0.70m;
            att.IntangibleAssets.E30 = NullToZero(att.IntangibleAssets.E20) * 0.70m;
            att.E20Sum = NullToZero(att.Equipment.E20) + NullToZero(att.IntangibleAssets.E20);
            // This sum uses the E30 values set just above. For example, E20 values of 1000 and 500
            // give E30 values of 700 and 350, and an E30Sum of 1050.
            att.E30Sum = NullToZero(att.Equipment.E30) + NullToZero(att.IntangibleAssets.E30);


        }
    }
}
