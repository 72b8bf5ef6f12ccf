/*
 * Computes the investment-relief attachment. For the equipment and intangible-asset rows, E30 is
 * 70% of E20, with null read as zero and no rounding. E20Sum and E30Sum then add the two rows once
 * both E30 values are set.
 */
using Quataza.Classes.Ddd.V007;
using Quataza.Classes;
using Quataza.Validations.Common;


namespace Quataza.Validation.Ddd.V007
{
	 public class AttPomur2Calculator : Calculator
    {
		protected override void CalculateInternal()
		{
			 Root root = (Root)this.Root;
			Quataza.Classes.Ddd.V007.DDD_DDD DDDData = root.Envelope.Body.DDD_DDD;
			Quataza.Classes.Ddd.V007.AttPomur2 attData = root.Envelope.Body.DDD_DDD.AttPomur2;

			attData.Equipment.E30 = NullToZero(attData.Equipment.E20) * 0.7M;
			attData.IntangibleAssets.E30 = NullToZero(attData.IntangibleAssets.E20) * 0.7M;

			attData.E20Sum = NullToZero(attData.Equipment.E20) + NullToZero(attData.IntangibleAssets.E20);
			attData.E30Sum = NullToZero(attData.Equipment.E30) + NullToZero(attData.IntangibleAssets.E30);
		}
	}
}
