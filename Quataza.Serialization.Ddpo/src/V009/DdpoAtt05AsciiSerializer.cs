/*
 * Writes attachment 05 of a DDPO form as fixed-width text lines under attachment code 005. Every
 * line starts with the same key, built from the taxpayer item, a one-digit economic zone number
 * and the period-end date. Serialize writes a header line first. Next, for each of the 21 period
 * entries from N20 down to N that has both dates set, CreateLine writes a pair of lines. A closing
 * pair numbered 999 ends the attachment, and the order of the calls fixes the order of the
 * records.
 */
using System;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V009
{
	internal class DdpoAtt05AsciiSerializer : AsciSerializer
	{
		/// <summary>
		/// Casting to the V009 Root throws InvalidCastException for any other IRoot, and the
		/// attachment fields are read through Envelope.Body.DOD_DDPO with no null checks.
		/// </summary>
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Quataza.Classes.Ddpo.V009.Root typedRoot = (Quataza.Classes.Ddpo.V009.Root)root;
			Quataza.Classes.Ddpo.V009.Att05 att = typedRoot.Envelope.Body.DOD_DDPO.Att05;
			_ = typedRoot.GetEdpTaxPayer().Item;
			// The key is built once and passed to CreateLine, so every line of the attachment
			// carries the same prefix; FixedLengthInt with width 1 gives the economic zone a
			// single position.
			string keyStart = typedRoot.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			string text = "";
			text = keyStart;
			// After the code, the header writes 001 and six 000 groups, seven three-character
			// groups in all. These take the same 21 characters that later lines fill with 002, a
			// row number, a sub-record number and four 000 groups.
			text += "005";
			text += "001";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			// CobolVersion comes from the form description looked up for this root and is fitted
			// to five characters.
			text += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
			text += AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);
			text += AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			// ChangeOfOwnership50 chooses the two-character value: true writes DA and false writes
			// NE, and 185 spaces then pad the rest of the header.
			if (typedRoot.Envelope.Body.DOD_DDPO.Att05.ChangeOfOwnership50)
			{
				text += "DA";
			}
			else
			{
				text += "NE";
			}
			text += AsciSerializer.FixedLengthString(" ", 185);
			writer.WriteLine(text);
			// A period is written only when both PeriodStart and PeriodEnd have values, and the
			// locals here only carry those HasValue tests. Row numbers are tied to each period,
			// not counted, so skipped periods leave gaps. For example, with only N20 and N filled,
			// rows 001 and 021 are written.
			DateTime? periodEnd = att.N20.PeriodStart;
			DateTime? periodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N20.PeriodEnd;
				if (periodStart.HasValue)
				{
					// N20 gets row 001 and the number rises as the suffix falls, ending with N at
					// 021.
					CreateLine(writer, keyStart, att.N20, "001");
				}
			}
			periodEnd = att.N19.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N19.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N19, "002");
				}
			}
			periodEnd = att.N18.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N18.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N18, "003");
				}
			}
			periodEnd = att.N17.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N17.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N17, "004");
				}
			}
			periodEnd = att.N16.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N16.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N16, "005");
				}
			}
			periodEnd = att.N15.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N15.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N15, "006");
				}
			}
			periodEnd = att.N14.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N14.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N14, "007");
				}
			}
			periodEnd = att.N13.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N13.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N13, "008");
				}
			}
			periodEnd = att.N12.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N12.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N12, "009");
				}
			}
			periodEnd = att.N11.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N11.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N11, "010");
				}
			}
			periodEnd = att.N10.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N10.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N10, "011");
				}
			}
			periodEnd = att.N9.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N9.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N9, "012");
				}
			}
			periodEnd = att.N8.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N8.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N8, "013");
				}
			}
			periodEnd = att.N7.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N7.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N7, "014");
				}
			}
			periodEnd = att.N6.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N6.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N6, "015");
				}
			}
			periodEnd = att.N5.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N5.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N5, "016");
				}
			}
			periodEnd = att.N4.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N4.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N4, "017");
				}
			}
			periodEnd = att.N3.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N3.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N3, "018");
				}
			}
			periodEnd = att.N2.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N2.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N2, "019");
				}
			}
			periodEnd = att.N1.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N1.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N1, "020");
				}
			}
			periodEnd = att.N.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att.N.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att.N, "021");
				}
			}
			// Row 999 closes the attachment. Its 001 line is zeros in place of dates and amounts,
			// while its 002 line carries the totals.
			text = keyStart;
			text += "005";
			text += "002";
			text += "999";
			text += "001";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			// These eight-zero fields take the positions where period lines put PeriodStart and
			// PeriodEnd.
			text += new string('0', 8);
			text += new string('0', 8);
			text += new string('0', 192);
			writer.WriteLine(text);
			text = keyStart;
			text += "005";
			text += "002";
			text += "999";
			text += "002";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			text += new string('0', 8);
			text += new string('0', 8);
			// The seven totals E10Sum to E60Sum follow the same order as the per-period amounts
			// E10 to E60 in CreateLine, each passed to DecToDecNOverpunch with 14 and 2. Then 80
			// zeros end the line.
			text += CobolHelper.DecToDecNOverpunch(att.E10Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att.E20Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att.E35Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att.E40Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att.E50Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att.E60Sum, 14, 2);
			text += new string('0', 80);
			writer.WriteLine(text);
		}

		/// <summary>
		/// Writes one period row as two lines: a 001 line with the period's dates followed by 192
		/// zeros, and a 002 line with its seven amounts. zap is inserted unchanged, so it must be
		/// three characters to keep later fields in place.
		/// </summary>
		private void CreateLine(IAsciiStringWriter writer, string keyStart, Quataza.Classes.Ddpo.V009.Att05.PeriodAtt05Data vrsta, string zap)
		{
			string text = "";
			text = keyStart;
			text += "005";
			text += "002";
			text += zap;
			text += "001";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			// Callers reach this method only after checking that both dates have values.
			text += AsciSerializer.Date(vrsta.PeriodStart);
			text += AsciSerializer.Date(vrsta.PeriodEnd);
			text += new string('0', 192);
			writer.WriteLine(text);
			text = keyStart;
			text += "005";
			text += "002";
			text += zap;
			text += "002";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			// Zeros fill the date positions on the amount line, so its fields line up with the 001
			// line up to this point.
			text += new string('0', 8);
			text += new string('0', 8);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E35, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
			text += new string('0', 80);
			writer.WriteLine(text);
		}
	}
}
