/*
 * Sets each row's E30 to E10 minus E20, with missing values as zero, so 500 and 200 give 300. It
 * stores the sum over all rows in E30Sum, which Att12Validator compares with E800.
 */
namespace Quataza.Validation.Ddd.V007
{

	internal class Att12Calculator : Quataza.Validations.Common.Calculator
	{

		protected override void CalculateInternal()
		{
			Classes.Ddd.V007.Root r = (Classes.Ddd.V007.Root)Root;
			Quataza.Classes.Ddd.V007.Att12.TableData tabelaPodatkovP5 = r.Envelope.Body.DDD_DDD.Att12.Table;
			Classes.Ddd.V007.Att12 a12 = r.Envelope.Body.DDD_DDD.Att12;

			decimal? skp = 0;
			foreach (Quataza.Classes.Ddd.V007.Att12.RowData vrstica in tabelaPodatkovP5)
			{
				vrstica.E30 = NullToZero(vrstica.E10) - NullToZero(vrstica.E20);
				skp += NullToZero(vrstica.E30);
			}
			a12.E30Sum = skp;
		}
	}
}
