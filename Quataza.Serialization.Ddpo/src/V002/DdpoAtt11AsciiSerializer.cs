/*
 * Writes attachment 11 of the V002 form as fixed-width text lines. It emits one opening record
 * (code 001), then one 002 record per Att11.Table row, then a closing 002 record numbered 999.
 * Every line begins with the same header, built from the taxpayer item, economic zone and period
 * end, followed by the attachment code 011. Serialize needs a Root of this version, because the
 * cast throws for any other IRoot type.
 */
using Quataza.Serialization.Common;
using System;
using Quataza.Classes.Ddpo.V002;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V002
{
	class DdpoAtt11AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root specificRoot = (Root)root;

			var data = specificRoot.Envelope.Body.DOD_DDPO.Att11;
			var edpt = specificRoot.GetEdpTaxPayer().Item;


			// Computed once and reused as the first field of every line written here.
			string header = specificRoot.GetEdpTaxPayer().Item
						+ FixedLengthInt(specificRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
						+ Date(specificRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

			string line = "";
			line = header;
			line += "011";

			line += "001"; //Type
			line += "000"; //CustomType
			line += "000"; //Mark
			line += "000"; //SubType
			line += "000"; //SubType2
			line += "000"; //SubType3
			line += "000"; //SubType4
			// The opening record carries the form's CobolVersion in a 5-character field and both
			// period dates, with the fixed 000 fields filling the type columns.
			line += FixedLengthString(FormsLoader.GetFormDescription(specificRoot).CobolVersion, 5);
			line += Date(specificRoot.Envelope.Body.DOD_DDPO.PeriodStart);
			line += Date(specificRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			line += "  "; //YM
			line += FixedLengthString(" ", 185); // Reserved
			writer.WriteLine(line);
			// Rows are numbered from 1 in table order, and the number fills the three-character
			// slot after the record code; for example, the second row gets 2. An empty table
			// writes only the opening and closing records.
			var lastId = 0;
			foreach (var row in specificRoot.Envelope.Body.DOD_DDPO.Att11.Table)
			{
				lastId++;
				line = header;
				line += "011";
				line += "002";
				line += FixedLengthInt(lastId, 3);
				line += "000"; //CustomType
				line += "000"; //Mark
				line += "000"; //SubType
				line += "000"; //SubType2
				line += Date(row.PeriodStart); //Date01
				line += Date(row.PeriodEnd); //Date02
				line += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2); //E01
				line += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2); //E02
				line += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2); //E03
				line += new string('0', 144); // Reserved
				writer.WriteLine(line);
			}
			// Add total line
			line = header;
			line += "011";
			line += "002";
			line += "999"; 
			line += "000"; //CustomType
			line += "000"; //Mark
			line += "000"; //SubType
			line += "000"; //SubType2
			line += "00000000"; //Date01
			line += "00000000"; //Date02
			line += CobolHelper.DecToDecNOverpunch(0m, 14, 2); //E01
			line += CobolHelper.DecToDecNOverpunch(0m, 14, 2); //E02
			// E03 of the closing record takes E30Sum as stored on Att11, and it is not summed from
			// the rows here. E01 and E02 are fixed at zero.
			line += CobolHelper.DecToDecNOverpunch(data.E30Sum, 14, 2); //E03
			line += new string('0', 144); // Reserved
			writer.WriteLine(line);
		}
	}
}
