/*
 * Derives the AttPomur2 amounts: each E30 is 70% of its row's E20, for example E20 = 1000 gives
 * E30 = 700. The E20 and E30 totals are summed afterwards, so E30Sum depends on the two E30
 * assignments running first.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V005;


namespace Quataza.Validation.Ddpo.V005
{
    public class AttPomur2Calculator : Calculator
    {


        override protected void CalculateInternal()
        {
            Root root = (Root)this.Root;


            DOD_DDPO reportDocument = root.Envelope.Body.DOD_DDPO;
            AttPomur2 pomur2 = root.Envelope.Body.DOD_DDPO.AttPomur2;


            pomur2.Equipment.E30 = NullToZero(pomur2.Equipment.E20) * 0.70m;
            pomur2.IntangibleAssets.E30 = NullToZero(pomur2.IntangibleAssets.E20) * 0.70m;


            pomur2.E20Sum = NullToZero(pomur2.Equipment.E20) + NullToZero(pomur2.IntangibleAssets.E20);
            pomur2.E30Sum = NullToZero(pomur2.Equipment.E30) + NullToZero(pomur2.IntangibleAssets.E30);
        }

    }

}
