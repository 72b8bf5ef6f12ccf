/*
 * Writes attachment 15 as fixed-width lines with code 015: an opening record 001 and one 002
 * record per Table row numbered from 1, without a closing total. Row records follow the attachment
 * 14 layout, except that the eight characters after the country code hold seven relation flags and
 * a NoAdjustment mark. E01 and E02 both come from the row.
 */
using Quataza.Serialization.Common;
using System;
using Quataza.Classes.Ddpo.V002;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V002
{
	class DdpoAtt15AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root specificRoot = (Root)root;
			var data = specificRoot.Envelope.Body.DOD_DDPO.Att15;
			var edpt = specificRoot.GetEdpTaxPayer().Item;

			string header = specificRoot.GetEdpTaxPayer().Item
						+ FixedLengthInt(specificRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
						+ Date(specificRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

			string line = "";
			line = header;
			line += "015";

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
			foreach (var row in specificRoot.Envelope.Body.DOD_DDPO.Att15.Table)
			{
				count++;
				line = header;
				line += "015";
				line += "002";
				line += FixedLengthInt(count, 3);
				line += "000"; //CustomType
				line += "000"; //Mark
				line += "000"; //SubType
				line += "000"; //SubType2
				line += FixedLengthString(row.RelatedPersonName, 100); //SupplierName
				line += FixedLengthString(row.TaxNo, 20); //TaxNo
				// As in attachment 14, int.Parse throws on a null or non-numeric country code.
				line += FixedLengthInt(int.Parse(row.CountryCode), 3); //CountryCode
				// Each flag occupies its own fixed column and is written as its letter when set,
				// or a space when not. For example, only RelationB set gives " B     ", seven
				// characters in all.
				line += row.RelationA? "A" : " "; //ValA
				line += row.RelationB? "B" : " "; //ValB
				line += row.RelationC? "C" : " "; //ValC
				line += row.RelationD? "D" : " "; //ValD
				line += row.RelationE? "E" : " "; //ValE
				line += row.RelationF? "F" : " "; //ValF
				line += row.RelationG? "G" : " "; //ValG
				// Bool1 turns NoAdjustment into the single mark character.
				line += Bool1(row.NoAdjustment); //Mark
				line += FixedLengthString(" ", 13); // Reserved
				line += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2); //E01
				line += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2); //E02
				// E03 and E04 are always zero.
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E03
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E04
				writer.WriteLine(line);
			}
		}
	}
}
