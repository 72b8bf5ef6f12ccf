namespace Quataza.Serialization.Ddpo.V006 {
	/// <summary>
	/// Writes attachment 14 as a header record followed by one record per row, with no totals
	/// record.
	/// </summary>
	internal class DdpoAtt14AsciiSerializer : Quataza.Serialization.Common.AsciSerializer {
		public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root) {
			Quataza.Classes.Ddpo.V006.Root root2 = (Quataza.Classes.Ddpo.V006.Root)root;
			_ = root2.Envelope.Body.DOD_DDPO.Att14;
			_ = root2.GetEdpTaxPayer().Item;
			string text = root2.GetEdpTaxPayer().Item + Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(root2.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Quataza.Serialization.Common.AsciSerializer.Date(root2.Envelope.Body.DOD_DDPO.PeriodEnd);
			string text2 = "";
			text2 = text;
			text2 += "014";
			text2 += "001";
			text2 += "000";
			text2 += "000";
			text2 += "000";
			text2 += "000";
			text2 += "000";
			text2 += "000";
			text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription((Quataza.Common.Interfaces.IRoot)root2).CobolVersion, 5);
			text2 += Quataza.Serialization.Common.AsciSerializer.Date(root2.Envelope.Body.DOD_DDPO.PeriodStart);
			text2 += Quataza.Serialization.Common.AsciSerializer.Date(root2.Envelope.Body.DOD_DDPO.PeriodEnd);
			text2 += "  ";
			text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 185);
			writer.WriteLine(text2);
			int num = 0;
			foreach (Quataza.Classes.Ddpo.V006.Att14.RowData item in (System.Collections.ObjectModel.Collection<Quataza.Classes.Ddpo.V006.Att14.RowData>)(object)root2.Envelope.Body.DOD_DDPO.Att14.Table) {
				num++;
				text2 = text;
				text2 += "014";
				text2 += "002";
				// Row numbers start at 1 and are written three digits wide.
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(num), 3);
				text2 += "000";
				text2 += "000";
				text2 += "000";
				text2 += "000";
				text2 += "000";
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.SupplierName, 100);
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.TaxNo, 20);
				// int.Parse throws when the country code is null, empty or not numeric, and that
				// stops the output partway through. The code is then written as a three-digit
				// number.
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(int.Parse(item.CountryCode)), 3);
				// These blanks, the single space and the 13 blanks keep the four amounts at the
				// same positions used by attachments 15 to 17.
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 7);
				text2 += " ";
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 13);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E10, 14, 2);
				// Only E10 holds a value, and the remaining three amount columns are always
				// written as zero.
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
				writer.WriteLine(text2);
			}
		}
	}
}
