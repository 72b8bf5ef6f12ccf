/*
 * Writes attachment 13 as fixed-width lines with code 013. It emits an opening record 001, two 002
 * records per Table row, then two 002 records numbered 999 that hold the totals. Each row's number
 * comes from GetTypeNumber, which uses the enum value for predefined types and hands out numbers
 * above 7 for custom ones through the customTypeNo counter shared across the loop. The first
 * record of each pair holds a description, and the second holds five amounts with both dates
 * zero-filled.
 */
using Quataza.Serialization.Common;
using System;
using Quataza.Classes.Ddpo.V002;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common.Util;

namespace Quataza.Serialization.Ddpo.V002
{
	class DdpoAtt13AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root specificRoot = (Root)root;

			var data = specificRoot.Envelope.Body.DOD_DDPO.Att13;
			var edpt = specificRoot.GetEdpTaxPayer().Item;
			string header = specificRoot.GetEdpTaxPayer().Item
						+ FixedLengthInt(specificRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
						+ Date(specificRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

			string line = "";
			line = header;
			line += "013";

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
			// Custom rows are numbered upward from this value in table order: the first gets 8,
			// the next 9, whatever predefined rows lie between them.
			var customTypeNo = 7; //Last custom type
			foreach (var row in specificRoot.Envelope.Body.DOD_DDPO.Att13.Table)
			{
				var number = GetTypeNumber(row.Type, ref customTypeNo);
				line = header;
				line += "013";
				line += "002";
				line += FixedLengthInt(number, 3);
				line += "001"; //LineType
				line += "000"; //LineTypeCustom 
				line += "000"; //Mark
				line += "000"; //SubType
				line += "000"; //SubType2
				// Custom rows carry their own TypeDescription, while predefined rows take the text
				// EnumUtil returns for the enum value.
				if (row.Type == Att13.TypeEnum.CustomType) line += FixedLengthString(row.TypeDescription, 208); //TypeDescription
				else line += FixedLengthString(EnumUtil.GetDescription(row.Type), 208); //TypeDescription
				writer.WriteLine(line);
				line = header;
				line += "013";
				line += "002";
				line += FixedLengthInt(number, 3);
				line += "002"; //LineType
				line += "000"; //LineTypeCustom
				line += "000"; //Mark
				line += "000"; //SubType
				line += "000"; //SubType2
				// Dates are zero-filled on every value line of this attachment.
				line += new string('0', 8); //Date01
				line += new string('0', 8); //Date02
				line += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2); //E01
				line += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2); //E02
				line += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2); //E03
				line += CobolHelper.DecToDecNOverpunch(row.E40, 14, 2); //E04
				line += CobolHelper.DecToDecNOverpunch(row.E50, 14, 2); //E05
				line += new string('0', 112); // Reserved
				writer.WriteLine(line);
			}
			//Add total line
			line = header;
			// The closing pair is numbered 999: a blank description line, then a value line. On
			// the value line, E02 to E05 come from the sums stored on Att13 and E01 is fixed at
			// zero; nothing is summed here.
			line += "013";
			line += "002";
			line += "999";
			line += "001"; //LineType
			line += "000"; //LineTypeCustom 
			line += "000"; //Mark
			line += "000"; //SubType
			line += "000"; //SubType2
			line += FixedLengthString(" ", 208); //TypeDescription
			writer.WriteLine(line);
			line = header;
			line += "013";
			line += "002";
			line += "999";
			line += "002"; //LineType
			line += "000"; //LineTypeCustom 
			line += "000"; //Mark
			line += "000"; //SubType
			line += "000"; //SubType2
			line += new string('0', 8); //Date01
			line += new string('0', 8); //Date02
			line += CobolHelper.DecToDecNOverpunch(0m, 14, 2); //E01
			line += CobolHelper.DecToDecNOverpunch(data.E20Sum, 14, 2); //E02
			line += CobolHelper.DecToDecNOverpunch(data.E30Sum, 14, 2); //E03
			line += CobolHelper.DecToDecNOverpunch(data.E40Sum, 14, 2); //E04
			line += CobolHelper.DecToDecNOverpunch(data.E50Sum, 14, 2); //E05
			line += new string('0', 112); // Reserved
			writer.WriteLine(line);
		}

		/// <summary>
		/// Returns the row number for a type. The ref parameter advances the caller's counter, so
		/// each custom row gets a fresh number; with customTypeNo at 7, three custom rows yield 8,
		/// 9 and 10. A predefined type returns its enum value and leaves the counter unchanged, so
		/// two rows of the same predefined type share a number.
		/// </summary>
		private int GetTypeNumber(Att13.TypeEnum type, ref int customTypeNo)
		{
			if (type == Att13.TypeEnum.CustomType)
			{
				customTypeNo += 1;
				return customTypeNo;
			}
			else return (int)type;
		}
	}
}
