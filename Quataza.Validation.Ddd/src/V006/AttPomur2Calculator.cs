/*
 * Computes the investment-relief figures. Each asset group's possible relief E30 is 70% of its E20
 * amount, and E20Sum and E30Sum total the equipment and intangible-asset groups, with missing
 * amounts counted as zero.
 */
namespace Quataza.Validation.Ddd.V006
{
	#region


	using Quataza.Classes.Ddd.V006;
	using Quataza.Validations.Common;

	#endregion

	public class AttPomur2Calculator : Calculator
	{
		#region Protected Methods ///////////////////////////////////////////////////////////

		protected override void CalculateInternal()
		{
			var root = (Root) this.Root;

			var attPomur2 = root.Envelope.Body.DDD_DDD.AttPomur2;

			attPomur2.Equipment.E30 = this.NullToZero(attPomur2.Equipment.E20) * 0.70m;
			attPomur2.IntangibleAssets.E30 = this.NullToZero(attPomur2.IntangibleAssets.E20) * 0.70m;
			attPomur2.E20Sum = this.NullToZero(attPomur2.Equipment.E20) + this.NullToZero(attPomur2.IntangibleAssets.E20);
			// Must run after both E30 values are set. With E20 of 1000 for equipment and none for
			// intangibles, E30Sum is 700.
			attPomur2.E30Sum = this.NullToZero(attPomur2.Equipment.E30) + this.NullToZero(attPomur2.IntangibleAssets.E30);
		}

		#endregion
	}
}
