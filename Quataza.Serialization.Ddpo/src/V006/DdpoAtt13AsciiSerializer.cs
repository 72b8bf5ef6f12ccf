/*
 * Writes attachment 13 as fixed-layout text: a header line, two lines per row of Table, and then a
 * closing pair numbered 999 that carries the attachment's stored sums. Each row's number comes
 * from GetTypeNumber rather than a running count, so it follows the row's Type. In each pair, the
 * first line holds a description with width 208 and the second holds the amounts. Every line
 * starts with the key made of the taxpayer item, the zone number and the period end date.
 */
namespace Quataza.Serialization.Ddpo.V006 {
	internal class DdpoAtt13AsciiSerializer : Quataza.Serialization.Common.AsciSerializer {
		public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root) {
			Quataza.Classes.Ddpo.V006.Root typedRoot = (Quataza.Classes.Ddpo.V006.Root)root;
			// att is read once here and used only for the sums in the final line.
			Quataza.Classes.Ddpo.V006.Att13 att = typedRoot.Envelope.Body.DOD_DDPO.Att13;
			_ = typedRoot.GetEdpTaxPayer().Item;
			string key = typedRoot.GetEdpTaxPayer().Item + Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Quataza.Serialization.Common.AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			string line = "";
			line = key;
			line += "013";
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
			// This counter serves rows whose Type is the enum value 7. Starting it at 7 gives the
			// first such row number 8, the second 9, and so on.
			int customTypeNo = 7;
			foreach (Quataza.Classes.Ddpo.V006.Att13.RowData item in (System.Collections.ObjectModel.Collection<Quataza.Classes.Ddpo.V006.Att13.RowData>)(object)typedRoot.Envelope.Body.DOD_DDPO.Att13.Table) {
				// Passing customTypeNo by ref keeps its increments across loop iterations. Two
				// rows with the same Type other than 7 get the same number, because the enum value
				// is used as it is.
				int typeNumber = GetTypeNumber(item.Type, ref customTypeNo);
				line = key;
				line += "013";
				line += "002";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(typeNumber), 3);
				line += "001";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				// Rows of type 7 write their own TypeDescription; other rows write the description
				// attached to their enum value.
				if (item.Type == (Quataza.Classes.Ddpo.V006.Att13.TypeEnum)7) {
					line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.TypeDescription, 208);
				} else {
					line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(Quataza.Common.Util.EnumUtil.GetDescription((System.Enum)item.Type), 208);
				}
				writer.WriteLine(line);
				line = key;
				line += "013";
				line += "002";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(typeNumber), 3);
				line += "002";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				// The two eight-zero groups and the trailing 112 zeros are constant; only E10 to
				// E50 vary between rows.
				line += new string('0', 8);
				line += new string('0', 8);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E10, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E20, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E30, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E40, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E50, 14, 2);
				line += new string('0', 112);
				writer.WriteLine(line);
			}
			// The 999 pair is written after the row lines, so it comes last, and it is written
			// even when Table is empty.
			line = key;
			line += "013";
			line += "002";
			line += "999";
			line += "001";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			// The description line of the total pair is blank.
			line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 208);
			writer.WriteLine(line);
			line = key;
			line += "013";
			line += "002";
			line += "999";
			line += "002";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += new string('0', 8);
			line += new string('0', 8);
			// The first amount slot is written as zero, and the next four take att.E20Sum to
			// att.E50Sum as stored. No sum is computed from the rows here.
			line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
			line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att.E20Sum, 14, 2);
			line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
			line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att.E40Sum, 14, 2);
			line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att.E50Sum, 14, 2);
			line += new string('0', 112);
			writer.WriteLine(line);
		}

		/// <summary>
		/// For ordinary types this returns the enum value cast to int. For type 7 it increments the
		/// caller's counter and returns the new value: with customTypeNo at 9, it returns 10 and
		/// leaves 10 in the counter.
		/// </summary>
		private int GetTypeNumber(Quataza.Classes.Ddpo.V006.Att13.TypeEnum type, ref int customTypeNo) {
			if (type == (Quataza.Classes.Ddpo.V006.Att13.TypeEnum)7) {
				return ++customTypeNo;
			}
			return (int)type;
		}
	}
}
