/*
 * Writes the AttZSRR1 attachment as a header line, one detail line per table row and a closing
 * totals line. It uses the same layout as the "801" attachment but with form code "811". The
 * header also carries a two-letter area code, found by looking up the settlement and community.
 * Detail lines hold seven criteria flags.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V007
{
	internal class DdpoAttZSRR1AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			global::Quataza.Classes.Ddpo.V007.Root typedRoot = (global::Quataza.Classes.Ddpo.V007.Root)root;
			AttZSRR1 attZSRR = typedRoot.Envelope.Body.DOD_DDPO.AttZSRR1;
			string item = typedRoot.GetEdpTaxPayer().Item;
			string text = typedRoot.GetEdpTaxPayer().Item + FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			string value = "";
			value = text;
			value += "811";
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
			value += FixedLengthStringInt(attZSRR.Community, 4);
			value += FixedLengthStringInt(attZSRR.Settlement, 4);
			try
			{
				// Any exception in the lookup falls to the catch and writes two blanks, so an
				// unknown settlement never stops the header. This includes a null result
				// dereferenced on Obmocje.
				RRSettlement rRSettlementByCode = RRSettlementLoader.GetRRSettlementByCode(attZSRR.Settlement, attZSRR.Community);
				if (rRSettlementByCode.Obmocje == RRSettlement.ObmocjeEnum.Pokolpje)
				{
					// Area Pokolpje is written as "PO". The other known areas keep their own two
					// letters.
					value += "PO";
				}
				else if (rRSettlementByCode.Obmocje == RRSettlement.ObmocjeEnum.Maribor)
				{
					value += "MB";
				}
				else if (rRSettlementByCode.Obmocje == RRSettlement.ObmocjeEnum.Hrastnik)
				{
					value += "HR";
				}
				else
				{
					// Areas other than the three listed get two blanks.
					value += "  ";
				}
			}
			catch
			{
				value += "  ";
			}
			// The fill here is 177 against 179 in the AttPomur1 header, because the area code
			// takes two characters after the settlement.
			value += FixedLengthString(" ", 177);
			writer.WriteLine(value);
			int rowNumber = 0;
			// Rows are numbered from 1 in table order. With an empty table, only the header and
			// totals lines are written.
			foreach (AttZSRR1.RowData row in attZSRR.Table)
			{
				rowNumber++;
				value = text;
				value += "811";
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
				value += (row.CriterionA ? "A" : " ");
				value += (row.CriterionB ? "B" : " ");
				value += (row.CriterionC ? "C" : " ");
				value += (row.CriterionD ? "D" : " ");
				value += (row.CriterionE ? "E" : " ");
				value += (row.CriterionF ? "F" : " ");
				// Seven flags, A to G, plus three spaces fill ten characters. This is the same
				// width as the six flags and four spaces of the "801" layout, and as the ten
				// blanks of the totals line.
				value += (row.CriterionG ? "G" : " ");
				value += "   ";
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
			value += "811";
			value += "002";
			// "999" marks the totals line in the row-number slot. The blanks and zeros after it
			// match the detail widths of name, tax number, Emso and criteria: 23, 8, 13 and 10.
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
			// The sums are read as stored on the attachment; they are not added up from the rows
			// written above.
			value += CobolHelper.DecToDecNOverpunch(attZSRR.SalarySum, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(attZSRR.SeventyPerSalarySum, 14, 2);
			value += CobolHelper.DecToDecNOverpunch(attZSRR.ReliefSum, 14, 2);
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
