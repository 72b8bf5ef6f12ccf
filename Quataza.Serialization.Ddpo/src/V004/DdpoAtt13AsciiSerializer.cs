/*
 * Writes the attachment with record code "013": a header line, then two lines per table row, then
 * a closing pair numbered 999 that carries the totals. Each row's three-digit number comes from
 * its type. Ordinary types use the enum's integer value, while custom types are numbered from 8
 * upward in the order they appear, through a counter passed by reference to GetTypeNumber. The
 * closing pair is written even when the table is empty, so the smallest output is three lines.
 */
using System;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
	internal class DdpoAtt13AsciiSerializer : Quataza.Serialization.Common.AsciSerializer
	{
		public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
		{
			Quataza.Classes.Ddpo.V004.Root ddpo = (Quataza.Classes.Ddpo.V004.Root)root;

			Quataza.Classes.Ddpo.V004.Att13 att13 = ddpo.Envelope.Body.DOD_DDPO.Att13;
			string edpTaxPayer = ddpo.GetEdpTaxPayer().Item;

			string line;
			string common = ddpo.GetEdpTaxPayer().Item
				+ Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
				+ Quataza.Serialization.Common.AsciSerializer.Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);

			line = common;
			line += "013";
			line += "001";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription((Quataza.Common.Interfaces.IRoot)ddpo).CobolVersion, 5);
			line += AsciSerializer.Date(ddpo.Envelope.Body.DOD_DDPO.PeriodStart);
			line += AsciSerializer.Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);
			line += "  ";
			line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 185);
			writer.WriteLine(line);

			// The counter starts at 7 because GetTypeNumber raises it before returning, which
			// makes the first custom row number 8.
			int customTypeNo = 7;

			foreach (Quataza.Classes.Ddpo.V004.Att13.RowData row in ddpo.Envelope.Body.DOD_DDPO.Att13.Table)
			{
				// Worked case: a row whose type has value 3, followed by two custom rows, gets 3,
				// 8 and 9 in that order.
				int typeNumber = GetTypeNumber(row.Type, ref customTypeNo);

				line = common;
				line += "013";
				line += "002";
				line += AsciSerializer.FixedLengthInt(typeNumber, 3);
				line += "001";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				// Custom rows write their own TypeDescription into the 208-wide text field, and
				// every other row writes the description EnumUtil gives for its type value.
				if (row.Type == Quataza.Classes.Ddpo.V004.Att13.TypeEnum.CustomType) {
					line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(row.TypeDescription, 208);
				}
				else {
					line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(Quataza.Common.Util.EnumUtil.GetDescription(row.Type), 208);
				}
				writer.WriteLine(line);

				line = common;
				line += "013";
				line += "002";
				line += AsciSerializer.FixedLengthInt(typeNumber, 3);
				line += "002";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += new string('0', 8);
				line += new string('0', 8);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.E30, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.E40, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.E50, 14, 2);
				line += new string('0', 112);
				writer.WriteLine(line);
			}

			line = common;
			line += "013";
			line += "002";
			// The closing pair uses 999 in the row-number field, keeping it apart from numbered
			// rows while repeating the same 001/002 line split.
			line += "999";
			line += "001";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 208);
			writer.WriteLine(line);

			line = common;
			line += "013";
			line += "002";
			line += "999";
			line += "002";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += new string('0', 8);
			line += new string('0', 8);
			// The totals line writes a literal 0 in the first amount column and takes the other
			// four from the sums stored on att13. Nothing here adds up the rows, so the totals are
			// only as current as those stored sums.
			line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att13.E20Sum, 14, 2);
			line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att13.E30Sum, 14, 2);
			line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att13.E40Sum, 14, 2);
			line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att13.E50Sum, 14, 2);
			line += new string('0', 112);
			writer.WriteLine(line);
		}

		/// <summary>
		/// For CustomType this raises the shared counter and returns it; for any other value it
		/// leaves the counter unchanged and returns the enum cast to int.
		/// </summary>
		private int GetTypeNumber(Quataza.Classes.Ddpo.V004.Att13.TypeEnum type, ref int customTypeNo)
		{
			if (type != Quataza.Classes.Ddpo.V004.Att13.TypeEnum.CustomType) {
				return (int)type;
			}
			else {
				customTypeNo = customTypeNo + 1;
				return customTypeNo;
			}
		}
	}
}
