/*
 * Writes the ZSRR1 attachment as a header, one line per employee in Table and a closing sums line
 * numbered 999. The header holds the community, the settlement and a two-letter area code looked
 * up from the settlement register. Each line starts with the key prefix of taxpayer, economic zone
 * number and period end. Employee lines are numbered from 1 in Table order. The sums line puts
 * blanks and zeros in place of the person fields so that its amounts fall in the same columns.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V008
{
	internal class DdpoAttZSRR1AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			var r = (Root) root;
			var a = r.Envelope.Body.DOD_DDPO.AttZSRR1;
			var maticnaStevilka = r.GetEdpTaxPayer().Item;
			var maticnaStevilkaST = maticnaStevilka + FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
			var line = "";

			line = maticnaStevilkaST;
			line += "811"; //Lp. Vrsta 00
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
			// Any exception thrown by the lookup or while reading ck is caught and written as two
			// spaces, so the header keeps its width and serialization continues.
			try
			{
				var ck = RRSettlementLoader.GetRRSettlementByCode(a.Settlement, a.Community);
				// Only four areas map to a code; any other Obmocje value also writes two spaces.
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

			line += FixedLengthString(" ", 177);
			writer.WriteLine(line);

			var i = 0;
			foreach (var t in a.Table)
			{
				i = i + 1;
				line = maticnaStevilkaST;
				line += "811"; //Lp. Vrsta 00
				line += "002"; //Lp. Skupek 00
				line += FixedLengthInt(i, 3); //Lp. Skupina 00
				line += "000"; //Lp. Postavka 00
				line += "000"; //Lp. Vrstica 00
				line += "000"; //Lp. Tab 1 00
				line += "000"; //Lp. Tab 2 00
				line += "000"; //Lp. Tab 3 00
				line += FixedLengthString(t.NameSurname, 23);
				line += FixedLengthString(t.TaxNo, 8);
				line += FixedLengthString(t.Emso, 13);
				// Each flag writes its own letter or a space, so the nine criteria always take
				// nine positions; with only B and D set the result is " B D     ".
				line += t.CriterionA ? "A" : " ";
				line += t.CriterionB ? "B" : " ";
				line += t.CriterionC ? "C" : " ";
				line += t.CriterionD ? "D" : " ";
				line += t.CriterionE ? "E" : " ";
				line += t.CriterionF ? "F" : " ";
				line += t.CriterionG ? "G" : " ";
				line += t.CriterionH ? "H" : " ";
				line += t.CriterionI ? "I" : " ";
				// This extra space makes the criteria block ten characters wide, matching the ten
				// spaces written in the sums line.
				line += " ";
				line += Date(t.EmploymentDate);
				line += CobolHelper.DecToDecNOverpunch(t.Salary, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(t.SeventyPerSalary, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(t.Relief, 14, 2);
				// Six zero amounts follow the three real ones, then three spaces close the line.
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += "   ";
				writer.WriteLine(line);
			}

			i = i + 1;
			line = maticnaStevilkaST;
			line += "811"; //Lp. Vrsta 00
			line += "002"; //Lp. Skupek 00
			line += "999"; //Lp. Skupina 00
			line += "000"; //Lp. Postavka 00
			line += "000"; //Lp. Vrstica 00
			line += "000"; //Lp. Tab 1 00
			line += "000"; //Lp. Tab 2 00
			line += "000"; //Lp. Tab 3 00
			// The sums line fills the person columns with 23 spaces, 8 zeros, 13 zeros, 10 spaces
			// and 8 zeros. These take the places of name, tax number, Emso, criteria block and
			// employment date.
			line += new string(' ', 23);
			line += new string('0', 8);
			line += new string('0', 13);
			line += "          ";
			line += new string('0', 8);
			// These sums are taken from the model as stored; they are not accumulated from Table
			// in the loop above.
			line += CobolHelper.DecToDecNOverpunch(a.SalarySum, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(a.SeventyPerSalarySum, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(a.ReliefSum, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += "   ";
			writer.WriteLine(line);
		}
	}
}
