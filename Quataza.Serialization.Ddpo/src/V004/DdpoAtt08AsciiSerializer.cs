using System;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
	/// <summary>
	/// Writes attachment 08 (form code 008): one header record, then table A detail rows and a
	/// total, then table B detail rows and a total.
	/// </summary>
	internal class DdpoAtt08AsciiSerializer : AsciSerializer
	{
		/// <summary>
		/// Root must be the V004 Root type; any other IRoot fails the cast with
		/// InvalidCastException.
		/// </summary>
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root ddpo = (Root)root;

			var data = ddpo.Envelope.Body.DOD_DDPO.Att08;

			var edp = ddpo.GetEdpTaxPayer().Item;

			// Record key prefix shared by every row of this attachment: taxpayer item, a one-digit
			// economic zone number, and the period end date. Every row starts with it, so all rows
			// of one return sort together.
			string key_start = ddpo.GetEdpTaxPayer().Item +
							   FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
							   + Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);

			string outputrow = "";

			// Header record for the attachment: all position codes are "000", then version, period
			// dates, a two-space error code and a filler of 185 spaces.
			outputrow = key_start;											//EDP + C1 + Datum konca
			outputrow += "008";												//Šifra obrazca
			outputrow += "001";												//Šifra priloge
			outputrow += "000";												//Vrstica
			outputrow += "000";												//Blok
			outputrow += "000";												//Zaporedna številka
			outputrow += "000";												//Numerična podpolja
			outputrow += "000";												//Šifra shem
			outputrow += "000";												//Alfanumerična podpolja
			// The version is padded or cut to exactly 5 characters so the fields after it keep
			// their offsets.
			outputrow += FixedLengthString(FormsLoader.GetFormDescription(ddpo).CobolVersion, 5); //Verzija
			outputrow += Date(ddpo.Envelope.Body.DOD_DDPO.PeriodStart);		//Začetek obdobja
			outputrow += Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);		//Konec obdobja
			outputrow += "  ";												//Šifra napake
			outputrow += FixedLengthString(" ", 185);						//Filler
			writer.WriteLine(outputrow);

			// Sequence counter starts at 1 for the first row; it is written as 6 digits, so row 1
			// becomes "000001".
			int i = 0;
			foreach (var row in ddpo.Envelope.Body.DOD_DDPO.Att08.TableA)
			{
				i++;

				outputrow = key_start;										//EDP + datum konca
				outputrow += "008";											//Šifra obrazca
				outputrow += "002";											//Šifra priloge
				outputrow += "  A";											//Vrstica: tabela A
				outputrow += FixedLengthInt(i, 6);							//Zaporedna številka
				outputrow += "000";											//Blok
				outputrow += "000";											//R. i. Zaporedna številka
				outputrow += "000";											//R. a. DA/NE
				outputrow += FixedLengthString(row.NameSurname, 23);		//P1 Zavezanec
				outputrow += FixedLengthString(row.TaxNo, 8);				//P2 Davčna številka zavezanca
				outputrow += Enum(row.ReliefType, 1);						//P3 Znesek olajšave (Š) 
				outputrow += Date(row.EmploymentDate);						//P4 Datum zaposlitve
				// Each amount field is 14 characters with 2 implied decimals in overpunch
				// notation; 14 x 3 + 112 zeros fills the same width as the table B layout (14 x 4
				// + 96).
				outputrow += CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2);			//F1 Obračunana plača (Š)
				outputrow += CobolHelper.DecToDecNOverpunch(row.FifthyPerSalary, 14, 2);//F2 Olajšava glede na 50% (Š)
				outputrow += CobolHelper.DecToDecNOverpunch(row.SeventyPerSalary, 14, 2);//F3 Olajšava glede na 70% (Š)
				outputrow += new string('0', 112);							//E1..E14 Številska polja
				outputrow += FixedLengthString(" ", 8);
				writer.WriteLine(outputrow);
			}

			// The total row is written only when table A has rows, so an empty table produces no
			// detail rows and no total.
			if (ddpo.Envelope.Body.DOD_DDPO.Att08.TableA.Count > 0)
			{
				outputrow = key_start;										//EDP + datum konca
				outputrow += "008";											//Šifra obrazca
				outputrow += "002";											//Šifra priloge
				outputrow += "  A";											//Vrstica: tabela A
				// Sequence 999999 marks the total row; it sorts after any real row sequence
				// written with 6 digits.
				outputrow += "999999";										//Zaporedna številka
				outputrow += "000";											//Blok
				outputrow += "000";											//R. i. Zaporedna številka
				outputrow += "000";											//R. a. DA/NE
				// Literal label is exactly 23 characters to match the width of the name field in
				// detail rows.
				outputrow += "Skupaj tabela A        ";						//P1 Zavezanec
				outputrow += "00000000";									//P2 Davčna številka zavezanca
				outputrow += " ";											//P3 Znesek olajšave (Š) 
				outputrow += "00000000";									//P4 Datum zaposlitve
				outputrow += CobolHelper.DecToDecNOverpunch(data.TableASalarySum, 14, 2);					//F1 Obračunana plača (Š)
				outputrow += CobolHelper.DecToDecNOverpunch(data.TableAFifthyPerSalarySum, 14, 2);//F2 Olajšava glede na 50% (Š)
				outputrow += CobolHelper.DecToDecNOverpunch(data.TableASeventyPerSalarySum, 14, 2);//F3 Olajšava glede na 70% (Š)
				outputrow += new string('0', 112);							//E1..E14 Številska polja
				outputrow += FixedLengthString(" ", 8);
				writer.WriteLine(outputrow);
			}

			// Table B numbering restarts at 1, independent of table A.
			i = 0;
			foreach (var row in ddpo.Envelope.Body.DOD_DDPO.Att08.TableB)
			{
				i++;
				outputrow = key_start;										//EDP + datum konca
				outputrow += "008";											//Šifra obrazca
				outputrow += "002";											//Šifra priloge
				outputrow += "  B";											//Vrstica: tabela B
				outputrow += FixedLengthInt(i, 6);							//Zaporedna številka
				outputrow += "000";											//Blok
				outputrow += "000";											//R. i. Zaporedna številka
				outputrow += "000";											//R. a. DA/NE
				outputrow += FixedLengthString(row.NameSurname, 23);		//P1 Zavezanec
				outputrow += FixedLengthString(row.TaxNo, 8);				//P2 Davčna številka zavezanca
				outputrow += " ";											//P3 Znesek olajšave (Š) 
				outputrow += "00000000";									//P4 Datum zaposlitve
				// Table B reuses the table A row layout but puts months, salary, max relief and
				// the minimum value in the F1 to F3 and E3 positions; the column comments describe
				// the table A meaning.
				outputrow += CobolHelper.DecToDecNOverpunch(row.NumberOfMonths, 14, 2);						//F1 Obračunana plača (Š)
				outputrow += CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2);			//F2 Olajšava glede na 50% (Š)
				outputrow += CobolHelper.DecToDecNOverpunch(row.MaxRelief, 14, 2);		//F3 Olajšava glede na 70% (Š)
				outputrow += CobolHelper.DecToDecNOverpunch(row.MinimumOf5And6, 14, 2);	//E3 Dodatno odmerjeni davek
				outputrow += new string('0', 96);							//E1..E14 Številska polja
				outputrow += FixedLengthString(" ", 8);
				writer.WriteLine(outputrow);
			}

			// As with table A, the table B total appears only when there are rows.
			if (ddpo.Envelope.Body.DOD_DDPO.Att08.TableB.Count > 0)
			{
				outputrow = key_start;										//EDP + datum konca
				outputrow += "008";											//Šifra obrazca
				outputrow += "002";											//Šifra priloge
				outputrow += "  B";											//Vrstica: tabela B
				outputrow += "999999";										//Zaporedna številka
				outputrow += "000";											//Blok
				outputrow += "000";											//R. i. Zaporedna številka
				outputrow += "000";											//R. a. DA/NE
				outputrow += "Skupaj tabela B        ";						//P1 Zavezanec
				outputrow += "00000000";									//P2 Davčna številka zavezanca
				outputrow += " ";											//P3 Znesek olajšave (Š) 
				outputrow += "00000000";									//P4 Datum zaposlitve
				// Only the last amount carries a real sum in the table B total; the first three
				// are written as zero.
				outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);					//F1 Obračunana plača (Š)
				outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);	//F2 Olajšava glede na 50% (Š)
				outputrow += CobolHelper.DecToDecNOverpunch(0, 14, 2);	//F3 Olajšava glede na 70% (Š)
				outputrow += CobolHelper.DecToDecNOverpunch(data.TableBMinimumOf5And6Sum, 14, 2);//E3 Dodatno odmerjeni davek
				outputrow += new string('0', 96);							//E1..E14 Številska polja
				outputrow += FixedLengthString(" ", 8);
				writer.WriteLine(outputrow);
			}
		}
	}
}
