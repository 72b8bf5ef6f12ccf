/*
 * Writes attachment 12 as fixed-width lines with code 012, starting with an opening record 001.
 * Each row of TableA and then TableB yields a pair of 002 records: the first carries the row's E20
 * text and the second its codes, date and four amounts. A three-character tag, "  A" or "  B",
 * marks which table a pair came from. No closing total record is written.
 */
using Quataza.Serialization.Common;
using System;
using Quataza.Classes.Ddpo.V002;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V002
{
	class DdpoAtt12AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root specificRoot = (Root)root;
			var data = specificRoot.Envelope.Body.DOD_DDPO.Att12;
			var edpt = specificRoot.GetEdpTaxPayer().Item;
			// Shared prefix computed once; every line below starts with it.
			string header = specificRoot.GetEdpTaxPayer().Item
						+ FixedLengthInt(specificRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
						+ Date(specificRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

			string line = "";
			line = header;
			line += "012";

			line += "001"; //Type
			line += "000"; //CustomType
			line += "000"; //Mark
			line += "000"; //SubType
			line += "000"; //SubType2
			line += "000"; //SubType3
			line += "000"; //SubType4
			line += FixedLengthString(FormsLoader.GetFormDescription(specificRoot).CobolVersion, 5);
			line += Date(specificRoot.Envelope.Body.DOD_DDPO.PeriodStart);
			line += Date(specificRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			line += "  "; //YM
			line += FixedLengthString(" ", 185); // Reserved
			writer.WriteLine(line);
			// Pair number within the current table. Both lines of a pair carry the same value, and
			// LineType 001 or 002 tells them apart.
			var typeCounter = 0;
			foreach (var row in specificRoot.Envelope.Body.DOD_DDPO.Att12.TableA)
			{
				typeCounter++;
				line = header;
				line += "012";
				line += "002";
				// Table tag placed before the pair number, so pairs from the two tables that share
				// a number still differ.
				line += "  A";
				line += FixedLengthInt(typeCounter, 3);
				line += "001"; //LineType
				line += "000"; //Mark
				line += "000"; //SubType
				line += "000"; //SubType2
				line += FixedLengthString(row.E20, 208); //TypeDescription
				writer.WriteLine(line);
				line = header;
				line += "012";
				line += "002";
				line += "  A";
				line += FixedLengthInt(typeCounter, 3);
				line += "002";
				line += "000"; //Mark
				line += "000"; //SubType
				line += "000"; //SubType2
				line += FixedLengthString(row.E10, 12);
				line += FixedLengthString(row.E30, 12);
				line += Enum(row.E40, 1);
				line += Date(row.E50);
				// E60 is scaled by 100 before encoding, while E07 to E09 go through unscaled; for
				// example, 0.125 is passed on as 12.5.
				line += CobolHelper.DecToDecNOverpunch(row.E60 * 100, 14, 2); //E06
				line += CobolHelper.DecToDecNOverpunch(row.E70, 14, 2); //E07
				line += CobolHelper.DecToDecNOverpunch(row.E80, 14, 2); //E08
				line += CobolHelper.DecToDecNOverpunch(row.E90, 14, 2); //E09
				line += new string('0', 112); // Reserved
				line += FixedLengthString(" ", 15); //SubType3
				writer.WriteLine(line);
			}
			// Reset so TableB pairs are numbered from 1 again. The first row of each table
			// therefore gets number 1, told apart only by the A or B tag.
			typeCounter = 0;
			foreach (var row in specificRoot.Envelope.Body.DOD_DDPO.Att12.TableB)
			{
				typeCounter++;
				line = header;
				line += "012";
				line += "002";
				line += "  B";
				line += FixedLengthInt(typeCounter, 3);
				line += "001"; //LineType
				line += "000"; //Mark
				line += "000"; //SubType
				line += "000"; //SubType2
				line += FixedLengthString(row.E20, 208); //TypeDescription
				writer.WriteLine(line);
				line = header;
				line += "012";
				line += "002";
				line += "  B";
				line += FixedLengthInt(typeCounter, 3);
				line += "002";
				line += "000"; //Mark
				line += "000"; //SubType
				line += "000"; //SubType2
				line += FixedLengthString(row.E10, 12);
				line += FixedLengthString(row.E30, 12);
				line += Enum(row.E40, 1);
				line += Date(row.E50);
				// Same scaling of E60 as for TableA, so both tables encode that field alike.
				line += CobolHelper.DecToDecNOverpunch(row.E60 * 100, 14, 2); //E06
				line += CobolHelper.DecToDecNOverpunch(row.E70, 14, 2); //E07
				line += CobolHelper.DecToDecNOverpunch(row.E80, 14, 2); //E08
				line += CobolHelper.DecToDecNOverpunch(row.E90, 14, 2); //E09
				line += new string('0', 112); // Reserved
				line += FixedLengthString(" ", 15); //SubType3
				writer.WriteLine(line);
			}
		}
	}
}
