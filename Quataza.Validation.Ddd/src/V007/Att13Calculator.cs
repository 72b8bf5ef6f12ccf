/*
 * In full checking, replaces the name of each row whose tax number has 8 characters with the name
 * the lookup returns, cut to its first 50 characters. Rows whose lookup returns null keep their
 * name, and nothing is validated here.
 */
namespace Quataza.Validation.Ddd.V007
{
	using Quataza.Validations.Common;
	using Quataza.Common;
	using Quataza.Classes.Common;
	using Quataza.Classes.Ddd.V007;

	using static Quataza.Common.ExternalDataControler;

	//Preračunava kakršne koli podatke

	internal class Att13Calculator : Calculator
	{

		protected override void CalculateInternal()
		{
			Root r = (Root)this.Root;
			Att13 a13 = r.Envelope.Body.DDD_DDD.Att13;

			string sriP = null;

			if (ValidationMode == ValidationMode.BackEnd)
			{
				foreach (Att13.RowData vrstica in a13.Table)
				{
					if (vrstica.TaxNo != null && vrstica.TaxNo.Length == 8)
					{
						sriP = RdzfoDataManager.NameFromDs(vrstica.TaxNo);

						if (sriP != null)
						{
							if (sriP.Length < 50)
							{
								vrstica.NameSurname = sriP;
							}
							else
							{
								vrstica.NameSurname = sriP.Substring(0, 50);
							}
						}
					}
				}
			}
		}
	}
}
