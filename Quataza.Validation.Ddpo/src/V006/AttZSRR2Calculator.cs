/*
 * Derives the AttZSRR2 E30 values as seventy percent of E20 for equipment and for intangible
 * assets, then totals each column, with missing E20 values counted as zero.
 */
using System;

using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.Validation.Ddpo.V006{
  public class AttZSRR2Calculator : Calculator
  {

      protected override void CalculateInternal()
      {
          Root currentRoot = (Root)(this.Root);
          var body = currentRoot.Envelope.Body.DOD_DDPO;
          AttZSRR2 zsrr2 = currentRoot.Envelope.Body.DOD_DDPO.AttZSRR2;
          zsrr2.Equipment.E30 = NullToZero(zsrr2.Equipment.E20) * Convert.ToDecimal(0.70);
          zsrr2.IntangibleAssets.E30 = NullToZero(zsrr2.IntangibleAssets.E20) * Convert.ToDecimal(0.70);
          zsrr2.E20Sum = NullToZero( zsrr2.Equipment.E20) + NullToZero(zsrr2.IntangibleAssets.E20);
          // This runs after both E30 values are set, so the sum uses the values just computed.
          zsrr2.E30Sum = NullToZero(zsrr2.Equipment.E30) + NullToZero(zsrr2.IntangibleAssets.E30);
      }
  
  }
}
