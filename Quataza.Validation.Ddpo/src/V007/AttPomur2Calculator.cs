/*
 * Fills the derived amounts of the Pomurje investment attachment: each item's E30 is 70 % of its
 * E20 (1000 gives 700), and E20Sum and E30Sum add the two items.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Validations.Common;


namespace Quataza.Validation.Ddpo.V007
{
    public class AttPomur2Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            DOD_DDPO obr = root.Envelope.Body.DOD_DDPO;

            AttPomur2 att = root.Envelope.Body.DOD_DDPO.AttPomur2;

            att.Equipment.E30 = NullToZero(att.Equipment.E20) * 0.70m;
            att.IntangibleAssets.E30 = NullToZero(att.IntangibleAssets.E20) * 0.70m;
            att.E20Sum = NullToZero(att.Equipment.E20) + NullToZero(att.IntangibleAssets.E20);
            // This runs after both E30 values are set, so the sum uses the amounts just computed.
            att.E30Sum = NullToZero(att.Equipment.E30) + NullToZero(att.IntangibleAssets.E30);
        }
    }
}
