/*
 * Writes attachment 16 as fixed-layout text: a header line, then one line per row of Table for a
 * related person, numbered from 1 in table order. Each line holds the name, the tax number, the
 * parsed country code, four relation flags padded to a seven-character block, and four amounts, of
 * which E10 and E20 come from the row. No total line is written.
 */
namespace Quataza.Serialization.Ddpo.V006 {
	internal class DdpoAtt16AsciiSerializer : Quataza.Serialization.Common.AsciSerializer {
		public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root) {
			Quataza.Classes.Ddpo.V006.Root typedRoot = (Quataza.Classes.Ddpo.V006.Root)root;
			// A null anywhere in the chain up to Att16 fails here, before the header is written.
			_ = typedRoot.Envelope.Body.DOD_DDPO.Att16;
			_ = typedRoot.GetEdpTaxPayer().Item;
			string key = typedRoot.GetEdpTaxPayer().Item + Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Quataza.Serialization.Common.AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			string line = "";
			line = key;
			line += "016";
			line += "001";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription((Quataza.Common.Interfaces.IRoot)typedRoot).CobolVersion, 5);
			line += Quataza.Serialization.Common.AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);
			line += Quataza.Serialization.Common.AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			line += "  ";
			line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 185);
			writer.WriteLine(line);
			int rowNumber = 0;
			foreach (Quataza.Classes.Ddpo.V006.Att16.RowData item in (System.Collections.ObjectModel.Collection<Quataza.Classes.Ddpo.V006.Att16.RowData>)(object)typedRoot.Envelope.Body.DOD_DDPO.Att16.Table) {
				rowNumber++;
				line = key;
				line += "016";
				line += "002";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(rowNumber), 3);
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.RelatedPersonName, 100);
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.TaxNo, 20);
				// A null, non-numeric or too large CountryCode makes int.Parse throw after the
				// earlier lines have been written.
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(int.Parse(item.CountryCode)), 3);
				// Each true flag writes its own letter, A to D, and each false flag writes a
				// space; with only RelationA and RelationD set, the four characters read "A  D".
				line += (item.RelationA ? ((char)65).ToString() : " ");
				line += (item.RelationB ? ((char)66).ToString() : " ");
				line += (item.RelationC ? ((char)67).ToString() : " ");
				line += (item.RelationD ? ((char)68).ToString() : " ");
				// These four spaces pad the flag block to seven characters, the same width as
				// attachment 15's seven flags, so later fields keep their positions.
				line += " ";
				line += " ";
				line += " ";
				line += " ";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 13);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E10, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E20, 14, 2);
				// The last two amount slots are always zero.
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
				writer.WriteLine(line);
			}
		}
	}
}
