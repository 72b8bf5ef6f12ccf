using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
	/// <summary>
	/// Writes attachment 09 (form code 009): a header record, four fixed table A rows, table B
	/// period rows for each filled period, and two table B total records.
	/// </summary>
	internal class DdpoAtt09AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root ddpo = (Root)root;

			var data = ddpo.Envelope.Body.DOD_DDPO.Att09;

			var edp = ddpo.GetEdpTaxPayer().Item;

			string key_start = ddpo.GetEdpTaxPayer().Item +
							   FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
							   + Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);

			string outputrow = "";

			outputrow = key_start;											//EDP + C1 + Datum konca
			outputrow += "009";												//Šifra obrazca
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


			outputrow = key_start;											//EDP + C1 + Datum konca
			outputrow += "009";												//Šifra obrazca
			outputrow += "002";												//Šifra priloge
			// Table A rows all use line "  A"; the sequence position carries "  A", "  B", " AB"
			// and "  C" to tell them apart.
			outputrow += "  A";												//Vrstica: 
			outputrow += "  A";												//Zaporedna številka: Tabela A, osnova za izračun olajšave
			outputrow += "000";												//Blok
			outputrow += "000";												//Numerična podpolja
			outputrow += "000";												//Šifra shem
			outputrow += "000";												//Alfanumerična podpolja
			outputrow += "00000000";										//Izpis datuma P1 Začetek obdobja
			outputrow += "00000000";										//P2 Konec obdobja
			outputrow += CobolHelper.DecToDecNOverpunch(data.TableA.E10, 14, 2);//E1..E14 Številska polja
			outputrow += CobolHelper.DecToDecNOverpunch(data.TableA.CheckE10, 14, 2);//E1..E14 Številska polja
			outputrow += CobolHelper.DecToDecNOverpunch(data.TableA.ReliefE10, 14, 2);//E1..E14 Številska polja
			outputrow += new string('0', 144);								//E1..E14 Številska polja
			writer.WriteLine(outputrow);


			outputrow = key_start;											//EDP + C1 + Datum konca
			outputrow += "009";												//Šifra obrazca
			outputrow += "002";												//Šifra priloge
			outputrow += "  A";												//Vrstica: 
			outputrow += "  B";												//Zaporedna številka: Tabela A, osnova za izračun olajšave
			outputrow += "000";												//Blok
			outputrow += "000";												//Numerična podpolja
			outputrow += "000";												//Šifra shem
			outputrow += "000";												//Alfanumerična podpolja
			outputrow += "00000000";										//Izpis datuma P1 Začetek obdobja
			outputrow += "00000000";										//P2 Konec obdobja
			outputrow += CobolHelper.DecToDecNOverpunch(data.TableA.E20, 14, 2);//E1..E14 Številska polja
			outputrow += CobolHelper.DecToDecNOverpunch(data.TableA.CheckE20, 14, 2);//E1..E14 Številska polja
			outputrow += CobolHelper.DecToDecNOverpunch(data.TableA.ReliefE20, 14, 2);//E1..E14 Številska polja
			outputrow += new string('0', 144);								//E1..E14 Številska polja
			writer.WriteLine(outputrow);


			outputrow = key_start;											//EDP + C1 + Datum konca
			outputrow += "009";												//Šifra obrazca
			outputrow += "002";												//Šifra priloge
			outputrow += "  A";												//Vrstica: 
			// Row AB holds only the combined relief from rows A and B, in the third amount field.
			outputrow += " AB";												//Zaporedna številka: Tabela A, osnova za izračun olajšave
			outputrow += "000";												//Blok
			outputrow += "000";												//Numerična podpolja
			outputrow += "000";												//Šifra shem
			outputrow += "000";												//Alfanumerična podpolja
			outputrow += "00000000";										//Izpis datuma P1 Začetek obdobja
			outputrow += "00000000";										//P2 Konec obdobja
			outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);//E1..E14 Številska polja
			outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);//E1..E14 Številska polja
			outputrow += CobolHelper.DecToDecNOverpunch(data.TableA.SumReliefE10ReliefE20, 14, 2);//E1..E14 Številska polja
			outputrow += new string('0', 144);								//E1..E14 Številska polja
			writer.WriteLine(outputrow);

			outputrow = key_start;											//EDP + C1 + Datum konca
			outputrow += "009";												//Šifra obrazca
			outputrow += "002";												//Šifra priloge
			outputrow += "  A";												//Vrstica: 
			outputrow += "  C";												//Zaporedna številka: Tabela A, osnova za izračun olajšave
			outputrow += "000";												//Blok
			outputrow += "000";												//Numerična podpolja
			outputrow += "000";												//Šifra shem
			outputrow += "000";												//Alfanumerična podpolja
			outputrow += "00000000";										//Izpis datuma P1 Začetek obdobja
			outputrow += "00000000";										//P2 Konec obdobja
			outputrow += CobolHelper.DecToDecNOverpunch(data.TableA.E30, 14, 2);		//E1..E14 Številska polja
			outputrow += CobolHelper.DecToDecNOverpunch(data.TableA.CheckE30, 14, 2);	//E1..E14 Številska polja
			// Row C has no relief amount; its third field is always zero.
			outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);//E1..E14 Številska polja
			outputrow += new string('0', 144);								//E1..E14 Številska polja
			writer.WriteLine(outputrow);


			// A period is written only when both its start and end dates are set. Periods go from
			// N4 to N with sequence 001 to 005, so older periods come first.
			if (data.TableB.N4.PeriodStart != null && data.TableB.N4.PeriodEnd != null)
				CreateLine(writer, key_start, data.TableB.N4, "001");

			if (data.TableB.N3.PeriodStart != null && data.TableB.N3.PeriodEnd != null)
				CreateLine(writer, key_start, data.TableB.N3, "002");

			if (data.TableB.N2.PeriodStart != null && data.TableB.N2.PeriodEnd != null)
				CreateLine(writer, key_start, data.TableB.N2, "003");

			if (data.TableB.N1.PeriodStart != null && data.TableB.N1.PeriodEnd != null)
				CreateLine(writer, key_start, data.TableB.N1, "004");

			if (data.TableB.N.PeriodStart != null && data.TableB.N.PeriodEnd != null)
				CreateLine(writer, key_start, data.TableB.N, "005");

			// Table B total uses sequence 999 so it sorts after period sequences 001 to 005. It is
			// always written, even when no period was filled.
			outputrow = key_start;											//EDP + C1 + Datum konca
			outputrow += "009";												//Šifra obrazca
			outputrow += "002";												//Šifra priloge
			outputrow += "  B";												//Vrstica: tabela B
			outputrow += "999";												//Zaporedna številka: 
			outputrow += "001";												//Blok: Začetek obdobja-Konec obdobja
			outputrow += "000";												//Zaporedna številka: Za P1, DA in NE
			outputrow += "000";												//Numerična podpolja
			outputrow += "000";												//Šifra shem
			outputrow += new string('0', 8);								//Alfanumerična podpolja
			outputrow += new string('0', 8);								//Alfanumerična podpolja
			// Block 001 of the total has no dates or amounts, so it is all zeros.
			outputrow += new string('0', 192);								//E1..E6 Številska polja 
			writer.WriteLine(outputrow);

			outputrow = key_start;											//EDP + C1 + Datum konca
			outputrow += "009";												//Šifra obrazca
			outputrow += "002";												//Šifra priloge
			outputrow += "  B";												//Vrstica: tabela B
			outputrow += "999";												//Zaporedna številka: 
			outputrow += "002";												//Blok: Ostala E...
			outputrow += "000";												//Zaporedna številka: Za P1, DA in NE
			outputrow += "000";												//Numerična podpolja
			outputrow += "000";												//Šifra shem
			outputrow += new string('0', 8);								//Alfanumerična podpolja
			outputrow += new string('0', 8);								//Alfanumerična podpolja
			// Block 002 of the total holds the six column sums; each is 14 characters, then 96
			// zeros fill the remaining numeric space.
			outputrow += CobolHelper.DecToDecNOverpunch(data.TableB.E10Sum, 14, 2);			//E1..E14 Številska polja 
			outputrow += CobolHelper.DecToDecNOverpunch(data.TableB.E20Sum, 14, 2);			//E1..E14 Številska polja 
			outputrow += CobolHelper.DecToDecNOverpunch(data.TableB.E30Sum, 14, 2);			//E1..E14 Številska polja 
			outputrow += CobolHelper.DecToDecNOverpunch(data.TableB.E40Sum, 14, 2);			//E1..E14 Številska polja 
			outputrow += CobolHelper.DecToDecNOverpunch(data.TableB.E50Sum, 14, 2);			//E1..E14 Številska polja 
			outputrow += CobolHelper.DecToDecNOverpunch(data.TableB.E60Sum, 14, 2);			//E1..E14 Številska polja 
			outputrow += new string('0', 96);								//E1..E14 Številska polja
			writer.WriteLine(outputrow);
		}

		/// <summary>
		/// Writes the two records for one table B period: block 001 with the period dates and block
		/// 002 with its six amounts. zap is the 3-character sequence that places the period in
		/// order.
		/// </summary>
		private void CreateLine(IAsciiStringWriter writer, string keyStart, Classes.Ddpo.V004.Att09.TableBData.PeriodAtt09Data vrsta, string zap)
		{
			string outputrow = "";

			outputrow = keyStart;											//EDP + C1 + Datum konca
			outputrow += "009";												//Šifra obrazca
			outputrow += "002";												//Šifra priloge
			outputrow += "  B";												//Vrstica: tabela B
			outputrow += zap;												//Zaporedna številka
			outputrow += "001";												//Blok
			outputrow += "000";												//Zaporedna številka
			outputrow += "000";												//Numerična podpolja
			outputrow += "000";												//Šifra shem
			// Dates fill the two 8-character text fields here; block 002 writes zeros in those
			// positions.
			outputrow += Date(vrsta.PeriodStart);							//Izpis datuma Začetek obdobja
			outputrow += Date(vrsta.PeriodEnd);								//Konec obdobja
			outputrow += new string('0', 192);								//E1..E6 Številska polja 
			writer.WriteLine(outputrow);

			outputrow = keyStart;											//EDP + C1 + Datum konca
			outputrow += "009";												//Šifra obrazca
			outputrow += "002";												//Šifra priloge
			outputrow += "  B";												//Vrstica: tabela B
			outputrow += zap;												//Zaporedna številka: 
			outputrow += "002";												//Blok: Ostala E...
			outputrow += "000";												//Zaporedna številka: Za P1, DA in NE
			outputrow += "000";												//Numerična podpolja
			outputrow += "000";												//Šifra shem
			outputrow += new string('0', 8);								//Alfanumerična podpolja
			outputrow += new string('0', 8);								//Alfanumerična podpolja
			outputrow += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);			//E1..E14 Številska polja 
			outputrow += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);			//E1..E14 Številska polja 
			outputrow += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);			//E1..E14 Številska polja 
			outputrow += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);			//E1..E14 Številska polja 
			outputrow += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);			//E1..E14 Številska polja 
			outputrow += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);			//E1..E14 Številska polja 
			outputrow += new string('0', 96);								//E1..E14 Številska polja
			writer.WriteLine(outputrow);
		}
	}
}
