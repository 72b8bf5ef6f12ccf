namespace Quataza.Serialization.Ddpo.V006 {
	/// <summary>
	/// Writes attachment 17 in the same layout as attachments 15 and 16, with three relation flags
	/// and a no-adjustment flag.
	/// </summary>
	internal class DdpoAtt17AsciiSerializer : Quataza.Serialization.Common.AsciSerializer {
		public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root) {
			Quataza.Classes.Ddpo.V006.Root root2 = (Quataza.Classes.Ddpo.V006.Root)root;
			_ = root2.Envelope.Body.DOD_DDPO.Att17;
			_ = root2.GetEdpTaxPayer().Item;
			string text = root2.GetEdpTaxPayer().Item + Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(root2.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Quataza.Serialization.Common.AsciSerializer.Date(root2.Envelope.Body.DOD_DDPO.PeriodEnd);
			string text2 = "";
			text2 = text;
			text2 += "017";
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
			foreach (Quataza.Classes.Ddpo.V006.Att17.RowData item in (System.Collections.ObjectModel.Collection<Quataza.Classes.Ddpo.V006.Att17.RowData>)(object)root2.Envelope.Body.DOD_DDPO.Att17.Table) {
				num++;
				text2 = text;
				text2 += "017";
				text2 += "002";
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(num), 3);
				text2 += "000";
				text2 += "000";
				text2 += "000";
				text2 += "000";
				text2 += "000";
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.RelatedPersonName, 100);
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.TaxNo, 20);
				// This attachment has no country code, so its three-digit country field is always
				// written as 000.
				text2 += "000";
				// Flags A to C write their letter when set and a space when not. The four spaces
				// that follow fill positions D to G, so the total width stays the same as the
				// other attachments.
				text2 += (item.RelationA ? ((char)65).ToString() : " ");
				text2 += (item.RelationB ? ((char)66).ToString() : " ");
				text2 += (item.RelationC ? ((char)67).ToString() : " ");
				text2 += " ";
				text2 += " ";
				text2 += " ";
				text2 += " ";
				// Bool1 takes the one position that attachments 15 and 16 leave blank after the
				// flags.
				text2 += Quataza.Serialization.Common.AsciSerializer.Bool1(item.NoAdjustment);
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
