/*
 * Writes attachment 06a as fixed-width lines under code 061, each starting with the shared key of
 * taxpayer item, one-digit economic zone and period-end date. The header adds the form's COBOL
 * version, the period dates, two blanks and the E00 amount. Each of the seven periods from N6 down
 * to N that has both dates set then gets a pair of lines from CreateLine, as rows 001 to 007. A
 * final 999 pair carries a zero line and the nine totals.
 */
using System;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V009
{
	internal class DdpoAtt06aAsciiSerializer : AsciSerializer
	{
		/// <summary>
		/// The cast throws InvalidCastException when root is not the V009 Root.
		/// </summary>
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Quataza.Classes.Ddpo.V009.Root typedRoot = (Quataza.Classes.Ddpo.V009.Root)root;
			Quataza.Classes.Ddpo.V009.Att06a att6a = typedRoot.Envelope.Body.DOD_DDPO.Att06a;
			_ = typedRoot.GetEdpTaxPayer().Item;
			string keyStart = typedRoot.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			string text = "";
			text = keyStart;
			text += "061";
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
			// The two blanks sit where attachment 05's header writes its two-character flag. E00
			// follows, formatted by DecToDecNOverpunch with 14 and 2, and 169 spaces pad the rest.
			text += "  ";
			text += CobolHelper.DecToDecNOverpunch(att6a.E00, 14, 2);
			text += AsciSerializer.FixedLengthString(" ", 169);
			writer.WriteLine(text);
			// A period is written only if both PeriodStart and PeriodEnd have values, so empty
			// periods leave gaps in rows 001 to 007. N6 always maps to 001 and N to 007.
			DateTime? periodEnd = att6a.N6.PeriodStart;
			DateTime? periodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att6a.N6.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att6a.N6, "001");
				}
			}
			periodEnd = att6a.N5.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att6a.N5.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att6a.N5, "002");
				}
			}
			periodEnd = att6a.N4.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att6a.N4.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att6a.N4, "003");
				}
			}
			periodEnd = att6a.N3.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att6a.N3.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att6a.N3, "004");
				}
			}
			periodEnd = att6a.N2.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att6a.N2.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att6a.N2, "005");
				}
			}
			periodEnd = att6a.N1.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att6a.N1.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att6a.N1, "006");
				}
			}
			periodEnd = att6a.N.PeriodStart;
			if (periodEnd.HasValue)
			{
				periodStart = att6a.N.PeriodEnd;
				if (periodStart.HasValue)
				{
					CreateLine(writer, keyStart, att6a.N, "007");
				}
			}
			// Row 999 closes the attachment. Its 001 line is all zeros, and its 002 line holds
			// E20Sum to E100Sum in the same order CreateLine writes E20 to E100, followed by 48
			// zeros.
			text = keyStart;
			text += "061";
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
			text += "061";
			text += "002";
			text += "999";
			text += "002";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			text += new string('0', 8);
			text += new string('0', 8);
			text += CobolHelper.DecToDecNOverpunch(att6a.E20Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att6a.E30Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att6a.E40Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att6a.E50Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att6a.E60Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att6a.E70Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att6a.E80Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att6a.E90Sum, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att6a.E100Sum, 14, 2);
			text += new string('0', 48);
			writer.WriteLine(text);
		}

		/// <summary>
		/// Writes one period as two lines. The date line is sub-record 001 with PeriodStart,
		/// PeriodEnd and 192 zeros. The amount line is sub-record 002 with zeros in the date
		/// positions, then the nine amounts E20 to E100 in DecToDecNOverpunch with 14 and 2, then
		/// 48 zeros. zap is copied as given.
		/// </summary>
		private void CreateLine(IAsciiStringWriter writer, string keyStart, Quataza.Classes.Ddpo.V009.Att06a.PeriodAtt06aData vrsta, string zap)
		{
			string text = "";
			text = keyStart;
			text += "061";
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
			text += "061";
			text += "002";
			text += zap;
			text += "002";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			text += new string('0', 8);
			text += new string('0', 8);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E90, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(vrsta.E100, 14, 2);
			text += new string('0', 48);
			writer.WriteLine(text);
		}
	}
}
