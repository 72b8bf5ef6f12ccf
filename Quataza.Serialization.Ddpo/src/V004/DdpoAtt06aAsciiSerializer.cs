using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
	 /// <summary>
	 /// Writes attachment 06a with document id 061: a header record, two records for each period N6
	 /// to N, and a pair of total records numbered 999.
	 /// </summary>
	 internal class DdpoAtt06aAsciiSerializer : AsciSerializer
	{
		 public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Classes.Ddpo.V004.Root body = (Classes.Ddpo.V004.Root)root;
			Classes.Ddpo.V004.Att06a data = body.Envelope.Body.DOD_DDPO.Att06a;

			var id = body.GetEdpTaxPayer().Item;

			string key = body.GetEdpTaxPayer().Item +
					FixedLengthInt(body.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
					Date(body.Envelope.Body.DOD_DDPO.PeriodEnd);

			string line = "";

			line = key;
			line += "061"; //Id dokumenta Att19
			line += "001"; //Zavihek (vrstica) stevilka
			line += "000"; //Stevilka obdobja
			line += "000"; //Stevilka enote
			line += "000"; //Stevilka DELA Att19
			line += "000"; //Stevilka vrste dohodka
			line += "000"; //Prazno
			line += "000"; //Prazno
			line += FixedLengthString(FormsLoader.GetFormDescription(body).CobolVersion, 5);
            line += Date(body.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(body.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += "  "; //Kataloska stevilka

			// The E00 amount sits in the header record right after the catalogue number field.
			line += CobolHelper.DecToDecNOverpunch(data.E00, 14, 2); //Nadomestilo placa

			// Spaces pad the header record to the fixed record width.
			line += FixedLengthString(" ", 169);

			writer.WriteLine(line);

			
			// A period is written only when it has both start and end dates; the others are
			// skipped.
			if (data.N6.PeriodStart != null && data.N6.PeriodEnd != null)
			{
				// Sequence numbers are tied to periods, 001 for N6 up to 007 for N, so a skipped
				// period leaves a gap in the numbering.
				CreateLine(writer, key, data.N6, "001");
			}
			if (data.N5.PeriodStart != null && data.N5.PeriodEnd != null)
			{
				CreateLine(writer, key, data.N5, "002");
			}
			if (data.N4.PeriodStart != null && data.N4.PeriodEnd != null)
			{
				CreateLine(writer, key, data.N4, "003");
			}
			if (data.N3.PeriodStart != null && data.N3.PeriodEnd != null)
			{
				CreateLine(writer, key, data.N3, "004");
			}
			if (data.N2.PeriodStart != null && data.N2.PeriodEnd != null)
			{
				CreateLine(writer, key, data.N2, "005");
			}
			if (data.N1.PeriodStart != null && data.N1.PeriodEnd != null)
			{
				CreateLine(writer, key, data.N1, "006");
			}
			if (data.N.PeriodStart != null && data.N.PeriodEnd != null)
			{
				CreateLine(writer, key, data.N, "007");
			}

			// The first total record, unit 001, holds only zeros.
			line = key;
			line += "061"; //Id dokumenta Att19
			line += "002"; //Zavihek (vrstica) stevilka
			line += "999"; //Stevilka obdobja
			line += "001"; //Stevilka enote
			line += "000"; //Stevilka DELA Att19
			line += "000"; //Stevilka vrste dohodka
			line += "000"; //Prazno
			line += "000"; //Prazno

			// Zeros fill the dates and the 192-character data area, matching the unit 001 record
			// of each period.
			line += new string('0', 8); //Datum pricetka stevilo dni zaposlitve v mesecu
			line += new string('0', 8); //Datum konca
			line += new string('0', 192);

			writer.WriteLine(line);


			// The second total record, unit 002, carries the nine attachment sums in the same
			// column order as the period amounts.
			line = key;
			line += "061"; //Id dokumenta Att19
			line += "002"; //Zavihek (vrstica) stevilka
			line += "999"; //Stevilka obdobja
			line += "002"; //Stevilka enote
			line += "000"; //Stevilka DELA Att19
			line += "000"; //Stevilka vrste dohodka
			line += "000"; //Prazno
			line += "000"; //Prazno

			line += new string('0', 8); //Datum pricetka stevilo dni zaposlitve v mesecu
			line += new string('0', 8); //Datum konca
			
			line += CobolHelper.DecToDecNOverpunch(data.E20Sum, 14, 2); //E20Sum
			line += CobolHelper.DecToDecNOverpunch(data.E30Sum, 14, 2); //E30Sum
			line += CobolHelper.DecToDecNOverpunch(data.E40Sum, 14, 2); //E40Sum
			line += CobolHelper.DecToDecNOverpunch(data.E50Sum, 14, 2); //E50Sum

			line += CobolHelper.DecToDecNOverpunch(data.E60Sum, 14, 2); //E60Sum
			line += CobolHelper.DecToDecNOverpunch(data.E70Sum, 14, 2); //E70Sum
			line += CobolHelper.DecToDecNOverpunch(data.E80Sum, 14, 2); //E80Sum
			line += CobolHelper.DecToDecNOverpunch(data.E90Sum, 14, 2); //E90Sum
			line += CobolHelper.DecToDecNOverpunch(data.E100Sum, 14, 2); //E100Sum

			// Forty-eight zeros pad the record after the nine 16-character amount fields to the
			// same width as unit 001.
			line += new string('0', 48);

			writer.WriteLine(line);
		}

		/// <summary>
		/// Writes the two records of one period under sequence zap: unit 001 holds the period
		/// dates, unit 002 holds the nine amounts.
		/// </summary>
		void CreateLine(IAsciiStringWriter writer, string keyStart, Att06a.PeriodAtt06aData vrsta, string zap)
		{
			string line = "";


			line = keyStart;
			line += "061"; //Id dokumenta Att19
			line += "002"; //Zavihek (vrstica) stevilka
			line += zap; //Stevilka obdobja
			line += "001"; //Stevilka enote
			line += "000"; //Stevilka DELA Att19
			line += "000"; //Stevilka vrste dohodka
			line += "000"; //Prazno
			line += "000"; //Prazno

			line += Date(vrsta.PeriodStart); //Datum pricetka stevilo dni zaposlitve v mesecu
			line += Date(vrsta.PeriodEnd); //Datum konca
			// Unit 001 has no amounts, so its data area is zero-filled.
			line += new string('0', 192);

			writer.WriteLine(line);


			line = keyStart;
			line += "061"; //Id dokumenta Att19
			line += "002"; //Zavihek (vrstica) stevilka
			line += zap; //Stevilka obdobja
			line += "002"; //Stevilka enote
			line += "000"; //Stevilka DELA Att19
			line += "000"; //Stevilka vrste dohodka
			line += "000"; //Prazno
			line += "000"; //Prazno

			// Unit 002 repeats the date columns as zeros so the amounts start at the same offset
			// in both records.
			line += new string('0', 8); //Datum pricetka stevilo dni zaposlitve v mesecu
			line += new string('0', 8); //Datum konca

			line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2); //E20
			line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2); //E30
			line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2); //E40
			line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2); //E50

			line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2); //E60
			line += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2); //E70
			line += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2); //E80
			line += CobolHelper.DecToDecNOverpunch(vrsta.E90, 14, 2); //E90
			line += CobolHelper.DecToDecNOverpunch(vrsta.E100, 14, 2); //E100

			line += new string('0', 48);

			writer.WriteLine(line);
		}
	}
}
