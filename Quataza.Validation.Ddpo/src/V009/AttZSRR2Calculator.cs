/*
 * Derives the AttZSRR2 amounts: each of the two asset lines gets E30 as 70 % of its E20,
 * overwriting any earlier E30, and E20Sum and E30Sum total those two lines. E30 must be set before
 * E30Sum is summed; for example, E20 values of 1000 and 500 give E30 values of 700 and 350, E20Sum
 * 1500 and E30Sum 1050.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Validations.Common;
namespace Quataza.Validation.Ddpo.V009
{
	public class AttZSRR2Calculator : Calculator
	{
		protected override void CalculateInternal()
		{
			var root = (Quataza.Classes.Ddpo.V009.Root)this.Root;
			var ddpo = root.Envelope.Body.DOD_DDPO;
			var attZsrr2 = root.Envelope.Body.DOD_DDPO.AttZSRR2;
			attZsrr2.Equipment.E30 = NullToZero(attZsrr2.Equipment.E20) * (decimal)0.7;
			attZsrr2.IntangibleAssets.E30 = NullToZero(attZsrr2.IntangibleAssets.E20) * (decimal)0.7;

			attZsrr2.E20Sum = NullToZero(attZsrr2.Equipment.E20) + NullToZero(attZsrr2.IntangibleAssets.E20);
			attZsrr2.E30Sum = NullToZero(attZsrr2.Equipment.E30) + NullToZero(attZsrr2.IntangibleAssets.E30);
		}
	}
}
