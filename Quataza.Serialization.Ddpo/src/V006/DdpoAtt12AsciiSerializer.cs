namespace Quataza.Serialization.Ddpo.V006 {
	/// <summary>
	/// Writes attachment 12 as one header record followed by two records per row, first for table A
	/// and then for table B.
	/// </summary>
	internal class DdpoAtt12AsciiSerializer : Quataza.Serialization.Common.AsciSerializer {
		public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root) {
			Quataza.Classes.Ddpo.V006.Root root2 = (Quataza.Classes.Ddpo.V006.Root)root;
			_ = root2.Envelope.Body.DOD_DDPO.Att12;
			_ = root2.GetEdpTaxPayer().Item;
			// Every record starts with this prefix: the taxpayer item, a one-digit economic zone
			// number and the period end date.
			string text = root2.GetEdpTaxPayer().Item + Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(root2.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Quataza.Serialization.Common.AsciSerializer.Date(root2.Envelope.Body.DOD_DDPO.PeriodEnd);
			string text2 = "";
			text2 = text;
			// The header record carries attachment code 012 and record type 001, followed by six
			// 000 groups.
			text2 += "012";
			text2 += "001";
			text2 += "000";
			text2 += "000";
			text2 += "000";
			text2 += "000";
			text2 += "000";
			text2 += "000";
			// The version string is padded or cut to five characters.
			text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription((Quataza.Common.Interfaces.IRoot)root2).CobolVersion, 5);
			text2 += Quataza.Serialization.Common.AsciSerializer.Date(root2.Envelope.Body.DOD_DDPO.PeriodStart);
			text2 += Quataza.Serialization.Common.AsciSerializer.Date(root2.Envelope.Body.DOD_DDPO.PeriodEnd);
			text2 += "  ";
			text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 185);
			writer.WriteLine(text2);
			int num = 0;
			System.Nullable<decimal> val;
			System.Nullable<decimal> val2;
			// Row numbers start at 1 and are shared by both records of the same row, so num rises
			// once per row and not once per line.
			foreach (Quataza.Classes.Ddpo.V006.Att12.RowData item in (System.Collections.ObjectModel.Collection<Quataza.Classes.Ddpo.V006.Att12.RowData>)(object)root2.Envelope.Body.DOD_DDPO.Att12.TableA) {
				num++;
				text2 = text;
				text2 += "012";
				text2 += "002";
				// The two leading spaces pad the table letter to three characters, matching the
				// width of the numeric groups.
				text2 += "  A";
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(num), 3);
				// Sub-record 001 carries only the 208-character text in E20, and sub-record 002
				// carries the codes, date and amounts.
				text2 += "001";
				text2 += "000";
				text2 += "000";
				text2 += "000";
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.E20, 208);
				writer.WriteLine(text2);
				text2 = text;
				text2 += "012";
				text2 += "002";
				text2 += "  A";
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(num), 3);
				text2 += "002";
				text2 += "000";
				text2 += "000";
				text2 += "000";
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.E10, 12);
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.E30, 12);
				text2 += Enum(item.E40, 1);
				text2 += Quataza.Serialization.Common.AsciSerializer.Date(item.E50);
				// E60 is scaled by 100 before it is written, so 1.25 is written as 125.00, while a
				// null value stays null.
				val = item.E60;
				System.Nullable<decimal> num2;
				if (!val.HasValue) {
					System.Nullable<decimal> val3;
					val3 = default(System.Nullable<decimal>);
					num2 = val3;
				} else {
					num2 = new System.Nullable<decimal>(val.GetValueOrDefault() * 100m);
				}
				val2 = num2;
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(val2, 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E70, 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E80, 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E90, 14, 2);
				// The 112 zeros fill the amount columns that this attachment leaves unused.
				text2 += new string('0', 112);
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 15);
				writer.WriteLine(text2);
			}
			// Table B numbering restarts at 1 and does not continue from table A.
			num = 0;
			foreach (Quataza.Classes.Ddpo.V006.Att12.RowData item2 in (System.Collections.ObjectModel.Collection<Quataza.Classes.Ddpo.V006.Att12.RowData>)(object)root2.Envelope.Body.DOD_DDPO.Att12.TableB) {
				num++;
				text2 = text;
				text2 += "012";
				text2 += "002";
				text2 += "  B";
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(num), 3);
				text2 += "001";
				text2 += "000";
				text2 += "000";
				text2 += "000";
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item2.E20, 208);
				writer.WriteLine(text2);
				text2 = text;
				text2 += "012";
				text2 += "002";
				text2 += "  B";
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(num), 3);
				text2 += "002";
				text2 += "000";
				text2 += "000";
				text2 += "000";
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item2.E10, 12);
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item2.E30, 12);
				text2 += Enum(item2.E40, 1);
				text2 += Quataza.Serialization.Common.AsciSerializer.Date(item2.E50);
				val = item2.E60;
				System.Nullable<decimal> num2;
				if (!val.HasValue) {
					System.Nullable<decimal> val3;
					val3 = default(System.Nullable<decimal>);
					num2 = val3;
				} else {
					num2 = new System.Nullable<decimal>(val.GetValueOrDefault() * 100m);
				}
				val2 = num2;
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(val2, 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item2.E70, 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item2.E80, 14, 2);
				text2 += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item2.E90, 14, 2);
				text2 += new string('0', 112);
				text2 += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 15);
				writer.WriteLine(text2);
			}
		}
	}
}
