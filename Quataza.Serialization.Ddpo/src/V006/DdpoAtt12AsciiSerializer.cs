/*
 * Writes attachment 12 of the declaration as fixed-layout text lines through the writer. It writes
 * one header line, then two lines for each row of TableA, then two for each row of TableB, and no
 * total line. Every line starts with the same key, built from the taxpayer item, the economic zone
 * number and the period end date. The header carries record code 001 with the form's CobolVersion
 * and both period dates. Row lines carry code 002, a table letter, a row number and a sub-record
 * number: sub-record 001 holds E20 alone, and 002 holds the other fields and the amounts.
 */
namespace Quataza.Serialization.Ddpo.V006 {
	internal class DdpoAtt12AsciiSerializer : Quataza.Serialization.Common.AsciSerializer {
		public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root) {
			// The cast throws InvalidCastException if root is any other IRoot type, so only the
			// V006 Root can be serialized here.
			Quataza.Classes.Ddpo.V006.Root typedRoot = (Quataza.Classes.Ddpo.V006.Root)root;
			// Reading this chain makes a null Envelope, Body or DOD_DDPO fail with a
			// NullReferenceException before any line is written; the value itself is discarded.
			_ = typedRoot.Envelope.Body.DOD_DDPO.Att12;
			_ = typedRoot.GetEdpTaxPayer().Item;
			// Header and row lines all start with this key, so every line of one declaration
			// shares the same prefix; the zone number is passed a width of 1.
			string key = typedRoot.GetEdpTaxPayer().Item + Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Quataza.Serialization.Common.AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			string line = "";
			line = key;
			// Attachment code 012 and record code 001 mark the header. The six 000 groups fill the
			// same 18 characters that row lines use for the table letter, row number, sub-record
			// number and three 000 groups.
			line += "012";
			line += "001";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			// CobolVersion comes from the form description looked up for this root and is passed
			// with width 5.
			line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription((Quataza.Common.Interfaces.IRoot)typedRoot).CobolVersion, 5);
			line += Quataza.Serialization.Common.AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);
			line += Quataza.Serialization.Common.AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			line += "  ";
			line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 185);
			writer.WriteLine(line);
			int rowNumber = 0;
			System.Nullable<decimal> e60;
			System.Nullable<decimal> e60Times100;
			// Row numbers start at 1 and are shared by both records of the same row, so rowNumber rises
			// once per row and not once per line.
			foreach (Quataza.Classes.Ddpo.V006.Att12.RowData item in (System.Collections.ObjectModel.Collection<Quataza.Classes.Ddpo.V006.Att12.RowData>)(object)typedRoot.Envelope.Body.DOD_DDPO.Att12.TableA) {
				rowNumber++;
				line = key;
				line += "012";
				line += "002";
				// The two leading spaces put the table letter in a three-character group, the same
				// width as the other code groups.
				line += "  A";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(rowNumber), 3);
				line += "001";
				line += "000";
				line += "000";
				line += "000";
				// Sub-record 001 carries only E20, with width 208.
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.E20, 208);
				writer.WriteLine(line);
				line = key;
				line += "012";
				line += "002";
				line += "  A";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(rowNumber), 3);
				line += "002";
				line += "000";
				line += "000";
				line += "000";
				// Sub-record 002 carries the remaining fields: E10 and E30 with width 12 each, E40
				// through Enum with width 1, the date E50, then four amounts.
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.E10, 12);
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.E30, 12);
				line += Enum(item.E40, 1);
				line += Quataza.Serialization.Common.AsciSerializer.Date(item.E50);
				e60 = item.E60;
				System.Nullable<decimal> scaledE60;
				// E60 is multiplied by 100 before encoding, while E70 to E90 are passed as stored;
				// for example, 12.5 becomes 1250. A null E60 stays null instead of becoming zero,
				// so DecToDecNOverpunch receives null.
				if (!e60.HasValue) {
					System.Nullable<decimal> noE60;
					noE60 = default(System.Nullable<decimal>);
					scaledE60 = noE60;
				} else {
					scaledE60 = new System.Nullable<decimal>(e60.GetValueOrDefault() * 100m);
				}
				e60Times100 = scaledE60;
				// All four amounts go through DecToDecNOverpunch with the same arguments 14 and 2.
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(e60Times100, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E70, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E80, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E90, 14, 2);
				// The 112 zeros and the 15 spaces that close the line are constant.
				line += new string('0', 112);
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 15);
				writer.WriteLine(line);
			}
			// Resetting here makes TableB rows count from 1 again instead of continuing after
			// TableA. With 3 rows in A and 2 in B, the B rows are numbered 1 and 2.
			rowNumber = 0;
			// The cast through object throws InvalidCastException at run time if TableB is not a
			// Collection of RowData, and a null table throws NullReferenceException when the loop
			// starts. TableB rows use the TableA layout with the letter B, so a layout change must
			// be made in both loops to keep the tables alike.
			foreach (Quataza.Classes.Ddpo.V006.Att12.RowData item in (System.Collections.ObjectModel.Collection<Quataza.Classes.Ddpo.V006.Att12.RowData>)(object)typedRoot.Envelope.Body.DOD_DDPO.Att12.TableB) {
				rowNumber++;
				line = key;
				line += "012";
				line += "002";
				line += "  B";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(rowNumber), 3);
				line += "001";
				line += "000";
				line += "000";
				line += "000";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.E20, 208);
				writer.WriteLine(line);
				line = key;
				line += "012";
				line += "002";
				line += "  B";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(new System.Nullable<int>(rowNumber), 3);
				line += "002";
				line += "000";
				line += "000";
				line += "000";
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.E10, 12);
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(item.E30, 12);
				line += Enum(item.E40, 1);
				line += Quataza.Serialization.Common.AsciSerializer.Date(item.E50);
				e60 = item.E60;
				System.Nullable<decimal> scaledE60;
				if (!e60.HasValue) {
					System.Nullable<decimal> noE60;
					noE60 = default(System.Nullable<decimal>);
					scaledE60 = noE60;
				} else {
					scaledE60 = new System.Nullable<decimal>(e60.GetValueOrDefault() * 100m);
				}
				e60Times100 = scaledE60;
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(e60Times100, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E70, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E80, 14, 2);
				line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(item.E90, 14, 2);
				line += new string('0', 112);
				line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 15);
				writer.WriteLine(line);
			}
		}
	}
}
