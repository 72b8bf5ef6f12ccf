/*
 * Computes the possible investment relief as 70% of the equipment and intangible amounts, then
 * totals both columns; missing amounts count as 0.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    /// <summary>
    /// Possible investment relief is 70% of each amount invested, e.g. 10,000 equipment gives
    /// 7,000.
    /// </summary>
    public class AttPomur2Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root) this.Root;
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
            AttPomur2 attPomur2 = root.Envelope.Body.DOD_DDPO.AttPomur2;
            
            attPomur2.Equipment.E30 = NullToZero(attPomur2.Equipment.E20)*0.7m;
            attPomur2.IntangibleAssets.E30 = NullToZero(attPomur2.IntangibleAssets.E20)*0.7m;

            attPomur2.E20Sum = NullToZero(attPomur2.Equipment.E20) + NullToZero(attPomur2.IntangibleAssets.E20);
            attPomur2.E30Sum = NullToZero(attPomur2.Equipment.E30) + NullToZero(attPomur2.IntangibleAssets.E30);

        }
    }
}
