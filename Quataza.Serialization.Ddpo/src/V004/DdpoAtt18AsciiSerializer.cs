using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
	 /// <summary>
	 /// Writes attachment 18 with fixed document id 018: a header record, one record per table row
	 /// and a total record numbered 999.
	 /// </summary>
	 internal class DdpoAtt18AsciiSerializer : AsciSerializer
	{
		 public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Classes.Ddpo.V004.Root body = (Classes.Ddpo.V004.Root)root;
			Classes.Ddpo.V004.Att18 data = body.Envelope.Body.DOD_DDPO.Att18;

			// id is not used below; the key reads the same taxpayer item again.
			var id = body.GetEdpTaxPayer().Item;

			string key = body.GetEdpTaxPayer().Item +
					FixedLengthInt(body.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
					Date(body.Envelope.Body.DOD_DDPO.PeriodEnd);

			string line = "";

			line = key;
			line += "018"; //Id dokumenta Att19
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
            // Spaces pad the header record to the fixed record width.
            line += FixedLengthString(" ", 185);

			writer.WriteLine(line);

			int index = 0;
			foreach (Att18.RowData row in body.Envelope.Body.DOD_DDPO.Att18.Table)
			{
				index++;
				line = key;
				line += "018"; //Id dokumenta Att19
				line += "002"; //Zavihek (vrstica) stevilka
				// Row numbers are three digits starting at 001, so 999 stays reserved for the
				// total record.
				line += FixedLengthInt(index, 3); //Stevilka obdobja
				line += "000"; //Stevilka enote
				line += "000"; //Stevilka DELA Att19
				line += "000"; //Stevilka vrste dohodka
				line += "000"; //Prazno
				line += "000"; //Prazno


				//Podatki zavihka
				line += Date(row.PeriodStart); //Datum zacetka
				line += Date(row.PeriodEnd); //Datum konca
				line += Date(row.E70); //Datum izplacila
				line += Date(row.E80); //Datum obracuna
 
				// Comment labels on these amounts do not match the property names; the column
				// order is what the record layout depends on.
				line += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2); //E70
				line += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2); //E80
				line += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2); //E90
				line += CobolHelper.DecToDecNOverpunch(row.E40, 14, 2); //E100
				line += CobolHelper.DecToDecNOverpunch(row.E50, 14, 2); //E110
				line += CobolHelper.DecToDecNOverpunch(row.E60, 14, 2); //E120
				line += CobolHelper.DecToDecNOverpunch(row.E90, 14, 2); //E120

				line += FixedLengthString(" ", 57);//Filler

				writer.WriteLine(line);
			}


			// The total record fills the four date columns with zeros and writes only the E90 sum;
			// the other six amount columns are zero.
			line = key;
			line += "018"; //Id dokumenta Att19
			line += "002"; //Zavihek (vrstica) stevilka
			line += "999"; //Stevilka obdobja
			line += "000"; //Stevilka enote
			line += "000"; //Stevilka DELA Att19
			line += "000"; //Stevilka vrste dohodka
			line += "000"; //Prazno
			line += "000"; //Prazno

			line += "00000000"; //Datum zacetka
			line += "00000000"; //Datum konca
			line += "00000000"; //E70
			line += "00000000"; //E80

			line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E70
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E80
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E90
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E100
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E110
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E120
			line += CobolHelper.DecToDecNOverpunch(data.SumE90, 14, 2); //E120

			line += FixedLengthString(" ", 57);//Filler

			writer.WriteLine(line);
		}
	}
}
