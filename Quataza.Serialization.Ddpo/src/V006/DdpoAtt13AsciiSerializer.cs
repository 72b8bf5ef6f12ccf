namespace Quataza.Serialization.Ddpo.V006 {
	/// <summary>
	/// Writes attachment 13 as a header record, then two records per row, then a pair of totals
	/// records numbered 999.
	/// </summary>
	internal class DdpoAtt13AsciiSerializer : Quataza.Serialization.Common.AsciSerializer {
		public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root) {
			Quataza.Classes.Ddpo.V006.Root root2 = (Quataza.Classes.Ddpo.V006.Root)root;
			Quataza.Classes.Ddpo.V006.Att13 att = root2.Envelope.Body.DOD_DDPO.Att13;
			_ = root2.GetEdpTaxPayer().Item;
			string text = root2.GetEdpTaxPayer().Item + Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(root2.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Quataza.Serialization.Common.AsciSerializer.Date(root2.Envelope.Body.DOD_DDPO.PeriodEnd);
			string text2 = "";
			text2 = text;
			text2 += "013";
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
			// Type values other than 7 use the enum value itself as their row number. Type 7 rows
			// are numbered 8, 9, 10 and so on, in the order they appear.
			int customTypeNo = 7;
			foreach (Quataza.Classes.Ddpo.V006.Att13.RowData item in (System.Collections.ObjectModel.Collection<Quataza.Classes.Ddpo.V006.Att13.RowData>)(object)root2.Envelope.Body.DOD_DDPO.Att13.Table) {
				// customTypeNo is shared across the whole loop and is passed by ref, so every type
				// 7 row gets its own number.
				int typeNumber = GetTypeNumber(item.Type, ref customTypeNo);
				text2 = text;
				text2 += "013";
				text2 += "002";
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(typeNumber), 3);
				text2 += "001";
				text2 += "000";
				text2 += "000";
				text2 += "000";
				text2 += "000";
				// Type 7 rows write the free text the user entered, and all other types write the
				// enum's description.
				if (item.Type == (Quataza.Classes.Ddpo.V006.Att13.TypeEnum)7) {
					text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.TypeDescription, 208);
				} else {
					text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(Quataza.Common.Util.EnumUtil.GetDescription((System.Enum)item.Type), 208);
				}
				writer.WriteLine(text2);
				text2 = text;
				text2 += "013";
				text2 += "002";
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(typeNumber), 3);
				text2 += "002";
				text2 += "000";
				text2 += "000";
				text2 += "000";
				text2 += "000";
				// The two eight-zero groups fill the date positions that this attachment leaves
				// empty.
				text2 += new string('0', 8);
				text2 += new string('0', 8);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E10, 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E20, 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E30, 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E40, 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E50, 14, 2);
				text2 += new string('0', 112);
				writer.WriteLine(text2);
			}
			// The totals pair is always written, even when the table is empty.
			text2 = text;
			text2 += "013";
			text2 += "002";
			text2 += "999";
			text2 += "001";
			text2 += "000";
			text2 += "000";
			text2 += "000";
			text2 += "000";
			text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 208);
			writer.WriteLine(text2);
			text2 = text;
			text2 += "013";
			text2 += "002";
			text2 += "999";
			text2 += "002";
			text2 += "000";
			text2 += "000";
			text2 += "000";
			text2 += "000";
			text2 += new string('0', 8);
			text2 += new string('0', 8);
			// The first amount column is always written as zero in the totals record. The other
			// four columns come from the attachment's stored sums and are not recomputed from the
			// rows here.
			text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
			text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att.E20Sum, 14, 2);
			text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
			text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att.E40Sum, 14, 2);
			text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att.E50Sum, 14, 2);
			text2 += new string('0', 112);
			writer.WriteLine(text2);
		}

		/// <summary>
		/// This method is called once per row, and each call on a type 7 row advances customTypeNo
		/// before returning it.
		/// </summary>
		private int GetTypeNumber(Quataza.Classes.Ddpo.V006.Att13.TypeEnum type, ref int customTypeNo) {
			if (type == (Quataza.Classes.Ddpo.V006.Att13.TypeEnum)7) {
				return ++customTypeNo;
			}
			return (int)type;
		}
	}
}
