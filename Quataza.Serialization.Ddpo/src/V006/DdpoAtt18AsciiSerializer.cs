/*
 * Writes attachment 18 as fixed-layout text: a header line, one line per row of Table with four
 * dates and seven amounts, then a closing line numbered 999. Row lines and the closing line carry
 * sub-record code 000. The closing line writes zeros in the four date slots and the first six
 * amount slots, and the attachment's stored SumE90 in the seventh, so only that amount has a
 * total.
 */
namespace Quataza.Serialization.Ddpo.V006 {
	internal class DdpoAtt18AsciiSerializer : Quataza.Serialization.Common.AsciSerializer {
		public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root) {
			Quataza.Classes.Ddpo.V006.Root typedRoot = (Quataza.Classes.Ddpo.V006.Root)root;
			// att is read once here and used only for SumE90 in the closing line.
			Quataza.Classes.Ddpo.V006.Att18 att = typedRoot.Envelope.Body.DOD_DDPO.Att18;
			_ = typedRoot.GetEdpTaxPayer().Item;
			string key = typedRoot.GetEdpTaxPayer().Item + Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Quataza.Serialization.Common.AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			string line = "";
			line = key;
			line += "018";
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
			foreach (Quataza.Classes.Ddpo.V006.Att18.RowData item in (System.Collections.ObjectModel.Collection<Quataza.Classes.Ddpo.V006.Att18.RowData>)(object)typedRoot.Envelope.Body.DOD_DDPO.Att18.Table) {
				rowNumber++;
				line = key;
				line += "018";
				line += "002";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(rowNumber), 3);
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				// The four dates are written in the order PeriodStart, PeriodEnd, E70, E80. This
				// is the row's own period, separate from the declaration's period in the key and
				// the header.
				line += Quataza.Serialization.Common.AsciSerializer.Date(item.PeriodStart);
				line += Quataza.Serialization.Common.AsciSerializer.Date(item.PeriodEnd);
				line += Quataza.Serialization.Common.AsciSerializer.Date(item.E70);
				line += Quataza.Serialization.Common.AsciSerializer.Date(item.E80);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E10, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E20, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E30, 14, 2);
				// E40 is an int? and is converted to decimal before encoding. The line is saved
				// first and the encoded value appended to it, which gives the same result as
				// appending directly.
				string lineBeforeE40 = line;
				int? e40 = item.E40;
				System.Nullable<decimal> noE40;
				System.Nullable<decimal> e40AsDecimal;
				// Unlike E60 in attachment 12, E40 is not scaled, so 1500 is passed as 1500. A
				// null E40 stays null instead of becoming zero.
				if (!e40.HasValue) {
					noE40 = default(System.Nullable<decimal>);
					e40AsDecimal = noE40;
				} else {
					e40AsDecimal = new System.Nullable<decimal>((decimal)e40.GetValueOrDefault());
				}
				line = lineBeforeE40 + Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(e40AsDecimal, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E50, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E60, 14, 2);
				// E70 and E80 went out as dates above, so the amounts run E10 to E60 and then E90.
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E90, 14, 2);
				// Every row line closes with these 57 spaces, and the 999 line closes the same
				// way.
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 57);
				writer.WriteLine(line);
			}
			// The closing line is written even when Table is empty.
			line = key;
			line += "018";
			line += "002";
			line += "999";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			// The four eight-zero groups sit where row lines have their four dates.
			line += "00000000";
			line += "00000000";
			line += "00000000";
			line += "00000000";
			line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
			line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
			line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
			line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
			line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
			line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(new System.Nullable<decimal>(new decimal(0)), 14, 2);
			// SumE90 is taken from the attachment as stored; it is not recalculated from the rows
			// here.
			line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att.SumE90, 14, 2);
			line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 57);
			writer.WriteLine(line);
		}
	}
}
