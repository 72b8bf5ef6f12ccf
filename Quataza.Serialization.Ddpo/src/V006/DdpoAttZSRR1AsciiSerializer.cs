/*
 * Writes the form 811 block. It starts with a header line (group 001) holding the COBOL version,
 * period dates and the community and settlement codes. Then comes one group 002 line per table
 * entry, numbered from 001, and a closing group 002 line numbered 999 with the sums. Each line
 * begins with the tax payer identifier, the economic zone digit and the period end.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.Serialization.Ddpo.V006
{
	class DdpoAttZSRR1AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Quataza.Classes.Ddpo.V006.Root concreteRoot = (Quataza.Classes.Ddpo.V006.Root)root;
			AttZSRR1 attZSRR1 = concreteRoot.Envelope.Body.DOD_DDPO.AttZSRR1;

			string edp = concreteRoot.GetEdpTaxPayer().Item;

			string tmpS = concreteRoot.GetEdpTaxPayer().Item + FixedLengthInt(concreteRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(concreteRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

			// The counter is raised before each use, so the first table entry is numbered 001 and
			// the third is 003.
			int row = 0;
			string line = "";
			line = tmpS;
			line += "811";
			line += "001";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += FixedLengthString(FormsLoader.GetFormDescription(concreteRoot).CobolVersion, 5);
			line += Date(concreteRoot.Envelope.Body.DOD_DDPO.PeriodStart);
			line += Date(concreteRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			line += FixedLengthStringInt(attZSRR1.Community, 4);
			line += FixedLengthStringInt(attZSRR1.Settlement, 4);
			line += FixedLengthString(" ", 179);
			writer.WriteLine(line);

			foreach (AttZSRR1.RowData row1 in attZSRR1.Table)
			{
				row++;
				line = tmpS;
				line += "811";
				line += "002";
				line += FixedLengthInt(row, 3);
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += FixedLengthString(row1.NameSurname, 23);
				line += FixedLengthString(row1.TaxNo, 8);
				line += FixedLengthString(row1.Emso, 13);
				// Each criterion has its own position, holding its letter when set and a space
				// otherwise, so A and C alone give "A C    ".
				line += row1.CriterionA ? "A" : " ";
				line += row1.CriterionB ? "B" : " ";
				line += row1.CriterionC ? "C" : " ";
				line += row1.CriterionD ? "D" : " ";
				line += row1.CriterionE ? "E" : " ";
				line += row1.CriterionF ? "F" : " ";
				line += row1.CriterionG ? "G" : " ";
				line += "   ";
				line += Date(row1.EmploymentDate);
				// Amounts have 14 digits, 2 of them decimals, in overpunch form; the six zero
				// amounts after them keep the line at its full width.
				line += CobolHelper.DecToDecNOverpunch(row1.Salary, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(row1.SeventyPerSalary, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(row1.Relief, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += "   ";
				writer.WriteLine(line);
			}

			row++;
			line = tmpS;
			line += "811";
			line += "002";
			line += "999";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			// The sums line blanks the name, zeroes the tax number and EMSO, and uses 10 spaces
			// for the seven criteria plus the 3-space gap.
			line += new string(' ', 23);
			line += new string('0', 8);
			line += new string('0', 13);
			line += "          ";
			// Eight zeros stand in the place where entry lines carry the employment date.
			line += new string('0', 8);
			// The sums come from the model and are not added up here, so they must already match
			// the table rows.
			line += CobolHelper.DecToDecNOverpunch(attZSRR1.SalarySum, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(attZSRR1.SeventyPerSalarySum, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(attZSRR1.ReliefSum, 14, 2);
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
