/*
 * Writes attachment 15 as fixed-layout text: a header line, then one line per row of Table for a
 * related person, numbered from 1. Each line holds the name, the tax number, the parsed country
 * code, a block of seven relation flags and four amounts, of which E10 and E20 come from the row.
 * The layout matches attachment 14 except for the flag block and the second amount, and no total
 * line is written.
 */
namespace Quataza.Serialization.Ddpo.V006 {
	internal class DdpoAtt15AsciiSerializer : Quataza.Serialization.Common.AsciSerializer {
		public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root) {
			Quataza.Classes.Ddpo.V006.Root typedRoot = (Quataza.Classes.Ddpo.V006.Root)root;
			// A null anywhere in the chain up to Att15 fails here, before the header is written.
			_ = typedRoot.Envelope.Body.DOD_DDPO.Att15;
			_ = typedRoot.GetEdpTaxPayer().Item;
			string key = typedRoot.GetEdpTaxPayer().Item + Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Quataza.Serialization.Common.AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			string line = "";
			line = key;
			line += "015";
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
			// The cast throws InvalidCastException if Table is not a Collection of RowData.
			foreach (Quataza.Classes.Ddpo.V006.Att15.RowData item in (System.Collections.ObjectModel.Collection<Quataza.Classes.Ddpo.V006.Att15.RowData>)(object)typedRoot.Envelope.Body.DOD_DDPO.Att15.Table) {
				rowNumber++;
				line = key;
				line += "015";
				line += "002";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(rowNumber), 3);
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.RelatedPersonName, 100);
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.TaxNo, 20);
				// int.Parse drops leading zeros before the width-3 formatting, and a null or
				// non-numeric code throws after the earlier lines have been written.
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(int.Parse(item.CountryCode)), 3);
				// Each true flag writes its own letter, A for RelationA through G for RelationG,
				// and each false flag writes a space, so the block is always seven characters.
				// With only RelationB and RelationE set, it reads " B  E  ".
				line += (item.RelationA ? ((char)65).ToString() : " ");
				line += (item.RelationB ? ((char)66).ToString() : " ");
				line += (item.RelationC ? ((char)67).ToString() : " ");
				line += (item.RelationD ? ((char)68).ToString() : " ");
				line += (item.RelationE ? ((char)69).ToString() : " ");
				line += (item.RelationF ? ((char)70).ToString() : " ");
				line += (item.RelationG ? ((char)71).ToString() : " ");
				// One space and 13 spaces follow the flags, as in attachments 14 and 16.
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
