namespace Quataza.Serialization.Ddpo.V006 {
	/// <summary>
	/// Writes attachment 18 as a header record, one record per row, and then a totals record
	/// numbered 999.
	/// </summary>
	internal class DdpoAtt18AsciiSerializer : Quataza.Serialization.Common.AsciSerializer {
		public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root) {
			Quataza.Classes.Ddpo.V006.Root root2 = (Quataza.Classes.Ddpo.V006.Root)root;
			Quataza.Classes.Ddpo.V006.Att18 att = root2.Envelope.Body.DOD_DDPO.Att18;
			_ = root2.GetEdpTaxPayer().Item;
			string text = root2.GetEdpTaxPayer().Item + Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(root2.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Quataza.Serialization.Common.AsciSerializer.Date(root2.Envelope.Body.DOD_DDPO.PeriodEnd);
			string text2 = "";
			text2 = text;
			text2 += "018";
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
			foreach (Quataza.Classes.Ddpo.V006.Att18.RowData item in (System.Collections.ObjectModel.Collection<Quataza.Classes.Ddpo.V006.Att18.RowData>)(object)root2.Envelope.Body.DOD_DDPO.Att18.Table) {
				num++;
				text2 = text;
				text2 += "018";
				text2 += "002";
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(num), 3);
				text2 += "000";
				text2 += "000";
				text2 += "000";
				text2 += "000";
				text2 += "000";
				// Four eight-character dates come first, then seven amounts, and 57 blanks close
				// the record.
				text2 += Quataza.Serialization.Common.AsciSerializer.Date(item.PeriodStart);
				text2 += Quataza.Serialization.Common.AsciSerializer.Date(item.PeriodEnd);
				text2 += Quataza.Serialization.Common.AsciSerializer.Date(item.E70);
				text2 += Quataza.Serialization.Common.AsciSerializer.Date(item.E80);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E10, 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E20, 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E30, 14, 2);
				string text3 = text2;
				// E40 is an integer, so it is converted to decimal without scaling: 5 is written
				// as 5.00. A null value stays null.
				int? num2 = item.E40;
				System.Nullable<decimal> val;
				System.Nullable<decimal> val2;
				if (!num2.HasValue) {
					val = default(System.Nullable<decimal>);
					val2 = val;
				} else {
					val2 = new System.Nullable<decimal>((decimal)num2.GetValueOrDefault());
				}
				text2 = text3 + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(val2, 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E50, 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E60, 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E90, 14, 2);
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 57);
				writer.WriteLine(text2);
			}
			// The totals record is always written, even when the table is empty.
			text2 = text;
			text2 += "018";
			text2 += "002";
			text2 += "999";
			text2 += "000";
			text2 += "000";
			text2 += "000";
			text2 += "000";
			text2 += "000";
			// The four date positions are filled with zeros in the totals record.
			text2 += "00000000";
			text2 += "00000000";
			text2 += "00000000";
			text2 += "00000000";
			// Only the last amount column carries a total, SumE90, which is taken from the
			// attachment and not added up from the rows here. The other six columns are always
			// written as zero.
			text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
			text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
			text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
			text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
			text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
			text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
			text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att.SumE90, 14, 2);
			text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 57);
			writer.WriteLine(text2);
		}
	}
}
