/*
 * Fills the investment-relief attachment. The possible relief for equipment and for intangible
 * assets is 70% of each entered amount, with no rounding. For example, 1000 gives 700. Both the
 * entered column and the computed column are then totalled.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V009
{
  public class AttZSRR2Calculator : Calculator
  {
    protected override void CalculateInternal()
    {
      Root Root = (Root)base.Root;     //Root is a DataSet class defined in the Quataza.Classes.Ddd

      AttZSRR2 AttZSRR2 = Root.Envelope.Body.DDD_DDD.AttZSRR2;

      AttZSRR2.Equipment.E30 = NullToZero(AttZSRR2.Equipment.E20) * (decimal)0.70;
      AttZSRR2.IntangibleAssets.E30 = NullToZero(AttZSRR2.IntangibleAssets.E20) * (decimal)0.70;

      AttZSRR2.E20Sum = NullToZero(AttZSRR2.Equipment.E20) + NullToZero(AttZSRR2.IntangibleAssets.E20);
      AttZSRR2.E30Sum = NullToZero(AttZSRR2.Equipment.E30) + NullToZero(AttZSRR2.IntangibleAssets.E30);

    }
  }
}
