/*
 * Writes the AttPomur1 attachment as fixed-column text lines, always in the order header, one
 * detail line per table row, then a totals line. Every line starts with a shared prefix made of
 * the taxpayer Item, the economic zone number and the period end date. After the prefix comes form
 * code "801", then record type "001" for the header or "002" for every other line.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V007
{
	internal class DdpoAttPomur1AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			global::Quataza.Classes.Ddpo.V007.Root typedRoot = (global::Quataza.Classes.Ddpo.V007.Root)root;
			AttPomur1 attPomur = typedRoot.Envelope.Body.DOD_DDPO.AttPomur1;
			string item = typedRoot.GetEdpTaxPayer().Item;
			// Each record below restarts value from this prefix, so no text carries over from the
			// line written before it.
			string text = typedRoot.GetEdpTaxPayer().Item + FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			string value = "";
			value = text;
			value += "801";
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
			value += FixedLengthStringInt(typedRoot.Envelope.Body.DOD_DDPO.AttPomur1.Community, 4);
			value += FixedLengthStringInt(typedRoot.Envelope.Body.DOD_DDPO.AttPomur1.Settlement, 4);
			value += FixedLengthString(" ", 179);
			writer.WriteLine(value);
			// Rows are numbered from 1 in table order. With an empty table, only the header and
			// totals lines are written.
			int rowNumber = 0;
			foreach (AttPomur1.RowData row in typedRoot.Envelope.Body.DOD_DDPO.AttPomur1.Table)
			{
				rowNumber++;
				value = text;
				value += "801";
				value += "002";
				value += FixedLengthInt(rowNumber, 3);
				value += "000";
				value += "000";
				value += "000";
				value += "000";
				value += "000";
				value += FixedLengthString(row.NameSurname, 23);
				value += FixedLengthString(row.TaxNo, 8);
				value += FixedLengthString(row.Emso, 13);
				// Each set criterion writes its own letter and an unset one writes a space. The
				// six flags plus the four spaces after them always take ten characters, the same
				// block the totals line fills with blanks.
				value += (row.CriterionA ? "A" : " ");
				value += (row.CriterionB ? "B" : " ");
				value += (row.CriterionC ? "C" : " ");
				value += (row.CriterionD ? "D" : " ");
				value += (row.CriterionE ? "E" : " ");
				value += (row.CriterionF ? "F" : " ");
				value += "    ";
				value += Date(row.EmploymentDate);
				value += CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2);
				value += CobolHelper.DecToDecNOverpunch(row.SeventyPerSalary, 14, 2);
				value += CobolHelper.DecToDecNOverpunch(row.Relief, 14, 2);
				value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
				value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
				value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
				value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
				value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
				value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
				value += "   ";
				writer.WriteLine(value);
			}
			rowNumber++;
			value = text;
			value += "801";
			value += "002";
			// In the totals record, "999" fills the row-number slot. The name, tax number, Emso
			// and criteria columns get blanks or zeros of the same widths as in detail lines: 23,
			// 8, 13 and 10.
			value += "999";
			value += "000";
			value += "000";
			value += "000";
			value += "000";
			value += "000";
			value += new string(' ', 23);
			value += new string('0', 8);
			value += new string('0', 13);
			value += "          ";
			value += new string('0', 8);
			// The three sums are read from the attachment as stored; they are not added up from
			// the rows written above.
			value += CobolHelper.DecToDecNOverpunch(attPomur.SalarySum, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(attPomur.SeventyPerSalarySum, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(attPomur.ReliefSum, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
			value += "   ";
			writer.WriteLine(value);
		}
	}
}
