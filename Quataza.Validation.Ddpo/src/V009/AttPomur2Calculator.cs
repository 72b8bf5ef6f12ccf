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
            AttPomur2 obj = root.Envelope.Body.DOD_DDPO.AttPomur2;
            
            obj.Equipment.E30 = NullToZero(obj.Equipment.E20)*0.7m;
            obj.IntangibleAssets.E30 = NullToZero(obj.IntangibleAssets.E20)*0.7m;

            obj.E20Sum = NullToZero(obj.Equipment.E20) + NullToZero(obj.IntangibleAssets.E20);
            obj.E30Sum = NullToZero(obj.Equipment.E30) + NullToZero(obj.IntangibleAssets.E30);

        }
    }
}
