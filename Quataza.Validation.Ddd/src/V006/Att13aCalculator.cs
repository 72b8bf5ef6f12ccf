/*
 * Copies the return's E770 into TableB.E10 of attachment 13a. In server mode only, it replaces
 * each member's name with the one looked up by an eight-character tax number, cut to 50
 * characters.
 */
using Quataza.Classes.Ddd.V006;
using Quataza.Classes.Common;
using static Quataza.Common.ExternalDataControler;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V006
{
	internal class Att13aCalculator : Calculator
	{
		protected override void CalculateInternal()
		{
			var r = (Quataza.Classes.Ddd.V006.Root)Root;
			var bo = r.Envelope.Body.DDD_DDD;
			Att13a p = r.Envelope.Body.DDD_DDD.Att13a;
			p.TableB.E10 = NullToZero(bo.E770);
			string name = null;

			if (ValidationMode == ValidationMode.BackEnd)
			{
				// Uporabimo preneseno ime iz LD
				foreach (var q in p.TableA)
				{
					// Other tax-number lengths are not looked up, and a null lookup result keeps
					// the entered name.
					if (q.TaxNo != null && q.TaxNo.Length == 8)
					{
						name = RdzfoDataManager.NameFromDs(q.TaxNo);
						if (name != null)
						{
							if (name.Length < 50)
							{
								q.NameSurname = name;
							}
							else
							{
								q.NameSurname = name.Substring(0, 50);
							}
						}
					}
				}
			}
		}
	}
}
