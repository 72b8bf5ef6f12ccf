/*
 * Writes attachment 07a as fixed-width lines under code 071, each starting with the key of
 * taxpayer item, one-digit economic zone number and period-end date. Serialize writes a header
 * first. Then, for each of the eight periods from N7 down to N that has both dates set, CreateLine
 * writes a date line and an amount line as rows 001 to 008. A 999 pair whose second line carries
 * the nine totals closes the attachment, and the layout otherwise follows attachment 05 with E55
 * added.
 */
using System;
using Quataza.Classes.Ddpo;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V009
{
	internal class DdpoAtt07aAsciiSerializer : AsciSerializer
	{
		/// <summary>
		/// The cast throws InvalidCastException when root is not the V009 Root.
		/// </summary>
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Quataza.Classes.Ddpo.V009.Root typedRoot = (Quataza.Classes.Ddpo.V009.Root)root;
			Quataza.Classes.Ddpo.V009.Att07a att7a = typedRoot.Envelope.Body.DOD_DDPO.Att07a;
			_ = typedRoot.GetEdpTaxPayer().Item;
			string keyStart = typedRoot.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			string text = "";
			text = keyStart;
			text += "071";
			text += "001";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			text += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
			text += AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);
			text += AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			// Two blanks and 185 spaces fill the header after the period dates, the same width
			// attachment 05 gives to its flag and padding.
			text += "  ";
			text += AsciSerializer.FixedLengthString(" ", 185);
			writer.WriteLine(text);
			// A period is written only when both dates have values, and row numbers are fixed per
			// period. For example, if N7 has no PeriodEnd, nothing is written for it and the first
			// row written is 002 for N6.
			DateTime? periodEnd = att7a.N7.PeriodStart;
			DateTime? periodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att7a.N7.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att7a.N7, "001");
				}
			}
			periodEnd = att7a.N6.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att7a.N6.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att7a.N6, "002");
				}
			}
			periodEnd = att7a.N5.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att7a.N5.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att7a.N5, "003");
				}
			}
			periodEnd = att7a.N4.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att7a.N4.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att7a.N4, "004");
				}
			}
			periodEnd = att7a.N3.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att7a.N3.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att7a.N3, "005");
				}
			}
			periodEnd = att7a.N2.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att7a.N2.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att7a.N2, "006");
				}
			}
			periodEnd = att7a.N1.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att7a.N1.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att7a.N1, "007");
				}
			}
			periodEnd = att7a.N.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att7a.N.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att7a.N, "008");
				}
			}
			// Row 999 closes the attachment with a 001 line of zeros in place of dates and
			// amounts.
			text = keyStart;
			text += "071";
			text += "002";
			text += "999";
			text += "001";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			text += new string('0', 8);
			text += new string('0', 8);
			text += new string('0', 192);
			writer.WriteLine(text);
			text = keyStart;
			text += "071";
			text += "002";
			text += "999";
			text += "002";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			text += new string('0', 8);
			text += new string('0', 8);
			// The nine totals run E10Sum to E80Sum with E55Sum between E50Sum and E60Sum, the same
			// order CreateLine uses for period amounts. 48 zeros then end the line.
			text += CobolHelper.DecToDecNOverpunch(att7a.E10Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att7a.E20Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att7a.E30Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att7a.E40Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att7a.E50Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att7a.E55Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att7a.E60Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att7a.E70Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att7a.E80Sum, 14, 2);
			text += new string('0', 48);
			writer.WriteLine(text);
		}

		/// <summary>
		/// Writes one period as a 001 line, holding the dates and 192 zeros, and a 002 line,
		/// holding zeros in the date positions, nine amounts E10 to E80 with E55, and 48 zeros. zap
		/// is the caller's three-character row number and is inserted unchanged.
		/// </summary>
		private void CreateLine(IAsciiStringWriter writer, string keyStart, Quataza.Classes.Ddpo.V009.Att07a.PeriodAtt07aData vrsta, string zap)
		{
			string text = "";
			text = keyStart;
			text += "071";
			text += "002";
			text += zap;
			text += "001";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			text += AsciSerializer.Date(vrsta.PeriodStart);
			text += AsciSerializer.Date(vrsta.PeriodEnd);
			text += new string('0', 192);
			writer.WriteLine(text);
			text = keyStart;
			text += "071";
			text += "002";
			text += zap;
			text += "002";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			// These zeros keep the amount line's fields aligned with the dates on the 001 line
			// above.
			text += new string('0', 8);
			text += new string('0', 8);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E55, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);
			text += new string('0', 48);
			writer.WriteLine(text);
		}
	}
}
