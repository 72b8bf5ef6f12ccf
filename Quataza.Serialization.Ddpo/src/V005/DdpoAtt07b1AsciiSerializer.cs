using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V005
{
	/// <summary>
	/// Writes one block of fixed-width records per entry of Att07b1.List. Each record starts with
	/// the taxpayer key, the economic zone digit and the period end date.
	/// </summary>
	internal class DdpoAtt07b1AsciiSerializer:AsciSerializer
	{
		/// <summary>
		/// The root must be a V005 Ddpo Root, because the cast throws for any other IRoot. An empty
		/// List writes nothing at all.
		/// </summary>
		public void Serialize(IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
		{
			var root2005 = (Classes.Ddpo.V005.Root)root;

			var att07b1 = root2005.Envelope.Body.DOD_DDPO.Att07b1;

			var sifra = root2005.GetEdpTaxPayer().Item;

			// Every record of this attachment begins with this prefix, so changing it shifts every
			// field after it.
			var fixedPart = root2005.GetEdpTaxPayer().Item + FixedLengthInt(root2005.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(root2005.Envelope.Body.DOD_DDPO.PeriodEnd);
			string lineData = "";

			// Numbers the tables from 1 in list order and goes into every record of the table as a
			// 6-digit field. The third table gets "000003".
			int count=0;
			foreach (var table in att07b1.List)
			{
				count++;    //Število tabel

				//Zap1
				lineData = fixedPart;
				lineData += "721";  //MFR
				// A header record with all three codes at "000" opens each table, and the title is
				// padded or cut to 208 characters.
				lineData += FixedLengthInt(count, 6);     //Zaporedna številka tabele
				lineData += "000";  //Namen predavanja
				lineData += "000";  //Zap. Sifra obrazca DDPO
				lineData += "000";  //Naslednja tabela 1
				lineData += "000";  //Naslednja tabela 2
				lineData += "000";
				lineData += FixedLengthString(table.Title, 208);
				writer.WriteLine(lineData);

				int zap;
				//Table 10
				zap = 0;    //Reset
				foreach (var table10 in table.Table10)
				{
					zap++;
					lineData = fixedPart;
					lineData += "721";  //MFR
					lineData += FixedLengthInt(count, 6);     //Zaporedna številka tabele
					lineData += "001";  //Namen predavanja
					lineData += "001";  //Zap. Sifra obrazca DDPO
					lineData += "999";  //Naslednja tabela 1
					// The item number is 3 digits wide. A group with more than 999 items cannot
					// fit this field.
					lineData += FixedLengthInt(zap, 3);
					lineData += "000";
					lineData += FixedLengthString(table10.Description, 100);
					// Amounts are 14 digits with 2 implied decimals. The sign is carried by the
					// overpunch helper and not as a separate character.
					lineData +=CobolHelper.DecToDecNOverpunch(table10.Amount, 14, 2);
					lineData +=new string('0',64);
					lineData += FixedLengthString(" ", 12);
					writer.WriteLine(lineData);
				}

				//Table 10 - vsota
				lineData = fixedPart;
				lineData += "721";  //MFR
				lineData += FixedLengthInt(count, 6);     //Zaporedna številka tabele
				lineData += "001";  //Namen predavanja
				lineData += "001";  //Zap. Sifra obrazca DDPO
				lineData += "999";  //Vrsto stroška, zap. 1)
				lineData += "999";  //Naslednja tabela 2
				lineData += "000";
				lineData += FixedLengthString("1. Stroški osebja", 100);
				lineData += CobolHelper.DecToDecNOverpunch(table.Table10Sum, 14, 2);
				lineData +=new string('0',64);
				// A_K carries the group's statement flag as "1" or "0". The following filler is
				// therefore 11 blanks instead of the 12 used in item records, which keeps the
				// record the same length.
				if(table.StatementTabele10) lineData += "1"; else lineData += "0";    //A_K
				lineData += FixedLengthString(" ", 11);
				writer.WriteLine(lineData);

				//Table 20
				zap = 0;    //Reset
				foreach (var table20 in table.Table20)
				{
					zap++;
					lineData = fixedPart;
					lineData+="721";  //MFR
					lineData+=FixedLengthInt(count, 6);     //Zaporedna številka tabele
					lineData+="001";  //Namen predavanja
					lineData+="002";  //Zap. Sifra obrazca DDPO
					lineData+="999";  //Naslednja tabela 1
					lineData+=FixedLengthInt(zap, 3);
					lineData+="000";
					lineData+=FixedLengthString(table20.Description, 100);
					lineData+=CobolHelper.DecToDecNOverpunch(table20.Amount, 14, 2);
					lineData+=new string('0',64);
					lineData+= FixedLengthString(" ", 12);
					writer.WriteLine(lineData);
				}

				//Table 20 - vsota
				lineData = fixedPart;
				lineData += "721";  //MFR
				lineData += FixedLengthInt(count, 6);     //Zaporedna številka tabele
				lineData += "001";  //Namen predavanja
				lineData += "002";  //Zap. Sifra obrazca DDPO
				lineData += "999";  //Vrsto stroška, zap. 1)
				lineData += "999";  //Naslednja tabela 2
				lineData += "000";
				lineData += FixedLengthString("2. Stroški instrumentov, opreme, zemljišč in zgradb", 100);
				lineData += CobolHelper.DecToDecNOverpunch(table.Table20Sum, 14, 2);
				lineData +=new string('0',64);
				if (table.StatementTabele20) lineData += "1"; else lineData += "0";    //A_K
				lineData += FixedLengthString(" ", 11);
				writer.WriteLine(lineData);

				//Table 30
				zap = 0;
				foreach (var table30 in table.Table30)
				{
					zap++;
					lineData = fixedPart;
					lineData+="721";  //MFR
					lineData+=FixedLengthInt(count, 6);     //Zaporedna številka tabele
					lineData+="001";  //Namen predavanja
					lineData+="003";  //Zap. Sifra obrazca DDPO
					lineData+="999";  //Naslednja tabela 1
					lineData+=FixedLengthInt(zap, 3);
					lineData+="000";
					lineData+=FixedLengthString(table30.Description, 100);
					lineData+=CobolHelper.DecToDecNOverpunch(table30.Amount, 14, 2);
					lineData+=new string('0', 64);
					lineData+= FixedLengthString(" ", 12);
					writer.WriteLine(lineData);
				}

				//Table 30 - vsota
				lineData = fixedPart;
				lineData += "721";  //MFR
				lineData += FixedLengthInt(count, 6);     //Zaporedna številka tabele
				lineData += "001";  //Namen predavanja
				lineData += "003";  //Zap. Sifra obrazca DDPO
				lineData += "999";  //Vrsto stroška, zap. 1)
				lineData += "999";  //Naslednja tabela 2
				lineData += "000";
				lineData += FixedLengthString("3. Režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti", 100);
				lineData += CobolHelper.DecToDecNOverpunch(table.Table30Sum, 14, 2);
				lineData += new string('0', 64);
				if (table.StatementTabele30) lineData += "1"; else lineData += "0";    //A_K
				lineData += FixedLengthString(" ", 11);
				writer.WriteLine(lineData);

				//Table 40
				zap = 0;
				foreach (var table40 in table.Table40)
				{
					zap++;
					lineData = fixedPart;
					lineData+="721";  //MFR
					lineData+=FixedLengthInt(count, 6);     //Zaporedna številka tabele
					lineData+="001";  //Namen predavanja
					lineData+="004";  //Zap. Sifra obrazca DDPO
					lineData+="999";  //Naslednja tabela 1
					lineData+=FixedLengthInt(zap, 3);
					lineData+="000";
					lineData+=FixedLengthString(table40.Description, 100);
					lineData+=CobolHelper.DecToDecNOverpunch(table40.Amount, 14, 2);
					lineData+=new string('0',64);
					lineData+= FixedLengthString(" ", 12);
					writer.WriteLine(lineData);
				}

				//Table 40 - vsota
				lineData = fixedPart;
				lineData += "721";  //MFR
				lineData += FixedLengthInt(count, 6);     //Zaporedna številka tabele
				lineData += "001";  //Namen predavanja
				lineData += "004";  //Zap. Sifra obrazca DDPO
				lineData += "999";  //Vrsto stroška, zap. 1)
				lineData += "999";  //Naslednja tabela 2
				lineData += "000";
				lineData += FixedLengthString("4. Drugi stroški delovanja", 100);
				lineData += CobolHelper.DecToDecNOverpunch(table.Table40Sum, 14, 2);
				lineData += new string('0', 64);
				if (table.StatementTabele40) lineData += "1"; else lineData += "0";    //A_K
				lineData += FixedLengthString(" ", 11);
				writer.WriteLine(lineData);

				//Table 50
				zap = 0;
				foreach (var table50 in table.Table50)
				{
					zap++;
					lineData = fixedPart;
					lineData+="721";  //MFR
					lineData+=FixedLengthInt(count, 6);     //Zaporedna številka tabele
					lineData+="001";  //Namen predavanja
					lineData+="005";  //Zap. Sifra obrazca DDPO
					lineData+="999";  //Naslednja tabela 1
					lineData+=FixedLengthInt(zap, 3);
					lineData+="000";
					lineData+=FixedLengthString(table50.Description, 100);
					lineData+=CobolHelper.DecToDecNOverpunch(table50.Amount, 14, 2);
					lineData+=new string('0', 64);
					lineData+= FixedLengthString(" ", 12);
					writer.WriteLine(lineData);
				}

				//Table 50 - vsota
				lineData = fixedPart;
				lineData += "721";  //MFR
				lineData += FixedLengthInt(count, 6);     //Zaporedna številka tabele
				lineData += "001";  //Namen predavanja
				lineData += "005";  //Zap. Sifra obrazca DDPO
				lineData += "999";  //Vrsto stroška, zap. 1)
				lineData += "999";  //Naslednja tabela 2
				lineData += "000";
				lineData += FixedLengthString("5. Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in velikih podjetij", 100);
				lineData += CobolHelper.DecToDecNOverpunch(table.Table50Sum, 14, 2);
				lineData += new string('0', 64);
				if (table.StatementTabele50) lineData += "1"; else lineData += "0";    //A_K
				lineData += FixedLengthString(" ", 11);
				writer.WriteLine(lineData);

				//Table 10 do 50 - vsota
				lineData = fixedPart;
				lineData += "721";
				lineData += FixedLengthInt(count, 6);
				lineData += "001";
				lineData += "006";
				lineData += "999";
				lineData += "999";
				lineData += "000";
				lineData += FixedLengthString("6. SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti) (zap.št 1. do 5.)", 100);
				lineData += CobolHelper.DecToDecNOverpunch(table.Table10To50Sum, 14, 2);
				lineData += new string('0', 64);
				lineData += FixedLengthString(" ", 12);
				writer.WriteLine(lineData);

				//Table60
				zap = 0;
				foreach (var table60 in table.Table60)
				{
					zap++;
					lineData = fixedPart;
					lineData += "721";  //MFR
					lineData += FixedLengthInt(count, 6);     //Zaporedna številka tabele
					lineData += "001";  //Namen predavanja
					lineData += "007";  //Zap. Sifra obrazca DDPO
					lineData += "999";  //Naslednja tabela 1
					lineData += FixedLengthInt(zap, 3);
					lineData += "000";
					lineData += FixedLengthString(table60.Description, 100);
					lineData += CobolHelper.DecToDecNOverpunch(table60.Amount, 14, 2);
					lineData += new string('0', 64);
					lineData += FixedLengthString(" ", 12);
					writer.WriteLine(lineData);
				}

				//Table 60 - vsota
				lineData = fixedPart;
				lineData += "721";  //MFR
				lineData += FixedLengthInt(count, 6);     //Zaporedna številka tabele
				lineData += "001";  //Namen predavanja
				lineData += "007";  //Zap. Sifra obrazca DDPO
				lineData += "999";  //Vrsto stroška, zap. 1)
				lineData += "999";  //Naslednja tabela 2
				lineData += "000";
				lineData += FixedLengthString("7. Str.pogodb z zunan.strokov.in raziskov., ki delajo na raziskov.razvojnem proj.ali progr.", 100);
				lineData += CobolHelper.DecToDecNOverpunch(table.Table60Sum, 14, 2);
				lineData += new string('0', 64);
				if (table.StatementTabele60) lineData += "1"; else lineData += "0";    //A_K
				lineData += FixedLengthString(" ", 11);
				writer.WriteLine(lineData);

				//Table70
				zap = 0;
				foreach (var table70 in table.Table70)
				{
					zap++;
					lineData = fixedPart;
					lineData += "721";  //MFR
					lineData += FixedLengthInt(count, 6);     //Zaporedna številka tabele
					lineData += "001";  //Namen predavanja
					lineData += "008";  //Zap. Sifra obrazca DDPO
					lineData += "999";  //Naslednja tabela 1
					lineData += FixedLengthInt(zap, 3);
					lineData += "000";
					lineData += FixedLengthString(table70.Description, 100);
					lineData += CobolHelper.DecToDecNOverpunch(table70.Amount, 14, 2);
					lineData += new string('0', 64);
					lineData += FixedLengthString(" ", 12);
					writer.WriteLine(lineData);
				}

				//Table 70 - vsota
				lineData = fixedPart;
				lineData += "721";  //MFR
				lineData += FixedLengthInt(count, 6);     //Zaporedna številka tabele
				lineData += "001";  //Namen predavanja
				lineData += "008";  //Zap. Sifra obrazca DDPO
				lineData += "999";  //Vrsto stroška, zap. 1)
				lineData += "999";  //Naslednja tabela 2
				lineData += "000";
				lineData += FixedLengthString("8. Stroški pogodb o izvajanju raziskovalno razvojnih dejavnosti, sklenjenih z .........", 100);
				lineData += CobolHelper.DecToDecNOverpunch(table.Table70Sum, 14, 2);
				lineData += new string('0', 64);
				if (table.StatementTabele70) lineData += "1"; else lineData += "0";    //A_K
				lineData += FixedLengthString(" ", 11);
				writer.WriteLine(lineData);

				//Table80
				zap = 0;
				foreach (var table80 in table.Table80)
				{
					zap++;
					lineData = fixedPart;
					lineData += "721";  //MFR
					lineData += FixedLengthInt(count, 6);     //Zaporedna številka tabele
					lineData += "001";  //Namen predavanja
					lineData += "009";  //Zap. Sifra obrazca DDPO
					lineData += "999";  //Naslednja tabela 1
					lineData += FixedLengthInt(zap, 3);
					lineData += "000";
					lineData += FixedLengthString(table80.Description, 100);
					lineData += CobolHelper.DecToDecNOverpunch(table80.Amount, 14, 2);
					lineData += new string('0', 64);
					lineData += FixedLengthString(" ", 12);
					writer.WriteLine(lineData);
				}

				//Table 80 - vsota
				lineData = fixedPart;
				lineData += "721";  //MFR
				lineData += FixedLengthInt(count, 6);     //Zaporedna številka tabele
				lineData += "001";  //Namen predavanja
				lineData += "009";  //Zap. Sifra obrazca DDPO
				lineData += "999";  //Vrsto stroška, zap. 1)
				lineData += "999";  //Naslednja tabela 2
				lineData += "000";
				lineData += FixedLengthString("9. Stroški licenčnih pogodb", 100);
				lineData += CobolHelper.DecToDecNOverpunch(table.Table80Sum, 14, 2);
				lineData += new string('0', 64);
				if (table.StatementTabele80) lineData += "1"; else lineData += "0";    //A_K
				lineData += FixedLengthString(" ", 11);
				writer.WriteLine(lineData);

				//Table 60 do 80 - vsota
				lineData = fixedPart;
				lineData += "721";
				lineData += FixedLengthInt(count, 6);
				lineData += "001";
				lineData += "010";
				lineData += "999";
				lineData += "999";
				lineData += "000";
				lineData += FixedLengthString("SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev) (zap.št 7. do 9.)", 100);
				lineData += CobolHelper.DecToDecNOverpunch(table.Table60To80Sum, 14, 2);
				lineData += new string('0', 64);
				lineData += FixedLengthString(" ", 12);
				writer.WriteLine(lineData);

				//Skupaj Tab 1-5 + Tab 6-8
				lineData = fixedPart;
				lineData += "721";
				lineData += FixedLengthInt(count, 6);
				lineData += "001";
				lineData += "011";
				lineData += "999";
				lineData += "999";
				lineData += "000";
				lineData += FixedLengthString("11. SKUPAJ (zap.št 6. in zap.št. 10.)", 100);
				lineData += CobolHelper.DecToDecNOverpunch(table.TableAllSum, 14, 2);
				lineData += new string('0', 64);
				lineData += FixedLengthString(" ", 12);
				writer.WriteLine(lineData);
			}
		}
	}
}
