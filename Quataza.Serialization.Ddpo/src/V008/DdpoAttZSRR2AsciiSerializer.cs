/*
 * Writes the ZSRR2 attachment as four lines. They are a header with the community, the settlement
 * and a two-letter area code from the settlement register, then an Equipment amounts line, an
 * IntangibleAssets amounts line and a sums line numbered 999. Every line begins with the same key
 * prefix of taxpayer, economic zone number and period end, followed by eight three-character
 * position fields. The amount rows are fixed rather than taken from a collection, so a completed
 * call always writes exactly four lines.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V008
{
	internal class DdpoAttZSRR2AsciiSerializer : AsciSerializer
	{
		/// <summary>
		/// root must be the V008 Root; the cast throws otherwise, and a null Equipment or
		/// IntangibleAssets throws when its amounts are read.
		/// </summary>
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			var r = (Root) root;
			var a = r.Envelope.Body.DOD_DDPO.AttZSRR2;
			var maticnaStevilka = r.GetEdpTaxPayer().Item;
			var maticnaStevilkaST = maticnaStevilka + FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
			var line = "";
			line = maticnaStevilkaST;
			line += "812"; //Lp. Vrsta 00
			line += "001"; //Lp. Skupek 00
			line += "000"; //Lp. Skupina 00
			line += "000"; //Lp. Postavka 00
			line += "000"; //Lp. Vrstica 00
			line += "000"; //Lp. Tab 1 00
			line += "000"; //Lp. Tab 2 00
			line += "000"; //Lp. Tab 3 00
			line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
			line += Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
			line += Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
			line += FixedLengthStringInt(a.Community, 4);
			line += FixedLengthStringInt(a.Settlement, 4);
			// Anything the lookup or the Obmocje checks throw is caught and replaced by two
			// spaces, so the header is still written at its full width.
			try
			{
				var ck = RRSettlementLoader.GetRRSettlementByCode(a.Settlement, a.Community);
				// Pokolpje, Maribor, Hrastnik and Pomurje each get a two-letter code; any other
				// area writes two spaces.
				if (ck.Obmocje == RRSettlement.ObmocjeEnum.Pokolpje) line += "PO";
				else if (ck.Obmocje == RRSettlement.ObmocjeEnum.Maribor) line += "MB";
				else if (ck.Obmocje == RRSettlement.ObmocjeEnum.Hrastnik) line += "HR";
				else if (ck.Obmocje == RRSettlement.ObmocjeEnum.Pomurje) line += "MU";
				else line += "  ";
			}
			catch
			{
				line += "  ";
			}
			// The filler follows the two code characters, which are written on every path, so its
			// start column does not depend on the lookup result.
			line += FixedLengthString(" ", 177);
			writer.WriteLine(line);

			// i only feeds the Skupina field, set to 1, 2 and then 999.
			var i = 1;
			line = maticnaStevilkaST;
			line += "812"; //Lp. Vrsta 00
			line += "002"; //Lp. Skupek 00
			line += FixedLengthInt(i, 3); //Lp. Skupina 00
			line += "000"; //Lp. Postavka 00
			line += "000"; //Lp. Vrstica 00
			line += "000"; //Lp. Tab 1 00
			line += "000"; //Lp. Tab 2 00
			line += "000"; //Lp. Tab 3 00
			// Two literal eight-character zero fields precede the amounts on each amount line.
			line += "00000000";
			line += "00000000";
			line += CobolHelper.DecToDecNOverpunch(a.Equipment.E20, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(a.Equipment.E30, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(a.Equipment.E40, 14, 2);
			// Eight zero amounts pad each amount line to eleven amount columns.
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			writer.WriteLine(line);


			i = 2;
			line = maticnaStevilkaST;
			line += "812"; //Lp. Vrsta 00
			line += "002"; //Lp. Skupek 00
			line += FixedLengthInt(i, 3); //Lp. Skupina 00
			line += "000"; //Lp. Postavka 00
			line += "000"; //Lp. Vrstica 00
			line += "000"; //Lp. Tab 1 00
			line += "000"; //Lp. Tab 2 00
			line += "000"; //Lp. Tab 3 00
			line += "00000000";
			line += "00000000";
			line += CobolHelper.DecToDecNOverpunch(a.IntangibleAssets.E20, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(a.IntangibleAssets.E30, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(a.IntangibleAssets.E40, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			writer.WriteLine(line);

			// E20Sum, E30Sum and E40Sum are written as stored; nothing here adds up Equipment and
			// IntangibleAssets, so any consistency between the sums and those two lines depends on
			// the model.
			i = 999;
			line = maticnaStevilkaST;
			line += "812"; //Lp. Vrsta 00
			line += "002"; //Lp. Skupek 00
			line += FixedLengthInt(i, 3); //Lp. Skupina 00
			line += "000"; //Lp. Postavka 00
			line += "000"; //Lp. Vrstica 00
			line += "000"; //Lp. Tab 1 00
			line += "000"; //Lp. Tab 2 00
			line += "000"; //Lp. Tab 3 00
			line += "00000000";
			line += "00000000";
			line += CobolHelper.DecToDecNOverpunch(a.E20Sum, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(a.E30Sum, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(a.E40Sum, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			writer.WriteLine(line);
		}
	}
}
