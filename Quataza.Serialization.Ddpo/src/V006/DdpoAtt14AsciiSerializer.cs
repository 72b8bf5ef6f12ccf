/*
 * Writes attachment 14 as fixed-layout text: a header line, then one line per row of Table with
 * the supplier's name, tax number, country code and one amount. Rows are numbered from 1 in table
 * order. Each row has a single line, unlike attachments 12 and 13, so every code group after the
 * row number is 000. No total line follows the rows.
 */
namespace Quataza.Serialization.Ddpo.V006 {
	internal class DdpoAtt14AsciiSerializer : Quataza.Serialization.Common.AsciSerializer {
		public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root) {
			Quataza.Classes.Ddpo.V006.Root typedRoot = (Quataza.Classes.Ddpo.V006.Root)root;
			// A null anywhere in the chain up to Att14 fails here, before the header is written.
			_ = typedRoot.Envelope.Body.DOD_DDPO.Att14;
			_ = typedRoot.GetEdpTaxPayer().Item;
			string key = typedRoot.GetEdpTaxPayer().Item + Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Quataza.Serialization.Common.AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			string line = "";
			line = key;
			line += "014";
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
			// The cast throws InvalidCastException if Table is not a Collection of RowData, and a
			// null Table throws NullReferenceException when the loop starts.
			foreach (Quataza.Classes.Ddpo.V006.Att14.RowData item in (System.Collections.ObjectModel.Collection<Quataza.Classes.Ddpo.V006.Att14.RowData>)(object)typedRoot.Envelope.Body.DOD_DDPO.Att14.Table) {
				rowNumber++;
				line = key;
				line += "014";
				line += "002";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(rowNumber), 3);
				// The sub-record code is 000 because each row fits on one line.
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.SupplierName, 100);
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.TaxNo, 20);
				// int.Parse turns the code text into a number, so a code of 040 is written from
				// the value 40. A null, non-numeric or too large code throws at this point, after
				// the earlier lines have already gone to the writer.
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(int.Parse(item.CountryCode)), 3);
				// These seven spaces hold the place where attachments 15 to 17 write relation
				// letters; one more space and 13 spaces follow.
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 7);
				line += " ";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 13);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E10, 14, 2);
				// Only E10 comes from the row; the other three amount slots are always zero.
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
				writer.WriteLine(line);
			}
		}
	}
}
