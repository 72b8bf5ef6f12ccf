/*
 * Writes one attachment of the return as fixed-width text lines: a header line, then two lines for
 * each row of table A and two for each row of table B. Every line opens with the same prefix,
 * built once from the taxpayer item, the one-digit economic zone number and the period end date.
 * After the prefix come the record code "012" and a second field: "001" on the header and "002" on
 * table rows. Rows are numbered from 1 separately in each table. With two rows in A and one in B
 * the writer gets 1 + 4 + 2 = 7 lines, and with both tables empty it gets only the header.
 */
using System;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
	internal class DdpoAtt12AsciiSerializer : Quataza.Serialization.Common.AsciSerializer
	{
		/// <summary>
		/// The root must be a V004 Root; any other IRoot implementation makes the cast throw
		/// InvalidCastException before anything is written.
		/// </summary>
		public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
		{
			Quataza.Classes.Ddpo.V004.Root ddpo = (Quataza.Classes.Ddpo.V004.Root)root;

			Quataza.Classes.Ddpo.V004.Att12 att12 = ddpo.Envelope.Body.DOD_DDPO.Att12;
			string edpTaxPayer = ddpo.GetEdpTaxPayer().Item;

			string line;
			// This prefix is computed once and starts every line, so all records of this
			// attachment share one key, and a change here alters each of them.
			string common = ddpo.GetEdpTaxPayer().Item
				+ Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
				+ Quataza.Serialization.Common.AsciSerializer.Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);

			line = common;
			line += "012";
			line += "001";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			// The version text comes from the form description that FormsLoader returns for this
			// root, not from the document itself.
			line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription((Quataza.Common.Interfaces.IRoot)ddpo).CobolVersion, 5);
			line += AsciSerializer.Date(ddpo.Envelope.Body.DOD_DDPO.PeriodStart);
			line += AsciSerializer.Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);
			line += "  ";
			line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 185);
			writer.WriteLine(line);
			int tableARowNo = 0;
			foreach (Quataza.Classes.Ddpo.V004.Att12.RowData row in ddpo.Envelope.Body.DOD_DDPO.Att12.TableA)
			{
				// The counter starts at 0 and is raised before use, so the first row of table A is
				// number 1.
				tableARowNo = tableARowNo + 1;

				// prva vrstica za tujo osebo
				line = common;
				line += "012";
				line += "002";
				// The table letter is padded with two spaces to keep this field three characters
				// wide; table B lines put "  B" in the same place.
				line += "  A";
				line += AsciSerializer.FixedLengthInt(tableARowNo, 3);
				// This field tells the two lines of one row apart: 001 marks the text line
				// carrying E20, and 002 marks the amount line.
				line += "001";
				line += "000";
				line += "000";
				line += "000";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(row.E20, 208);
				writer.WriteLine(line);

				// Only E60 is scaled by 100 before formatting, and a null E60 stays null rather
				// than becoming 0. For example, 0.155 becomes 15.5 and is then written with the
				// same 14 and 2 arguments as E70 to E90.
				decimal? e60Times100 = row.E60 == null ? (decimal?)null : row.E60 * 100;

				// druga vrstica za tujo osebo
				line = common;
				line += "012";
				line += "002";
				line += "  A";
				line += AsciSerializer.FixedLengthInt(tableARowNo, 3);
				line += "002";
				line += "000";
				line += "000";
				line += "000";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(row.E10, 12);
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(row.E30, 12);
				line += Enum(row.E40, 1);
				line += AsciSerializer.Date(row.E50);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(e60Times100, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.E70, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.E80, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.E90, 14, 2);
				line += new string('0', 112);
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 15);
				writer.WriteLine(line);
			}

			int tableBRowNo = 0;
			foreach (Quataza.Classes.Ddpo.V004.Att12.RowData row in ddpo.Envelope.Body.DOD_DDPO.Att12.TableB)
			{
				// Numbering restarts at 1 for table B, so an A row and a B row can carry the same
				// number and are told apart only by the letter field.
				tableBRowNo = tableBRowNo + 1;

				// prva vrstica za domaco osebo
				line = common;
				line += "012";
				line += "002";
				line += "  B";
				line += AsciSerializer.FixedLengthInt(tableBRowNo, 3);
				line += "001";
				line += "000";
				line += "000";
				line += "000";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(row.E20, 208);
				writer.WriteLine(line);

				decimal? e60Times100 = row.E60 == null ? (decimal?)null : row.E60 * 100;

				// druga vrstica za domaco osebo
				line = common;
				line += "012";
				line += "002";
				line += "  B";
				line += AsciSerializer.FixedLengthInt(tableBRowNo, 3);
				line += "002";
				line += "000";
				line += "000";
				line += "000";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(row.E10, 12);
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(row.E30, 12);
				line += Enum(row.E40, 1);
				line += AsciSerializer.Date(row.E50);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(e60Times100, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.E70, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.E80, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.E90, 14, 2);
				line += new string('0', 112);
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 15);
				writer.WriteLine(line);
			}
		}
	}
}
