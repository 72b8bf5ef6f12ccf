using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
	 /// <summary>
	 /// Writes attachment 19 as one header record, one record per table row numbered from 001, and
	 /// one total record numbered 999.
	 /// </summary>
	 internal class DdpoAtt19AsciiSerializer : AsciSerializer
	{
		 public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Classes.Ddpo.V004.Root body = (Classes.Ddpo.V004.Root)root;
			Classes.Ddpo.V004.Att19 data = body.Envelope.Body.DOD_DDPO.Att19;

			// id is not used below; the key reads the same taxpayer item again.
			var id = body.GetEdpTaxPayer().Item;

			// Every record starts with the same key: taxpayer item, a one-digit economic zone
			// number and the period end date, so records of one return group together.
			string key = body.GetEdpTaxPayer().Item +
					FixedLengthInt(body.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
					Date(body.Envelope.Body.DOD_DDPO.PeriodEnd);

			string line = "";

			line = key;
			line += data.CobolId;//Id dokumenta Att19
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
            line += FixedLengthString(" ", 185);

			writer.WriteLine(line);

			// Row numbers are written as three digits, so the sequence counts 001, 002 and so on,
			// and 999 is kept for the total record.
			int index = 0;
			foreach (Att19.RowData row in body.Envelope.Body.DOD_DDPO.Att19.Table)
			{
				index++;
				line = key;
				line += data.CobolId;//Id dokumenta Att19
				line += "002"; //Zavihek (vrstica) stevilka
				line += FixedLengthInt(index, 3); //Stevilka obdobja
				line += "000"; //Stevilka enote
				line += "000"; //Stevilka DELA Att19
				line += "000"; //Stevilka vrste dohodka
				line += "000"; //Prazno
				line += "000"; //Prazno

				//Podatki zavihka
				line += FixedLengthString(row.E20, 100); //Naziv priimek ime tretje osebe
				line += FixedLengthString(row.E30, 8); //Davcna stevilka tretje osebe
				line += Date(row.E50); //Datum zacetka
				line += Date(row.E60); //Datum konca
				// Amounts use overpunch encoding with 14 digits and 2 decimals, so the sign rides
				// on a digit and the field stays a fixed width.
				line += CobolHelper.DecToDecNOverpunch(row.E40, 14, 2); //Stevilo dni zaposlitve v mesecu
				line += CobolHelper.DecToDecNOverpunch(row.E70, 14, 2); //Nadomestilo place, povracilo
				line += CobolHelper.DecToDecNOverpunch(row.E80, 14, 2); //Dohodki obracunani od preteklega leta
				// The E110 and E120 columns are always written as zero on row records.
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E110Sum
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E120Sum
				line += FixedLengthString(" ", 12);//Filler

				writer.WriteLine(line);
			}


			// The total record reuses row layout with sequence 999, blank name and tax number,
			// zero dates and the attachment's sums.
			line = key;
			line += data.CobolId;//Id dokumenta Att19
			line += "002"; //Zavihek (vrstica) stevilka
			line += "999"; //Stevilka obdobja
			line += "000"; //Stevilka enote
			line += "000"; //Stevilka DELA Att19
			line += "000"; //Stevilka vrste dohodka
			line += "000"; //Prazno
			line += "000"; //Prazno

			//Podatki zavihka
			line += FixedLengthString(" ", 100);//Naziv priimek ime tretje osebe
			line += FixedLengthString(" ", 8);//Davcna stevilka tretje osebe
			// Dates are eight zero characters here rather than Date() output, so the total record
			// carries no period.
			line += "00000000"; //Datum zacetka
			line += "00000000"; //Datum konca
			line += CobolHelper.DecToDecNOverpunch(data.SumE40, 14, 2); //Stevilo dni zaposlitve v mesecu
			line += CobolHelper.DecToDecNOverpunch(data.SumE70, 14, 2); //Nadomestilo place, povracilo
			line += CobolHelper.DecToDecNOverpunch(data.SumE80, 14, 2); //Dohodki obracunani od preteklega leta
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E110Sum
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E120Sum
			line += FixedLengthString(" ", 12);//Filler

			writer.WriteLine(line);
		}
	}
}
