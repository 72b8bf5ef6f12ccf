using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
	/// <summary>
	/// Writes attachment 11 (form code 011): a header record, one row per table entry, and a total
	/// row.
	/// </summary>
	internal class DdpoAtt11AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root ddpo = (Root)root;

			var data = ddpo.Envelope.Body.DOD_DDPO.Att11;

			var edp = ddpo.GetEdpTaxPayer().Item;

			string key_start = ddpo.GetEdpTaxPayer().Item +
							   FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
							   + Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);

			string outputrow = "";

			outputrow = key_start;											//EDP + C1 + Datum konca
			outputrow += "011";												//Šifra obrazca
			outputrow += "001";												//Šifra priloge
			outputrow += "000";												//Vrstica
			outputrow += "000";												//Blok
			outputrow += "000";												//Zaporedna številka
			outputrow += "000";												//Numerična podpolja
			outputrow += "000";												//Šifra shem
			outputrow += "000";												//Alfanumerična podpolja
			outputrow += FixedLengthString(FormsLoader.GetFormDescription(ddpo).CobolVersion, 5); //Verzija
			outputrow += Date(ddpo.Envelope.Body.DOD_DDPO.PeriodStart);		//Začetek obdobja
			outputrow += Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);		//Konec obdobja
			outputrow += "  ";												//Šifra napake
			outputrow += FixedLengthString(" ", 185);						//Filler
			writer.WriteLine(outputrow);

			int i = 0;
			foreach (var row in ddpo.Envelope.Body.DOD_DDPO.Att11.Table)
			{
				i++;
				outputrow = key_start;										//EDP + C1 + Datum konca
				outputrow += "011";											//Šifra obrazca
				outputrow += "002";											//Šifra priloge
				// The row number is written as 3 digits in the line position, so entries are
				// expected to number no more than 999.
				outputrow += FixedLengthInt(i, 3);							//Vrstica
				outputrow += "000";											//Blok
				outputrow += "000";											//Zaporedna številka: Za P1, DA in NE
				outputrow += "000";											//Numerična podpolja
				outputrow +="000";											//Šifra shem
				outputrow += "000";											//Alfanumerična podpolja
				outputrow += Date(row.PeriodStart);							//Izpis datuma P1 Začetek obdobja
				outputrow += Date(row.PeriodEnd);							//P2 Konec obdobja
				// Three 14-character amounts plus 144 zeros give 186 characters, the same width as
				// the other numeric layouts.
				outputrow += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);//E1..E14 Številska polja
				outputrow += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
				outputrow += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2);
				outputrow += new string('0', 144);
				writer.WriteLine(outputrow);
			}

			// Total row uses line 999 and is always written, even when the table is empty; only
			// the E30 sum is filled.
			outputrow = key_start;											//EDP + C1 + Datum konca
			outputrow += "011";												//Šifra obrazca
			outputrow += "002";												//Šifra priloge
			outputrow += "999";												//Vrstica
			outputrow += "000";												//Blok
			outputrow += "000";												//Zaporedna številka: Za P1, DA in NE
			outputrow += "000";												//Numerična podpolja
			outputrow +="000";												//Šifra shem
			outputrow += "000";												//Alfanumerična podpolja
			outputrow += "00000000";										//Izpis datuma P1 Začetek obdobja
			outputrow += "00000000";										//P2 Konec obdobja
			outputrow += CobolHelper.DecToDecNOverpunch(new decimal(0), 14, 2);//E1..E14 Številska polja
			outputrow += CobolHelper.DecToDecNOverpunch(new decimal(0), 14, 2);//E1..E14 Številska polja
			outputrow += CobolHelper.DecToDecNOverpunch(data.E30Sum, 14, 2);//E1..E14 Številska polja
			outputrow += new string('0', 144);
			writer.WriteLine(outputrow);
		}
	}
}
