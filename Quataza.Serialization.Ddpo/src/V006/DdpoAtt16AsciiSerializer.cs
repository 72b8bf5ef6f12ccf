namespace Quataza.Serialization.Ddpo.V006 {
	/// <summary>
	/// Writes attachment 16 in the same layout as attachment 15, but with only four relation flags.
	/// </summary>
	internal class DdpoAtt16AsciiSerializer : Quataza.Serialization.Common.AsciSerializer {
		public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root) {
			Quataza.Classes.Ddpo.V006.Root root2 = (Quataza.Classes.Ddpo.V006.Root)root;
			_ = root2.Envelope.Body.DOD_DDPO.Att16;
			_ = root2.GetEdpTaxPayer().Item;
			string text = root2.GetEdpTaxPayer().Item + Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(root2.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Quataza.Serialization.Common.AsciSerializer.Date(root2.Envelope.Body.DOD_DDPO.PeriodEnd);
			string text2 = "";
			text2 = text;
			text2 += "016";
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
			foreach (Quataza.Classes.Ddpo.V006.Att16.RowData item in (System.Collections.ObjectModel.Collection<Quataza.Classes.Ddpo.V006.Att16.RowData>)(object)root2.Envelope.Body.DOD_DDPO.Att16.Table) {
				num++;
				text2 = text;
				text2 += "016";
				text2 += "002";
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(num), 3);
				text2 += "000";
				text2 += "000";
				text2 += "000";
				text2 += "000";
				text2 += "000";
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.RelatedPersonName, 100);
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.TaxNo, 20);
				// A null, empty or non-numeric country code makes int.Parse throw.
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(int.Parse(item.CountryCode)), 3);
				// Flags A to D write their letter when set and a space when not, each in a fixed
				// position.
				text2 += (item.RelationA ? ((char)65).ToString() : " ");
				text2 += (item.RelationB ? ((char)66).ToString() : " ");
				text2 += (item.RelationC ? ((char)67).ToString() : " ");
				text2 += (item.RelationD ? ((char)68).ToString() : " ");
				// These four spaces stand in for flag positions E to G plus the trailing blank, so
				// the total width matches attachment 15.
				text2 += " ";
				text2 += " ";
				text2 += " ";
				text2 += " ";
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 13);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E10, 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E20, 14, 2);
				// The last two amount columns are always written as zero.
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
				writer.WriteLine(text2);
			}
		}
	}
}
