/*
 * Writes attachment 17 as fixed-width lines with code 017: an opening record 001 and one 002
 * record per Table row numbered from 1, with no closing total. Row records share the attachment 15
 * layout, but the country code is fixed and only relations A to C come from the row.
 */
using Quataza.Serialization.Common;
using System;
using Quataza.Classes.Ddpo.V002;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V002
{
	class DdpoAtt17AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root specificRoot = (Root)root;
			var data = specificRoot.Envelope.Body.DOD_DDPO.Att17;
			var edpt = specificRoot.GetEdpTaxPayer().Item;

			string header = specificRoot.GetEdpTaxPayer().Item
						+ FixedLengthInt(specificRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
						+ Date(specificRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

			string line = "";
			line = header;
			line += "017";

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
			foreach (var row in specificRoot.Envelope.Body.DOD_DDPO.Att17.Table)
			{
				count++;
				line = header;
				line += "017";
				line += "002";
				line += FixedLengthInt(count, 3);
				line += "000"; //CustomType
				line += "000"; //Mark
				line += "000"; //SubType
				line += "000"; //SubType2
				line += FixedLengthString(row.RelatedPersonName, 100); //SupplierName
				line += FixedLengthString(row.TaxNo, 20); //TaxNo
				// The country code column is always written as 000 without consulting the row.
				// Unlike attachments 14 to 16, no parsing can fail here.
				line += "000"; //CountryCode
				line += row.RelationA? "A" : " "; //ValA
				line += row.RelationB? "B" : " "; //ValB
				line += row.RelationC? "C" : " "; //ValC
				// D to G are always blank. NoAdjustment still fills the mark column through Bool1,
				// as in attachment 15.
				line += " "; //ValD
				line += " "; //ValE
				line += " "; //ValF
				line += " "; //ValG
				line += Bool1(row.NoAdjustment); //Mark
				line += FixedLengthString(" ", 13); // Reserved
				// E01 and E02 come from the row; E03 and E04 are always zero.
				line += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2); //E01
				line += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2); //E02
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E03
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E04
				writer.WriteLine(line);
			}
		}
	}
}
