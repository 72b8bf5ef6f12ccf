/*
 * Writes the attachment with record code "014": a header line like the other attachments, then
 * exactly one line per table row, numbered from 1. Row lines carry five "000" code fields after
 * the row number, so unlike the two-line attachments they have no line-part field. Each row line
 * holds the supplier name, tax number and numeric country code, a blank area, the E10 amount and
 * three zero amounts.
 */
using System;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
	internal class DdpoAtt14AsciiSerializer : Quataza.Serialization.Common.AsciSerializer
	{
		public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
		{
			Quataza.Classes.Ddpo.V004.Root ddpo = (Quataza.Classes.Ddpo.V004.Root)root;

			Quataza.Classes.Ddpo.V004.Att14 att14 = ddpo.Envelope.Body.DOD_DDPO.Att14;
			string edpTaxPayer = ddpo.GetEdpTaxPayer().Item;

			string line;
			string common = ddpo.GetEdpTaxPayer().Item
				+ Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
				+ Quataza.Serialization.Common.AsciSerializer.Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);

			line = common;
			line += "014";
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

			int tableRowNo = 0;
			foreach (Quataza.Classes.Ddpo.V004.Att14.RowData row in ddpo.Envelope.Body.DOD_DDPO.Att14.Table)
			{
				// Rows are numbered in table order starting at 1, and an empty table leaves just
				// the header line.
				tableRowNo = tableRowNo + 1;

				line = common;
				line += "014";
				line += "002";
				line += AsciSerializer.FixedLengthInt(tableRowNo, 3);
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(row.SupplierName, 100);
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(row.TaxNo, 20);
				// CountryCode must be a decimal integer string. Int32.Parse throws on null, empty
				// or non-numeric text, which stops the run after the earlier lines have already
				// gone to the writer.
				line += AsciSerializer.FixedLengthInt(Int32.Parse(row.CountryCode), 3);
				// These 21 blank characters (7, 1 and 13) sit where the related-person attachments
				// write their relation flags and separator.
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 7);
				line += " ";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 13);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);

				writer.WriteLine(line);
			}
		}
	}
}
