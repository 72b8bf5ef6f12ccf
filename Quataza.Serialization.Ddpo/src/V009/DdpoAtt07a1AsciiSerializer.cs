/*
 * Writes attachment 07a1 under code 711 as exactly two fixed-width lines, each starting with the
 * shared key of taxpayer item, one-digit economic zone and period-end date. The first line holds
 * the form's COBOL version, the period dates and the project count, and the second holds the
 * amounts. Unlike the other attachments here, it has no per-period rows and no 999 totals pair.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V009
{
	internal class DdpoAtt07a1AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Quataza.Classes.Ddpo.V009.Root typedRoot = (Quataza.Classes.Ddpo.V009.Root)root;
			DOD_DDPO dOD_DDPO = typedRoot.Envelope.Body.DOD_DDPO;
			Quataza.Classes.Ddpo.V009.Att07a1 att7a = typedRoot.Envelope.Body.DOD_DDPO.Att07a1;
			_ = typedRoot.GetEdpTaxPayer().Item;
			string keyStart = typedRoot.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			string text = "";
			text = keyStart;
			text += "711";
			text += "001";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			text += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
			text += AsciSerializer.Date(dOD_DDPO.PeriodStart);
			text += AsciSerializer.Date(dOD_DDPO.PeriodEnd);
			text += "  ";
			// NumberoOfProjects is fitted to 12 characters by FixedLengthInt after two blanks, and
			// 173 spaces pad the rest of the header.
			text += AsciSerializer.FixedLengthInt(att7a.NumberoOfProjects, 12);
			text += AsciSerializer.FixedLengthString(" ", 173);
			writer.WriteLine(text);
			text = keyStart;
			text += "711";
			text += "002";
			// This record has six "000" groups, as the header and the other attachments' records.
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			text += "000";
			// Zeros fill the positions where dated lines put their two dates.
			text += new string('0', 8);
			text += new string('0', 8);
			// The nine amounts follow a fixed order: Table1 E10 to E50, then Table2 E60 to E80,
			// then the attachment's own E90. Each is passed to DecToDecNOverpunch with 14 and 2,
			// and 48 zeros end the line.
			text += CobolHelper.DecToDecNOverpunch(att7a.Table1.E10, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att7a.Table1.E20, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att7a.Table1.E30, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att7a.Table1.E40, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att7a.Table1.E50, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att7a.Table2.E60, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att7a.Table2.E70, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att7a.Table2.E80, 14, 2);
			text += CobolHelper.DecToDecNOverpunch(att7a.E90, 14, 2);
			text += new string('0', 48);
			writer.WriteLine(text);
		}
	}
}
