/*
 * Writes the Pomur2 attachment of a DDPO return as four fixed-layout text lines: a header, an
 * Equipment amounts line, an IntangibleAssets amounts line and a sums line. Every line starts with
 * the same key prefix built from the taxpayer, the economic zone number and the period end. Eight
 * three-character position fields follow it, and the second of them separates the header ("001")
 * from the amount lines ("002"). The lines are written in this order. The amount lines differ only
 * in their Skupina number and in which object supplies the first three amounts.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V008
{
	internal class DdpoAttPomur2AsciiSerializer : AsciSerializer
	{
		/// <summary>
		/// The cast requires root to be the V008 Root; any other IRoot implementation throws
		/// InvalidCastException before anything is written, and a null Equipment or
		/// IntangibleAssets throws when its amounts are read.
		/// </summary>
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			var r = (Root) root;
			var a = r.Envelope.Body.DOD_DDPO.AttPomur2;
			var maticnaStevilka = r.GetEdpTaxPayer().Item;
			// Computed once and reused as the start of every line, so all four lines carry the
			// same key.
			var maticnaStevilkaST = maticnaStevilka + FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
			var line = "";
			line = maticnaStevilkaST;
			line += "802"; //Lp. Vrsta 00
			line += "001"; //Lp. Skupek 00
			line += "000"; //Lp. Skupina 00
			line += "000"; //Lp. Postavka 00
			line += "000"; //Lp. Vrstica 00
			line += "000"; //Lp. Tab 1 00
			line += "000"; //Lp. Tab 2 00
			line += "000"; //Lp. Tab 3 00
			// The version text comes from the form description looked up for this root, not from
			// the attachment itself.
			line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
			line += Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
			line += Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
			line += FixedLengthStringInt(r.Envelope.Body.DOD_DDPO.AttPomur2.Community, 4);
			line += FixedLengthStringInt(r.Envelope.Body.DOD_DDPO.AttPomur2.Settlement, 4);
			// This header ends right after Settlement with a 179-wide filler; the ZSRR headers in
			// this namespace put a two-character area code there and use 177, so both add up to
			// the same width.
			line += FixedLengthString(" ", 179);
			writer.WriteLine(line);

			// i only feeds the Skupina field; rows 1, 2 and 999 are fixed here, not counted from a
			// collection.
			var i = 1;
			line = maticnaStevilkaST;
			line += "802"; //Lp. Vrsta 00
			line += "002"; //Lp. Skupek 00
			line += FixedLengthInt(i, 3); //Lp. Skupina 00
			line += "000"; //Lp. Postavka 00
			line += "000"; //Lp. Vrstica 00
			line += "000"; //Lp. Tab 1 00
			line += "000"; //Lp. Tab 2 00
			line += "000"; //Lp. Tab 3 00
			// Amount lines carry two literal eight-character zero fields before the amounts.
			line += "00000000";
			line += "00000000";
			line += CobolHelper.DecToDecNOverpunch(a.Equipment.E20, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(a.Equipment.E30, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(a.Equipment.E40, 14, 2);
			// Eight zero amounts follow the three real ones, giving eleven amount columns on every
			// amount line.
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
			line += "802"; //Lp. Vrsta 00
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
			
			
			
			// Skupina 999 marks the sums line; E20Sum, E30Sum and E40Sum are written as stored and
			// are not added up here from Equipment and IntangibleAssets, so any consistency with
			// those two lines depends on the model.
			i = 999;
			line = maticnaStevilkaST;
			line += "802"; //Lp. Vrsta 00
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
