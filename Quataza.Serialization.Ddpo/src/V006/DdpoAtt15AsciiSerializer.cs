namespace Quataza.Serialization.Ddpo.V006 {
	/// <summary>
	/// Writes attachment 15 as a header record followed by one record per row, with no totals
	/// record.
	/// </summary>
	internal class DdpoAtt15AsciiSerializer : Quataza.Serialization.Common.AsciSerializer {
		public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root) {
			Quataza.Classes.Ddpo.V006.Root root2 = (Quataza.Classes.Ddpo.V006.Root)root;
			_ = root2.Envelope.Body.DOD_DDPO.Att15;
			_ = root2.GetEdpTaxPayer().Item;
			string text = root2.GetEdpTaxPayer().Item + Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(root2.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Quataza.Serialization.Common.AsciSerializer.Date(root2.Envelope.Body.DOD_DDPO.PeriodEnd);
			string text2 = "";
			text2 = text;
			text2 += "015";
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
			foreach (Quataza.Classes.Ddpo.V006.Att15.RowData item in (System.Collections.ObjectModel.Collection<Quataza.Classes.Ddpo.V006.Att15.RowData>)(object)root2.Envelope.Body.DOD_DDPO.Att15.Table) {
				num++;
				text2 = text;
				text2 += "015";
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
				// Each relation flag takes one fixed position: a set flag writes its letter, A
				// through G, and a clear flag writes a space. The positions therefore stay fixed
				// whichever flags are set.
				text2 += (item.RelationA ? ((char)65).ToString() : " ");
				text2 += (item.RelationB ? ((char)66).ToString() : " ");
				text2 += (item.RelationC ? ((char)67).ToString() : " ");
				text2 += (item.RelationD ? ((char)68).ToString() : " ");
				text2 += (item.RelationE ? ((char)69).ToString() : " ");
				text2 += (item.RelationF ? ((char)70).ToString() : " ");
				text2 += (item.RelationG ? ((char)71).ToString() : " ");
				// This space, together with the seven flag positions before it, makes eight
				// characters, the same span attachment 14 fills with 7 plus 1 blanks.
				text2 += " ";
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 13);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E10, 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E20, 14, 2);
				// Only E10 and E20 hold values, and the last two amount columns are always written
				// as zero.
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
				writer.WriteLine(text2);
			}
		}
	}
}
