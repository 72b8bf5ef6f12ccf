using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
	/// <summary>
	/// Writes attachment 10 (form code 010): a header record, then for each country a pair of
	/// records per deduction, a pair of country total records, and finally a pair of grand total
	/// records.
	/// </summary>
	internal class DdpoAtt10AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root ddpo = (Root)root;

			var data = ddpo.Envelope.Body.DOD_DDPO.Att10;

			var edp = ddpo.GetEdpTaxPayer().Item;

			string key_start = ddpo.GetEdpTaxPayer().Item +
							   FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
							   + Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);

			string outputrow = "";

			outputrow = key_start;											//EDP + C1 + Datum konca
			outputrow += "010";												//Šifra obrazca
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

			// Country code must parse as an integer; a non-numeric or empty code throws
			// FormatException from int.Parse. It is written as 3 digits in the line position.
			foreach (var d in ddpo.Envelope.Body.DOD_DDPO.Att10.CountryList)
			{
				// Block numbering restarts at 1 for each country.
				int i = 0;
				foreach (var d2 in d.DeducationList)
				{
					i++;
					outputrow = key_start;											//EDP + C1 + Datum konca
					outputrow += "010";												//Šifra obrazca
					outputrow += "002";												//Šifra priloge
					outputrow += FixedLengthInt(int.Parse(d.CountryCode), 3);		//Vrstica
					// The block number is written as 3 digits, so a country is expected to have no
					// more than 999 deductions.
					outputrow += FixedLengthInt(i, 3);							//Blok
					// Each deduction is two records with the same key: sequence 001 holds the text
					// part, sequence 002 the numeric part.
					outputrow += "001";												//Zaporedna številka: Izpisi alfanumerične vrednosti P1...P9
					outputrow += "000";												//Numerična podpolja
					outputrow += "000";												//Šifra shem
					outputrow += "000";												//Alfanumerična podpolja
					// Income type is padded or cut to 208 characters, filling the rest of the
					// alphanumeric record.
					outputrow += FixedLengthString(d2.IncomeType, 208);				//P1
					writer.WriteLine(outputrow);

					outputrow = key_start;											//EDP + C1 + Datum konca
					outputrow += "010";												//Šifra obrazca
					outputrow += "002";												//Šifra priloge
					outputrow += FixedLengthInt(int.Parse(d.CountryCode), 3);		//Vrstica
					outputrow += FixedLengthInt(i, 3);							//Blok
					outputrow += "002";												//Zaporedna številka: Izpisi numerične vrednosti P1...P9
					outputrow += "000";												//Numerična podpolja
					outputrow += "000";												//Šifra shem
					outputrow += "000";												//Alfanumerična podpolja
					outputrow += "00000000";										//P1
					outputrow += "00000000";										//P2
					// Twelve 14-character amount fields follow; only the first ten carry data, the
					// last two are always zero.
					outputrow += CobolHelper.DecToDecNOverpunch(d2.E10, 14, 2);		//E1..E14 Številska polja
					outputrow += CobolHelper.DecToDecNOverpunch(d2.E20, 14, 2);
					outputrow += CobolHelper.DecToDecNOverpunch(d2.E30, 14, 2);
					outputrow += CobolHelper.DecToDecNOverpunch(d2.E40, 14, 2);
					outputrow += CobolHelper.DecToDecNOverpunch(d2.E50, 14, 2);
					outputrow += CobolHelper.DecToDecNOverpunch(d2.E60, 14, 2);
					outputrow += CobolHelper.DecToDecNOverpunch(d2.E70, 14, 2);
					outputrow += CobolHelper.DecToDecNOverpunch(d2.E80, 14, 2);
					outputrow += CobolHelper.DecToDecNOverpunch(d2.E90, 14, 2);
					outputrow += CobolHelper.DecToDecNOverpunch(d2.E100, 14, 2);
					outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);
					outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);
					writer.WriteLine(outputrow);
				}

				// Country total uses block 999 so it follows that country's deduction blocks; its
				// text record is blank.
				outputrow = key_start;											//EDP + C1 + Datum konca
				outputrow += "010";												//Šifra obrazca
				outputrow += "002";												//Šifra priloge
				outputrow += FixedLengthInt(int.Parse(d.CountryCode), 3);				//Vrstica
				outputrow += "999";												//Blok
				outputrow += "001";												//Zaporedna številka: Izpisi alfanumerične vrednosti P1...P9
				outputrow += "000";												//Numerična podpolja
				outputrow += "000";												//Šifra shem
				outputrow += "000";												//Alfanumerična podpolja
				outputrow += FixedLengthString(" ", 208);						//P1
				writer.WriteLine(outputrow);

				outputrow = key_start;											//EDP + C1 + Datum konca
				outputrow += "010";												//Šifra obrazca
				outputrow += "002";												//Šifra priloge
				outputrow += FixedLengthInt(int.Parse(d.CountryCode), 3);			//Vrstica
				outputrow += "999";												//Blok
				outputrow += "002";												//Zaporedna številka: Izpisi numerične vrednosti P1...P9
				outputrow += "000";												//Numerična podpolja
				outputrow += "000";												//Šifra shem
				outputrow += "000";												//Alfanumerična podpolja
				outputrow += "00000000";										//P1
				outputrow += "00000000";										//P2
				// Only the E10, E70, E80 and E90 sums appear in the country total; other positions
				// are zero.
				outputrow += CobolHelper.DecToDecNOverpunch(d.E10Sum, 14, 2);	//E1..E14 Številska polja
				outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				outputrow += CobolHelper.DecToDecNOverpunch(d.E70Sum, 14, 2);
				outputrow += CobolHelper.DecToDecNOverpunch(d.E80Sum, 14, 2);
				outputrow += CobolHelper.DecToDecNOverpunch(d.E90Sum, 14, 2);
				outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				writer.WriteLine(outputrow);
			}

			// Grand total uses line 999 and block 999, so it comes after all countries. It is
			// written even when the country list is empty.
			outputrow = key_start;											//EDP + C1 + Datum konca
			outputrow += "010";												//Šifra obrazca
			outputrow += "002";												//Šifra priloge
			outputrow += "999";												//Vrstica
			outputrow += "999";												//Blok
			outputrow += "001";												//Zaporedna številka: Izpisi alfanumerične vrednosti P1...P9
			outputrow += "000";												//Numerična podpolja
			outputrow += "000";												//Šifra shem
			outputrow += "000";												//Alfanumerična podpolja
			outputrow += FixedLengthString(" ", 208);						//P1
			writer.WriteLine(outputrow);

			outputrow = key_start;											//EDP + C1 + Datum konca
			outputrow += "010";												//Šifra obrazca
			outputrow += "002";												//Šifra priloge
			outputrow += "999";												//Vrstica
			outputrow += "999";												//Blok
			outputrow += "002";												//Zaporedna številka: Izpisi numerične vrednosti P1...P9
			outputrow += "000";												//Numerična podpolja
			outputrow += "000";												//Šifra shem
			outputrow += "000";												//Alfanumerična podpolja
			outputrow += "00000000";										//P1
			outputrow += "00000000";										//P2
			outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);											//E1..E14 Številska polja
			outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			// Only the E90 and E100 sums appear in the grand total.
			outputrow += CobolHelper.DecToDecNOverpunch(data.E90Sum, 14, 2);
			outputrow += CobolHelper.DecToDecNOverpunch(data.E100Sum, 14, 2);
			outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			writer.WriteLine(outputrow);
		}
	}
}
