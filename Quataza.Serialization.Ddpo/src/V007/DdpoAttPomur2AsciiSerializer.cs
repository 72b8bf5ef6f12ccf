/*
 * Writes the AttPomur2 attachment as exactly four fixed-column text lines: a header, a detail line
 * for Equipment, a detail line for IntangibleAssets, and a totals line. Each line begins with the
 * same prefix of taxpayer Item, economic zone number and period end date, then form code "802".
 * Record type "001" marks the header and "002" marks the others. The detail lines do not come from
 * a table, so their row numbers are set by hand rather than counted.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V007
{
	internal class DdpoAttPomur2AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			// The cast throws if root is not the V007 Root, so this serializer works only with
			// that model.
			global::Quataza.Classes.Ddpo.V007.Root typedRoot = (global::Quataza.Classes.Ddpo.V007.Root)root;
			AttPomur2 attPomur = typedRoot.Envelope.Body.DOD_DDPO.AttPomur2;
			string item = typedRoot.GetEdpTaxPayer().Item;
			string text = typedRoot.GetEdpTaxPayer().Item + FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			string value = "";
			value = text;
			value += "802";
			value += "001";
			value += "000";
			value += "000";
			value += "000";
			value += "000";
			value += "000";
			value += "000";
			value += FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
			value += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);
			value += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			value += FixedLengthStringInt(typedRoot.Envelope.Body.DOD_DDPO.AttPomur2.Community, 4);
			value += FixedLengthStringInt(typedRoot.Envelope.Body.DOD_DDPO.AttPomur2.Settlement, 4);
			// After the version, period dates, community and settlement, 179 blanks pad out the
			// header.
			value += FixedLengthString(" ", 179);
			writer.WriteLine(value);
			// k holds the row number written into the slot after "002": 1 for Equipment, 2 for
			// IntangibleAssets and 999 for the totals line.
			int k = 1;
			value = text;
			value += "802";
			value += "002";
			value += FixedLengthInt(k, 3);
			value += "000";
			value += "000";
			value += "000";
			value += "000";
			value += "000";
			// Two eight-digit zero fields come before the amounts in every detail and totals line
			// here. Changing their width would shift every amount column after them.
			value += "00000000";
			value += "00000000";
			// The three real amounts E20, E30 and E40 are followed by nine zero amounts, so each
			// line has twelve amount fields.
			value += CobolHelper.DecToDecNOverpunch(attPomur.Equipment.E20, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(attPomur.Equipment.E30, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(attPomur.Equipment.E40, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			writer.WriteLine(value);
			k = 2;
			value = text;
			value += "802";
			value += "002";
			value += FixedLengthInt(k, 3);
			value += "000";
			value += "000";
			value += "000";
			value += "000";
			value += "000";
			value += "00000000";
			value += "00000000";
			value += CobolHelper.DecToDecNOverpunch(attPomur.IntangibleAssets.E20, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(attPomur.IntangibleAssets.E30, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(attPomur.IntangibleAssets.E40, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			writer.WriteLine(value);
			// The totals line uses the detail layout, with 999 as its row number.
			k = 999;
			value = text;
			value += "802";
			value += "002";
			value += FixedLengthInt(k, 3);
			value += "000";
			value += "000";
			value += "000";
			value += "000";
			value += "000";
			value += "00000000";
			value += "00000000";
			// E20Sum, E30Sum and E40Sum are taken as stored on the attachment. They are not added
			// here from the Equipment and IntangibleAssets values, and nothing here checks that
			// they match.
			value += CobolHelper.DecToDecNOverpunch(attPomur.E20Sum, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(attPomur.E30Sum, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(attPomur.E40Sum, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			writer.WriteLine(value);
		}
	}
}
