/*
 * Sets E30 to an unrounded 70% of E20 for the equipment and intangible asset items of AttPomur2,
 * treating null as zero. Both E20 values are then summed into E20Sum and both E30 values into
 * E30Sum.
 */
using System;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddpo.V008
{
  public class AttPomur2Calculator: Quataza.Validations.Common.Calculator
  {
    protected override void CalculateInternal()
    {
      Classes.Ddpo.V008.Root Root = (Classes.Ddpo.V008.Root)this.Root;

      //Inicializacije
      Classes.Ddpo.V008.DOD_DDPO dod_ddpo = Root.Envelope.Body.DOD_DDPO;
      Classes.Ddpo.V008.AttPomur2 Att = Root.Envelope.Body.DOD_DDPO.AttPomur2;

      //Izračuni

      Att.Equipment.E30 = NullToZero(Att.Equipment.E20) * Convert.ToDecimal(0.70);

      Att.IntangibleAssets.E30 = NullToZero(Att.IntangibleAssets.E20) * Convert.ToDecimal(0.70);


      //Skupni zneski
      Att.E20Sum = NullToZero(Att.Equipment.E20) + NullToZero(Att.IntangibleAssets.E20);
      // This runs after both E30 values are set, e.g. E20 of 1000 and 500 give E30Sum 1050.
      Att.E30Sum = NullToZero(Att.Equipment.E30) + NullToZero(Att.IntangibleAssets.E30);

    }
  }
}
