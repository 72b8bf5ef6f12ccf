/*
 * Writes attachment 14 as fixed-width lines with code 014: an opening record 001, then one 002
 * record per Table row numbered from 1, with no closing total. Each row record holds a name, tax
 * number, numeric country code, blank padding and four amounts, of which only E01 comes from the
 * row.
 */
using Quataza.Serialization.Common;
using System;
using Quataza.Classes.Ddpo.V002;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V002
{
	class DdpoAtt14AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root specificRoot = (Root)root;
			var data = specificRoot.Envelope.Body.DOD_DDPO.Att14;
			var edpt = specificRoot.GetEdpTaxPayer().Item;
			
			string header = specificRoot.GetEdpTaxPayer().Item
						+ FixedLengthInt(specificRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
						+ Date(specificRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

			string line = "";
			line = header;
			line += "014";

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
			var count = 0;
			foreach (var row in specificRoot.Envelope.Body.DOD_DDPO.Att14.Table)
			{
				count++;
				line = header;
				line += "014";
				line += "002";
				// Sequence number from 1 in table order; an empty table writes only the opening
				// record.
				line += FixedLengthInt(count, 3);
				line += "000"; //CustomType
				line += "000"; //Mark
				line += "000"; //SubType
				line += "000"; //SubType2
				line += FixedLengthString(row.SupplierName, 100); //SupplierName
				line += FixedLengthString(row.TaxNo, 20); //TaxNo
				// CountryCode is text on the row and is parsed to int before the numeric
				// formatter. A null or non-numeric code makes int.Parse throw, which ends
				// serialization after the lines already written.
				line += FixedLengthInt(int.Parse(row.CountryCode), 3); //CountryCode
				line += FixedLengthString(" ", 7); //Mark2
				line += " "; //Count
				line += FixedLengthString(" ", 13); // Reserved
				line += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2); //E01
				// E02 to E04 are always written as zero.
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E02
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E03
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E04
				writer.WriteLine(line);
			}
		}
	}
}
