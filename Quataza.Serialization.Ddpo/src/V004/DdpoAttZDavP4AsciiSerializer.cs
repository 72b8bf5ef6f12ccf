/*
 * Writes the ZDavP4 attachment as one header line followed by one line per table row, all to the
 * shared writer, with no totals line. Every line starts with the same key: the taxpayer item, the
 * economic zone number in one character and the period end date. The attachment's CobolId comes
 * next.
 */
using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
	 internal class DdpoAttZDavP4AsciiSerializer : AsciSerializer
	{
		 public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Classes.Ddpo.V004.Root body = (Classes.Ddpo.V004.Root)root;
			Classes.Ddpo.V004.AttZDavP4 data = body.Envelope.Body.DOD_DDPO.AttZDavP4;

			var id = body.GetEdpTaxPayer().Item;

			string key = body.GetEdpTaxPayer().Item +
					FixedLengthInt(body.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
					Date(body.Envelope.Body.DOD_DDPO.PeriodEnd);

			string line = "";

			line = key;
			line += data.CobolId;
			line += "001";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += FixedLengthString(FormsLoader.GetFormDescription(body).CobolVersion, 5);
			line += Date(body.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(body.Envelope.Body.DOD_DDPO.PeriodEnd);
            
			// After the period dates, the header carries the attachment's own dates and the
			// received flag. Settlement follows, padded to 100 characters, then 45 spaces of
			// filler.
			line += Date(data.Deadline);
			line += Bool(data.WasReceived);
			line += Date(data.Submited);
			line += Date(data.DueDate);
			line += Date(data.SelfReportDate);
			line += Date(data.PaymentDate);
			line += FixedLengthString(data.Settlement, 100);

			line += FixedLengthString(" ", 45);

			writer.WriteLine(line);

			int index = 0;
			foreach (AttZDavP4.RowData row in data.Table)
			{
				index++;

				line = key;
				line += data.CobolId;
				line += "002";
				// The row number counts from 1 in table order into a three-character field, so the
				// third row gets 3.
				line += FixedLengthInt(index, 3);
				line += "000"; //Stevilka enote
				line += "000"; //Stevilka DELA Att19
				line += "000"; //Stevilka vrste dohodka
				line += "000"; //Prazno
				line += "000"; //Prazno

				//Podatki zavihka
				line += FixedLengthString(row.KindOfObligation, 160);
				line += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2);

				writer.WriteLine(line);
			}
		}
	}
}
