/*
 * Writes the ZDavP4 attachment as one header line followed by one line per Table entry. The header
 * holds the period dates, six attachment dates, a received flag and the settlement text, and each
 * entry line holds the obligation text and three amounts. The Vrsta field comes from the
 * attachment's CobolId instead of a literal, and no sums line is written.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V008
{
	internal class DdpoAttZDavP4AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			var r = (Root) root;
			var a = r.Envelope.Body.DOD_DDPO.AttZDavP4;
			var maticnaStevilka = r.GetEdpTaxPayer().Item;
			var maticnaStevilkaST = maticnaStevilka + FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
			var line = "";
			line = maticnaStevilkaST;
			line += a.CobolId; //Lp. Vrsta 00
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
			// Six Date fields and one Bool field follow in fixed order; reordering them shifts
			// every later column of the header.
			line += Date(a.Deadline);
			line += Bool(a.WasReceived);
			line += Date(a.Submited);
			line += Date(a.DueDate);
			line += Date(a.SelfReportDate);
			line += Date(a.PaymentDate);
			line += FixedLengthString(a.Settlement, 100);
			line += FixedLengthString(" ", 45);
			writer.WriteLine(line);

			// i is incremented before use, so the first row gets Skupina 1; an empty Table
			// produces the header line alone.
			var i = 0;
			foreach (var t in a.Table)
			{
				i = i + 1;
				line = maticnaStevilkaST;
				line += a.CobolId; //Lp. Vrsta 00
				line += "002"; //Lp. Skupek 00
				line += FixedLengthInt(i, 3); //Lp. Skupina 00
				line += "000"; //Lp. Postavka 00
				line += "000"; //Lp. Vrstica 00
				line += "000"; //Lp. Tab 1 00
				line += "000"; //Lp. Tab 2 00
				line += "000"; //Lp. Tab 3 00
				// Each row has the 160-wide obligation text and then exactly three amounts, with
				// no zero padding columns.
				line += FixedLengthString(t.KindOfObligation, 160);
				line += CobolHelper.DecToDecNOverpunch(t.E10, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(t.E20, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(t.E30, 14, 2);
				writer.WriteLine(line);
			}
		}
	}
}
